/*
 * A binding-group validation rule that, for a MaintenanceOperatingCostsViewModel workspace,
 * rejects a study with no smooth cashflow schedules; any other workspace, or a non-empty list,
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
    class MaintenanceSmoothCashflowSchedulesValidation : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            var bindingGroup = value as LANTENOBindingGroup;

            if (!(bindingGroup.Workspace is MaintenanceOperatingCostsViewModel)) return new ValidationResult(true, null);

            var viewModel = bindingGroup.Workspace as MaintenanceOperatingCostsViewModel;

            if (viewModel.SelectedStudy.SmoothCashflowSchedules.Count == 0)
            {
                // The same translated message is both attached to the view model's HeaderCaption
                // key and returned in the failing result, so the error shows on the header and the
                // binding group is marked invalid.
                viewModel.AddError("HeaderCaption", TranslationManager.GetTranslation("Lifespan.Validation.SmoothCashflows.NotEmpty"));
                return new ValidationResult(false, TranslationManager.GetTranslation("Lifespan.Validation.SmoothCashflows.NotEmpty"));
            }

            return new ValidationResult(true, null);
        }
    }
}
