/*
 * A binding-group validation rule that, for a ScenarioResultsCurrentAssetViewModel workspace,
 * re-runs two sets of checks and moves their errors onto the view model: the current asset's
 * calculation parameters and the decision's discount rate. Each source key is prefixed with its
 * object path, so CalculateInterval becomes LifespanStudy.CurrentAsset.CalculateInterval. A valid
 * result is returned in every case.
 */
using ALVERO.SALVO.APT.UI.Core;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor.Validation
{
    class CurrentAssetResultsValidation : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            var bindingGroup = value as LANTENOBindingGroup;

            if (!(bindingGroup.Workspace is ScenarioResultsCurrentAssetViewModel)) return new ValidationResult(true, null);

            var viewModel = bindingGroup.Workspace as ScenarioResultsCurrentAssetViewModel;
            // All three keys are cleared before either check runs, so stale errors vanish once the
            // values are fixed.
            viewModel.ClearErrors("LifespanStudy.CurrentAsset.CalculateInterval");
            viewModel.ClearErrors("LifespanStudy.CurrentAsset.CalculateStartPeriod");
            viewModel.ClearErrors("LifespanDecision.DiscountRatePercentPerYear");

            viewModel.LifespanStudy.CurrentAsset.ValidateCalculationParameters();
            var messages = viewModel.LifespanStudy.CurrentAsset.ValidationErrors.Where(ve => (ve.Key.Equals("CalculateInterval") || ve.Key.Equals("CalculateStartPeriod")));
            if (messages.Any() == true)
            {
                foreach (var keyValuePair in messages)
                {
                    viewModel.AddError($"LifespanStudy.CurrentAsset.{keyValuePair.Key}", keyValuePair.Value);
                }
            }

            // The discount rate is checked separately on LifespanDecision, and only its
            // DiscountRatePercentPerYear errors are copied.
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
