using System;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.Administration
{
    /// <summary>
    /// The enterprise defaults screen (004) as the main window opens it: its stamp planning page
    /// edits a StampDefaults over the screen's own unit of work, and saving commits that unit of
    /// work (DataViewModelBase.SaveDBChanges). The screen's view models need WPF to load, so the
    /// page's calls are made here as it makes them.
    /// </summary>
    public class EnterpriseDefaultsTests : IDisposable
    {
        private readonly IDataLayer layer = XpoDefault.GetDataLayer("XpoProvider=SQLite;Data Source=:memory:", AutoCreateOption.DatabaseAndSchema);

        public EnterpriseDefaultsTests()
        {
            XpoDefault.Session = new UnitOfWork(layer);
            DefaultManager.RefreshDefaults();
        }

        public void Dispose()
        {
            XpoDefault.Session = null;
            DefaultManager.RefreshDefaults();
            layer.Dispose();
        }

        [Fact]
        public void StampPlanningLabelsSavedOnThePageAreReadBackByTheNextPageAndTheProgram()
        {
            using (var uow = new UnitOfWork(layer))
            {
                var page = new StampDefaults(uow);
                Assert.Empty(uow.GetObjectsToSave());
                page.PlanningHorizonLabel = "Quarters";
                page.ObjectiveHorizonLabel = "Budget period";
                Assert.NotEmpty(uow.GetObjectsToSave());
                uow.CommitTransaction();
            }

            using (var uow = new UnitOfWork(layer))
            {
                var page = new StampDefaults(uow);
                Assert.Equal("Quarters", page.PlanningHorizonLabel);
                Assert.Equal("Budget period", page.ObjectiveHorizonLabel);
                Assert.EndsWith(" Quarters", page.WithinPlanningHorizonLabel);
            }
        }
    }
}
