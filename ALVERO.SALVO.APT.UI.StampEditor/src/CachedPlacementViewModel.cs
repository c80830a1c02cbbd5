/*
 * Three view models back pages of a stamp editor storyboard: a header page, a participants page
 * and a calculating page, and each keeps the StampDecision it was built with. The header model
 * builds asset group and folder collections from the unit of work, loads the top-level
 * organisational units and sets a filter that hides versions of deleted decisions. It then
 * registers header validation for the decision on its binding group and runs validation once, so
 * errors show before any edit. The participants model exposes add and delete commands that change
 * the decision's Participants collection, and the calculating model owns a progress chart model.
 * Each Dispose releases the owned collections and drops the references it holds.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public class StampHeaderViewModel : StoryBoardViewModel
    {
        StampEditorViewModel stampEditorVM;
        
        /// <summary>
        /// base.Dispose runs first, then the two XPCollections this model created are disposed and
        /// every held reference is dropped.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            this.filter = null;
            if (this.assetGroups != null)
            {
                this.assetGroups.Dispose();
                this.assetGroups = null;
            }
            if (this.folders != null)
            {
                this.folders.Dispose();
                this.folders = null;
            }
                        
            if (this.RootOrganisationalUnits != null)
            {
                this.RootOrganisationalUnits.Clear();
                this.RootOrganisationalUnits = null;
            }
            this.SelectedParent = null;
            // Going through the property detaches the PropertyChanged handler from the decision,
            // so the decision stops referencing this view model.
            this.SelectedStampDecision = null;
            this.stampEditorVM = null;

            this.availableDecisionTypes = null;
        }

        /// <summary>
        /// The decision must not be null, because the validation rule below reads its members. It
        /// is assigned before the rule and the binding group item are created, since both use
        /// SelectedStampDecision.
        /// </summary>
        public StampHeaderViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM)
            : base(defaults, uow, pageInstance)
        {
            this.HandlesOwnEnabledFields = true;
            this.stampEditorVM = stampEditorVM;
            this.SelectedStampDecision = decision;
            // Both collections use the same uow as the decision; this model owns them and disposes
            // them in Dispose.
            this.AssetGroups = new DevExpress.Xpo.XPCollection<AssetGroup>(uow);
            this.Folders = new DevExpress.Xpo.XPCollection<OrganisationalUnit>(uow);

            // The predicate wraps LibraryFilter; assigning through the property raises the Filter
            // change.
            this.Filter = new Predicate<object>(this.LibraryFilter);

            // The root folders are read through the editor's uow so that their children and other
            // lazy members can still load later; the list must be treated as read-only display data.
            // Only units with no parent are taken; the tree below them is reached through each
            // unit's children.
            this.RootOrganisationalUnits = new ObservableCollection<OrganisationalUnit>(
                new DevExpress.Xpo.XPQuery<OrganisationalUnit>(uow, true)
                .Where(ou => ou.Parent == null).ToList());

            // Preselects the decision's current asset group as the parent; when there is none,
            // SelectedParent stays null.
            if (this.SelectedStampDecision != null && this.SelectedStampDecision.AssetGroup != null)
            {
                this.SelectedParent = this.SelectedStampDecision.AssetGroup;
            }

            // Pairs each header property name with its binding path through this view model, so
            // the partial validation rule can tie ValidateHeader results to the bound fields.
            Dictionary<string, string> propertyAccessors = new Dictionary<string, string>();
            propertyAccessors.Add("VersionRef", "SelectedStampDecision.VersionRef");
            propertyAccessors.Add("StampName", "SelectedStampDecision.StampName");
            this.bindingGroup.ValidationRules.Add(
                new ViewModelPartialObjectValidation(
                    this,
                    this.SelectedStampDecision,
                    this.SelectedStampDecision.ValidateHeader,
                    propertyAccessors));

            this.bindingGroup.Items.Add(new BindingGroupItem(this.SelectedStampDecision, false,true));
            //  trigger initial binding group validation
            this.bindingGroup.Validate(null);
        }

        #region Decision type
        ObservableCollection<KeyValuePair<StampDecisionTypeEnum, string>> availableDecisionTypes;
        public ObservableCollection<KeyValuePair<StampDecisionTypeEnum, string>> AvailableDecisionTypes
        {
            get
            {
                // The list is built on first read and reused. It holds only Step6, so the result
                // is one pair: (Step6, its localised description). Dispose sets the field to null,
                // so a later read would build it again.
                if (this.availableDecisionTypes == null)
                {
                    this.availableDecisionTypes = new ObservableCollection<KeyValuePair<StampDecisionTypeEnum, string>>();
                    List<StampDecisionTypeEnum> test = new List<StampDecisionTypeEnum>();
                    test.Add(StampDecisionTypeEnum.Step6);
                    foreach (StampDecisionTypeEnum stampDecisionType in test)
                    {
                        this.availableDecisionTypes.Add(new KeyValuePair<StampDecisionTypeEnum, string>(stampDecisionType, EnumUtils.GetDescriptionLocalised(stampDecisionType)));
                    }
                 }

                return this.availableDecisionTypes;
            }
        }
        #endregion 
                        
        #region SelectedDescision
        StampDecision selectedStampDecision = null;
        public StampDecision SelectedStampDecision
        {
            get { return this.selectedStampDecision; }
            // The handler is removed from the old decision before the new one is stored and then
            // attached to the new one, so at most one decision holds this handler at a time.
            set
            {
                if (this.selectedStampDecision != null)
                    this.selectedStampDecision.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(selectedStamp_PropertyChanged);
                this.selectedStampDecision = value;
                if (value != null)
                    this.selectedStampDecision.PropertyChanged += new PropertyChangedEventHandler(selectedStamp_PropertyChanged);
                this.OnPropertyChanged("SelectedStamp");
            }
        }
        void selectedStamp_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {            
        }
        #endregion

        #region Filter
        private Predicate<object> filter = null;
        [DevExpress.Xpo.NonPersistent()]
        public Predicate<object> Filter
        {
            get { return this.filter; }
            set
            {
                // Delegate inequality compares target and method. A new Predicate over the same
                // method and the same instance counts as equal, so it raises no change.
                if (value != this.filter)
                {
                    this.filter = value;
                    OnPropertyChanged("Filter");
                }
            }
        }

        /// <summary>
        /// Returns false only for a DecisionVersion whose Decision is marked deleted. Any other
        /// object, including null (for which the is test fails), passes. Example: a version of a
        /// deleted decision gives false, and an AssetGroup gives true.
        /// </summary>
        public bool LibraryFilter(object e)
        {
            if (e is DecisionVersion && ((e as DecisionVersion).Decision).IsDeleted) return false;
            return true;
        }
        #endregion
      
        #region Folders & asset groups
        private ObservableCollection<OrganisationalUnit> rootOrganisationalUnits;
        public ObservableCollection<OrganisationalUnit> RootOrganisationalUnits
        {
            get
            {
                return this.rootOrganisationalUnits;
            }
            set
            {
                this.rootOrganisationalUnits = value;
                this.OnPropertyChanged("RootOrganisationalUnits");
            }
        }

        /// <summary>
        /// Set from the decision's asset group in the constructor; a change is raised only when a
        /// different reference is assigned.
        /// </summary>
        AssetGroup selectedParent = null;
        public AssetGroup SelectedParent
        {
            get { return this.selectedParent; }
            set
            {
                if (value != this.selectedParent)
                {
                    this.selectedParent = value;
                    this.OnPropertyChanged("SelectedParent");
                }
            }
        }

        private DevExpress.Xpo.XPCollection<AssetGroup> assetGroups = null;
        public DevExpress.Xpo.XPCollection<AssetGroup> AssetGroups
        {
            get
            {
                return this.assetGroups;
            }
            set
            {
                this.assetGroups = value;
                OnPropertyChanged("AssetGroups");
            }
        }

        DevExpress.Xpo.XPCollection<OrganisationalUnit> folders = null;
        public DevExpress.Xpo.XPCollection<OrganisationalUnit> Folders
        {
            get
            {
                return this.folders;
            }
            set
            {
                this.folders = value;
                OnPropertyChanged("Folders");
            }
        }
        #endregion

        #region Parent description string
        /// <summary>
        /// Gets a string representing parent container type
        /// </summary>
        public string ParentTypeString
        {
            get
            {
                // Needs a selected decision. The folder label is used only when the parent is an
                // OrganisationalUnit; any other parent, including null, gets the asset group
                // label.
                if (this.SelectedStampDecision.Parent is OrganisationalUnit)
                    return TranslationManager.GetTranslation("Stamp.Header.LibraryFolder");
                else
                    return TranslationManager.GetTranslation("Stamp.WorkBank.AssetGroup");
            }
        }
        #endregion

        #region Descriptions
        /// <summary>
        /// These labels are looked up through TranslationManager on every read; nothing is cached.
        /// </summary>
        public string DescTypeLabel
        {
            get
            {
                return TranslationManager.GetTranslation("Stamp.Header.AnalysisDefinition.AnalysisType");
            }
        }
        public string DescNameLabel
        {
            get
            {
                return TranslationManager.GetTranslation("Stamp.Header.AnalysisDefinition.PlanName");
            }
        }

        #endregion

        #region Decisions
        public string DecisionStatusLabel
        {
            get
            {
                return TranslationManager.GetTranslation("Stamp.Header.PlanStatus.FrameTitle");
            }
        }
        #endregion
    }

    /// <summary>
    /// Serves the participants page. Its commands work directly on
    /// SelectedStampDecision.Participants, and Persons is only filled from outside.
    /// </summary>
    public class StampParticipantsViewModel : StoryBoardViewModel
    {
        #region Data
        private ObservableCollection<StampPerson> persons;
        private StampPerson selectedParticipant;
        private StampDecision selectedStampDecision;
        private StampPerson selectedPersonForParticipants;
        #endregion
        #region Commands
        protected DelegateCommand addParticipantCommand;
        protected DelegateCommand delParticipantCommand;
        #endregion
        #region Constructors

        #region IDisposable Members
        /// <summary>
        /// The selections are cleared before base.Dispose, and each clear raises its change
        /// notification.
        /// </summary>
        public override void Dispose()
        {
            //  Release selected items references
            this.SelectedPersonForParticipants = null;
            this.SelectedStampDecision = null;
            base.Dispose();
        }
        #endregion

        /// <summary>
        /// Only the decision is stored; Persons and both selections start out null.
        /// </summary>
        public StampParticipantsViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision stampDecision)
            : base(defaults, uow, pageInstance)
        {
            this.SelectedStampDecision = stampDecision;
        }
        #endregion
        #region Properties
        public ObservableCollection<StampPerson> Persons
        {
            get
            {
                return this.persons;
            }
            set
            {
                this.persons = value;
                this.OnPropertyChanged("Persons");
            }
        }

        public StampPerson SelectedParticpant
        {
            get
            {
                return this.selectedParticipant;
            }
            set
            {
                this.selectedParticipant = value;
                this.OnPropertyChanged("SelectedParticpant");
            }
        }

        public StampDecision SelectedStampDecision
        {
            get
            {
                return this.selectedStampDecision;
            }
            set
            {
                this.selectedStampDecision = value;
                this.OnPropertyChanged("SelectedStampDecision");
            }
        }

        public StampPerson SelectedPersonForParticipants
        {
            get
            {
                return this.selectedPersonForParticipants;
            }
            set
            {
                this.selectedPersonForParticipants = value;
                this.OnPropertyChanged("SelectedPersonForParticipants");
            }
        }
        #endregion
        #region Add participant command
        /// <summary>
        /// Gets the Add participant command
        /// </summary>
        public System.Windows.Input.ICommand AddParticipantCommand
        {
            get
            {
                if (this.addParticipantCommand == null)
                {
                    // Built on first read and reused after that, so every binding shares one
                    // command instance.
                    this.addParticipantCommand = new DelegateCommand(this.AddParticipantExecute, this.AddParticipantCanExecute);
                }
                return this.addParticipantCommand;
            }
        }

        /// <summary>
        /// Determines if command can execute
        /// </summary>
        /// <returns>True if can execute</returns>
        public bool AddParticipantCanExecute()
        {
            return true;
        }

        void AddParticipantExecute()
        {
            // The new participant is created in this model's uow, so it is saved or discarded
            // together with the decision's other changes.
            this.SelectedStampDecision.Participants.Add(new StampPerson(this.Uow, true));
        }
        #endregion
        #region Del participant command
        /// <summary>
        /// Gets the Del participant command
        /// </summary>
        public System.Windows.Input.ICommand DelParticipantCommand
        {
            get
            {
                if (this.delParticipantCommand == null)
                {
                    this.delParticipantCommand = new DelegateCommand(this.DelParticipantExecute, this.DelParticipantCanExecute);
                }
                return this.delParticipantCommand;
            }
        }

        /// <summary>
        /// Determines if command can execute
        /// </summary>
        /// <returns>True if can execute</returns>
        public bool DelParticipantCanExecute()
        {
            // Delete is enabled only while a participant is selected.
            if (this.SelectedParticpant != null)
                return true;
            else
                return false;
        }

        void DelParticipantExecute()
        {
            // The selection is left as it is after removal, so SelectedParticpant may still point
            // to the removed person.
            this.SelectedStampDecision.Participants.Remove(this.SelectedParticpant);
        }
        #endregion

    }

    /// <summary>
    /// Holds the decision being calculated, a link back to the editor model and a chart model for
    /// progress display.
    /// </summary>
    public class StampCalculatingViewModel : DataViewModelBase
    {
        ChartViewModel progressChartVM;
        StampDecision selectedStampDecision;

        /// <summary>
        /// base.Dispose runs first; the chart model is then disposed and all references are
        /// cleared.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
           
            if (this.progressChartVM != null)
            {
                this.progressChartVM.Dispose();
                this.ProgressChartVM = null;
            }
            this.StampEditorVM = null;
            this.SelectedStampDecision = null;
        }

        public StampCalculatingViewModel(DevExpress.Xpo.UnitOfWork uow, StampDecision stampDecision, StampEditorViewModel parent)
            : base(uow)
        {
            this.SelectedStampDecision = stampDecision; 
            this.StampEditorVM = parent;
            // The chart model is created here and owned by this view model, which disposes it in
            // Dispose.
            this.ProgressChartVM = new ChartViewModel("OptimiserProgress");
        }
        /// <summary>
        /// Assigning this property raises no change notification, so a bound view only sees the
        /// instance present when it binds.
        /// </summary>
        public ChartViewModel ProgressChartVM
        {
            get { return progressChartVM; }
            set
            { progressChartVM = value;}
        }

        public StampEditorViewModel StampEditorVM
        {
            get; set;
        }

        public StampDecision SelectedStampDecision
        {
            get { return this.selectedStampDecision; }
            set
            {
                this.selectedStampDecision = value;
                this.OnPropertyChanged("SelectedStampDecision");
              }
        }
    }
}
