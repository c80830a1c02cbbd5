/*
 * Edits the failure-mode list of one maintenance study and keeps a validation group in step with
 * it. The constructor assigns SelectedStudy, which subscribes to the study's property changes and
 * then passes its FailureModes to SelectedStudyFailureModes. That setter registers each mode in
 * bindingGroup and subscribes to the list's CollectionChanged. Adds and removes from the two
 * commands come back through FailureModes_CollectionChanged, which updates the group and clears
 * the study's IsCalculated flag. IsEnabled follows the study's HasReliabilityCashflows.
 */
using DevExpress.Xpo;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using System.ComponentModel;
using ALVERO.SALVO.Maintenance;
using System.Windows;
using System.Windows.Input;
using ALVERO.SALVO.APT.DBase;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class MaintenanceFailureModesViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// The list whose modes are mirrored one-to-one as BindingGroupItems; it is replaced as a
        /// whole when the study's FailureModes property changes.
        /// </summary>
        private FailureModesManagedCollection<FailureMode, MaintenancePatchContinue, MaintenanceUnplannedReplace> selectedStudyFailureModes;
        private MaintenanceStudy selectedStudy;
        private FailureMode currentFailureMode;

        #region Commands

        protected DelegateCommand addCommand;
        protected DelegateCommand<IList> removeCommand;

        #endregion

        public MaintenanceFailureModesViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, MaintenanceStudy study)
            : base(defaults, uow, pageInstance)
        {
            // The study's messages are cleared first, so the validations run during construction
            // start from an empty state.
            study.ClearErrorsAndWarnings();

            SelectedStudy = study;
            // From here on, SelectedStudy_PropertyChanged keeps IsEnabled in step with this flag.
            IsEnabled = study.HasReliabilityCashflows;

            // The setters above have already validated the failure modes; this call validates the
            // whole group once more.
            bindingGroup.Validate();
        }

        public FailureModesManagedCollection<FailureMode, MaintenancePatchContinue, MaintenanceUnplannedReplace> SelectedStudyFailureModes
        {
            get { return selectedStudyFailureModes; }
            set
            {
                // The old list is unhooked and every group item is cleared before the swap, so
                // modes from the old list are no longer validated and its events no longer reach
                // this view model.
                if (selectedStudyFailureModes != null)
                {
                    SelectedStudyFailureModes.CollectionChanged -= FailureModes_CollectionChanged;

                    bindingGroup.Items.Clear();
                }

                selectedStudyFailureModes = value;
                if (value != null)
                {
                    foreach (var fm in selectedStudyFailureModes)
                    {
                        bindingGroup.Items.Add(new BindingGroupItem(fm, true));
                        // Each mode's old messages are cleared once it is registered; a single
                        // Validate afterwards covers the whole new set.
                        fm.ClearErrorsAndWarnings();
                    }
                    bindingGroup.Validate();

                    // The subscription is made only after the initial fill, so the loop above does
                    // not also pass through the Add handler.
                    SelectedStudyFailureModes.CollectionChanged += FailureModes_CollectionChanged;
                }
                OnPropertyChanged(nameof(SelectedStudyFailureModes));
            }
        }

        /// <summary>
        /// Added modes are wrapped and validated, and removed modes have their group item found by
        /// reference and dropped. Validate runs once per item, so removing two modes validates
        /// twice. Every action, including Move, Replace and Reset, which leave the group alone,
        /// ends by marking the study as not calculated.
        /// </summary>
        private void FailureModes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (FailureMode fma in e.NewItems)
                    {
                        bindingGroup.Items.Add(new BindingGroupItem(fma, true));                        
                        bindingGroup.Validate();
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:

                    foreach (FailureMode fma in e.OldItems)
                    {
                        bindingGroup.Items.Remove(bindingGroup.Items.FirstOrDefault(i => i.Item == fma));
                        bindingGroup.Validate();
                    }

                    break;

                case NotifyCollectionChangedAction.Move:
                    break;

                default:
                    break;
            }
            SelectedStudy.IsCalculated = false;
        }

        /// <summary>
        /// Only two study properties matter here. Replacing FailureModes goes through the
        /// collection setter, which rewires the group and the event subscription.
        /// </summary>
        private void SelectedStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(MaintenanceStudy.HasReliabilityCashflows):
                    this.IsEnabled = SelectedStudy.HasReliabilityCashflows;
                    break;
                case nameof(MaintenanceStudy.FailureModes):
                    SelectedStudyFailureModes = SelectedStudy.FailureModes;
                    break;
                default: return;
            }
        }

        public MaintenanceStudy SelectedStudy
        {
            get { return selectedStudy; }
            set
            {
                // The previous study is unhooked, so its changes stop driving IsEnabled and the
                // collection.
                if (selectedStudy != null)
                {
                    selectedStudy.PropertyChanged -= SelectedStudy_PropertyChanged;
                }

                selectedStudy = value;
                if (value != null)
                {
                    selectedStudy.PropertyChanged += SelectedStudy_PropertyChanged;
                }
                OnPropertyChanged(nameof(SelectedStudy));

                // This runs after the change notice, for every assigned study, so the group and
                // the CollectionChanged subscription follow the new study's list.
                SelectedStudyFailureModes = selectedStudy.FailureModes;
            }
        }

        public FailureMode CurrentFailureMode
        {
            get { return currentFailureMode; }
            set
            {
                currentFailureMode = value;
                OnPropertyChanged("CurrentFailureMode");
            }
        }

        #region Commands

        public ICommand AddCommand
        {
            get
            {
                if (addCommand == null)
                {
                    // The command is created on first access and reused afterwards.
                    addCommand = new DelegateCommand(AddCommandExecute, AddCommandCanExecute);
                }
                return addCommand;
            }
        }

        public bool AddCommandCanExecute()
        {
            return true;
        }

        private void AddCommandExecute()
        {

            // The new mode joins the same unit of work with empty strings and false. Adding it
            // raises CollectionChanged, which registers it for validation and clears IsCalculated.
            var fm = new FailureMode(base.Uow, "", "", false);
            SelectedStudyFailureModes.Add(fm);
        }

        public ICommand RemoveCommand
        {
            get
            {
                if (removeCommand == null)
                {
                    removeCommand = new DelegateCommand<IList>(RemoveCommandExecute, RemoveCommandCanExecute);
                }
                return removeCommand;
            }
        }

        public bool RemoveCommandCanExecute(IList items)
        {
            // The command is enabled whenever the list has at least one mode; the selection passed
            // in is not consulted.
            return SelectedStudyFailureModes.Any();
        }

        private void RemoveCommandExecute(IList items)
        {
            // Nothing is removed unless the user answers Yes.
            MessageBoxResult result = MessageBox.Show(TranslationManager.GetTranslation("Maintenance.Message.ConfirmDeleteFailureMode"),
                TranslationManager.GetTranslation("Maintenance.Message.ConfirmDeleteFailureModeTitle"),
                MessageBoxButton.YesNo, MessageBoxImage.Question);

            if (result == MessageBoxResult.Yes)
            {
                // With a null or empty selection, one mode is removed: the current one, or the
                // last one if nothing is current.
                if (items == null || items.Count == 0)
                {
                    var fc = SelectedStudyFailureModes;
                    if (CurrentFailureMode != null)
                    {
                        fc.Remove(CurrentFailureMode);
                    }
                    else if (fc.Count > 0)
                    {
                        fc.Remove(fc.Last());
                    }
                }
                else
                {
                    // The selection is copied to a list first, so the loop walks a snapshot while
                    // the modes are removed. Each removal raises its own CollectionChanged event.
                    foreach (FailureMode fm in items.Cast<FailureMode>().ToList())
                    {
                        SelectedStudyFailureModes.Remove(fm);
                    }
                }
            }
        }
        #endregion
    }
}
