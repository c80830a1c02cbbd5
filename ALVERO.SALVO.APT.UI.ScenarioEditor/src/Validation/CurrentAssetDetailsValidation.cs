/*
 * A binding-group validation rule that, only when the group's Workspace is a
 * CurrentAssetDetailsViewModel, re-runs the current asset's detail checks and copies
 * CurrentInterval and CurrentAge errors from SelectedAsset onto the view model under
 * SelectedAsset-prefixed keys. It returns a valid result in every case, so these errors reach the
 * UI only through the view model.
 */
using ALVERO.SALVO.APT.UI.Core;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor.Validation
{
    class CurrentAssetDetailsValidation : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            var bindingGroup = value as LANTENOBindingGroup;

            if (!(bindingGroup.Workspace is CurrentAssetDetailsViewModel)) return new ValidationResult(true, null);

            var viewModel = bindingGroup.Workspace as CurrentAssetDetailsViewModel;

            // Clearing both keys first keeps errors from an earlier pass from staying after the
            // values are corrected.
            viewModel.ClearErrors("SelectedAsset.CurrentInterval");
            viewModel.ClearErrors("SelectedAsset.CurrentAge");

            viewModel.LifespanStudy.CurrentAsset.ValidateCurrentAssetDetails();
            var messages = viewModel.SelectedAsset.ValidationErrors.Where(ve => (ve.Key.Equals("CurrentInterval") || ve.Key.Equals("CurrentAge")));
            if (messages.Any() == true)
            {
                foreach (var keyValuePair in messages)
                {
                    viewModel.AddError($"SelectedAsset.{keyValuePair.Key}", keyValuePair.Value);
                }
            }



            return new ValidationResult(true, null);
        }
    }
}
