/*
 * Lets the user list, add and remove an inspection study's failure modes, limited to the types the
 * study's flags allow: Hidden when HasFindingHiddenFailures is set and Evident when
 * HasMonitoringToPredictFailure is set. Assigning SelectedStudy subscribes to its changes and
 * calls UpdateAvailableFailureModes, which copies the study's modes into an observable list with a
 * type filter and rebuilds the dictionary of addable types. When either flag changes, the handler
 * repeats that rebuild and recomputes IsEnabled. Add and remove change the study's collection and
 * the observable copy together, because the copy only changes when rebuilt.
 */
namespace ALVERO.SALVO.APT.UI.ScenarioEditor {
    using DevExpress.Xpo;
    using ALVERO.SALVO.APT.UI.Core;
    using ALVERO.SALVO.Common;
    using ALVERO.SALVO.Inspection;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;

    public class InspectionFailureModesViewModel : StoryBoardViewModel {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionFailureModesViewModel"/> class.
        /// </summary>
        /// <param name="defaults">The defaults.</param>
        /// <param name="uow">The uow.</param>
        /// <param name="pageInstance">The page instance.</param>
        /// <param name="study">The study.</param>
        public InspectionFailureModesViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InspectionStudy study)
            : base(defaults, uow, pageInstance) {
            // The study is dereferenced here, so it must not be null; its existing errors and
            // warnings are cleared before the first validation below.
            study.ClearErrorsAndWarnings();
            SelectedStudy = study;
            // The page is enabled when at least one failure-mode type can be used.
            IsEnabled = study.HasFindingHiddenFailures || study.HasMonitoringToPredictFailure;
            bindingGroup.Validate(null);
        }

