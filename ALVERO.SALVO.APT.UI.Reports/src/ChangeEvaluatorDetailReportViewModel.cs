/*
 * Detail report model that adds nothing to the shared Change Evaluator report base except passing
 * true for detail mode to every report scenario it builds.
 */
using System.Collections.Generic;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.Reports
{
    internal class ChangeEvaluatorDetailReportViewModel : ChangeEvaluatorReportViewModelBase
    {
        public ChangeEvaluatorDetailReportViewModel(IMainViewModel mainVM, DevExpress.Xpo.UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios) : base(mainVM, uow, oid, selectedScenarios, true)
        {
            
        }
    }
}
