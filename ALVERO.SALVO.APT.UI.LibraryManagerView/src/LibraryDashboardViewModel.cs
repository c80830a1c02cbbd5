using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    /// <summary>
    /// The library's dashboard, opened as a document by the library's OpenDashboardCommand: the
    /// decision versions of the library counted by status for each module (StatusGraphRow).
    /// </summary>
    public class LibraryDashboardViewModel : DataViewModelBase
    {
        private readonly IMainViewModel mainVM;
        private List<StatusGraphRow> decisionStatusRows;

        public LibraryDashboardViewModel(UnitOfWork uow, IMainViewModel mainVM)
            : base(uow)
        {
            this.mainVM = mainVM;
            HeaderCaption = TranslationManager.GetTranslation("General.Tabs.LibraryDashboard");
        }

        /// <summary>
        /// One row per status and module: the number of live decision versions.
        /// </summary>
        public List<StatusGraphRow> DecisionStatusRows
        {
            get
            {
                if (decisionStatusRows == null)
                {
                    decisionStatusRows = new XPQuery<DecisionVersion>(Uow).ToList()
                        .Where(dv => !dv.IsDeleted)
                        .GroupBy(dv => new { Status = dv.DecisionStatusName, Module = dv.ModuleType })
                        .Select(g => new StatusGraphRow(g.Key.Status, EnumUtils.GetDescriptionLocalised(g.Key.Module), g.Count()))
                        .ToList();
                }
                return decisionStatusRows;
            }
        }
    }
}
