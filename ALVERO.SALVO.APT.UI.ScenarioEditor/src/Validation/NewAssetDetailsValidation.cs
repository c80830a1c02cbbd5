/*
 * A binding-group validation rule that, for a NewAssetDetailsViewModel workspace, re-runs the new
 * asset's detail checks and copies any CurrentInterval errors found on SelectedAsset to the view
 * model under the SelectedAsset.CurrentInterval key. It always returns a valid result, so errors
 * appear only through the view model.
 */
using ALVERO.SALVO.APT.UI.Core;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor.Validation
{
    class NewAssetDetailsValidation : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            var bindingGroup = value as LANTENOBindingGroup;

            if (!(bindingGroup.Workspace is NewAssetDetailsViewModel)) return new ValidationResult(true, null);

            var viewModel = bindingGroup.Workspace as NewAssetDetailsViewModel;
            // Cleared first so an error from a previous pass does not outlive a corrected value.
            viewModel.ClearErrors("SelectedAsset.CurrentInterval");

            viewModel.LifespanStudy.NewAsset.ValidateNewAssetDetails();
            var messages = viewModel.SelectedAsset.ValidationErrors.Where(ve => ve.Key.Equals("CurrentInterval"));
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
