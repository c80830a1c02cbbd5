using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.Maths
{
    /// <summary>
    /// A Class for Financial Analysis.
    /// </summary>
    public static class Financial
    {
        /// <summary>
        /// Calculates a Net Present Value of a cashflow array by applying the Present Value function to the argument
        /// cashflows. The index in the array becomes the timeframe in the PV formula: NPV = PV + 2xPV + 3xPV...(n-1)xPV. Where n
        /// is the index in the array.
        /// </summary>
        /// <param name="cashflows">A series of cashflows</param>
        /// <param name="discountRate">Discount Factor for discounting</param>
        /// <returns>NPV value</returns> 
        public static double NPV(double discountRate, params double[] cashflows)
        {
            double result = 0;
            int count = cashflows.Length;
            for (int i = 0; i < count; i++)
            {
                // The cashflow at index 0 is not discounted. The one at index i is divided by
                // (1+rate)^i.
                result += PV(cashflows[i], discountRate, i);
            }
            return (result);
        }

        /// <summary>
        /// Calculates a Net Present Value of a cashflow array by applying the Present Value function to the argument
        /// cashflows. The index in the array becomes the timeframe in the PV formula: NPV = PV + 2xPV + 3xPV...(n-1)xPV. Where n
        /// is the index in the array.
        /// </summary>
        /// <param name="cashflows">A series of cashflows</param>
        /// <param name="discountRate">Discount Factor</param> 
        /// <returns>NPV value</returns>
        public static double NPV(
            double discountRate,
            IEnumerable<double> cashflows)
        {
            // The sequence is read once, into an array.
            return NPV(discountRate, cashflows.ToArray());
        }

        /// <summary>
        /// Calcullate the yearly discount factor
        /// </summary>
        /// <param name="interestRate">Interest rate</param>
        /// <returns>Discount factor</returns>
        public static double DF(double interestRate)
        {
            return (1.0 / (1.0 + interestRate));
        }

        /// <summary>
        /// Calcullate the yearly discount factor
        /// </summary>
        /// <param name="interestRate">Interest rate</param>
        /// <param name="numberOfPeriods">Number of periods </param>
        /// <returns>Discount factor</returns>
        public static double DF(double interestRate, int numberOfPeriods)
        {
            // Example: rate 0.1 over 2 periods gives (1/1.1)^2 ≈ 0.8264.
            return Math.Pow(DF(interestRate), numberOfPeriods);
        }

        /// <summary>
        /// Calculate the Discount factors for every element in the IEnumerable.
        /// </summary>
        public static IEnumerable<double> DF(IEnumerable<double> interestRates)
        {
            return interestRates.Select(d => DF(d));
        }

        /// <summary>
        /// Annuity factor (1-(1+r)^-n)/r. Example: r = 0.1 and n = 3 give about 2.4869. r = 0 gives
        /// 0/0, which is NaN.
        /// </summary>
        public static double AF(double interestRate, int numberOfPeriods)
        {
            return ((1.0 - Math.Pow(Financial.DF(interestRate), numberOfPeriods)) / interestRate);
        }

        /// <summary>
        /// Calculate an Equivalent Annual Value. This is the projection of the Net Present Value onto a series of n equal 
        /// cashflows, where n is the argument numberOfPeriods.
        /// </summary>
        /// <param name="interestRate">Interest Rate</param>
        /// <param name="numberOfPeriods">Number of periods in which to project on</param>
        /// <param name="NPV">The Net Present Value to be projected</param>
        /// <returns>An Equivalent Annual Value projection on to n periods.</returns>
        public static double EAV(double interestRate, int numberOfPeriods, double NPV)
        {
            double annuityFactor = AF(interestRate, numberOfPeriods);
            return EAV(NPV, annuityFactor);
        }

        /// <summary>
        /// Calculate an Equivalent Annual Value. This is the projection of the Net Present Value onto a series of equal 
        /// cashflows described by the annuity factor.
        /// </summary>
        /// <param name="NPV">The Net Present Value to be projected</param>
        /// <param name="annuityFactor">The annuity factor</param>
        /// <returns>An Equivalent Annual Value projection.</returns>
        public static double EAV(double NPV, double annuityFactor)
        {
            // An annuity factor of zero gives infinity or NaN. No exception is thrown.
            return NPV / annuityFactor;
        }


        /// <summary>
        /// Calculate a Present Value of a cashflow by discounting the cashflow to a specified period using the interestRate supplied as the argument 'interestRate' in the formula PV = cashflow / (1 + interestRate)^numberOfPeriods
        /// </summary>
        /// <param name="cashflow">The cashflow to be discounted</param>
        /// <param name="interestRate">Interest rate for discounting</param>
        /// <param name="numberOfPeriods">How far in time to be discounted</param>
        /// <returns>Present Value of the discounted cashflow.</returns>
        public static double PV(double cashflow,
                                double interestRate,
                                int numberOfPeriods)
        {
            return (cashflow * DF(interestRate, numberOfPeriods));
        }


        /// <summary>
        /// Calculate the profitability index. Index value less than 1.0 should indicate loss. Index value less than 0 should indicate a sinking nature to a negative PV value.
        /// </summary>
        /// <param name="PV">the Present Value</param>
        /// <param name="initialInvestment">The initial Investment in to the project</param>
        /// <returns>Profitability index. 
        /// If an initial Investment of 0 is supplied a return of zero is expected. 
        /// If a profitability index is less than 0 0 will be returned. This is an 
        /// indicator of a negative nature of the profit.
        /// </returns>
        /// <remarks>
        /// A negative index corresponds to a negative PV, it this case a value of 0 is returned from the index.
        /// </remarks> 
        public static double PI(double PV,
                                double initialInvestment)
        {
            double index;

            // A zero investment returns 0 and avoids division by zero. Negative ratios are also
            // clamped to 0.
            if (initialInvestment == 0)
            {
                index = 0;
            }
            else
            {
                index = PV / initialInvestment;
                if (index < 0)
                {
                    index = 0;
                }
            }
            return index;
        }


        /// <summary>
        /// Convert the Discount Rate from a given arbitary period to a alternative different period
        /// </summary>
        /// <param name="discountRate">Arbitray discount rate</param>
        /// <param name="numberOfPeriodsPerOldPeriod">Number of periods to convert the discount rate to</param>
        /// <returns>discountRate for the new period</returns>
        /// <example>
        /// To calculate the daily discount rate for a yearly discount rate of 10% you can use:
        /// 
        /// DiscountRate = Financial.ConvertDiscountRate(0.1, 365);
        /// </example>
        public static double ConvertDiscountRate(double discountRate,
                                                 int numberOfPeriodsPerOldPeriod)
        {
            // The rate's sign is kept, so negative rates convert to negative rates. Example:
            // 0.1 with 365 gives about 0.000261.
            return Math.Pow(1 + discountRate, 1.0 / numberOfPeriodsPerOldPeriod) - 1;
        }
    }
}
