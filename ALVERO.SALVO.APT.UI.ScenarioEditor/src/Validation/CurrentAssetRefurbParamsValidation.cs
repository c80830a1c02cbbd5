/*
 * A binding-group validation rule that, for an AssetRefurbViewModel workspace, re-runs the
 * refurbishment parameter checks on the study's current asset and copies the resulting errors onto
 * the view model. It returns a valid result in every case, leaving the error display to the view
 * model.
 */
using ALVERO.SALVO.APT.UI.Core;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor.Validation
{
    class CurrentAssetRefurbParamsValidation : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            var bindingGroup = value as LANTENOBindingGroup;

            if (!(bindingGroup.Workspace is AssetRefurbViewModel)) return new ValidationResult(true, null);

            var viewModel = bindingGroup.Workspace as AssetRefurbViewModel;
            // Cleared before re-validating so that only errors from this pass remain.
            viewModel.ClearErrors("SelectedAsset.RefurbishCostAtTimePoint.Expected");
            viewModel.ClearErrors("SelectedAsset.RefurbishTimePoint");

            viewModel.SelectedStudy.CurrentAsset.ValidateRefurbParameters();
            var messages = viewModel.SelectedStudy.CurrentAsset.ValidationErrors.Where(ve => ve.Key.Equals("RefurbishTimePoint"));
            if (messages.Any() == true)
            {
                foreach (var keyValuePair in messages)
                {
                    viewModel.AddError($"SelectedAsset.{keyValuePair.Key}", keyValuePair.Value);
                }
            }

            messages = viewModel.SelectedStudy.CurrentAsset.ValidationErrors.Where(ve => ve.Key.Equals("RefurbishCostAtTimePoint"));
            if (messages.Any() == true)
            {
                foreach (var keyValuePair in messages)
                {
                    // Errors keyed RefurbishCostAtTimePoint are stored under the nested Expected
                    // key, unlike RefurbishTimePoint, whose key is only prefixed.
                    viewModel.AddError($"SelectedAsset.RefurbishCostAtTimePoint.Expected", keyValuePair.Value);
                }

            }

            return new ValidationResult(true, null);
        }
    }
}
