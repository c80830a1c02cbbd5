/*
 * Builds one CSV export row for each DecisionVersion found among the supplied organisational
 * objects, and skips any object of another type. Rows follow the objects sorted by parent display
 * name, then by their own display name. For each decision, the latest audit entry whose new value
 * matches the current status supplies the approver and the status change date. When no such entry
 * exists, the decision's own approver name and approval date are used instead. Expected cost
 * values are taken only when benefits are calculated. IsRowValid and MergeRows return true for any
 * input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.Common {
	public class DashboardDecisionCSVImportExporter : CSVImportExporter<DashboardDecisionCSVRecord, DashboardDecisionCSVRecord> {

		private UnitOfWork uow;
		private IEnumerable<OrganisationalObject> Objects;

		public DashboardDecisionCSVImportExporter(UnitOfWork uow, IEnumerable<OrganisationalObject> objects) {
			this.uow = uow;
			this.Objects = objects;
		}

		public override List<DashboardDecisionCSVRecord> GetCSVRecords() {
			List<DashboardDecisionCSVRecord> returnVal = new List<DashboardDecisionCSVRecord>();
			// A null parent name gives a null sort key, and the default string comparer puts null
			// keys first, so objects without a parent come before the rest.
			var orderedObjects = Objects.OrderBy(a => a.Parent?.DisplayName).ThenBy(a => a.DisplayName);

			foreach (OrganisationalObject organisationalObject in orderedObjects) {
				if (organisationalObject is DecisionVersion theDec) {

					string theStatus = theDec.DecisionStatusName;

					DecisionAudit foundStatus = null;
					// When StatusChangesDisplay is null, matchingAudits stays null and the
					// fallback below is used.
					IEnumerable<DecisionAudit> matchingAudits = theDec.StatusChangesDisplay?.Where(da => da.NewValue == theStatus);
					if (matchingAudits != null && matchingAudits.Any()) {
						// Sorting ascending by date and taking the last entry picks the most
						// recent change to this status: if the status was set twice, the later
						// audit wins.
						foundStatus = matchingAudits.OrderBy(da => da.AuditDate).Last();
					}
					string whodidthestatuschange;
					DateTime? whenchanged;

					if (foundStatus != null) {
						whodidthestatuschange = foundStatus.Approver ?? string.Empty;
						whenchanged = foundStatus.AuditDate;
					} else {
						// No issue here but means that someone allocated the status in SQL
						whodidthestatuschange = $"{theDec.ApprovedByFirstName ?? string.Empty} {theDec.ApprovedByLastName ?? string.Empty}";
						// When both names are null, Approver becomes a single space; a null
						// ApprovalDate gives an empty StatusChangeDate.
						whenchanged = theDec.ApprovalDate;
					}

					bool benefitsCalculated = theDec.BenefitsCalculated;
					SampleRangeCalc _capexSample;
					SampleRangeCalc _opexSample;
					SampleRangeCalc _riskexSample;
					SampleRangeCalc _otherexSample;
					SampleRangeCalc _totalSample;

					// The total is the sum of the four categories using SampleRangeCalc's +
					// operator; when benefits are not calculated, every value is zero.
					if (benefitsCalculated) {
						_capexSample = theDec.CapEx.ForCalc();
						_opexSample = theDec.OpEx.ForCalc();
						_riskexSample = theDec.RiskEx.ForCalc();
						_otherexSample = theDec.OtherEx.ForCalc();
						_totalSample = _capexSample + _opexSample + _riskexSample + _otherexSample;
					} else {
						_capexSample = new SampleRangeCalc(0);
						_opexSample = new SampleRangeCalc(0);
						_riskexSample = new SampleRangeCalc(0);
						_otherexSample = new SampleRangeCalc(0);
						_totalSample = new SampleRangeCalc(0);
					}

					// In the format string, '/' is replaced by the current culture's date
					// separator. Expected values are rounded to three decimals, so 1234.56789
					// becomes 1234.568.
					returnVal.Add(new DashboardDecisionCSVRecord {
						DecisionRef = theDec.DecisionRef,
						DecisionVersion = theDec.VersionRef,
						DecisionName = theDec.DecisionName,
						Context = theDec.Description,
						DecisionType = theDec.ModuleTypeString,
						AssetGroupID = theDec.AssetGroup?.GroupId ?? string.Empty,
						AssetGroupName = theDec.AssetGroup?.Name ?? string.Empty,
						Hierarchy = organisationalObject.BreadCrumb, // hierarchical name of asset
						Author = theDec.DecisionAuthorLastName,
						Status = theStatus,
						Approver = whodidthestatuschange,
						StatusChangeDate = whenchanged?.ToString("dd/MM/yyyy") ?? string.Empty,
						CreatedDate = theDec.CreatedDate?.ToString("dd/MM/yyyy") ?? string.Empty,
						NextReviewDate = theDec.NextReviewDate?.ToString("dd/MM/yyyy") ?? string.Empty,
						SelectedScenario = theDec.SelectedScenario?.DisplayName ?? string.Empty,
						DecisionExplanation = theDec.DecisionExplanation,
						ImplementationActions = theDec.ImplementationActions,
						IsCalculated = theDec.SelectedScenario?.Study?.IsCalculated ?? false,
						BenefitsCalculated = benefitsCalculated,
						CurrencySymbol = theDec.DefaultCurrencySymbol,
						CapExExpected = Math.Round(_capexSample.Expected, 3),
						OpExExpected = Math.Round(_opexSample.Expected, 3),
						RiskExExpected = Math.Round(_riskexSample.Expected, 3),
						OtherExExpected = Math.Round(_otherexSample.Expected, 3),
						TotalExpected = Math.Round(_totalSample.Expected, 3),
					});
				}
			}

			return returnVal;
		}

		/// <summary>
		/// Accepts every row.
		/// </summary>
		public override bool IsRowValid(DashboardDecisionCSVRecord row, ref string msg) {
			return true;
		}

		/// <summary>
		/// Returns true without reading the rows or changing any counter.
		/// </summary>
		public override bool MergeRows(List<DashboardDecisionCSVRecord> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount) {
			return true;
		}

	}
}
