/*
 * Presents the default settings of one schedule decision for binding, and writes edits back to
 * that schedule. The constructor assigns SelectedScheduleDecision, which subscribes to the
 * schedule's change events so that outside changes reach the bound fields. It then sets up a
 * binding group that checks only the defaults. Each editable property reads straight from the
 * schedule, so SelectedScheduleDecision must be non-null before any getter runs. The label
 * properties pick their wording from the schedule's IsStep6 flag.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    /// <summary>
    /// Edits the schedule-wide defaults. Each setter writes to the schedule only after
    /// ScheduleEditorViewModel.ConfirmOKToChangeValue agrees, and it raises PropertyChanged either
    /// way so that a refused edit snaps back to the stored value.
    /// </summary>
    public class ScheduleDefaultsViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// Stays null until the constructor assigns the schedule, and nothing in this class clears
        /// it afterwards.
        /// </summary>
        private ScheduleDecision selectedScheduleDecision;
        public ScheduleDecision SelectedScheduleDecision
        {
            get { return selectedScheduleDecision; }
            set
            {
                // Assigning the schedule that is already selected does nothing, so the handler is
                // never attached to one schedule twice.
                if (this.selectedScheduleDecision != value)
                {
                    // This unhooks from the old schedule so that it does not keep raising changes
                    // into this view model.
                    if (this.selectedScheduleDecision != null)
                    {
                        ((IValidateAndNotify)this.selectedScheduleDecision).PropertyChanged -= new PropertyChangedEventHandler(selectedScheduleDecision_PropertyChanged);
                    }
                    // The field is set between the unhook and the hook, so the handler is only
                    // ever attached to the schedule currently held here.
                    this.selectedScheduleDecision = value;
                    if (value != null)
                    {
                        ((IValidateAndNotify)this.selectedScheduleDecision).PropertyChanged += new PropertyChangedEventHandler(selectedScheduleDecision_PropertyChanged);
                    }
                    // Raised only when a different schedule is assigned, not when one of its
                    // values changes.
                    OnPropertyChanged("SelectedScheduleDecision");
                }
            }
        }

        /// <summary>
        /// This forwards the schedule's own changes for the listed names only, so that bound fields
        /// refresh when the schedule changes them elsewhere. Any new defaults property must be
        /// added here.
        /// </summary>
        private void selectedScheduleDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // For example, a schedule event for "PlanningHorizon" is re-raised here under the same
            // name, while a name missing from the cases falls to the default branch and is
            // dropped.
            switch (e.PropertyName)
            {
                case "MinShutdownDuration":
                case "ShutdownPenaltyRateIsVaries":
                case "ShutdownPenaltyRate":
                case "PlanningHorizon":
                case "ScheduleStartDate":
                case "DiscountRatePercentPerYear":
                case "CapexMinThreshold":
                case "HasManualSharedOverhead":
                case "ManualSharedOverheadCost":
                case "CustomTimeUnitsPerYear":
                case "CustomTimeUnitName":
                case "DefaultDowntimeUnit":

                    // A setter on this class also raises its own name, so one accepted edit can
                    // notify twice: once here if the schedule announces the change, and once from
                    // the setter.
                    OnPropertyChanged(e.PropertyName);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// The scheduleDecision argument must not be null, because the validator set up below reads
        /// ValidateDefaults from it.
        /// </summary>
        public ScheduleDefaultsViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance, ScheduleDecision scheduleDecision)
            : base(defaults, uow, pageInstance)
        {
            // Assigning through the property rather than the field is what attaches the change
            // handler.
            this.SelectedScheduleDecision = scheduleDecision;

            // Each entry maps a view-model property to a schedule property with the same name, for
            // use by the partial validation.
            Dictionary<string, string> propertyExceptions = new Dictionary<string, string>();  //key=viewmodel property, value=schedule decision property
            // ScheduleStartDate, ShutdownPenaltyRateIsVaries, HasManualSharedOverhead and
            // DefaultDowntimeUnit have no entry in this map.
            propertyExceptions.Add("PlanningHorizon", "PlanningHorizon");
            propertyExceptions.Add("DiscountRatePercentPerYear", "DiscountRatePercentPerYear");
            propertyExceptions.Add("DefaultCurrencySymbol", "DefaultCurrencySymbol");
            propertyExceptions.Add("CustomTimeUnitsPerYear", "CustomTimeUnitsPerYear");
            propertyExceptions.Add("CustomTimeUnitName", "CustomTimeUnitName");
            propertyExceptions.Add("CapexMinThreshold", "CapexMinThreshold");
            propertyExceptions.Add("MinShutdownDuration", "MinShutdownDuration");
            propertyExceptions.Add("ShutdownPenaltyRate", "ShutdownPenaltyRate");
            propertyExceptions.Add("ManualSharedOverheadCost", "ManualSharedOverheadCost");

            // The validator checks only the defaults (ValidateDefaults), not the whole schedule,
            // and it reports against this view model.
            this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(
                this, SelectedScheduleDecision, this.SelectedScheduleDecision.ValidateDefaults,
                propertyExceptions)
            );

            // Adding the schedule as an item makes it the object that bindingGroup.Validate
            // checks.
            this.bindingGroup.Items.Add(new BindingGroupItem(SelectedScheduleDecision));

            // This runs validation once so that invalid stored defaults are shown as soon as the
            // page opens.
            this.bindingGroup.Validate();
        }

        /// <summary>
        /// Both values are nullable. Null compared with 5 counts as different, and null compared
        /// with null counts as equal, so clearing an already empty field asks for no confirmation.
        /// </summary>
        public int? MinShutdownDuration
        {
            get
            {
                return SelectedScheduleDecision.MinShutdownDuration;
            }
            set
            {
                // An unchanged value skips the confirmation entirely. For example, if the stored
                // duration is 3 and 3 is entered again, no prompt appears and only the
                // notification below is raised.
                if (value != SelectedScheduleDecision.MinShutdownDuration)
                {
                    if (ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision))
                    {
                        SelectedScheduleDecision.MinShutdownDuration = value;
                    }
                }
                OnPropertyChanged("MinShutdownDuration");
            }
        }

        public bool ShutdownPenaltyRateIsVaries
        {
            get
            {
                return SelectedScheduleDecision.ShutdownPenaltyRateIsVaries;
            }
            set
            {
                if (value != SelectedScheduleDecision.ShutdownPenaltyRateIsVaries)
                {
                    if (ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision))
                    {
                        SelectedScheduleDecision.ShutdownPenaltyRateIsVaries = value;
                    }
                }
                OnPropertyChanged("ShutdownPenaltyRateIsVaries");

            }
        }

        /// <summary>
        /// The comparison is exact, so 0.1 and 0.10000000001 count as different and trigger a
        /// confirmation.
        /// </summary>
        public double ShutdownPenaltyRate
        {
            get
            {
                return SelectedScheduleDecision.ShutdownPenaltyRate;
            }
            set
            {
                if (value != SelectedScheduleDecision.ShutdownPenaltyRate)
                {
                    if (ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision))
                    {
                        SelectedScheduleDecision.ShutdownPenaltyRate = value;
                    }
                }
                OnPropertyChanged("ShutdownPenaltyRate");
            }
        }

        /// <summary>
        /// This is the only setter that does more than copy the value to the schedule.
        /// </summary>
        public int PlanningHorizon
        {
            get
            {
                return SelectedScheduleDecision.PlanningHorizon;
            }
            set
            {
                if (value != SelectedScheduleDecision.PlanningHorizon)
                {
                    if (ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision))
                    {
                        SelectedScheduleDecision.PlanningHorizon = value;
                        // Tasks are checked again because their validity depends on the horizon. A
                        // task that runs past a horizon that has been shortened can become
                        // invalid.
                        for (int taskIndex = this.SelectedScheduleDecision.Tasks.Count - 1; taskIndex >= 0; taskIndex--)
                        {
                            // Each task is validated one at a time, from the last index down to
                            // the first, and only after the new horizon has been stored.
                            this.SelectedScheduleDecision.Tasks[taskIndex].Validate();
                        }
                    }
                }

                // Raised whether the change was accepted, refused or unchanged.
                OnPropertyChanged("PlanningHorizon");
            }
        }

        /// <summary>
        /// Clearing a set date, or setting an empty date, counts as a change and asks for
        /// confirmation.
        /// </summary>
        public DateTime? ScheduleStartDate
        {
            get
            {
                return SelectedScheduleDecision.ScheduleStartDate;
            }
            set
            {
                if (value != SelectedScheduleDecision.ScheduleStartDate)
                {
                    if (ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision))
                    {
                        SelectedScheduleDecision.ScheduleStartDate = value;
                    }
                }
                OnPropertyChanged("ScheduleStartDate");
            }
        }

        public double DiscountRatePercentPerYear
        {
            get
            {
                return SelectedScheduleDecision.DiscountRatePercentPerYear;
            }
            set
            {
                if (value != SelectedScheduleDecision.DiscountRatePercentPerYear)
                {
                    if (ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision))
                    {
                        SelectedScheduleDecision.DiscountRatePercentPerYear = value;
                    }
                }
                OnPropertyChanged("DiscountRatePercentPerYear");
            }
        }

        public double CapexMinThreshold
        {
            get
            {
                return SelectedScheduleDecision.CapexMinThreshold;
            }
            set
            {
                if (value != SelectedScheduleDecision.CapexMinThreshold)
                {
                    if (ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision))
                    {
                        SelectedScheduleDecision.CapexMinThreshold = value;
                    }
                }
                OnPropertyChanged("CapexMinThreshold");
            }
        }

        /// <summary>
        /// This flag and ManualSharedOverheadCost are set separately, and neither setter changes
        /// the other value.
        /// </summary>
        public bool HasManualSharedOverhead
        {
            get
            {
                return SelectedScheduleDecision.HasManualSharedOverhead;
            }
            set
            {
                if (value != SelectedScheduleDecision.HasManualSharedOverhead)
                {
                    if (ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision))
                    {
                        SelectedScheduleDecision.HasManualSharedOverhead = value;
                    }
                }
                OnPropertyChanged("HasManualSharedOverhead");
            }
        }
        /// <summary>
        /// A null cost is kept as null and is not turned into zero.
        /// </summary>
        public double? ManualSharedOverheadCost
        {
            get
            {
                return SelectedScheduleDecision.ManualSharedOverheadCost;
            }
            set
            {
                if (value != SelectedScheduleDecision.ManualSharedOverheadCost)
                {
                    if (ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision))
                    {
                        SelectedScheduleDecision.ManualSharedOverheadCost = value;
                    }
                }
                OnPropertyChanged("ManualSharedOverheadCost");
            }
        }

        /// <summary>
        /// String comparison here is by value, so entering the same text again asks for no
        /// confirmation, but null and an empty string count as different.
        /// </summary>
        public string CustomTimeUnitName
        {
            get
            {
                return SelectedScheduleDecision.CustomTimeUnitName;
            }
            set
            {
                if (value != SelectedScheduleDecision.CustomTimeUnitName)
                {
                    if (ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision))
                    {
                        SelectedScheduleDecision.CustomTimeUnitName = value;
                    }
                }
                OnPropertyChanged("CustomTimeUnitName");
            }
        }

        /// <summary>
        /// No range check is made before the write. Limits such as a zero or negative value are
        /// left to the defaults validation set up in the constructor.
        /// </summary>
        public double CustomTimeUnitsPerYear
        {
            get
            {
                return SelectedScheduleDecision.CustomTimeUnitsPerYear;
            }
            set
            {
                if (value != SelectedScheduleDecision.CustomTimeUnitsPerYear)
                {
                    if (ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision))
                    {
                        SelectedScheduleDecision.CustomTimeUnitsPerYear = value;
                    }
                }
                OnPropertyChanged("CustomTimeUnitsPerYear");
            }
        }

        /// <summary>
        /// Enum values are compared by their underlying value, so only choosing a different unit
        /// leads to a confirmation.
        /// </summary>
        public DowntimeUnitEnum DefaultDowntimeUnit
        {
            get
            {
                return SelectedScheduleDecision.DefaultDowntimeUnit;
            }
            set
            {
                if (value != SelectedScheduleDecision.DefaultDowntimeUnit)
                {
                    if (ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision))
                    {
                        SelectedScheduleDecision.DefaultDowntimeUnit = value;
                    }
                }
                OnPropertyChanged("DefaultDowntimeUnit");
            }
        }

        /// <summary>
        /// Nothing raises a change for any of the label properties, so a binding reads them once
        /// and keeps that text even if IsStep6 changes later.
        /// </summary>
        public string LabelForHeader
        {
            get
            {
                // When IsStep6 is true, the same headings use planning wording; otherwise they use
                // schedule wording.
                if (SelectedScheduleDecision.IsStep6)
                    return "Planning Controls";
                else return "Schedule controls";
            }
        }

        public string LabelForStart
        {
            get
            {
                if (SelectedScheduleDecision.IsStep6)
                    return "Start of Plans";
                else return "Start of Schedules";
            }
        }

        public string LabelForUnits
        {
            get
            {
                if (SelectedScheduleDecision.IsStep6)
                    return "Planning time units";
                else return "Schedule time units";
            }
        }

        public string LabelForHorizon
        {
            get
            {
                if (SelectedScheduleDecision.IsStep6)
                    return "Planning horizon";
                else return "Schedule horizon";
            }
        }

        /// <summary>
        /// Work bundling is hidden for step 6 schedules.
        /// </summary>
        public bool ShowWorkBundling
        {
            get
            {
                // Because nothing raises a change for this property, the work bundling section is
                // shown or hidden only when the binding first reads it.
                if (SelectedScheduleDecision.IsStep6)
                    return false;
                else return true;
            }
        }

    }
}
