/*
 * Validates a BasicUnplannedReplace by running each of its value properties through Validate and
 * range checks, then copying that property's ValidationErrors onto the object under the property
 * name with a translated label and a shared element description. The risk type decides which
 * fail-rate property is checked; the other one has its errors cleared. Order matters:
 * BurnInPerenctage is validated before the Cumulative branch reads its IsValid, and
 * AgeRelatedDeteriorationStartPeriod before AgeRelatedDeteriorationByPeriod reads its IsValid. The
 * two virtual getters supply lower bounds that a derived validator can change, and a last check
 * rejects objects whose rates are all zero.
 */
using ALVERO.SALVO.Common.Extensions;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Maths;
using System;
using System.Linq;
using ALVERO.SALVO.Common.Properties;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Validator for the unplanned replace Class
    /// </summary>
    public class UnplannedReplaceValidator
    {
        /// <summary>
        /// Gets the minimum time permitted for BurnInTime
        /// </summary>
        /// <returns></returns>
        public virtual double GetBurnInTimeMin(BasicUnplannedReplace urToValidate)
        {
            // Ignores the argument and returns the configured default; the parameter exists so an
            // override can base the minimum on the object being validated.
            return UnplannedReplace.Default.BurnInTimeMin;
        }
        /// <summary>
        /// Gets the ageRelatedDeteriorationStart period minimum
        /// </summary>
        /// <returns></returns>
        public virtual double GetAgeRelatedDeteriorationStartPeriodMin(BasicUnplannedReplace urToValidate)
        {
            // Deterioration may not start before burn-in ends, so with BurnInTime 5 any start
            // period below 5 fails the range check in Validate.
            return urToValidate.BurnInTime;
        }

        /// <summary>
        /// Validate the values of the unplanned replace
        /// </summary>
        public void Validate(BasicUnplannedReplace urToValidate)
        {
            var settings = UnplannedReplace.Default;
            // Built once and reused in every message: translated fragment, display name, then all
            // failure-mode descriptions joined with semicolons.
            string elementDescription = String.Format(" {0} {1} '{2}', ", TranslationManager.GetTranslation("General.Misc.Fragments.InPatternIn"), urToValidate.DisplayName, String.Join(";", urToValidate.GetFailureModesActualsDescription()));

            // Burn-in time is only checked when the burn-in percentage compares above zero, since
            // without burn-in failures its duration has no effect.
            if (urToValidate.BurnInPerenctage > 0 && urToValidate.BurnInTime < GetBurnInTimeMin(urToValidate))
            {
                urToValidate.AddError(ClassHelper.NameOfProperty<BasicUnplannedReplace>(others => others.BurnInTime), TranslationManager.GetTranslation("General.UnplannedReplace.BurnInTimeTitle.FieldName") + " " + TranslationManager.GetTranslation("General.Validation.UnplannedReplace.BurnInTimeGMin_PatternNameMinBurnIn", elementDescription, GetBurnInTimeMin(urToValidate)),false);
            }

            // Validate and ValidateInRange collect problems on the property itself; AddErrorRange
            // below copies them onto the object under the property name.
            urToValidate.BurnInPerenctage.Validate();
            urToValidate.BurnInPerenctage.ValidateInRange(new Range<double>(0, 100), "", "");
            urToValidate.AddErrorRange(urToValidate.BurnInPerenctage.ValidationErrors, ClassHelper.NameOfProperty<BasicUnplannedReplace>(others => others.BurnInPerenctage), TranslationManager.GetTranslation("General.UnplannedReplace.BurnInPercentage.FieldName") + elementDescription,false);
            switch (urToValidate.UnplannedRiskType)
            {
                case BasicUnplannedReplace.RiskType.Cumulative:
                    // The fail-rate property for the other risk type is cleared so errors from an
                    // earlier validation under that type do not stay attached.
                    urToValidate.RandomFailRatePerPeriod.ClearErrorsAndWarnings();                    
                    urToValidate.PercentFailBeforeDeteriorationStart.Validate();                     
                    if (urToValidate.BurnInPerenctage.IsValid)
                    {
                        // The lower bound is the burn-in percentage's calc value, so the share
                        // failing before deterioration cannot be below the burn-in share; skipped
                        // when burn-in is invalid, leaving only the basic Validate result.
                        urToValidate.PercentFailBeforeDeteriorationStart.ValidateInRange(urToValidate.BurnInPerenctage.ForCalc(), 99.9, false, false, "", "");
                    }
                    urToValidate.AddErrorRange(urToValidate.PercentFailBeforeDeteriorationStart.ValidationErrors, ClassHelper.NameOfProperty<BasicUnplannedReplace>(others => others.PercentFailBeforeDeteriorationStart), TranslationManager.GetTranslation("General.UnplannedReplace.PercentFailBeforeDeteriorationStart.FieldName") + elementDescription,false);
                    break;
                case BasicUnplannedReplace.RiskType.UnderlyingRandomRate:
                    urToValidate.PercentFailBeforeDeteriorationStart.ClearErrorsAndWarnings();
                    urToValidate.RandomFailRatePerPeriod.Validate();
                    urToValidate.RandomFailRatePerPeriod.ValidateInRange(0d, 1d, false, false, "", "");
                    //Underlying Random rate 
                    if (urToValidate.RandomFailRatePerPeriod.Expected *
                        (urToValidate.AgeRelatedDeteriorationStartPeriod.Expected - urToValidate.CommenceTime) > Math.Log(100 - urToValidate.BurnInPerenctage.Expected))
                    {
                        // Reached when rate times the span from CommenceTime to deterioration
                        // start exceeds ln(100 - burn-in percentage); e.g. rate 0.5, start 10,
                        // commence 0 and burn-in 5 give 5 > ln(95) ≈ 4.55, so the expected value
                        // is flagged.
                        urToValidate.RandomFailRatePerPeriod.AddErrorLocalised("Expected", "General.Validation.UnplannedReplace.AgeRelatedDeteriorationStartPeriodRandomFailRatePerPeriodInvalid", false);
                    }
                    if (urToValidate.RandomFailRatePerPeriod.IsRange && 
                        (urToValidate.RandomFailRatePerPeriod.Max *  (urToValidate.AgeRelatedDeteriorationStartPeriod.Min - urToValidate.CommenceTime)) > Math.Log(100 - urToValidate.BurnInPerenctage.Max))
                    {
                        // Worst case for a range: highest rate over the shortest span, compared
                        // against the log of the largest burn-in remainder term, flagged on Max.
                        urToValidate.RandomFailRatePerPeriod.AddErrorLocalised("Max", "General.Validation.UnplannedReplace.AgeRelatedDeteriorationStartPeriodRandomFailRatePerPeriodInvalid", false);
                    }
                    if (urToValidate.RandomFailRatePerPeriod.IsRange &&
                        (urToValidate.RandomFailRatePerPeriod.Min *  (urToValidate.AgeRelatedDeteriorationStartPeriod.Max - urToValidate.CommenceTime)) > Math.Log(100 - urToValidate.BurnInPerenctage.Min))
                    {
                        // The opposite pairing: lowest rate over the longest span against the
                        // smallest burn-in, flagged on Min.
                        urToValidate.RandomFailRatePerPeriod.AddErrorLocalised("Min", "General.Validation.UnplannedReplace.AgeRelatedDeteriorationStartPeriodRandomFailRatePerPeriodInvalid",false);
                    }


                    // A second range check with the configured limits, on top of the fixed 0 to 1
                    // check; both add to the same ValidationErrors list.
                    urToValidate.RandomFailRatePerPeriod.ValidateInRange(settings.RandomFailRatePerPeriodMin, settings.RandomFailRatePerPeriodMax, false, false, "", "");
                    urToValidate.AddErrorRange(urToValidate.RandomFailRatePerPeriod.ValidationErrors, ClassHelper.NameOfProperty<BasicUnplannedReplace>(others => others.RandomFailRatePerPeriod), elementDescription + TranslationManager.GetTranslation("General.UnplannedReplace.RandomFailRatePerPeriod.FieldName"),false);
                    break;
                default:
                    urToValidate.RandomFailRatePerPeriod.ClearErrorsAndWarnings();
                    urToValidate.PercentFailBeforeDeteriorationStart.ClearErrorsAndWarnings();
                    // Unknown risk types clear both rate properties and add a fixed untranslated
                    // message, so neither rate is range-checked.
                    urToValidate.AddError(ClassHelper.NameOfProperty<BasicUnplannedReplace>(others => others.UnplannedRiskType), (elementDescription + "the unplanned risk type is not supported."),false);
                    break;

            }

            urToValidate.AgeRelatedDeteriorationStartPeriod.Validate();
            // Range runs from the virtual minimum, by default the burn-in time, up to the
            // configured maximum.
            urToValidate.AgeRelatedDeteriorationStartPeriod.ValidateInRange(GetAgeRelatedDeteriorationStartPeriodMin(urToValidate), settings.AgeRelatedDeteriorationStartPeriodMax, "", "");
            urToValidate.AddErrorRange(urToValidate.AgeRelatedDeteriorationStartPeriod.ValidationErrors, ClassHelper.NameOfProperty<BasicUnplannedReplace>(others => others.AgeRelatedDeteriorationStartPeriod), TranslationManager.GetTranslation("General.UnplannedReplace.AgeRelatedDeteriorationStartPeriod.FieldName") + elementDescription,false);

            urToValidate.AgeRelatedDeteriorationPercentFail.Validate();
            // Percent fail is held to 0 to 100 with the same flags used for the rate checks above.
            urToValidate.AgeRelatedDeteriorationPercentFail.ValidateInRange(0d, 100d, false, false, "", "");
            urToValidate.AddErrorRange(urToValidate.AgeRelatedDeteriorationPercentFail.ValidationErrors, ClassHelper.NameOfProperty<BasicUnplannedReplace>(others => others.AgeRelatedDeteriorationPercentFail), TranslationManager.GetTranslation("General.UnplannedReplace.AgeRelatedDeteriorationPercentFail.FieldName") + elementDescription,false);

            urToValidate.AgeRelatedDeteriorationByPeriod.Validate();
            if (urToValidate.AgeRelatedDeteriorationStartPeriod.IsValid)
            {

                // Lower bound is the start period's calc value, so the period reached by
                // deterioration cannot precede its start; only applied when the start period
                // validated cleanly above.
                urToValidate.AgeRelatedDeteriorationByPeriod.ValidateInRange(urToValidate.AgeRelatedDeteriorationStartPeriod.ForCalc(), new SampleRangeCalc(settings.AgeRelatedDeteriorationByPeriodMax), true, false, "", "");
            }
            
            urToValidate.AddErrorRange(urToValidate.AgeRelatedDeteriorationByPeriod.ValidationErrors, ClassHelper.NameOfProperty<BasicUnplannedReplace>(others => others.AgeRelatedDeteriorationByPeriod), TranslationManager.GetTranslation("General.UnplannedReplace.AgeRelatedDeteriorationByPeriod.FieldName") + elementDescription, false);

            // if ALL percentages are zero raise error. If they are still zero at sim time then issue invalid pridiction infeasible at generation sim level
            if ((urToValidate.PercentFailBeforeDeteriorationStart.Expected == 0 && urToValidate.RandomFailRatePerPeriod.Expected == 0 && urToValidate.AgeRelatedDeteriorationPercentFail.Expected == 0 && urToValidate.BurnInPerenctage.Expected == 0) ||
                (urToValidate.PercentFailBeforeDeteriorationStart.Min == 0 && urToValidate.RandomFailRatePerPeriod.Min == 0 && urToValidate.AgeRelatedDeteriorationPercentFail.Min == 0 && urToValidate.BurnInPerenctage.Min == 0) ||
                (urToValidate.PercentFailBeforeDeteriorationStart.Max == 0 && urToValidate.RandomFailRatePerPeriod.Max == 0 && urToValidate.AgeRelatedDeteriorationPercentFail.Max == 0 && urToValidate.BurnInPerenctage.Max == 0)
                )
            {
                // Fires when the Expected, Min or Max values of all four rate properties are zero
                // together, checked column by column; both fail-rate properties count whatever the
                // risk type, and the error is filed under AgeRelatedDeteriorationPercentFail.
                urToValidate.AddErrorLocalised(ClassHelper.NameOfProperty<BasicUnplannedReplace>(others => others.AgeRelatedDeteriorationPercentFail), "Common.Validation.BasicUnplannedReplace.SupplyNonZeroRate", false, urToValidate.DisplayName);
            }

        }
    }
}
