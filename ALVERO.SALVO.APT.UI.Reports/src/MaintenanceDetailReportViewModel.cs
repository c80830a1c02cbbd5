using System.Collections.Generic;
using LANTENO.Utils.UI.WPF.Controls;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Produces the report for maintenance detailed results, used for both the mixed results and the NF results
    /// </summary>
    class MaintenanceDetailReportViewModel : MaintenanceReportViewModelBase
    {
        /// <summary>
        /// constructor
        /// </summary>
        public MaintenanceDetailReportViewModel(IMainViewModel mainVM, UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios) : base(mainVM, uow, oid, selectedScenarios, true)
        {
        }
    }
}
