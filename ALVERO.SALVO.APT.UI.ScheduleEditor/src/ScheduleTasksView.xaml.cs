/*
 * Drives the task grid of a schedule decision: it lists the decision's tasks, keeps the WPF
 * binding group in step with the task collection, and edits the resources each selected task
 * requires. The constructor subscribes to the decision's Tasks collection, creates an import view
 * model for the same decision, and adds every existing task to the binding group before validating
 * once. Later additions and removals reach the binding group through Tasks_CollectionChanged,
 * which defers validation while an import is running. Commands add cyclic or one-off tasks, remove
 * the selected task or raise ShowImport, and adding or removing a task first asks
 * ScheduleEditorViewModel.ConfirmOKToChangeValue.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{

    /// <summary>
    /// Row-level rule that expects value to be a BindingGroup and checks only its first item; it
    /// passes when that item is not a ScheduleTask.
    /// </summary>
    public class ScheduleTaskValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            //This should be a grid not an editform
            ScheduleTask scheduleTask = (value as System.Windows.Data.BindingGroup).Items[0] as ScheduleTask;
            // Validate is called before IsValid is read, so the flag reflects the task's current
            // values; a failure returns the text translated from the STRowValid key.
            if (scheduleTask != null) scheduleTask.Validate();
            if (scheduleTask != null && !scheduleTask.IsValid) return new ValidationResult(false, TranslationManager.GetTranslation("STRowValid"));
            return ValidationResult.ValidResult;
        }
    }


    public class ScheduleTasksGridViewModel : StoryBoardViewModel
    {
        ScheduleDecision selectedScheduleDecision;
        ScheduleTask selectedTask;
        TypedListCollectionView<ScheduleTaskResource> taskResources;
        bool showImport;

        /// <summary>
        /// The decision is assigned first, so the Tasks subscription is active before the existing
        /// tasks are copied into the binding group. ImportVM gets its own new unit of work for rows
        /// but shares Uow and the decision.
        /// </summary>
        public ScheduleTasksGridViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, ScheduleDecision scheduleDecision) :
            base(defaults, uow, pageInstance)
        {
            SelectedScheduleDecision = scheduleDecision;
            ImportVM = new ScheduleDecisionSelectionViewModel(Defaults, Uow, SALVODbUtilities.GetNewUnitOfWork(false), pageInstance, SelectedScheduleDecision);
            foreach (ScheduleTask t in SelectedScheduleDecision.Tasks)
            {
                bindingGroup.Items.Add(new BindingGroupItem(t, true, false));
            }

            bindingGroup.Validate(null);
        }

        /// <summary>
        /// A new collection is built on every read, so the units follow the decision's current
        /// currency symbol and time unit names. The first column has an empty title, and the
        /// delay-cost unit is formatted as symbol, space, slash and singular label, so symbol S and
        /// label L give "S /L".
        /// </summary>
        public ObservableCollection<DataGridHeaderObject> ResultsHeaders
        {

            get
            {
                return new ObservableCollection<DataGridHeaderObject>(){
                                                                                new DataGridHeaderObject("", ""),
                                                                                new DataGridHeaderObject("Asset Group", ""),
                                                                                new DataGridHeaderObject("Planned Task Name", ""),
                                                                                new DataGridHeaderObject("Task Type", "")
                                                                                ,new DataGridHeaderObject("Number of assets", "")
                                                                                ,new DataGridHeaderObject("Planned cost Capex?", "")
                                                                                ,new DataGridHeaderObject("Planned Cost", base.Defaults.CurrencySymbol)
                                                                                ,new DataGridHeaderObject("of which Overhead", base.Defaults.CurrencySymbol)
                                                                                ,new DataGridHeaderObject("Planned Shutdown", EnumUtils.GetDescriptionLocalised(SelectedScheduleDecision.DefaultDowntimeUnit) + "(s)")
                                                                                ,new DataGridHeaderObject("Task downtime", EnumUtils.GetDescriptionLocalised(SelectedScheduleDecision.DefaultDowntimeUnit) + "(s)")
                                                                                ,new DataGridHeaderObject("Task Family", "")
                                                                                ,new DataGridHeaderObject("In series in Family?", "")
                                                                                ,new DataGridHeaderObject("Preferred Interval", SelectedScheduleDecision.TimeUnitPluralLabel)
                                                                                ,new DataGridHeaderObject("Current Interval", SelectedScheduleDecision.TimeUnitPluralLabel)
                                                                                ,new DataGridHeaderObject("Max Interval constraint", SelectedScheduleDecision.TimeUnitPluralLabel)
                                                                                ,new DataGridHeaderObject("Min Interval", SelectedScheduleDecision.TimeUnitPluralLabel)
                                                                                ,new DataGridHeaderObject("Max Interval", SelectedScheduleDecision.TimeUnitPluralLabel)
                                                                                ,new DataGridHeaderObject("Consequences of delay", string.Format("{0} /{1}", SelectedScheduleDecision.DefaultCurrencySymbol, SelectedScheduleDecision.TimeUnitSingularLabel))
                                                                                ,new DataGridHeaderObject("Date Last Done", "")
                                                                                ,new DataGridHeaderObject("Resources required?", "")
                                                                                ,new DataGridHeaderObject("One off costs Capex", base.Defaults.CurrencySymbol)
                                                                                ,new DataGridHeaderObject("One off costs", base.Defaults.CurrencySymbol)
                                                                                ,new DataGridHeaderObject("of which Overhead", base.Defaults.CurrencySymbol)
                                                                                ,new DataGridHeaderObject("One off Shutdown", "")

                                                                                ,new DataGridHeaderObject("Next Due Date", "")
                                                                                ,new DataGridHeaderObject("Next Due Preferred Timing", SelectedScheduleDecision.CustomTimeUnitName)
                                                                                ,new DataGridHeaderObject("Next Due Current Timing", SelectedScheduleDecision.CustomTimeUnitName)
                                                                                ,new DataGridHeaderObject("Next Due Constraint Timing", SelectedScheduleDecision.CustomTimeUnitName)
                                                                                ,new DataGridHeaderObject("Next Due Earliest Timing", SelectedScheduleDecision.CustomTimeUnitName)
                                                                                ,new DataGridHeaderObject("Next Due Latest Timing", SelectedScheduleDecision.CustomTimeUnitName)
                                                                                ,new DataGridHeaderObject("Ref", "")
                                                                                ,new DataGridHeaderObject("Selected Scenario", "")

                                                                            };
            }

        }

        #region ScheduleTaskProperties

        /// <summary>
        /// There is no equality check: any assignment, even of the same decision, removes the
        /// handler from the old Tasks collection before adding it to the new one, so the handler is
        /// never attached twice by this setter.
        /// </summary>
        public ScheduleDecision SelectedScheduleDecision
        {
            get
            {
                return selectedScheduleDecision;
            }
            set
            {
                if (selectedScheduleDecision != null)
                {
                    selectedScheduleDecision.Tasks.CollectionChanged -= Tasks_CollectionChanged;
                }
                selectedScheduleDecision = value;
                if (selectedScheduleDecision != null)
                {
                    selectedScheduleDecision.Tasks.CollectionChanged += Tasks_CollectionChanged;

                }
                OnPropertyChanged("SelectedScheduleDecision");
                
            }
        }

        /// <summary>
        /// Only AfterAdd and AfterRemove are handled; other change types leave the binding group as
        /// it is.
        /// </summary>
        private void Tasks_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
        {
            switch (e.CollectionChangedType)
            {
                case XPCollectionChangedType.AfterAdd:
                    bindingGroup.Items.Add(new BindingGroupItem(e.ChangedObject as IValidateAndNotify, true, false));
                    // Validation is skipped while ImportingTasks is set; the import view model
                    // runs ValidateTasks once its batch is done.
                    if (!SelectedScheduleDecision.ImportingTasks) bindingGroup.Validate(null);
                    break;

                case XPCollectionChangedType.AfterRemove:
                    // The binding item is found by reference equality with the removed task.
                    bindingGroup.Items.Remove(bindingGroup.Items.FirstOrDefault(i => i.Item == e.ChangedObject));
                    if (!SelectedScheduleDecision.ImportingTasks) bindingGroup.Validate(null);
                    break;

            }
        }



        /// <summary>
        /// Moves the PropertyChanged subscription to the new task and wraps its RequiredResources
        /// in a new view whose new rows come from InstantiateNewTaskResourceRecord. Clearing the
        /// selection sets TaskResources to null, and ShowResources is re-raised because it depends
        /// on the selected task.
        /// </summary>
        public ScheduleTask SelectedTask
        {
            get
            {
                return selectedTask;
            }
            set
            {
                if (selectedTask != null)
                {
                    selectedTask.PropertyChanged -= selectedTask_PropertyChanged;
                }
                selectedTask = value;
                if (selectedTask != null)
                {
                    selectedTask.PropertyChanged += selectedTask_PropertyChanged;
                    TaskResources = new TypedListCollectionView<ScheduleTaskResource>(selectedTask.RequiredResources, InstantiateNewTaskResourceRecord);
                }
                else
                {
                    TaskResources = null;
                }
                OnPropertyChanged("SelectedTask");
                OnPropertyChanged("ShowResources");
            }
        }

        /// <summary>
        /// Only a HasResources change is relayed, because ShowResources is the only value here
        /// derived from it.
        /// </summary>
        private void selectedTask_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "HasResources")
                OnPropertyChanged("ShowResources");
        }

        /// <summary>
        /// False when no task is selected.
        /// </summary>
        public bool ShowResources
        {
            get { return SelectedTask != null && SelectedTask.HasResources; }
        }

        /// <summary>
        /// Returns the decision's collection itself, so additions and removals through it reach the
        /// binding group via Tasks_CollectionChanged.
        /// </summary>
        public XPCollection<ScheduleTask> ScheduleTasks
        {
            get
            {
                return SelectedScheduleDecision.Tasks;
            }
        }

        /// <summary>
        /// Reading this property also aligns the selected task's RequiredResources with the
        /// decision's Resources before returning the stored view. For example, with decision
        /// resources A and B and a task holding A and C, C is removed and B is added as a new
        /// ScheduleTaskResource in Uow, leaving A and B. When the decision has no resources, the
        /// task's list is cleared instead; with no task selected, nothing changes.
        /// </summary>
        public TypedListCollectionView<ScheduleTaskResource> TaskResources
        {
            get
            {
                if (SelectedScheduleDecision.Resources != null && SelectedScheduleDecision.Resources.Count > 0)
                {
                    if (SelectedTask != null)
                    {
                        List<ScheduleResource> scheduleResources = null;
                        if (SelectedTask.RequiredResources != null)
                        {

                            // This list is taken before the removals and is used only to see which
                            // decision resources the task already holds.
                            scheduleResources = SelectedTask.RequiredResources.Select(x => x.ScheduleResource).ToList();
                            List<ScheduleTaskResource> removeThese = SelectedTask.RequiredResources.Where(x => !SelectedScheduleDecision.Resources.Contains(x.ScheduleResource)).ToList();
                            if (removeThese != null && removeThese.Count > 0)
                            {
                                foreach (ScheduleTaskResource r in removeThese)
                                {
                                    SelectedTask.RequiredResources.Remove(r);
                                }
                            }
                        }
                        foreach (ScheduleResource r in SelectedScheduleDecision.Resources)
                        {
                            if (r != null)
                            {
                                // Null decision resources are skipped, and a resource already
                                // linked to the task is not added a second time.
                                if (scheduleResources == null || !scheduleResources.Contains(r))
                                {
                                    ScheduleTaskResource taskResource = new ScheduleTaskResource(Uow);
                                    taskResource.ScheduleResource = r;
                                    SelectedTask.RequiredResources.Add(taskResource);
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (SelectedTask != null && SelectedTask.RequiredResources != null && SelectedTask.RequiredResources.Count > 0)
                        SelectedTask.RequiredResources.Clear();
                }
                return taskResources;
            }
            set
            {
                // The setter only stores the view and notifies; the alignment runs when a binding
                // next reads the getter.
                taskResources = value;
                OnPropertyChanged("TaskResources");
            }
        }

        /// <summary>
        /// Rows added through the view are created in the decision's own Session, with true passed
        /// to the constructor.
        /// </summary>
        private ScheduleTaskResource InstantiateNewTaskResourceRecord()
        {
            return new ScheduleTaskResource(((ScheduleDecision)SelectedScheduleDecision).Session, true);
        }

        /// <summary>
        /// Timing and interval columns may change without confirmation; any other column name,
        /// including null, needs ScheduleEditorViewModel.ConfirmOKToChangeValue.
        /// </summary>
        public bool OkToChangeTaskValue(string columnName)
        {
            switch (columnName)
            {
                case "PreferredInitialEventTiming":
                case "CurrentInitialEventTiming":
                case "PreferredInterval":
                case "EarliestUpgrade":
                case "LatestUpgrade":
                case "MinInterval":
                case "MaxInterval":
                case "CurrentInterval":
                    return true;
            }
            return ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision, true);
        }

        /// <summary>
        /// Created in the constructor for the same decision that this grid edits.
        /// </summary>
        public ScheduleDecisionSelectionViewModel ImportVM { get; set; }
        #endregion

        /// <summary>
        /// Set to true by ImportTaskCommand; this class never sets it back to false.
        /// </summary>
        public bool ShowImport
        {
            get
            {
                return showImport;
            }

            set
            {
                showImport = value;
                OnPropertyChanged("ShowImport");
            }
        }

        protected DelegateCommand importTaskCommand;
        public ICommand ImportTaskCommand
        {
            get
            {
                if (importTaskCommand == null)
                {
                    importTaskCommand = new DelegateCommand(ImportTaskCommandExecute, ImportTaskCommandCanExecute);
                }
                return importTaskCommand;
            }
        }
        public bool ImportTaskCommandCanExecute()
        {
            return true;
        }
        /// <summary>
        /// Only raises ShowImport; the import itself runs from ImportVM's
        /// ApplySelectedDecisionsCommand.
        /// </summary>
        private void ImportTaskCommandExecute()
        {
            ShowImport = true;
        }

        protected DelegateCommand addCyclicCommand;
        public ICommand AddCyclicCommand
        {
            get
            {
                if (addCyclicCommand == null)
                {
                    addCyclicCommand = new DelegateCommand(AddCyclicExecute, AddCyclicCanExecute);
                }
                return addCyclicCommand;
            }
        }
        public bool AddCyclicCanExecute()
        {
            return true;
        }
        /// <summary>
        /// Adds a task only after confirmation, and the new task reaches the binding group through
        /// Tasks_CollectionChanged.
        /// </summary>
        private void AddCyclicExecute()
        {
            if (ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision, true))
                SelectedScheduleDecision.AddNewCyclicTask();
        }

        protected DelegateCommand addOneOffCommand;
        public ICommand AddOneOffCommand
        {
            get
            {
                if (addOneOffCommand == null)
                {
                    addOneOffCommand = new DelegateCommand(AddOneOffExecute, AddOneOffCanExecute);
                }
                return addOneOffCommand;
            }
        }
        public bool AddOneOffCanExecute()
        {
            return true;

        }
        /// <summary>
        /// Same flow as AddCyclicExecute, with a one-off task instead.
        /// </summary>
        private void AddOneOffExecute()
        {
            if (ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision, true))
                SelectedScheduleDecision.AddNewOneOffTask();
        }

        protected DelegateCommand removeTaskCommand;
        public ICommand RemoveTaskCommand
        {
            get
            {
                if (removeTaskCommand == null)
                {
                    removeTaskCommand = new DelegateCommand(RemoveTaskCommandExecute, RemoveTaskCommandCanExecute);
                }
                return removeTaskCommand;
            }
        }

        /// <summary>
        /// Removal requires a selected task.
        /// </summary>
        public bool RemoveTaskCommandCanExecute()
        {
            return (SelectedTask != null);

        }

        /// <summary>
        /// Removing the task raises AfterRemove, which drops its binding item, and results are then
        /// reset. SelectedTask is not cleared here.
        /// </summary>
        private void RemoveTaskCommandExecute()
        {
            if (ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision, true))
            {
                SelectedScheduleDecision.Tasks.Remove(SelectedTask);
                SelectedScheduleDecision.ResetResults(true);
            }
        }
    }
}
