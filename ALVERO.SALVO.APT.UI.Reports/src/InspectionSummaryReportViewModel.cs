/*
 * Defines a report view model with no members of its own; all behaviour comes from
 * InspectionReportViewModelBase.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
	using DevExpress.Xpo;
	using ALVERO.SALVO.APT.UI.Core;
	using ALVERO.SALVO.Common;
	using System.Collections.Generic;

	internal class InspectionSummaryReportViewModel : InspectionReportViewModelBase
	{
		/// <summary>
		/// Forwards every argument unchanged and passes false as the base's last argument, where
		/// the detail report passes true.
		/// </summary>
		public InspectionSummaryReportViewModel(IMainViewModel mainVM, UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios) : base(mainVM, uow, oid, selectedScenarios, false)
		{
		}
	}
}
