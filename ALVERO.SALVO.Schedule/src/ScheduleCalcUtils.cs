/*
 * Hands out integers from a range so that repeated picks spread out, preferring primes and
 * counting each pick in a caller-owned dictionary.
 */
using System.Collections.Generic;

namespace ALVERO.SALVO.Schedule
{
    internal static class ScheduleCalcUtils
    {
        /// <summary>
        /// Each pass starts with a required use count of 0. It tries primes from iMin upward, then
        /// every number in iMin..iMax, and returns the first that is unused or used exactly that
        /// many times, raising its count. On an empty dictionary with range 5..6, successive calls
        /// give 5, then 6, then 5 again. iMin must not exceed iMax, because the loop only ends by
        /// returning.
        /// </summary>
        internal static int LeastUsed(IDictionary<int, int> colUsedNos, int iMin, int iMax)
        {
            var iNo = 0;
            while (true)
            {
                var iCurrentNo = IsPrime(iMin) ? iMin : GetNextPrime(iMin);
                while (iCurrentNo <= iMax)
                {
                    if (!colUsedNos.ContainsKey(iCurrentNo))
                    {
                        colUsedNos.Add(iCurrentNo, 1);
                        return iCurrentNo;
                    }
                    var iUses = colUsedNos[iCurrentNo];
                    if (iUses == iNo)
                    {
                        iUses++;
                        colUsedNos[iCurrentNo]++;
                        return iCurrentNo;
                    }
                    iCurrentNo = GetNextPrime(iCurrentNo);
                }
                iCurrentNo = iMin;
                for (; iCurrentNo <= iMax; iCurrentNo++)
                {
                    if (!colUsedNos.ContainsKey(iCurrentNo))
                    {
                        colUsedNos.Add(iCurrentNo, 1);
                        return iCurrentNo;
                    }
                    var iUses = colUsedNos[iCurrentNo];
                    if (iUses == iNo)
                    {
                        iUses++;
                        colUsedNos[iCurrentNo]++;
                        return iCurrentNo;
                    }
                }
                iNo++;
            }
        }

        /// <summary>
        /// Returns an odd prime above iNum; from 7, for example, it tries 9 and then returns 11.
        /// </summary>
        private static int GetNextPrime(int iNum = 1)
        {
            if (IsPrime(iNum)) iNum = iNum + 2;
            if (iNum % 2 == 0 && iNum != 2) iNum++;
            do
            {
                iNum = iNum + 2;
            } while (!IsPrime(iNum));
            return iNum;
        }

        /// <summary>
        /// Uses trial division up to iNum/2. Below 4 the loop never runs, so 0 to 3 all report
        /// true.
        /// </summary>
        private static bool IsPrime(int iNum)
        {
            var blnResult = true;
            for (var i = 2; i <= iNum / 2; i++)
            {
                if (iNum % i == 0)
                {
                    blnResult = false;
                    break;
                }
            }
            return blnResult;
        }
    }
}
