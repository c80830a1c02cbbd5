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

	internal class InspectionDetailReportViewModel : InspectionReportViewModelBase
	{
		/// <summary>
		/// Forwards every argument unchanged and passes true as the base's last argument, where the
		/// summary report passes false.
		/// </summary>
		public InspectionDetailReportViewModel(IMainViewModel mainVM, UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios) : base(mainVM, uow, oid, selectedScenarios, true)
		{
		}
	}
}
