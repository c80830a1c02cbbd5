using ALVERO.SALVO.Maths;
using System.Collections.Generic;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Validator for a falling performance: the points of its pattern (percent lost at a time,
    /// two for a straight line, three for a curve) or, in the spare-capacity formats, its biting
    /// point, and the value of a period. The owner's kind narrows the permitted time periods and
    /// percentages by overriding the range getters.
    /// </summary>
    public class FallingPerformanceValidator
    {
        /// <summary>
        /// Points needed to define the pattern: 2 for a straight line, 3 for a curve.
        /// </summary>
        public virtual int GetValidMinNumberOfPatternItems(FallingPerformanceActuals fpToValidate)
        {
            return fpToValidate.StraightLine ? 2 : 3;
        }

        /// <summary>
        /// By default any time period from zero upward.
        /// </summary>
        public virtual Range<double> GetTimePeriodValidRange(FallingPerformanceActuals fpToValidate)
        {
            return new Range<double>(0, double.MaxValue);
        }

        /// <summary>
        /// By default a percentage, 0 to 100.
        /// </summary>
        public virtual Range<double> GePercentLostValidRange(FallingPerformanceActuals fpToValidate)
        {
            return new Range<double>(0, 100);
        }

        /// <summary>
        /// Validate the values of the falling performance, adding the errors to it.
        /// </summary>
        public void Validate(FallingPerformanceActuals fpToValidate)
        {
            Range<double> timeRange = GetTimePeriodValidRange(fpToValidate);
            Range<double> percentLostRange = GePercentLostValidRange(fpToValidate);

            if (fpToValidate.IsSpareCapacityFormat)
            {
                fpToValidate.BitingPointPercentLost.Validate();
                fpToValidate.BitingPointPercentLost.ValidateInRange(percentLostRange, "", "");
                fpToValidate.AddErrorRange(fpToValidate.BitingPointPercentLost.ValidationErrors, nameof(fpToValidate.BitingPointPercentLost), TranslationManager.GetTranslation("General.Validation.Fragments.Rate"), false);

                fpToValidate.BitingPointPeriod.Validate();
                fpToValidate.BitingPointPeriod.ValidateInRange(timeRange, "", "");
                fpToValidate.AddErrorRange(fpToValidate.BitingPointPeriod.ValidationErrors, nameof(fpToValidate.BitingPointPeriod), TranslationManager.GetTranslation("General.Validation.Fragments.Time"), false);

                // The delay only counts in the delayed format.
                if (fpToValidate.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.DelayedBitingPoint)
                {
                    fpToValidate.BitingPointPeriodBy.Validate();
                    fpToValidate.BitingPointPeriodBy.ValidateInRange(timeRange, "", "");
                    fpToValidate.AddErrorRange(fpToValidate.BitingPointPeriodBy.ValidationErrors, nameof(fpToValidate.BitingPointPeriodBy), TranslationManager.GetTranslation("General.Validation.Fragments.Time"), false);
                }
            }
            else
            {
                if (fpToValidate.Pattern == null || fpToValidate.Pattern.Count < GetValidMinNumberOfPatternItems(fpToValidate))
                {
                    fpToValidate.AddError(nameof(fpToValidate.Pattern), TranslationManager.GetTranslation("General.Validation.Fragments.IncompleteData"), false);
                    return;
                }

                List<TimeRate> trList = new List<TimeRate> { fpToValidate.TimeRate1, fpToValidate.TimeRate2 };
                // A straight line is defined by two points; the third is checked only for a curve.
                if (!fpToValidate.StraightLine) trList.Add(fpToValidate.TimeRate3);

                fpToValidate.AddErrorRange(TimeRate.SequenceValidate(trList, percentLostRange, timeRange, true), nameof(fpToValidate.Pattern), "", false);
            }

            fpToValidate.ValuePerPeriod.Validate();
            fpToValidate.AddErrorRange(fpToValidate.ValuePerPeriod.ValidationErrors, nameof(fpToValidate.ValuePerPeriod), "", false);
        }
    }
}