        /// <summary>
        /// A flag change alters which types are allowed, so both the filtered list and the addable
        /// types are rebuilt before IsEnabled is updated.
        /// </summary>
        void SelectedStudy_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "HasFindingHiddenFailures":
                case "HasMonitoringToPredictFailure":
                    UpdateAvailableFailureModes();
                    IsEnabled = SelectedStudy.HasFindingHiddenFailures || SelectedStudy.HasMonitoringToPredictFailure;
                    break;
            }
        }
        #endregion // Constructors

        #region Properties
        public InspectionStudy SelectedStudy {
            get { return selectedStudy; }
            set {
                // Unsubscribing the old study keeps its flag changes from rebuilding this page's
                // lists after it is replaced.
                if (selectedStudy != null) {
                    SelectedStudy.PropertyChanged -= SelectedStudy_PropertyChanged;
                }
                selectedStudy = value;
                if (value != null) {
                    UpdateAvailableFailureModes();
                    SelectedStudy.PropertyChanged += SelectedStudy_PropertyChanged;
                }
                OnPropertyChanged("SelectedStudy");
            }
        }
        private InspectionStudy selectedStudy;

        public Dictionary<InspectionFailureModeTypeEnum, String> AvailableFailureModes {
            get { return availableFailureModes; }
            set {
                if (availableFailureModes != value) {
                    availableFailureModes = value;
                    OnPropertyChanged("AvailableFailureModes");
                }
            }
        }
        private Dictionary<InspectionFailureModeTypeEnum, String> availableFailureModes = new Dictionary<InspectionFailureModeTypeEnum, string>();

        private void UpdateAvailableFailureModes() {
            // messy because study table can't use enumerable2list at the moment, so kludged to force a list
            // which is updated when the available modes are changed
            selectedStudyFailureModes = new ObservableCollection<InspectionFailureMode>(SelectedStudy.FailureModes);
            // The filter hides modes whose type is not currently allowed, while they stay in the
            // study's collection.
            var view = CollectionViewSource.GetDefaultView(selectedStudyFailureModes);
            view.Filter += IsAvailable;

            // Writes the field directly, so the change notifications are raised explicitly at the
            // end. For example, with only HasMonitoringToPredictFailure set, the dictionary holds
            // just Evident with its translated description.
            availableFailureModes = new Dictionary<InspectionFailureModeTypeEnum, string>();
            var flist = new List<InspectionFailureModeTypeEnum>();
            // Hidden is allowed by HasFindingHiddenFailures, and Evident by
            // HasMonitoringToPredictFailure.
            if (SelectedStudy.HasFindingHiddenFailures) {
                flist.Add(InspectionFailureModeTypeEnum.Hidden);
            }
            if (SelectedStudy.HasMonitoringToPredictFailure) {
                flist.Add(InspectionFailureModeTypeEnum.Evident);
            }
            foreach (InspectionFailureModeTypeEnum f in flist) {
                availableFailureModes.Add(f, TranslationManager.GetTranslation(EnumUtils.GetDescription(f)));
            }
            OnPropertyChanged("AvailableFailureModes");
            OnPropertyChanged("SelectedStudyFailureModes");
        }

        public ObservableCollection<InspectionFailureMode> SelectedStudyFailureModes {
            get {
                return selectedStudyFailureModes;
            }
        }
        private ObservableCollection<InspectionFailureMode> selectedStudyFailureModes;

        /// <summary>
        /// Filter predicate for the list view: with HasFindingHiddenFailures set and
        /// HasMonitoringToPredictFailure clear, a Hidden mode passes and an Evident one is hidden.
        /// </summary>
        private bool IsAvailable(Object o) {
            var mode = o as InspectionFailureMode;
            return (SelectedStudy.HasFindingHiddenFailures && mode.FailureModeType == InspectionFailureModeTypeEnum.Hidden)
                || (SelectedStudy.HasMonitoringToPredictFailure && mode.FailureModeType == InspectionFailureModeTypeEnum.Evident);
        }


        public InspectionFailureMode CurrentFailureMode {
            get { return currentFailureMode; }
            set {
                currentFailureMode = value;
                OnPropertyChanged("CurrentFailureMode");
            }
        }
        private InspectionFailureMode currentFailureMode;
        #endregion // Properties

        #region AddCommand
        /// <summary>
        /// Gets AddCommand command.
        /// </summary>
        public ICommand AddCommand {
            get {
                // Created on first read and reused afterwards.
                if (addCommand == null)
                    addCommand = new DelegateCommand(AddCommandExecute, AddCommandCanExecute);
                return addCommand;
            }
        }
        protected DelegateCommand addCommand;

        public bool AddCommandCanExecute() {
            // Adding needs at least one allowed type, since the new mode takes its type from this
            // dictionary.
            return AvailableFailureModes.Any();
        }

        private void AddCommandExecute() {
            // The new mode is created in the study's own session, the one the study's collection
            // is reached through.
            InspectionFailureMode mode = new InspectionFailureMode(SelectedStudy.Session, true);

            // Uses the first allowed type in the dictionary as the new mode's type.
            mode.FailureModeType = AvailableFailureModes.FirstOrDefault().Key;
            SelectedStudy.FailureModes.Add(mode);
            // The observable copy is updated by hand because it was built from the study's
            // collection and does not track it.
            SelectedStudyFailureModes.Add(mode);
        }
        #endregion

        #region RemoveCommand
        /// <summary>
        /// Gets RemoveCommand command.
        /// </summary>
        public ICommand RemoveCommand {
            get {
                if (removeCommand == null)
                    removeCommand = new DelegateCommand<System.Collections.IList>(RemoveCommandExecute, RemoveCommandCanExecute);
                return removeCommand;
            }
        }
        protected DelegateCommand<System.Collections.IList> removeCommand;

        public bool RemoveCommandCanExecute(System.Collections.IList items) {
            // Removal needs a non-null, non-empty selection list.
            return items != null && items.Count > 0;
        }

        private void RemoveCommandExecute(System.Collections.IList items) {
            var result = MessageBox.Show(TranslationManager.GetTranslation("Inspection.Message.ConfirmDeleteFailureMode"),
                            TranslationManager.GetTranslation("Inspection.Message.ConfirmDeleteFailureModeTitle"),
                            MessageBoxButton.YesNo, MessageBoxImage.Question);
            // Nothing is removed unless the user confirms.
            if (result == MessageBoxResult.Yes) {
                // Every selected mode is removed. Without a selection list, the current mode is
                // removed, or the last mode in the study's collection if nothing is current.
                if (items == null || items.Count > 0) {
                    XPCollection<InspectionFailureMode> modes = SelectedStudy.FailureModes;

                    if (items != null) {
                        // The selection is copied with ToList first, since removing modes from the
                        // bound list can change a selection list that refers to them while it is
                        // being iterated.
                        foreach (InspectionFailureMode mode in items.Cast<InspectionFailureMode>().ToList()) {
                            modes.Remove(mode);
                            SelectedStudyFailureModes.Remove(mode);
                        }
                    } else if (CurrentFailureMode != null) {
                        // brute deletion here is fine because the user has been warned
                        modes.Remove(CurrentFailureMode);
                        SelectedStudyFailureModes.Remove(CurrentFailureMode);
                    } else {
                        if (modes.Count > 0) {
                            var lastMode = modes.Last();
                            modes.Remove(lastMode);
                            SelectedStudyFailureModes.Remove(lastMode);
                        }
                    }

                }
            }
        }
        #endregion
    }
}
