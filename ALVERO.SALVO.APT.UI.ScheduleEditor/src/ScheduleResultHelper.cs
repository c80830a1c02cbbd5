/*
 * Builds the grid models behind the schedule result views: a task-by-period blob matrix, a
 * resource usage matrix, a cost totals matrix and a per-task details matrix. Each Recreate method
 * gathers row objects from a ScheduleDecision and a ScheduleResult, then hands them to the
 * matching Create method. The Create method adds a 180-wide label column, then one column per
 * period, and fills each DataMatrix row with the row object in cell 0 and its per-period cells
 * after it. Row lengths are capped at 256 periods via Math.Min on PlanningHorizon, except the Step
 * 6 task-detail rows. For a Step 6 decision, the resources and cost totals of each Schedule-type
 * task's feeder decision are added to the main figures, and GetResultRows can write the
 * recalculated total, NPV and discount rate back into the selected result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Schedule;
using ALVERO.SALVO.Maths;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
  /// <summary>
  /// Holds no fields; each call builds new rows, styles and matrix objects, though GetResultRows
  /// and RecreateBlobMatrix also write to objects passed in.
  /// </summary>
  public static class ScheduleResultHelper
  {

    /// <summary>
    /// Replaces the caller's row list through ref with one ScheduledResultRow per task, so the
    /// caller holds the same row objects that the matrix cells point to. When onlyRed is set, every
    /// period blob of each row is flagged before the matrix is built. Returns null when there is no
    /// selected result or the decision has no tasks.
    /// </summary>
    public static DataMatrix RecreateBlobMatrix(ref List<ScheduledResultRow> resultRows, ScheduleDecision selectedScheduleDecision, ScheduleResult selectedScheduleResult, bool moveAllFollowing, PeriodDisplayTypeEnum periodDisplayType, bool useDiscounting, BlobDisplayTypeEnum blobDisplayType, bool allowDashes = true, bool onlyRed = false)
    {
      // A new list is assigned rather than the old one being cleared, so any earlier list the
      // caller handed out is left as it was.
      resultRows = new List<ScheduledResultRow>();
      foreach (ScheduleTask task in selectedScheduleDecision.Tasks)
      {
        // Each row gets at most 256 periods: a horizon of 300 gives rows of 256 blobs.
        // CreateBlobMatrix later reads that length back as its column count.
        ScheduledResultRow resultRow = new ScheduledResultRow(Math.Min(selectedScheduleDecision.PlanningHorizon, 256), selectedScheduleResult, task);
        if (onlyRed)
        {
          foreach (ScheduledResultPeriodNumberBlob blob in resultRow.PeriodBlobs)
          {
            blob.OnlyRed = true;
          }
        }
        resultRows.Add(resultRow);
      }
      // The check comes after the rows are built, so with a null result the caller still receives
      // the task rows through ref but no matrix.
      if (selectedScheduleResult != null && resultRows.Any())
      {
        return CreateBlobMatrix(resultRows, selectedScheduleDecision, selectedScheduleResult, moveAllFollowing, periodDisplayType, useDiscounting, blobDisplayType, allowDashes);
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Expects at least one row, because the period column count is taken from the first row's
    /// PeriodBlobs, and every row is indexed up to that count. Column 0 binds
    /// Task.DisplayNameMatrix on the row object; each period column binds Value, Background and
    /// Foreground on the blob in its cell.
    /// </summary>
    public static DataMatrix CreateBlobMatrix(IEnumerable<ScheduledResultRow> resultRows, ScheduleDecision selectedScheduleDecision, ScheduleResult selectedScheduleResult, bool moveAllFollowing, PeriodDisplayTypeEnum periodDisplayType, bool useDiscounting, BlobDisplayTypeEnum blobDisplayType, bool allowDashes = true)
    {
      DataMatrix matrix = new DataMatrix() { Columns = new System.Collections.ObjectModel.ObservableCollection<MatrixColumn>() };
      // One style instance is shared by all period columns and centres their content.
      Style centerAlignmentStyle = new Style();
      centerAlignmentStyle.Setters.Add(new Setter(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Center));
      int numberPeriods = resultRows.FirstOrDefault().PeriodBlobs.Count();

      // The default width of 60 applies to any display type other than Detailed (85) or Short
      // (40).
      int columnWidth = 60;

      // RowID holds the cell index as text: 0 for the label column and i + 1 for period i,
      // matching the layout of the row arrays built below.
      matrix.Columns.Add(new MatrixColumn { Name = "Task Name", DisplayMemberPath = "Task.DisplayNameMatrix", RowID = "0", Width = 180, BindingMode = BindingMode.OneWay });
      if (periodDisplayType == PeriodDisplayTypeEnum.Detailed)
      {
        columnWidth = 85;
      }
      else if (periodDisplayType == PeriodDisplayTypeEnum.Short)
      {
        columnWidth = 40;
      }

      for (int i = 0; i < numberPeriods; i++)
      {
        // Header text is derived from the decision's custom time unit name, units per year, start
        // date and the zero-based period index.
        var periodName = ScheduledResultPeriodNumberBlob.GetPeriodName(selectedScheduleDecision.CustomTimeUnitName, selectedScheduleDecision.CustomTimeUnitsPerYear, selectedScheduleDecision.ScheduleStartDate, i, periodDisplayType);
        matrix.Columns.Add(new MatrixColumn { Name = periodName, DisplayMemberPath = "Value", RowID = (i + 1).ToString(), Style = centerAlignmentStyle, ColumnHeaderStyleResourceName = "MatrixHeaderStyleWrapped", Width = columnWidth, AllowDashes = allowDashes, BackgroundPath = "Background", ForegroundPath = "Foreground", BindingMode = BindingMode.OneWay });
      }

      foreach (ScheduledResultRow resultRow in resultRows)
      {
        // Before a row is placed, its blobs are refreshed from only those occurrences whose task
        // UniqueID equals the row's task UniqueID, together with the move, display and discounting
        // options.
        resultRow.UpdateOccurrences(selectedScheduleResult.ScheduleResultTaskOccurrences.Where(to => to.Task.UniqueID == resultRow.Task.UniqueID), moveAllFollowing, blobDisplayType, useDiscounting);
        // Cell layout: index 0 is the row itself and indexes 1 to numberPeriods are its blobs, so
        // 12 periods give a 13-entry array.
        object[] row = new object[numberPeriods + 1];
        row[0] = resultRow;
        for (int i = 0; i < numberPeriods; i++)
        {
          row[i + 1] = resultRow.PeriodBlobs[i];
        }
        matrix.Add(row);
      }

      return matrix;
    }

    /// <summary>
    /// Returns null when there are no resources, no resource list or no selected result, unless the
    /// decision is Step 6. A Step 6 decision goes on, because its feeders' resources can still fill
    /// the matrix.
    /// </summary>
    public static DataMatrix RecreateResourcesDataMatrix(ScheduleDecision scheduleDecision, ScheduleResult selectedScheduleResult, PeriodDisplayTypeEnum periodDisplayType, bool updateScheduleTotal = true)
    {
      if (scheduleDecision.Resources == null || selectedScheduleResult == null || scheduleDecision.Resources.Count() == 0)
      {
        if (!scheduleDecision.IsStep6)
        {
          return null;
        }
      }

      List<ScheduledResourceRow> resultRows = new List<ScheduledResourceRow>();
      // The null checks are repeated because a Step 6 decision can pass the early return with no
      // resources of its own or no selected result.
      if (scheduleDecision.Resources != null && selectedScheduleResult != null)
      {
        AddResourcesFromScheduleToList(scheduleDecision, selectedScheduleResult, resultRows);
      }
      if (scheduleDecision.IsStep6)
      {
        // For Step 6, each Schedule-type task adds the resource rows of its feeder decision after
        // the main rows. These rows are counted against the feeder's own selected result and
        // capped by the feeder's own horizon.
        foreach (ScheduleTask scheduleTask in scheduleDecision.Tasks.Where(t => t.TaskType == ScheduleTaskType.Schedule))
        {
          AddResourcesFromScheduleToList(scheduleTask.FeederScheduleDecision, scheduleTask.FeederScheduleDecision.SelectedScheduleResult, resultRows);

        }
      }


      return CreateResourcesMatrix(resultRows, scheduleDecision, periodDisplayType);
    }
    /// <summary>
    /// Appends one row per resource, with usage per period counted from the given result's
    /// occurrences in that period. Tasks outside a series group add their requirement for the
    /// resource directly. Tasks in a series group count once per group, using the largest
    /// requirement among that group's tasks in the period.
    /// </summary>
    private static void AddResourcesFromScheduleToList(ScheduleDecision scheduleDecision, ScheduleResult selectedScheduleResult, List<ScheduledResourceRow> resourcesRows)
    {
      ScheduledResourceRow resourceRow = null;
      foreach (ScheduleResource resource in scheduleDecision.Resources)
      {
        resourceRow = new ScheduledResourceRow(Math.Min(scheduleDecision.PlanningHorizon, 256), resource.ResourceName, resource.NumberAvailable, 0);

        // The loop bound matches the row length given to the constructor, so every index written
        // into PeriodResources exists.
        for (int periodNumber = 0; periodNumber < Math.Min(scheduleDecision.PlanningHorizon, 256); periodNumber++)
        {
          //work out number in use for a given period
          List<ScheduleResultTaskOccurrence> occurrences = selectedScheduleResult.ScheduleResultTaskOccurrences.Where(x => x.PeriodNumber == periodNumber).ToList();
          // Maps group number to the highest requirement seen for this resource in this period.
          // Series-group tasks whose Group is null all fall into group 0.
          Dictionary<int, int> groups = new Dictionary<int, int>();
          int numberNotInGroups = 0;
          foreach (var o in occurrences)
          {
            if (o.Task.HasResources)
            {
              if (!o.Task.InSeriesInGroup)
              {
                // Sums every requirement entry whose ScheduleResource equals this resource, so a
                // task that lists the resource twice counts both entries.
                numberNotInGroups += o.Task.RequiredResources.Where(x => x.ScheduleResource == resource).Sum(x => x.Required);
              }
              else
              {
                int group = 0;
                if (o.Task.Group != null)
                {
                  group = (int)o.Task.Group;
                }
                int numberInGroup = 0;
                numberInGroup = o.Task.RequiredResources.Where(x => x.ScheduleResource == resource).Sum(x => x.Required);
                // Keeps the maximum, not the sum: if two tasks in group 3 need 2 and 5 units in
                // the same period, group 3 counts 5.
                if (groups.ContainsKey(group))
                {
                  if (numberInGroup > groups[group])
                  {
                    groups[group] = numberInGroup;
                  }
                }
                else
                {
                  groups.Add(group, numberInGroup);
                }

              }
            }
          }
          // A period's usage is the ungrouped sum plus one maximum per group. Ungrouped needs of 1
          // and 2 plus groups with maxima 5 and 4 give 12.
          int numberUsed = numberNotInGroups;
          numberUsed += groups.Sum(x => x.Value);

          resourceRow.PeriodResources[periodNumber].NumberUsed = numberUsed;
        }

        resourcesRows.Add(resourceRow);
      }
    }

    /// <summary>
    /// Returns null for a null or empty row list, or when the first row has no PeriodResources;
    /// otherwise the period count comes from that first row. Period cells are right-aligned, bind
    /// DisplayValue, Background and Foreground, and have dashes turned off.
    /// </summary>
    public static DataMatrix CreateResourcesMatrix(IEnumerable<ScheduledResourceRow> resultRows, ScheduleDecision selectedScheduleDecision, PeriodDisplayTypeEnum periodDisplayType)
    {
      if (resultRows == null || resultRows.Count() == 0 || resultRows.FirstOrDefault().PeriodResources == null)
      {
        return null;
      }
      DataMatrix matrix = new DataMatrix() { Columns = new System.Collections.ObjectModel.ObservableCollection<MatrixColumn>() };
      Style rightAlignmentStyle = new Style();
      rightAlignmentStyle.Setters.Add(new Setter(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Right));
      int numberPeriods = resultRows.FirstOrDefault().PeriodResources.Count();
      int columnWidth = 60;

      if (periodDisplayType == PeriodDisplayTypeEnum.Detailed)
      {
        columnWidth = 85;
      }
      else if (periodDisplayType == PeriodDisplayTypeEnum.Short)
      {
        columnWidth = 40;
      }

      // The label column shows each row's RowDescription.
      matrix.Columns.Add(new MatrixColumn { Name = "Resources", DisplayMemberPath = "RowDescription", RowID = "0", Width = 180, BindingMode = BindingMode.OneWay });

      for (int i = 0; i < numberPeriods; i++)
      {

        var periodName = ScheduledResultPeriodNumberBlob.GetPeriodName(selectedScheduleDecision.CustomTimeUnitName, selectedScheduleDecision.CustomTimeUnitsPerYear, selectedScheduleDecision.ScheduleStartDate, i, periodDisplayType);
        matrix.Columns.Add(new MatrixColumn { Name = periodName, DisplayMemberPath = "DisplayValue", RowID = (i + 1).ToString(), Style = rightAlignmentStyle, Width = columnWidth, AllowDashes = false, BackgroundPath = "Background", ForegroundPath = "Foreground", BindingMode = BindingMode.OneWay });
      }

      foreach (ScheduledResourceRow resultRow in resultRows)
      {

        // Same cell layout as the blob matrix: the row object at index 0, then its period
        // resources.
        object[] row = new object[numberPeriods + 1];
        row[0] = resultRow;
        for (int i = 0; i < numberPeriods; i++)
        {
          row[i + 1] = resultRow.PeriodResources[i];
        }
        matrix.Add(row);
      }

      return matrix;
    }
    
    /// <summary>
    /// Recalculates the decision's objective for the selected result and turns its per-period cost
    /// arrays into eight labelled total rows. The objective's Solution grid is marked true for each
    /// task and period that has an occurrence, and then Calculate gives the schedule total and NPV
    /// is read. Values can be discounted per period and are rounded with HybridRound; for Step 6
    /// each feeder's costs are added on top. Returns null when no result is selected.
    /// </summary>
    public static List<ScheduledResultTotalRow> GetResultRows(ScheduleDecision scheduleDecision, ScheduleResult selectedScheduleResult, bool updateScheduleTotal = true, bool useScheduleDiscount = false)
    {
      if (selectedScheduleResult == null)
      {
        return null;
      }

      List<ScheduledResultTotalRow> resultRows = new List<ScheduledResultTotalRow>();

      Objective objectiveFunction = scheduleDecision.GetObjectiveFunctionResult(selectedScheduleResult);

      // Maps each task to its row in the Solution grid in Tasks order. A task listed twice keeps
      // its first index, so the map can hold fewer entries than the Tasks.Count given to
      // ResetSolution.
      Dictionary<ScheduleTask, int> apTaskIndex = new Dictionary<ScheduleTask, int>();
      int taskIndex = 0;
      foreach (ScheduleTask apTask in scheduleDecision.Tasks)
      {
        if (!apTaskIndex.ContainsKey(apTask))
        {
          apTaskIndex.Add(apTask, taskIndex++);
        }
      }

      objectiveFunction.ResetSolution(scheduleDecision.Tasks.Count, scheduleDecision.PlanningHorizon);
      foreach (ScheduleResultTaskOccurrence occurrence in selectedScheduleResult.ScheduleResultTaskOccurrences)
      {
        // Occurrences at or beyond the capped horizon are not marked: with a horizon of 300,
        // period 260 is skipped. Every occurrence's task must be in Tasks, or the dictionary
        // lookup throws.
        if (occurrence.PeriodNumber < Math.Min(scheduleDecision.PlanningHorizon, 256))
        {
          objectiveFunction.Solution[apTaskIndex[occurrence.Task], occurrence.PeriodNumber] = true;
        }
      }

      double scheduleTotal = objectiveFunction.Calculate();
      double scheduleNPV = objectiveFunction.NPV;

      // With updateScheduleTotal false, the result keeps its stored Total, NPVHorizon and
      // DiscountRatePercent here, and only the rows are computed.
      if (updateScheduleTotal)
      {
        selectedScheduleResult.Total = scheduleTotal;
        selectedScheduleResult.NPVHorizon = scheduleNPV;
        selectedScheduleResult.DiscountRatePercent = objectiveFunction.DiscountRatePercentPerYear;
      }

      // The fixed order matters. Index 2 is the row dropped for Step 6 below, and index 7 carries
      // the 'Total business impact' label that CreateTotalsMatrix compares against to bold the
      // row.
      ScheduledResultTotalRow[] rows = new ScheduledResultTotalRow[8];
      rows[0] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Planned Capex");
      rows[1] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Planned Opex");
      rows[2] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Planned overhead");
      rows[3] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Planned downtime impact");
      rows[4] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Risk exposures");
      rows[5] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Asset Performance losses");
      rows[6] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Other amortised costs");
      rows[7] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Total business impact");

      // Raises 1 plus the annual rate to the power 1 / CustomTimeUnitsPerYear and converts the
      // result back to a percentage; this per-period rate is what DiscountFact receives.
      double discountRate = (Math.Pow(1 + scheduleDecision.DiscountRatePercentPerYear / 100, 1 / scheduleDecision.CustomTimeUnitsPerYear) - 1) * 100;

      // Keys run from 0 up to and including the capped horizon, one more entry than the period
      // loop reads. Without discounting every factor is 1, so values pass through unchanged.
      Dictionary<int, double> discountValues = new Dictionary<int, double>();
      if (useScheduleDiscount)
      {
        for (int i = 0; i <= Math.Min(scheduleDecision.PlanningHorizon, 256); i++)
        {
          discountValues.Add(i, Objective.DiscountFact(i, discountRate));
        }
      }
      else
      {
        for (int i = 0; i <= Math.Min(scheduleDecision.PlanningHorizon, 256); i++)
        {
          discountValues.Add(i, 1);
        }
      }

      for (int periodNumber = 0; periodNumber < Math.Min(scheduleDecision.PlanningHorizon, 256); periodNumber++)
      {
        // Each cost is multiplied by its period's factor and rounded by HybridRound with 4 left
        // digits and 0 right digits.
        double plannedCapexValue = Maths.MathTools.HybridRound(objectiveFunction.PlannedDirectCosts[periodNumber] * discountValues[periodNumber], /*leftDigits:*/ 4, /*rightDigits:*/ 0);
        double plannedOpexValue = Maths.MathTools.HybridRound(objectiveFunction.OperatingCosts[periodNumber] * discountValues[periodNumber], /*leftDigits:*/ 4, /*rightDigits:*/ 0);
        rows[0].PeriodTotals[periodNumber].ActualNumber = plannedCapexValue;
        rows[1].PeriodTotals[periodNumber].ActualNumber = plannedOpexValue;
        rows[2].PeriodTotals[periodNumber].ActualNumber = Maths.MathTools.HybridRound(objectiveFunction.OverheadCosts[periodNumber] * discountValues[periodNumber], /*leftDigits:*/ 4, /*rightDigits:*/ 0);
        rows[3].PeriodTotals[periodNumber].ActualNumber = Maths.MathTools.HybridRound(objectiveFunction.DowntimeCosts[periodNumber] * discountValues[periodNumber], /*leftDigits:*/ 4, /*rightDigits:*/ 0);
        rows[4].PeriodTotals[periodNumber].ActualNumber = Maths.MathTools.HybridRound(objectiveFunction.RiskedCosts[periodNumber] * discountValues[periodNumber], /*leftDigits:*/ 4, /*rightDigits:*/ 0);
        rows[5].PeriodTotals[periodNumber].ActualNumber = Maths.MathTools.HybridRound(objectiveFunction.PerformanceCosts[periodNumber] * discountValues[periodNumber], /*leftDigits:*/ 4, /*rightDigits:*/ 0);
        rows[6].PeriodTotals[periodNumber].ActualNumber = Maths.MathTools.HybridRound(objectiveFunction.AmortisedCosts[periodNumber] * discountValues[periodNumber], /*leftDigits:*/ 4, /*rightDigits:*/ 0);
        rows[7].PeriodTotals[periodNumber].ActualNumber = Maths.MathTools.HybridRound(objectiveFunction.TotalCosts[periodNumber] * discountValues[periodNumber], /*leftDigits:*/ 4, /*rightDigits:*/ 0);

        // Only the Capex and Opex rows get a budget flag, and only when that budget is positive; a
        // budget of 0 never flags. The comparison uses the discounted, rounded value before any
        // feeder amounts are added.
        rows[0].PeriodTotals[periodNumber].IsTooHigh = scheduleDecision.MaxCapexBudget > 0 && plannedCapexValue > scheduleDecision.MaxCapexBudget;
        rows[1].PeriodTotals[periodNumber].IsTooHigh = scheduleDecision.MaxOpexBudget > 0 && plannedOpexValue > scheduleDecision.MaxOpexBudget;
      }

      // Need to sum up all feeders for main decision - loop up part
      if (scheduleDecision.IsStep6)
      {
        // For Step 6, each Schedule-type task has a feeder decision. The objective is recalculated
        // against that feeder's own selected result, and the feeder amounts are added into the
        // same eight rows.
        foreach (ScheduleTask scheduleTask in scheduleDecision.Tasks)
        {


          if (scheduleTask.TaskType == ScheduleTaskType.Schedule)
          {
            // The feeder objective is requested with the main selected result as its argument,
            // while its Solution below is filled from the feeder's own SelectedScheduleResult.
            Objective feederObjectiveFunction = scheduleTask.FeederScheduleDecision.GetObjectiveFunctionResult(selectedScheduleResult);

            // The index mapping mirrors the main decision's and is rebuilt for each feeder.
            Dictionary<ScheduleTask, int> feederApTaskIndex = new Dictionary<ScheduleTask, int>();
            int feederTaskIndex = 0;
            foreach (ScheduleTask feederApTask in scheduleTask.FeederScheduleDecision.Tasks)
            {
              if (!feederApTaskIndex.ContainsKey(feederApTask))
              {
                feederApTaskIndex.Add(feederApTask, feederTaskIndex++);
              }
            }

            feederObjectiveFunction.ResetSolution(scheduleTask.FeederScheduleDecision.Tasks.Count, scheduleTask.FeederScheduleDecision.PlanningHorizon);
            // Every feeder occurrence is marked with no horizon check, so its PeriodNumber must
            // lie inside the feeder's Solution grid.
            foreach (ScheduleResultTaskOccurrence occurrence in scheduleTask.FeederScheduleDecision.SelectedScheduleResult.ScheduleResultTaskOccurrences)
            {
              feederObjectiveFunction.Solution[feederApTaskIndex[occurrence.Task], occurrence.PeriodNumber] = true;
            }

            double feederScheduleTotal = feederObjectiveFunction.Calculate();

            // When updateScheduleTotal is false, a feeder total is still added if the stored Total
            // is below it. Total 100 and feeder 150 give 250, while Total 200 and feeder 150 stay
            // at 200.
            if (updateScheduleTotal || selectedScheduleResult.Total < feederScheduleTotal)
            {
              selectedScheduleResult.Total += feederScheduleTotal;
            }

            // Add the feeder amounts


            for (int periodNumber = 0; periodNumber < Math.Min(scheduleDecision.PlanningHorizon, 256); periodNumber++)
            {
              // Feeder amounts are rounded and added per period over the main decision's capped
              // horizon, without the discount factors used for the main amounts. The feeder cost
              // arrays must be at least that long.
              rows[0].PeriodTotals[periodNumber].ActualNumber += Maths.MathTools.HybridRound(feederObjectiveFunction.PlannedDirectCosts[periodNumber], /*leftDigits:*/ 4, /*rightDigits:*/ 0);
              rows[1].PeriodTotals[periodNumber].ActualNumber += Maths.MathTools.HybridRound(feederObjectiveFunction.OperatingCosts[periodNumber], /*leftDigits:*/ 4, /*rightDigits:*/ 0);
              rows[2].PeriodTotals[periodNumber].ActualNumber += Maths.MathTools.HybridRound(feederObjectiveFunction.OverheadCosts[periodNumber], /*leftDigits:*/ 4, /*rightDigits:*/ 0);
              rows[3].PeriodTotals[periodNumber].ActualNumber += Maths.MathTools.HybridRound(feederObjectiveFunction.DowntimeCosts[periodNumber], /*leftDigits:*/ 4, /*rightDigits:*/ 0);
              rows[4].PeriodTotals[periodNumber].ActualNumber += Maths.MathTools.HybridRound(feederObjectiveFunction.RiskedCosts[periodNumber], /*leftDigits:*/ 4, /*rightDigits:*/ 0);
              rows[5].PeriodTotals[periodNumber].ActualNumber += Maths.MathTools.HybridRound(feederObjectiveFunction.PerformanceCosts[periodNumber], /*leftDigits:*/ 4, /*rightDigits:*/ 0);
              rows[6].PeriodTotals[periodNumber].ActualNumber += Maths.MathTools.HybridRound(feederObjectiveFunction.AmortisedCosts[periodNumber], /*leftDigits:*/ 4, /*rightDigits:*/ 0);
              rows[7].PeriodTotals[periodNumber].ActualNumber += Maths.MathTools.HybridRound(feederObjectiveFunction.TotalCosts[periodNumber], /*leftDigits:*/ 4, /*rightDigits:*/ 0);
            }

          }
        }

      }

      // Step 6 leaves out the "Planned overhead" row
      for (int i = 0; i < rows.Length; i++)
      {
        // Any other decision returns all eight rows in index order; Step 6 returns seven.
        if (!scheduleDecision.IsStep6 || i != 2)
        {
          if (rows[i] != null)
          {
            resultRows.Add(rows[i]);
          }
        }
      }

      return resultRows;
    }

    /// <summary>
    /// Returns null for a missing decision or result. Otherwise it builds the total rows, which can
    /// update the result's stored totals as GetResultRows does, and lays them out.
    /// </summary>
    public static DataMatrix RecreateTotalsMatrix(ScheduleDecision scheduleDecision, ScheduleResult selectedScheduleResult, PeriodDisplayTypeEnum periodDisplayType, bool updateScheduleTotal = true, bool useScheduleDiscount = false)
    {
      if (scheduleDecision == null || selectedScheduleResult == null)
      {
        return null;
      }

      List<ScheduledResultTotalRow> rows = GetResultRows(scheduleDecision, selectedScheduleResult, updateScheduleTotal, useScheduleDiscount);
      return CreateTotalsMatrix(rows, scheduleDecision, periodDisplayType);
    }

    /// <summary>
    /// The header reads 'Planned totals' for Step 6 and 'Schedule totals' otherwise. The period
    /// count comes from the first row, so the list must hold at least one; GetResultRows always
    /// returns seven or eight rows when given a result. Period cells bind DisplayValue and
    /// Background but set no foreground path.
    /// </summary>
    private static DataMatrix CreateTotalsMatrix(IEnumerable<ScheduledResultTotalRow> resultRows, ScheduleDecision selectedScheduleDecision, PeriodDisplayTypeEnum periodDisplayType)
    {
      DataMatrix matrix = new DataMatrix() { Columns = new System.Collections.ObjectModel.ObservableCollection<MatrixColumn>() };
      Style rightAlignmentStyle = new Style();
      rightAlignmentStyle.Setters.Add(new Setter(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Right));
      int numberPeriods = resultRows.FirstOrDefault().PeriodTotals.Count();
      int columnWidth = 60;

      if (periodDisplayType == PeriodDisplayTypeEnum.Detailed)
      {
        columnWidth = 85;
      }
      else if (periodDisplayType == PeriodDisplayTypeEnum.Short)
      {
        columnWidth = 40;
      }

      var scheduleTotalsHeaderName = "Schedule totals";
      if (selectedScheduleDecision.IsStep6)
      {
        scheduleTotalsHeaderName = "Planned totals";
      }
      matrix.Columns.Add(new MatrixColumn { Name = scheduleTotalsHeaderName, DisplayMemberPath = "RowDescription", RowID = "0", Width = 180, BindingMode = BindingMode.OneWay });

      for (int i = 0; i < numberPeriods; i++)
      {
        var periodName = ScheduledResultPeriodNumberBlob.GetPeriodName(selectedScheduleDecision.CustomTimeUnitName, selectedScheduleDecision.CustomTimeUnitsPerYear, selectedScheduleDecision.ScheduleStartDate, i, periodDisplayType);
        matrix.Columns.Add(new MatrixColumn { Name = periodName, DisplayMemberPath = "DisplayValue", RowID = (i + 1).ToString(), Style = rightAlignmentStyle, ColumnHeaderStyleResourceName = "MatrixHeaderStyleWrapped", Width = columnWidth, BindingMode = BindingMode.OneWay, BackgroundPath = "Background" });
      }
      foreach (ScheduledResultTotalRow resultRow in resultRows)
      {
        //set bold if final row - checking by row name
        if (resultRow.RowDescription == "Total business impact")
        {
          // This matches the exact label set in GetResultRows; if that label changes there, the
          // row is no longer bolded.
          resultRow.FontWeight = FontWeights.Bold;
        }
        object[] row = new object[numberPeriods + 1];
        row[0] = resultRow;
        for (int i = 0; i < numberPeriods; i++)
        {
          row[i + 1] = resultRow.PeriodTotals[i];
        }
        matrix.Add(row);
      }
      return matrix;
    }

    /// <summary>
    /// Builds a template of labelled rows for one task, with period values set to 0. Which rows
    /// appear depends on Step 6, the task type and PlannedCostCapex. Step 6 has up to 20 slots and
    /// other decisions up to 10; empty slots are skipped. Returns null when no task is selected.
    /// </summary>
    public static DataMatrix RecreateTaskDetailsMatrix(ScheduleDecision scheduleDecision, ScheduleTask selectedTask, PeriodDisplayTypeEnum periodDisplayType, bool update = true)
    {
      if (selectedTask == null)
      {
        return null;
      }

      List<ScheduledResultTotalRow> tasks = new List<ScheduledResultTotalRow>();
      ScheduledResultTotalRow[] rows;
      if (scheduleDecision.IsStep6)
      {
        // Slots are fixed by index, so the display order stays the same whichever rows are
        // created. For example, an Inspection task in Step 6 gets slots 1-4, 8-15 and 17-19, plus
        // slot 0 if PlannedCostCapex is set.
        rows = new ScheduledResultTotalRow[20];
        if (selectedTask.PlannedCostCapex)
        {
          // Step 6 rows take the full PlanningHorizon length rather than the 256 cap used for the
          // other layout.
          rows[0] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "Planned Capex");
        }
        rows[1] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "Planned Opex");
        rows[2] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "Planned downtime impact");
        rows[3] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "Planned downtime");
        rows[4] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "Risk exposures");
        if (selectedTask.TaskType == ScheduleTaskType.Maintenance)
        {
          rows[5] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "unplanned maintenance");
        }
        if (selectedTask.TaskType == ScheduleTaskType.Lifespan)
        {
          rows[6] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "unplanned replacements");
        }
        if (selectedTask.TaskType == ScheduleTaskType.Maintenance || selectedTask.TaskType == ScheduleTaskType.Lifespan)
        {
          rows[7] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "p&c repairs");
        }
        if (selectedTask.TaskType == ScheduleTaskType.Inspection)
        {
          rows[8] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "operational failures (inspection to predict)");
        }
        if (selectedTask.TaskType == ScheduleTaskType.Inspection)
        {
          rows[9] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "passing permissible limit (inspectionto predict)");
        }
        if (selectedTask.TaskType == ScheduleTaskType.Inspection)
        {
          rows[10] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "operational failures (inspection to detect)");
        }
        if (selectedTask.TaskType == ScheduleTaskType.Inspection)
        {
          rows[11] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "probability of finding failed");
        }
        if (selectedTask.TaskType == ScheduleTaskType.Maintenance || selectedTask.TaskType == ScheduleTaskType.Lifespan || selectedTask.TaskType == ScheduleTaskType.Inspection)
        {
          rows[12] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "total failure rate");
          rows[13] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "MTBF");
        }
        if (selectedTask.TaskType == ScheduleTaskType.Schedule || selectedTask.TaskType == ScheduleTaskType.Maintenance || selectedTask.TaskType == ScheduleTaskType.Lifespan || selectedTask.TaskType == ScheduleTaskType.ChangeEvaluator || selectedTask.TaskType == ScheduleTaskType.Inspection)
        {
          rows[14] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "Performance losses");
          rows[15] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "performance losses (%)");
        }
        if (selectedTask.TaskType == ScheduleTaskType.Maintenance)
        {
          rows[16] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "Other amortised costs");
        }
        rows[17] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "Premium paid for 'Shine'");
        rows[18] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "Premium paid for Compliance");
        rows[19] = new ScheduledResultTotalRow(scheduleDecision.PlanningHorizon, "Max impact of data uncertainty");
      }
      else
      {
        // In the non-Step 6 layout, slots 1-5 and 7-9 always appear, slot 0 only with
        // PlannedCostCapex, and slot 6 only for Maintenance tasks.
        rows = new ScheduledResultTotalRow[10];
        if (selectedTask.PlannedCostCapex)
        {
          rows[0] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Planned Capex");
        }
        rows[1] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Planned Opex");
        rows[2] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Planned overhead");
        rows[3] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Planned downtime impact");
        rows[4] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Risk exposures");
        rows[5] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Asset Performance losses");
        if (selectedTask.TaskType == ScheduleTaskType.Maintenance)
        {
          rows[6] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Other amortised costs");
        }
        rows[7] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Total business impact");
        rows[8] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Premiums paid for 'Shine'");
        rows[9] = new ScheduledResultTotalRow(Math.Min(scheduleDecision.PlanningHorizon, 256), "Premiums paid for Compliance");
      }
      // Zeroes the first min(horizon, 256) periods of each created row.
      for (int periodNumber = 0; periodNumber < Math.Min(scheduleDecision.PlanningHorizon, 256); periodNumber++)
      {
        for (int i = 0; i < rows.Length; i++)
        {
          if (rows[i] != null)
          {
            rows[i].PeriodTotals[periodNumber].ActualNumber = 0;
          }
        }
      }

      // Compacts the sparse array into a list, keeping slot order.
      for (int i = 0; i < rows.Length; i++)
      {
        if (rows[i] != null)
        {
          tasks.Add(rows[i]);
        }
      }

      // The task's DisplayName becomes the label column header.
      return CreateTaskDetailsMatrix(selectedTask.DisplayName, tasks, scheduleDecision, periodDisplayType);

    }
    /// <summary>
    /// Period columns have a fixed width of 40 whatever the display type, and bind only
    /// DisplayValue. The column count comes from the first row, so at least one row is needed;
    /// RecreateTaskDetailsMatrix always supplies several.
    /// </summary>
    public static DataMatrix CreateTaskDetailsMatrix(string title, IEnumerable<ScheduledResultTotalRow> resultRows, ScheduleDecision selectedScheduleDecision, PeriodDisplayTypeEnum periodDisplayType)
    {
      DataMatrix matrix = new DataMatrix() { Columns = new System.Collections.ObjectModel.ObservableCollection<MatrixColumn>() };
      Style rightAlignmentStyle = new Style();
      rightAlignmentStyle.Setters.Add(new Setter(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Right));
      int numberPeriods = resultRows.FirstOrDefault().PeriodTotals.Count();

      matrix.Columns.Add(new MatrixColumn { Name = title, DisplayMemberPath = "RowDescription", RowID = "0", Width = 180, BindingMode = BindingMode.OneWay });

      for (int i = 0; i < numberPeriods; i++)
      {
        var periodName = ScheduledResultPeriodNumberBlob.GetPeriodName(selectedScheduleDecision.CustomTimeUnitName, selectedScheduleDecision.CustomTimeUnitsPerYear, selectedScheduleDecision.ScheduleStartDate, i, periodDisplayType);
        matrix.Columns.Add(new MatrixColumn { Name = periodName, DisplayMemberPath = "DisplayValue", RowID = (i + 1).ToString(), Style = rightAlignmentStyle, Width = 40, BindingMode = BindingMode.OneWay });
      }

      foreach (ScheduledResultTotalRow resultRow in resultRows)
      {
        // Same layout as the other matrices: the row object first, then its period totals.
        object[] row = new object[numberPeriods + 1];
        row[0] = resultRow;
        for (int i = 0; i < numberPeriods; i++)
        {
          row[i + 1] = resultRow.PeriodTotals[i];
        }
        matrix.Add(row);
      }
      return matrix;
    }

  }
}
