/*
 * A binding-group validation rule that, for a ScenarioResultsNewAssetViewModel workspace, re-runs
 * the new asset's calculation parameter checks and the decision's discount rate check, then copies
 * their errors onto the view model. Keys gain their object path as a prefix, so
 * CalculateStartPeriod becomes LifespanStudy.NewAsset.CalculateStartPeriod. A valid result is
 * returned in every case.
 */
using ALVERO.SALVO.APT.UI.Core;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor.Validation
{
    class NewAssetResultsValidation : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            var bindingGroup = value as LANTENOBindingGroup;

            if (!(bindingGroup.Workspace is ScenarioResultsNewAssetViewModel)) return new ValidationResult(true, null);

            var viewModel = bindingGroup.Workspace as ScenarioResultsNewAssetViewModel;
            // Clearing all three keys up front means each run reports only the errors it finds
            // itself.
            viewModel.ClearErrors("LifespanStudy.NewAsset.CalculateInterval");
            viewModel.ClearErrors("LifespanStudy.NewAsset.CalculateStartPeriod");
            viewModel.ClearErrors("LifespanDecision.DiscountRatePercentPerYear");

            viewModel.LifespanStudy.NewAsset.ValidateCalculationParameters();
            var messages = viewModel.LifespanStudy.NewAsset.ValidationErrors.Where(ve => (ve.Key.Equals("CalculateInterval") || ve.Key.Equals("CalculateStartPeriod")));
            if (messages.Any() == true)
            {
                foreach (var keyValuePair in messages)
                {
                    viewModel.AddError($"LifespanStudy.NewAsset.{keyValuePair.Key}", keyValuePair.Value);
                }
            }

            // Only DiscountRatePercentPerYear errors from LifespanDecision are copied, under a
            // LifespanDecision prefix.
            viewModel.LifespanDecision.ValidateDiscountRate();
            messages = viewModel.LifespanDecision.ValidationErrors.Where(ve => ve.Key.Equals("DiscountRatePercentPerYear"));
            if (messages.Any() == true)
            {
                foreach (var keyValuePair in messages)
                {
                    viewModel.AddError($"LifespanDecision.{keyValuePair.Key}", keyValuePair.Value);
                }
            }

            return new ValidationResult(true, null);
        }
    }
}
