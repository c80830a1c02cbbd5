/*
 * Summary report model that builds the same report as the shared Change Evaluator base, but passes
 * false for detail mode, so every report scenario is created with detail mode off.
 */
using System.Collections.Generic;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.DBase;


using System.Collections;
using DevExpress.Xpo.Metadata;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.APT.UI.Core;

namespace ALVERO.SALVO.APT.UI.Reports
{
    internal class ChangeEvaluatorSummaryReportViewModel : ChangeEvaluatorReportViewModelBase
    {
        public ChangeEvaluatorSummaryReportViewModel(IMainViewModel mainVM, DevExpress.Xpo.UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios) : base(mainVM, uow, oid, selectedScenarios, false)
        {
        }
    }
}
