using System;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Condition grades 1 (as new) to 5 from the time since a task was last done: the grade rises
    /// at each threshold (grade 2 from ConditionGrade2Threshold on, and so on). The thresholds are
    /// in the owner's own time units.
    /// </summary>
    public static class ConditionGradeUtils
    {
        private const double DaysPerYear = 365.25;

        /// <summary>
        /// The grade at an age given in units of which there are timeUnitsPerYear in a year.
        /// </summary>
        public static byte GetConditionGrade(double virtualAge, double timeUnitsPerYear, double customTimeUnitsPerYear,
            double grade2Threshold, double grade3Threshold, double grade4Threshold, double grade5Threshold)
        {
            double age = timeUnitsPerYear > 0 ? virtualAge / timeUnitsPerYear * customTimeUnitsPerYear : virtualAge;
            return GetConditionGrade(age, grade2Threshold, grade3Threshold, grade4Threshold, grade5Threshold);
        }

        /// <summary>
        /// The grade at asAtDate of a task last done on dateLastDone.
        /// </summary>
        public static byte GetConditionGrade(DateTime dateLastDone, DateTime asAtDate, double customTimeUnitsPerYear,
            double grade2Threshold, double grade3Threshold, double grade4Threshold, double grade5Threshold)
        {
            double age = (asAtDate - dateLastDone).TotalDays / DaysPerYear * customTimeUnitsPerYear;
            return GetConditionGrade(age, grade2Threshold, grade3Threshold, grade4Threshold, grade5Threshold);
        }

        /// <summary>
        /// The date the task was last done for it to reach the grade at asAtDate (the start of the
        /// grade; asAtDate itself for grade 1).
        /// </summary>
        public static DateTime GetLastDoneFromConditionGrade(int conditionGrade, DateTime asAtDate, double customTimeUnitsPerYear,
            double grade2Threshold, double grade3Threshold, double grade4Threshold, double grade5Threshold)
        {
            double age;
            switch (conditionGrade)
            {
                case 2: age = grade2Threshold; break;
                case 3: age = grade3Threshold; break;
                case 4: age = grade4Threshold; break;
                case 5: age = grade5Threshold; break;
                default: age = 0; break;
            }
            return customTimeUnitsPerYear > 0 ? asAtDate.AddDays(-age / customTimeUnitsPerYear * DaysPerYear) : asAtDate;
        }

        /// <summary>
        /// When condition grades are in use the thresholds must rise from grade 2 to 5, the first
        /// not below zero (above zero when firstMustBePositive).
        /// </summary>
        public static void ValidateConditionGrades(bool conditionGradeInUse, IConditionGrade item, bool firstMustBePositive)
        {
            item.ClearErrors(nameof(IConditionGrade.ConditionGrade2Threshold));
            item.ClearErrors(nameof(IConditionGrade.ConditionGrade3Threshold));
            item.ClearErrors(nameof(IConditionGrade.ConditionGrade4Threshold));
            item.ClearErrors(nameof(IConditionGrade.ConditionGrade5Threshold));
            if (!conditionGradeInUse)
            {
                return;
            }

            if (item.ConditionGrade2Threshold < 0 || (firstMustBePositive && item.ConditionGrade2Threshold == 0))
            {
                item.AddError(nameof(IConditionGrade.ConditionGrade2Threshold), LanguageUtilities.InRange(0, double.MaxValue, firstMustBePositive, false, item.ConditionGrade2Threshold, nameof(IConditionGrade.ConditionGrade2Threshold)));
            }
            if (item.ConditionGrade3Threshold <= item.ConditionGrade2Threshold)
            {
                item.AddError(nameof(IConditionGrade.ConditionGrade3Threshold), LanguageUtilities.InRange(item.ConditionGrade2Threshold, double.MaxValue, true, false, item.ConditionGrade3Threshold, nameof(IConditionGrade.ConditionGrade3Threshold)));
            }
            if (item.ConditionGrade4Threshold <= item.ConditionGrade3Threshold)
            {
                item.AddError(nameof(IConditionGrade.ConditionGrade4Threshold), LanguageUtilities.InRange(item.ConditionGrade3Threshold, double.MaxValue, true, false, item.ConditionGrade4Threshold, nameof(IConditionGrade.ConditionGrade4Threshold)));
            }
            if (item.ConditionGrade5Threshold <= item.ConditionGrade4Threshold)
            {
                item.AddError(nameof(IConditionGrade.ConditionGrade5Threshold), LanguageUtilities.InRange(item.ConditionGrade4Threshold, double.MaxValue, true, false, item.ConditionGrade5Threshold, nameof(IConditionGrade.ConditionGrade5Threshold)));
            }
        }

        /// <summary>
        /// The grade written as text (its number; empty for no grade).
        /// </summary>
        public static string GetConditionGradeName(int conditionGrade)
        {
            return conditionGrade >= 1 && conditionGrade <= 5 ? conditionGrade.ToString() : string.Empty;
        }

        /// <summary>
        /// The grade as it is written in the CSV files (its number; empty for no grade).
        /// </summary>
        public static string GetConditionGradeCode(int conditionGrade)
        {
            return GetConditionGradeName(conditionGrade);
        }

        /// <summary>
        /// The grade a CSV value gives (0, no grade, for blank or unknown text).
        /// </summary>
        public static int GetConditionGradeFromString(string conditionGrade)
        {
            return int.TryParse(conditionGrade?.Trim(), out int grade) && grade >= 1 && grade <= 5 ? grade : 0;
        }

        private static byte GetConditionGrade(double age, double grade2Threshold, double grade3Threshold, double grade4Threshold, double grade5Threshold)
        {
            if (age >= grade5Threshold) return 5;
            if (age >= grade4Threshold) return 4;
            if (age >= grade3Threshold) return 3;
            if (age >= grade2Threshold) return 2;
            return 1;
        }
    }
}
