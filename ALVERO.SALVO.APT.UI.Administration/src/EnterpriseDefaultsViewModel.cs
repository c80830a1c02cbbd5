using System.Windows.Input;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;

namespace ALVERO.SALVO.APT.UI.Administration
{
    /// <summary>
    /// View model of the enterprise defaults screen (EnterpriseDefaultsControl): it holds the unit
    /// of work the defaults pages edit, the pages (stamp planning), and saves their changes.
    /// </summary>
    public class EnterpriseDefaultsViewModel : DataViewModelBase
    {
        private DelegateCommand saveCommand;

        public EnterpriseDefaultsViewModel(UnitOfWork uow) : base(uow)
        {
            this.HeaderCaption = TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.EnterpriseDefaults");
            this.StampPlanningVM = new EnterpriseDefaultsStampPlanningViewModel(uow, this);
        }

        /// <summary>
        /// The stamp planning defaults page.
        /// </summary>
        public EnterpriseDefaultsStampPlanningViewModel StampPlanningVM { get; }

        /// <summary>
        /// Saves the defaults edited on the pages, when there are changes to save.
        /// </summary>
        public ICommand SaveCommand => saveCommand ?? (saveCommand = new DelegateCommand(() => SaveDBChanges(), () => CanSaveDBChanges() && IsSessionDirty()));
    }
}
