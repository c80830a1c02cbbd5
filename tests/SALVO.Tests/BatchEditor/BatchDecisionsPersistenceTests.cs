/*
 * Checks that an inventory optimiser batch and the decisions added to its Decisions collection
 * survive a round trip through a SQLite file. One unit of work on the first data layer creates the
 * batch with two decisions and commits it. A unit of work on a second data layer over the same
 * file then reads it back, so the decisions must come from the stored rows and not from objects
 * still held by the first layer. Dispose releases both layers before deleting the file.
 */
using System;
using System.IO;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.BatchEditor
{
    /// <summary>
    /// A batch's decisions kept in a SQLite database file: what one unit of work commits, another
    /// reads back from the file.
    /// </summary>
    public class BatchDecisionsPersistenceTests : IDisposable
    {
        /// <summary>
        /// A random name per test instance, so each test, run on its own instance by xUnit, gets
        /// its own database file.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
        private readonly IDataLayer layer, readLayer;

        public BatchDecisionsPersistenceTests()
        {
            layer = NewLayer();
            readLayer = NewLayer();
        }

        private IDataLayer NewLayer() => XpoDefault.GetDataLayer("XpoProvider=SQLite;Data Source=" + file, AutoCreateOption.DatabaseAndSchema);

        public void Dispose()
        {
            layer.Dispose();
            readLayer.Dispose();
            File.Delete(file);
        }

        [Fact]
        public void AnInventoryOptimiserBatchKeepsItsDecisionsWhenReadBack()
        {
            using (var uow = new UnitOfWork(layer))
            {
                var batch = new InventoryOptimiserBatch(uow) { BatchName = "Spares" };
                batch.Decisions.Add(new InventoryOptimiserDecision(uow, true) { DecisionName = "Seal" });
                batch.Decisions.Add(new InventoryOptimiserDecision(uow, true) { DecisionName = "Pump" });
                uow.CommitChanges();
            }

            using (var uow = new UnitOfWork(readLayer))
            {
                var batch = uow.Query<InventoryOptimiserBatch>().Single();
                // The names are sorted before comparing, because the test checks which decisions
                // come back and not their order.
                Assert.Equal(new[] { "Pump", "Seal" }, batch.Decisions.Select(d => d.DecisionName).OrderBy(n => n));
            }
        }
    }
}
