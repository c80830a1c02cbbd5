using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.BatchEditor
{
    /// <summary>
    /// The lifespan batch grid's row: the members its columns bind by name (prefixed CA, RA, NA
    /// for the current, refurbished and new asset) read the decision's study, and what the grid
    /// writes through them reaches the study.
    /// </summary>
    [Collection("Lifespan studies")]
    public class LifespanBatchRowTests : IDisposable
    {
        private readonly IDataLayer layer = XpoDefault.GetDataLayer("XpoProvider=SQLite;Data Source=:memory:", AutoCreateOption.DatabaseAndSchema);
        private readonly UnitOfWork uow;

        public LifespanBatchRowTests()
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

        [Fact]
        public void TheGridsColumnsReadAndWriteTheRowsLifespanStudy()
        {
            var row = new LifespanBatchRow(LifespanTest.GetSampleRefurbLifespanDecision(uow), uow);
            LifespanStudy study = row.LifespanStudy;
            var changed = new List<string>();
            row.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            // The pump's data as the grid shows it: cashflow patterns, the seal change every
            // third period, the failure patterns in use and their types.
            Assert.True(row.CurrentAssetDetailsEditable && row.RefurbishedCurrentAssetDetailsEditable && row.NewAssetDetailsEditable);
            Assert.Equal("Lubrication", row.NASmoothCashflowSchedule1.Description);
            Assert.True(row.CAHasLumpyCashflow1 && row.CALumpyCashflowSchedule1IsEditable);
            Assert.False(row.CAHasLumpyCashflow2 || row.CALumpyCashflowSchedule2IsEditable);
            Assert.Equal(new double?[] { 750, 0, 0, 750 }, Enumerable.Range(0, 4).Select(p => row.CALumpyValues[0][p]));
            Assert.False(row.CALumpyEditables[0][16]);
            Assert.True(row.NAHasUR1 && row.NAUR1IsCumulative && row.NAHasPC1 && row.NAPC1IsByFailuresInPeriods);
            Assert.False(row.NAHasUR2 || row.NAPC1IsByExample);
            Assert.Null(row.NAOptimumTiming);

            // Writes through the row: a lumpy cell, a second unplanned replace pattern put in use.
            row.CALumpyValues[0][1] = 500;
            row.NAHasUR2 = true;
            Assert.Equal(500, study.CurrentAsset.LumpyCashflows[0].Cashflows.Single(c => c.TimePoint == 1).Rate.Expected);
            Assert.True(study.NewAsset.UnplannedReplaces[1].InUse);
            Assert.Contains("NAHasUR2", changed);

            // Once the new asset is calculated, its result columns read the named results.
            study.CalculateNewAsset(SensitivityTypeEnum.MinMax);
            Assert.Equal(study.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].Interval, row.NAOptimumTiming);
            Assert.Equal(study.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Selected].Total.Expected, row.NATotalBusinessImpactAtSelected);
            Assert.Contains("NAOptimumTiming", changed);
        }
    }
}
