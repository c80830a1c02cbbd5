/*
 * View model for the header page of a schedule decision: it exposes the decision, the decision
 * types it may take, and the lists used to choose its parent asset group or folder. The
 * constructor loads asset groups and folders through the page's unit of work, while the root
 * organisational units are queried through a separate, newly created unit of work. The selected
 * parent starts as the decision's asset group when it has one. Several labels switch wording
 * between the Step 6 plan form and the ordinary decision form, based on the decision's IsStep6
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    public class ScheduleHeaderViewModel : StoryBoardViewModel
    {
        private Dictionary<ScheduleDecisionTypeEnum, string> availableDecisionTypes;
        private ScheduleEditorViewModel scheduleEditorVM;
        private ScheduleDecision selectedScheduleDecision;
        private Predicate<object> filter;
        private ObservableCollection<OrganisationalUnit> rootOrganisationalUnits;
        private AssetGroup selectedParent;
        private XPCollection<AssetGroup> assetGroups;
        private XPCollection<OrganisationalUnit> folders;

        public ScheduleHeaderViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, 
            ScheduleDecision decision, ScheduleEditorViewModel scheduleEditorVM) : base(defaults, uow, pageInstance)
        {
            HandlesOwnEnabledFields = true;
            this.scheduleEditorVM = scheduleEditorVM;
            SelectedScheduleDecision = decision;

            AssetGroups = new XPCollection<AssetGroup>(uow);
            Folders = new XPCollection<OrganisationalUnit>(uow);

            Filter = LibraryFilter;

            UnitOfWork tempUow = APT.DBase.SALVODbUtilities.GetNewUnitOfWork(false);
            // Only units with no parent are loaded, so this collection holds the tops of the
            // folder tree.
            RootOrganisationalUnits = new ObservableCollection<OrganisationalUnit>((new XPQuery<OrganisationalUnit>(tempUow, true)).Where(ou => ou.Parent == null).ToList());
            // With no decision or no asset group, SelectedParent stays null.
            if (SelectedScheduleDecision != null && SelectedScheduleDecision.AssetGroup != null)
                SelectedParent = SelectedScheduleDecision.AssetGroup;
        }

        

        /// <summary>
        /// Built once on first read and reused afterwards. Building it also corrects the decision's
        /// DecisionType so it is one of the offered choices: a Step 6 decision is forced to Step6
        /// and offered only that, while any other decision currently set to Step6 is moved to
        /// Step53a and offered Step53a and Step53b.
        /// </summary>
        public Dictionary<ScheduleDecisionTypeEnum, string> AvailableDecisionTypes
        {
            get
            {
                if (availableDecisionTypes == null)
                {
                    availableDecisionTypes = new Dictionary<ScheduleDecisionTypeEnum, string>();
                    List<ScheduleDecisionTypeEnum> enumList = new List<ScheduleDecisionTypeEnum>();
                    if (SelectedScheduleDecision.IsStep6)
                    {
                        if (SelectedScheduleDecision.DecisionType != ScheduleDecisionTypeEnum.Step6)
                            SelectedScheduleDecision.DecisionType = ScheduleDecisionTypeEnum.Step6;
                        enumList.Add(ScheduleDecisionTypeEnum.Step6);
                    }
                    else
                    {
                        if (SelectedScheduleDecision.DecisionType == ScheduleDecisionTypeEnum.Step6)
                            SelectedScheduleDecision.DecisionType = ScheduleDecisionTypeEnum.Step53a;
                        enumList.Add(ScheduleDecisionTypeEnum.Step53a);
                        enumList.Add(ScheduleDecisionTypeEnum.Step53b);
                    }
                  
                    // Each entry maps an enum value to its description text, which is what the
                    // user sees in the list.
                    foreach (ScheduleDecisionTypeEnum enumValue in enumList)
                        availableDecisionTypes.Add(enumValue, enumValue.GetDescription());
                }
                return availableDecisionTypes;
            }
        }

        public ScheduleDecision SelectedScheduleDecision
        {
            get
            {
                return selectedScheduleDecision; 
            }
            // The handler is removed from the old decision before the new one is attached, so a
            // replaced decision no longer raises events into this view model.
            set
            {
                if (selectedScheduleDecision != null)
                    selectedScheduleDecision.PropertyChanged -= selectedSchedule_PropertyChanged;
                selectedScheduleDecision = value;
                if (value != null)
                    selectedScheduleDecision.PropertyChanged += selectedSchedule_PropertyChanged;
                OnPropertyChanged("SelectedSchedule");
            }
        }

        private void selectedSchedule_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

        }

        [NonPersistent]
        public Predicate<object> Filter
        {
            get
            {
                return filter;
            }
            set
            {
                if (value != filter)
                {
                    filter = value;
                    OnPropertyChanged("Filter");
                }
            }
        }

        

        

        /// <summary>
        /// Hides versions whose decision has been deleted; every other object, including any that
        /// is not a DecisionVersion, passes.
        /// </summary>
        public bool LibraryFilter(object e)
        {
            if (e is DecisionVersion && (e as DecisionVersion).Decision.IsDeleted)
                return false;

            return true;
        }

        public ObservableCollection<OrganisationalUnit> RootOrganisationalUnits
        {
            get {
                return rootOrganisationalUnits; 
            }
            set {
                rootOrganisationalUnits = value;
                OnPropertyChanged("RootOrganisationalUnits");
            }
        }

        public AssetGroup SelectedParent
        {
            get
            {
                return selectedParent;
            }
            set
            {
                if (value != selectedParent)
                {
                    selectedParent = value;
                    OnPropertyChanged("SelectedParent");
                }
            }
        }

        public XPCollection<AssetGroup> AssetGroups
        {
            get {
                return assetGroups; 
            }
            set {
                assetGroups = value;
                OnPropertyChanged("AssetGroups");
            }
        }

        public XPCollection<OrganisationalUnit> Folders
        {
            get
            {
                return folders;
            }
            set
            {
                folders = value;
                OnPropertyChanged("Folders");
            }
        }

        /// <summary>
        /// Any parent that is not an organisational unit, including a null parent, is reported as
        /// an asset group.
        /// </summary>
        public string ParentTypeString
        {
            get
            {
                if (SelectedScheduleDecision.Parent is OrganisationalUnit)
                    return "Library Folder";
                else
                    return "Asset Group";
            }
        }

        public string DescTypeLabel
        {
            get
            {
                // A null decision gets the ordinary decision wording; the two labels below follow
                // the same rule.
                if (selectedScheduleDecision != null && selectedScheduleDecision.IsStep6)
                    return "Analysis Type";
                else
                    return "Decision Type";
            }
        }


        public string DescNameLabel
        {
            get
            {
                if (selectedScheduleDecision != null && selectedScheduleDecision.IsStep6)
                    return "Plan Name";
                else
                    return "Decision Name";
            }
        }

        public string DecisionStatusLabel
        {
            get
            {
                if (selectedScheduleDecision != null && selectedScheduleDecision.IsStep6)
                    return "Plan Status";
                else
                    return "Decision Status";
            }
        }

    }

}
