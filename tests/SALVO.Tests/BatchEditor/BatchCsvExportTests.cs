using System;
using System.Collections;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.BatchEditor
{
    /// <summary>
    /// The batch CSV export writes a selected row's cell for each column by the path the column
    /// names, read on the row by reflection (the grid editor that reads it needs WPF): the failure
    /// patterns' and failure finding's custom cost columns read a cell, empty as they are not set;
    /// so do the Change Evaluator risk columns.
    /// </summary>
    [Collection("Lifespan studies")]
    public class BatchCsvExportTests : IDisposable
    {
        private readonly IDataLayer layer = XpoDefault.GetDataLayer("XpoProvider=SQLite;Data Source=:memory:", AutoCreateOption.DatabaseAndSchema);
        private readonly UnitOfWork uow;

        public BatchCsvExportTests()
        {
            uow = new UnitOfWork(layer);
            XpoDefault.Session = uow;
            DefaultManager.RefreshDefaults();
        }

        public void Dispose()
        {
            XpoDefault.Session = null;
            DefaultManager.RefreshDefaults();
            uow.Dispose();
            layer.Dispose();
        }

        // The export's read of a column path: "Name[i]" takes item i of the named list, a null on
        // the way gives an empty cell.
        private static object Cell(object value, string path)
        {
            foreach (string step in path.Split('.'))
            {
                if (value == null)
                    break;
                string[] parts = step.TrimEnd(']').Split('[');
                value = value.GetType().GetProperty(parts[0]).GetValue(value, null);
                if (parts.Length > 1)
                    value = ((IList)value)[int.Parse(parts[1])];
            }
            return value ?? string.Empty;
        }

        [Fact]
        public void RowsWithFailurePatternsOrFailureFindingExportTheirCustomCostCells()
        {
            var lifespan = new LifespanBatchRow(LifespanTest.GetSampleRefurbLifespanDecision(uow), uow);
            var maintenance = new MaintenanceBatchRow(MaintenanceTestData.GetSampleDecision(MaintenanceTestData.GetCalcTest6Complete(uow)), uow);
            var inspection = new InspectionBatchRow(InspectionTestData.GetSampleMotorFeededProtectionDecision(uow), uow);
            Assert.True(lifespan.NAHasUR1 && lifespan.NAHasPC1 && maintenance.HasUR1 && maintenance.HasPC1);
            Assert.True(inspection.HiddenFailureIsEditable);

            // The columns of BatchLifespanStoryboardAdaptor, BatchMaintenanceStoryboardAdaptor and
            // BatchInspectionStoryboardAdaptor for the first patterns and the failure finding.
            Assert.Equal(string.Empty, Cell(lifespan, "Study.NewAsset.UnplannedReplaces[0].CustomCosts.Expected"));
            Assert.Equal(string.Empty, Cell(lifespan, "Study.NewAsset.PatchContinues[0].CustomCosts.Expected"));
            Assert.Equal(string.Empty, Cell(maintenance, "Study.UnplannedReplaces[0].CustomCosts.Expected"));
            Assert.Equal(string.Empty, Cell(maintenance, "Study.PatchContinues[0].CustomCosts.Expected"));
            Assert.Equal(string.Empty, Cell(inspection, "Study.FailureFinding.CustomCosts.Expected"));
        }

        [Fact]
        public void AChangeEvaluatorRowExportsACellForEachRiskColumn()
        {
            var row = new ChangeEvaluatorBatchRow(ChangeEvaluatorTestData.GetReplaceControlSystemExampleDecision(uow), uow);

            // The columns of BatchChangeEvaluatorStoryboardAdaptor's six risk pages.
            foreach (string risk in new[] { "CurrentRisk1", "CurrentRisk2", "CurrentRisk3", "AfterRisk1", "AfterRisk2", "AfterRisk3" })
            {
                foreach (string column in new[] { "Name", "Frequency", "Cost1", "Cost2", "Cost3", "DowntimeCost.Duration", "DowntimeCost.UseDefaultRate", "DowntimeCost.Rate", "DowntimeCost.Total" })
                {
                    Assert.NotNull(Cell(row, "ChangeEvaluatorStudy." + risk + "." + column).ToString());
                }
                Assert.Equal(0.0, Cell(row, "ChangeEvaluatorStudy." + risk + ".CustomCost.Expected"));
            }
        }
    }
}
