/*
 * A binding-group validation rule that, for an AssetSmoothCashflowsViewModel workspace, fails when
 * the selected asset has no smooth cashflow schedules; any other workspace, or a non-empty list,
 * passes.
 */
using System.Globalization;
using System.Windows.Controls;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor.Validation
{
    /// <summary>
    /// Validate the SmoothCashFlow schedules have at least one item
    /// </summary>
    class SmoothCashflowSchedulesValidation : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            var bindingGroup = value as LANTENOBindingGroup;

            if (!(bindingGroup.Workspace is AssetSmoothCashflowsViewModel)) return new ValidationResult(true,null);

            var viewModel = bindingGroup.Workspace as AssetSmoothCashflowsViewModel;

            if (viewModel.SelectedAsset.SmoothCashflowSchedules.Count == 0)
            {
                // The translated message goes both to the HeaderCaption error key and into the
                // failing result, which marks the binding group invalid.
                viewModel.AddError("HeaderCaption", TranslationManager.GetTranslation("Lifespan.Validation.SmoothCashflows.NotEmpty"));
                return new ValidationResult(false, TranslationManager.GetTranslation("Lifespan.Validation.SmoothCashflows.NotEmpty"));
            }

            return new ValidationResult(true, null);
        }
    }
}
