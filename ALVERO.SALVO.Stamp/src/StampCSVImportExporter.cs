/*
 * Moves workbank data between the stamp model and CSV rows through two subclasses of
 * CSVImportExporter. The master-timings class exports one timing row per included, non-hidden item
 * of the selected scenario, taking values from the solved result when the decision is calculated.
 * On import it writes the rows back onto the decision's master workbank items. The
 * simple-dependencies class exports each dependency, plus a blank row for every item that is never
 * a dependency's Item. On import it reconciles the rows with the scenario's dependency list by
 * removing, adding and retyping entries. Both classes accept every row as valid and change the
 * object given to their constructor in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.Stamp
{
	#region Workbank simple dep exporter

	public class MasterTimingsCSVImportExporter : CSVImportExporter<StampMasterTimingsCSVRecordExport, StampMasterTimingsCSVRecordExport>
	{
		/// <summary>
		/// Read for export and changed in place by MergeRows.
		/// </summary>
		private StampDecision stampDecision;
		/// <summary>
		/// When the decision is calculated, true reads occurrences from the assembled result and
		/// false reads them from the plain result.
		/// </summary>
		private bool useUnconstrained;
		public MasterTimingsCSVImportExporter(StampDecision stampDecision, bool useUnconstrained) : base()
		{
			this.stampDecision = stampDecision;
			this.useUnconstrained = useUnconstrained;
		}

		/// <summary>
		/// Accepts every row and leaves msg unchanged, so all rows reach MergeRows.
		/// </summary>
		public override bool IsRowValid(StampMasterTimingsCSVRecordExport row, ref string msg)
		{
			return true;
		}

		public override bool MergeRows(List<StampMasterTimingsCSVRecordExport> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
		{
			// Only rowCount is reset; this merge leaves unmatchedRowCount and missingRowCount
			// unchanged.
			rowCount = 0;
			foreach (StampMasterTimingsCSVRecordExport row in rows)
			{
				// An exact match on asset, task and source wins; otherwise the first item with the
				// same asset and task is used. A row matching neither is skipped silently.
				StampCandidateWorkBankItem item = stampDecision.MasterWorkBankItems.FirstOrDefault(wbi => wbi.AssetID == row.AssetID && wbi.PlannedTaskID == row.PlannedTaskID && wbi.SourceID == row.SourceID);
				if (item == null)
				{
					item = stampDecision.MasterWorkBankItems.FirstOrDefault(wbi => wbi.AssetID == row.AssetID && wbi.PlannedTaskID == row.PlannedTaskID);
				}
				if (item != null)
				{
					item.IsOptional = row.Optional;
					int tempInt = 0;
					// Each timing field is set only when its text parses as an integer; blank or
					// non-numeric text keeps the item's value, so "12" sets 12 but "" changes
					// nothing.
					if (int.TryParse(row.EarliestNextEventTime, out tempInt))
					{
						item.EarliestUpgrade = tempInt;
					}
					tempInt = 0;
					if (int.TryParse(row.PreferredNextEventTime, out tempInt))
					{
						item.PreferredUpgrade = tempInt;
					}
					tempInt = 0;
					if (int.TryParse(row.LatestNextEventTime, out tempInt))
					{
						item.LatestUpgrade = tempInt;
					}
					tempInt = 0;
					if (int.TryParse(row.MinInterval, out tempInt))
					{
						item.MinInterval = tempInt;
					}
					tempInt = 0;
					if (int.TryParse(row.PreferredInterval, out tempInt))
					{
						item.PreferredInterval = tempInt;
					}
					tempInt = 0;
					if (int.TryParse(row.MaxInterval, out tempInt))
					{
						item.MaxInterval = tempInt;
					}
					// Descriptive fields are filled from the row only while the item lacks them,
					// so an import never overwrites them.
					if (!item.DateLastDone.HasValue)
					{
						item.DateLastDone = row.DateLastDone;
					}
					if (item.AssetDescription == null)
					{
						item.AssetDescription = row.AssetDescription;
					}
					if (item.AssetLocation == null)
					{
						item.AssetLocation = row.AssetLocation;
					}
					if (item.AssetType == null)
					{
						item.AssetType = row.AssetType;
					}
					if (item.DecisionName == null)
					{
						item.DecisionName = row.DecisionName;
					}
					if (item.DecisionRef == null)
					{
						item.DecisionRef = row.DecisionRef;
					}
					if (item.DecisionVersionRef == null)
					{
						item.DecisionVersionRef = row.VersionRef;
					}
					// Counts matched rows, whether or not any field changed.
					rowCount++;
				}
			}
			return true;
		}

		public override List<StampMasterTimingsCSVRecordExport> GetCSVRecords()
		{
			List<StampMasterTimingsCSVRecordExport> records = new List<StampMasterTimingsCSVRecordExport>();
			foreach (StampWorkBankItem item in stampDecision.SelectedScenario.WorkbankItemsNotHidden.Where(x => x.Include))
			{
				// Defaults come from the item's own actual values and are replaced below when a
				// solved result exists.
				string nextEventTime = item.PreferredNextEventTimeActual.ToString();
				string latestEventTime = item.LatestUpgradeActual.ToString();
				string interval = item.PreferredIntervalActual.ToString();
				if (stampDecision.IsCalculated)
				{
					StampWorkbankObjectiveInfo objective = new StampWorkbankObjectiveInfo(item);
					if (useUnconstrained)
					{
						objective.SetDefaultOccurrences(item.StampScenario.StampAssembledResult.StampResultTaskOccurrences.Where(o => o.Task.UniqueID == item.UniqueID));
					}
					else
					{
						objective.SetDefaultOccurrences(item.StampScenario.StampResult.StampResultTaskOccurrences.Where(o => o.Task.UniqueID == item.UniqueID));
					}
					objective.SetOccurrencesToDefault();
					// The next event is the first occurrence plus one and the interval is the gap
					// between the first two, so occurrences [3, 8] export next event "4" and
					// interval "5".
					if (objective.occurrences.Any())
					{
						nextEventTime = (objective.occurrences[0] + 1).ToString();
						if (objective.occurrences.Count() > 1)
							interval = (objective.occurrences[1] - objective.occurrences[0]).ToString();
					}
					else if (item.IsOptional)
					{
						// An optional item with no occurrences gets next and latest event two
						// periods past its planning horizon and interval "0", so a horizon of 20
						// gives "22".
						nextEventTime = (item.PlanningHorizonPeriod + 2).ToString();
						latestEventTime = (item.PlanningHorizonPeriod + 2).ToString();
						interval = "0";

					}
				}
				// Optional is exported as false unless optional is allowed; dates use dd/MM/yyyy,
				// and a missing remove date becomes an empty string.
				StampMasterTimingsCSVRecordExport newRow = new StampMasterTimingsCSVRecordExport()
				{
					AssetID = item.AssetID,
					AssetName = item.AssetName,
					PlannedTaskID = item.PlannedTaskID,
					PlannedTaskName = item.PlannedTaskName,
					CurrentCondition = item.CurrentConditionName,
					Optional = (item.IsOptionalAllowed) ? item.IsOptional : false,
					DateLastDone = item.DateLastDone,
					PreferredNextEventTime = nextEventTime,
					EarliestNextEventTime = item.EarliestUpgradeActual.ToString(),
					LatestNextEventTime = latestEventTime,
					PreferredInterval = interval,
					MaxInterval = item.MaxIntervalActual.ToString(),
					MinInterval = item.MinIntervalActual.ToString(),
					AssetInstallDate = item.AssetInstallDate.ToString("dd/MM/yyyy"),
					AssetRemoveDate = (item.AssetRemoveDate == null) ? "" : item.AssetRemoveDate.Value.ToString("dd/MM/yyyy"),
					AssetDescription = item.AssetDescription,
					AssetLocation = item.AssetLocation,
					AssetType = item.AssetType,
					AssetAge = item.AssetActualAge.ToString(),
					AllowRunToFailureFirstEvent = item.AllowRunToFailureFirstEvent.ToString(),
					AllowRunToFailure = item.AllowRunToFailure.ToString(),
					OneOffRefurb = item.PreEventTiming.ToString(),
					DecisionRef = item.DecisionRef,
					VersionRef = item.DecisionVersionRef,
					DecisionName = item.DecisionName,
					ModuleType = item.WorkBankItemType.GetDescriptionLocalised(),
					OptionalAllowed = item.IsOptionalAllowed,
					ValidationMessage = item.ValidationErrorsString,
					SourceID = item.SourceID
				};
				records.Add(newRow);

			}
			return records;
		}
	}

	public class WorkbankSimpleDependenciesCSVImportExporter : CSVImportExporter<StampSimpleDependenciesCSVRecordExport, StampSimpleDependenciesCSVRecordExport>
	{
		/// <summary>
		/// Read for export and changed in place by MergeRows.
		/// </summary>
		private StampScenario stampScenario;
		public WorkbankSimpleDependenciesCSVImportExporter(StampScenario stampScenario) : base()
		{
			this.stampScenario = stampScenario;
		}

		/// <summary>
		/// Accepts every row, so all rows reach MergeRows.
		/// </summary>
		public override bool IsRowValid(StampSimpleDependenciesCSVRecordExport row, ref string msg)
		{
			return true;
		}

		/// <summary>
		/// Maps three record properties to their header names; the Item column takes its name from
		/// StampSimpleDependency.Item and the other two use their own property names.
		/// </summary>
		public static Dictionary<PropertyInfo, string> BuildHeaderNameMap()
		{
			Dictionary<PropertyInfo, string> mapper = new Dictionary<PropertyInfo, string>();
			AddPropertiesToMapper(nameof(StampSimpleDependenciesCSVRecordExport.Item), nameof(StampSimpleDependency.Item), ref mapper);
			AddPropertiesToMapper(nameof(StampSimpleDependenciesCSVRecordExport.DependencyType), nameof(StampSimpleDependenciesCSVRecordExport.DependencyType), ref mapper);
			AddPropertiesToMapper(nameof(StampSimpleDependenciesCSVRecordExport.DependsOn), nameof(StampSimpleDependenciesCSVRecordExport.DependsOn), ref mapper);
			return mapper;
		}

		public override bool MergeRows(List<StampSimpleDependenciesCSVRecordExport> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
		{
			rowCount = 0;
			// A row matches a dependency when both its Item and DependsOn equal the dependency's
			// two DependencySimpleID values; rows are split by whether such a match exists.
			var existingRows = rows.GetWhereIn(stampScenario.WorkbankSimpleDependencies, r => d => r.Item == d.Item.DependencySimpleID && r.DependsOn == d.DependsOnItem.DependencySimpleID);
			var newRows = rows.GetWhereNotIn(stampScenario.WorkbankSimpleDependencies, r => d => r.Item == d.Item.DependencySimpleID && r.DependsOn == d.DependsOnItem.DependencySimpleID);
			// Dependencies with no matching row are removed and added to the caller's
			// missingRowCount, which is not reset here.
			foreach (StampSimpleDependency item in stampScenario.WorkbankSimpleDependencies.GetWhereNotIn(rows, d => r => r.Item == d.Item.DependencySimpleID && r.DependsOn == d.DependsOnItem.DependencySimpleID))
			{
				stampScenario.WorkbankSimpleDependencies.Remove(item);
				missingRowCount++;
			}
			foreach (StampSimpleDependenciesCSVRecordExport newRow in newRows)
			{
				// A new row is added only if its type parses and both IDs belong to non-hidden
				// items; otherwise it is dropped silently. Each added dependency is counted in
				// unmatchedRowCount.
				StampDependencySimpleTypeEnum? newType = GetSDTypeFromString(newRow.DependencyType);
				if (newType.HasValue)
				{
					StampWorkBankItem first = stampScenario.WorkbankItemsNotHidden.FirstOrDefault(wbi => wbi.DependencySimpleID == newRow.Item);
					StampWorkBankItem second = stampScenario.WorkbankItemsNotHidden.FirstOrDefault(wbi => wbi.DependencySimpleID == newRow.DependsOn);
					if (first != null && second != null)
					{
						stampScenario.WorkbankSimpleDependencies.Add(new StampSimpleDependency(first, newType.Value, second));
						unmatchedRowCount++;
					}
				}
			}
			foreach (StampSimpleDependenciesCSVRecordExport row in existingRows)
			{
				// For a matched row, a parsable type updates the dependency and counts it in
				// rowCount. An unparsable type, such as blank, removes the dependency and counts
				// it as missing.
				StampSimpleDependency dep = stampScenario.WorkbankSimpleDependencies.FirstOrDefault(d => d.Item.DependencySimpleID == row.Item && d.DependsOnItem.DependencySimpleID == row.DependsOn);
				if (dep != null)
				{
					var newType = GetSDTypeFromString(row.DependencyType);
					if (newType.HasValue)
					{
						dep.Type = newType.Value;
						rowCount++;
					}
					else
					{
						stampScenario.WorkbankSimpleDependencies.Remove(dep);
						missingRowCount++;
					}
				}
				else
				{
					unmatchedRowCount++;
				}
			}
			return true;
		}

		public override List<StampSimpleDependenciesCSVRecordExport> GetCSVRecords()
		{
			List<StampSimpleDependenciesCSVRecordExport> records = new List<StampSimpleDependenciesCSVRecordExport>();
			// Holds the IDs that appear as the Item of some dependency; any non-hidden item not in
			// this list gets a blank row below.
			List<string> idsDone = new List<string>();
			foreach (StampSimpleDependency dep in stampScenario.WorkbankSimpleDependencies)
			{
				// The type is written as its upper-cased enum name, so BeforeOrSame becomes
				// "BEFOREORSAME", which GetSDTypeFromString reads back.
				records.Add(new StampSimpleDependenciesCSVRecordExport()
				{
					Item = dep.Item.DependencySimpleID.Trim(),
					DependencyType = dep.Type.ToString().ToUpper(),
					DependsOn = dep.DependsOnItem.DependencySimpleID.Trim()
				});
				idsDone.AddIfNotPresent(dep.Item.DependencySimpleID);
			}
			foreach (StampWorkBankItem wbi in stampScenario.WorkbankItemsNotHidden.Where(wbi => !idsDone.Contains(wbi.DependencySimpleID)))
			{
				// Blank rows have an empty type. On re-import that parses to null, so such a row
				// is dropped if new or removes the dependency if one matches.
				records.Add(new StampSimpleDependenciesCSVRecordExport()
				{
					Item = wbi.DependencySimpleID.Trim(),
					DependencyType = string.Empty,
					DependsOn = string.Empty
				});
			}

			return records;
		}

		/// <summary>
		/// Trims and upper-cases the text before matching, so " before " gives Before. The forms
		/// with and without "OR" are both accepted, and any other text returns null.
		/// </summary>
		private StampDependencySimpleTypeEnum? GetSDTypeFromString(string typeString)
		{
			switch (typeString.Trim().ToUpper())
			{
				case "BEFORE":
					return StampDependencySimpleTypeEnum.Before;
				case "BEFORESAME":
				case "BEFOREORSAME":
					return StampDependencySimpleTypeEnum.BeforeOrSame;
				case "SAME":
					return StampDependencySimpleTypeEnum.Same;
				case "AFTER":
					return StampDependencySimpleTypeEnum.After;
				case "AFTERSAME":
				case "AFTERORSAME":
					return StampDependencySimpleTypeEnum.AfterOrSame;
				case "NONE":
					return StampDependencySimpleTypeEnum.None;
				default:
					return null;

			}
		}
	}

	#endregion
}
