/*
 * Validates a BasicOperatingCosts whose shape is set by two or three TimeRate points: a straight
 * line uses TimeRate1 and TimeRate2, otherwise TimeRate3 is added as well. Validate adds errors to
 * the costs object under Cashflows, and some also to the offending TimeRate. It checks for missing
 * or too few cashflows, runs the shared sequence check with TimePermittedInterval as the allowed
 * time range, and then checks the first and last time points.
 */
using ALVERO.SALVO.Maths;
using System.Collections.Generic;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.Common
{
    public class BasicOperatingCostsValidator
    {
        private Interval<double> timePermittedInterval;

        public virtual Interval<double> TimePermittedInterval
        {
            // Defaults to the whole double range when nothing has been assigned.
            get => timePermittedInterval ?? (timePermittedInterval = new Interval<double>(double.MinValue, double.MaxValue, false, false));
            set => timePermittedInterval = value;
        }

        public void Validate(BasicOperatingCosts basicOperatingCostsToValidate, string messageIntro,
            string timeLanguageCode = "General.Validation.Fragments.Time",
            string rateLanguageCode = "General.Validation.Fragments.Rate")
        {
            // With no collection there is nothing more to check, so validation stops after the
            // NoData error.
            if (basicOperatingCostsToValidate.Cashflows == null)
            {
                basicOperatingCostsToValidate.AddError(nameof(basicOperatingCostsToValidate.Cashflows), string.Format("{0}. {1}", messageIntro, TranslationManager.GetTranslation("General.Validation.Fragments.NoData")), false);
                return;
            }

            // Too few cashflows is reported, but validation continues.
            if (basicOperatingCostsToValidate.Cashflows.Count < MinCashflows(basicOperatingCostsToValidate))
            {
                basicOperatingCostsToValidate.AddError(nameof(basicOperatingCostsToValidate.Cashflows), string.Format("{0}. {1}", messageIntro,
                    TranslationManager.GetTranslation("General.Validation.Fragments.IncompleteData")), false);
            }

            // TimeRate3 is cleared first because a straight line leaves it out of the sequence
            // check below, and stale errors could otherwise remain.
            if (basicOperatingCostsToValidate.TimeRate3 != null)
            {
                basicOperatingCostsToValidate.TimeRate3.ClearErrorsAndWarnings();
            }

            List<TimeRate> trList = new List<TimeRate>();
            trList.Add(basicOperatingCostsToValidate.TimeRate1);
            trList.Add(basicOperatingCostsToValidate.TimeRate2);
            if (!basicOperatingCostsToValidate.StraightLine) trList.Add(basicOperatingCostsToValidate.TimeRate3);

            // Rates may take any value, while time points must fall inside TimePermittedInterval.
            // Every resulting error is recorded under Cashflows, prefixed by messageIntro.
            basicOperatingCostsToValidate.AddErrorRange(
                TimeRate.SequenceValidate(trList, new Interval<double>(double.MinValue, double.MaxValue, false, false),
                TimePermittedInterval, true, TranslationManager.GetTranslation(rateLanguageCode), TranslationManager.GetTranslation(timeLanguageCode)), nameof(basicOperatingCostsToValidate.Cashflows), messageIntro, false);

            if (basicOperatingCostsToValidate.TimeRate1.IsValid && basicOperatingCostsToValidate.TimeRate1.TimePoint > 0)
            {
                // The message depends on whether negative time points are allowed, for example
                // when the permitted interval starts below zero.
                string languageCode = TimePermittedInterval.LeftEdge < 0
                    ? "General.Validation.OperatingCosts.FirstTimePointLZero"
                    : "General.Validation.OperatingCosts.FirstTimePointEZero";
                basicOperatingCostsToValidate.TimeRate1.AddErrorLocalised(nameof(basicOperatingCostsToValidate.TimeRate1.TimePoint), languageCode, false);
                basicOperatingCostsToValidate.AddErrorLocalised(nameof(basicOperatingCostsToValidate.Cashflows), languageCode, false);
            }

            if (!basicOperatingCostsToValidate.StraightLine && basicOperatingCostsToValidate.TimeRate3 != null &&
                basicOperatingCostsToValidate.TimeRate3.TimePoint < 0)
            {
                // Earlier TimePoint errors on TimeRate3 are replaced by the single range message
                // built next.
                basicOperatingCostsToValidate.TimeRate3.ClearErrors(nameof(basicOperatingCostsToValidate.TimeRate1.TimePoint));

                string message = messageIntro + LanguageUtilities.InRange(0, double.MaxValue, false, false,
                    basicOperatingCostsToValidate.TimeRate3.TimePoint,
                    TranslationManager.GetTranslation("General.Validation.OperatingCosts.LastTimePoint"), "", "");

                basicOperatingCostsToValidate.TimeRate3.AddError(nameof(basicOperatingCostsToValidate.TimeRate3.TimePoint), message, false);
                basicOperatingCostsToValidate.AddError(nameof(basicOperatingCostsToValidate.Cashflows), message, false);
            }
        }

        /// <summary>
        /// A curve needs three points, where the middle value may be zero; a straight line needs
        /// two.
        /// </summary>
        private int MinCashflows(BasicOperatingCosts basicOperatingCostsToValidate)
        {
            //not straight line, can have the middle element be zero (parabola)
            if (!basicOperatingCostsToValidate.StraightLine)
            {
                return 3;
            }
            else
            {
                return 2;
            }
        }
    }
}
