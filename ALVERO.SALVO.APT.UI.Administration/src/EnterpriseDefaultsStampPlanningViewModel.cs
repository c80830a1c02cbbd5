using System;
using ALVERO.SALVO.APT.UI.Core;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.Administration
{
    /// <summary>
    /// View model associated with EnterpriseDefaultsControlStampDecision
    /// </summary>
    public class EnterpriseDefaultsStampPlanningViewModel : DataViewModelBase
    {
        #region Private member variables
        private StampDefaults defaults;
        private EnterpriseDefaultsViewModel defaultsVM; 
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for EnterpriseDefaultsStampDecision View Model class.
        /// </summary>
        /// <param name="uow">The current unit of work</param>
        /// <param name="edvm">The parent EnterpriseDefaultsViewModel object</param>
        public EnterpriseDefaultsStampPlanningViewModel(UnitOfWork uow, EnterpriseDefaultsViewModel edvm) : base(uow)
        {
            this.HeaderCaption = TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.StampDecision");

            this.DefaultsVM = edvm;
            // A new StampDefaults record is created in the given unit of work each time the screen
            // opens, so it is saved or discarded together with that unit of work.
            this.Defaults = new StampDefaults(uow);

            // Add items to the binding group to cause the validation engine to actually run when the
            // form is opened. This ensures the labels are validated on opening and initialised.
            BindingGroupItem bgi = new BindingGroupItem(this.Defaults, true, false);
            // Only these two fields are registered, so only the planning and objective horizon
            // labels are validated when the screen opens.
            bgi.SetFieldNameValidated("PlanningHorizonLabel");
            bgi.SetFieldNameValidated("ObjectiveHorizonLabel");
            this.bindingGroup.Items.Add(bgi);
            
            // The null argument passes no notifier, so this call only runs the field validators
            // registered above; it must come after the item is added, or the labels would not be
            // checked on opening.
            this.bindingGroup.Validate(null);
        } 
        #endregion

        #region Public properties

        /// <summary>
        /// Stamp defaults data object
        /// </summary>
        public StampDefaults Defaults
        {
            get
            {
                return this.defaults;
            }
            set
            {
                // The change notification is raised even when the same object is assigned again.
                this.defaults = value;
                this.OnPropertyChanged("Defaults");
            }
        }

        /// <summary>
        /// Gets or sets the VM object associated with the enclosing EnterpriseDefaultsControl User Control.
        /// </summary>
        public EnterpriseDefaultsViewModel DefaultsVM
        {
            get { return defaultsVM; }
            set { defaultsVM = value; this.OnPropertyChanged("DefaultsVM"); }
        }
        
        #endregion
    }
}
