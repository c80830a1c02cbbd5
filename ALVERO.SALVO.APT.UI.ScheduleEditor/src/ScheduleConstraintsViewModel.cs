/*
 * View model for a schedule decision's constraints page: it wraps the decision's capital and
 * operating budget limits and exposes its resource list for editing. The constructor stores the
 * decision, registers a validation rule that runs the decision's own constraint check against the
 * two budget properties, and validates at once so errors show when the page opens. Budget edits go
 * through a confirmation step before reaching the decision. Changes made on the decision are
 * re-raised here so the wrapper properties stay in step with it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using LANTENO.Utils.ChartBase;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    public class ScheduleConstraintsViewModel : StoryBoardViewModel
    {
        ScheduleDecision selectedScheduleDecision;
        TypedListCollectionView<ScheduleResource> scheduleResources;

        /// <summary>
        /// The decision must not be null: the constructor reads members of it while setting up
        /// validation.
        /// </summary>
        public ScheduleConstraintsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, ScheduleDecision scheduleDecision) :
            base(defaults, uow, pageInstance)
        {
            SelectedScheduleDecision = scheduleDecision;

            // Maps each validated property name to the name used when reporting its errors; both
            // budget entries map to themselves.
            Dictionary<string, string> propertyNameNameMap = new Dictionary<string, string>();
            propertyNameNameMap.Add("MaxCapexBudget", "MaxCapexBudget");
            propertyNameNameMap.Add("MaxOpexBudget", "MaxOpexBudget");

            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, SelectedScheduleDecision, SelectedScheduleDecision.ValidateConstraints, propertyNameNameMap));
            bindingGroup.Items.Add(new BindingGroupItem(SelectedScheduleDecision));
            bindingGroup.Validate(null);
        }

        public ScheduleDecision SelectedScheduleDecision
        {
            get
            {
                return selectedScheduleDecision; 
            }
            set
            {
                if (selectedScheduleDecision != value)
                {
                    if (selectedScheduleDecision != null)
                        selectedScheduleDecision.PropertyChanged -= selectedScheduleDecision_PropertyChanged;
                    selectedScheduleDecision = value;
                    if (value != null)
                        selectedScheduleDecision.PropertyChanged += selectedScheduleDecision_PropertyChanged;
                    OnPropertyChanged("SelectedScheduleDecision");
                }
            }
        }

        /// <summary>
        /// Re-raises budget changes made directly on the decision under the same names, because
        /// bindings watch the wrapper properties of this view model and not the decision.
        /// </summary>
        private void selectedScheduleDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "MaxCapexBudget":
                case "MaxOpexBudget":
                    OnPropertyChanged(e.PropertyName);
                    break;
            }
        }

        /// <summary>
        /// Built on first read over the current decision's Resources, with
        /// InstantiateNewResourceRecord as the factory for rows the user adds; later reads return
        /// the same view until the setter replaces it.
        /// </summary>
        public TypedListCollectionView<ScheduleResource> ScheduleResources
        {
            get
            {
                if (scheduleResources == null)
                    scheduleResources = new TypedListCollectionView<ScheduleResource>(SelectedScheduleDecision.Resources, InstantiateNewResourceRecord);

                return scheduleResources;
            }
            set
            {
                scheduleResources = value;
                OnPropertyChanged("ScheduleResources");
            }
        }

        private ScheduleResource InstantiateNewResourceRecord()
        {
            // New resources are created in the decision's own session so they are saved with it.
            return new ScheduleResource(SelectedScheduleDecision.Session, true);
        }



        public double? MaxCapexBudget
        {
            get
            {
                return SelectedScheduleDecision.MaxCapexBudget;
            }
            // The value is written only if it differs and the confirmation returns true; the
            // change notification is raised in every case, so when the change is declined the
            // bound control reads the decision's old value back, e.g. typing 500 over 400 and
            // declining shows 400 again.
            set
            {
                if (value != SelectedScheduleDecision.MaxCapexBudget &&
                      ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision, true))
                    SelectedScheduleDecision.MaxCapexBudget = value;
                OnPropertyChanged("MaxCapexBudget");
            }
        }

        public double? MaxOpexBudget
        {
            get
            {
                return SelectedScheduleDecision.MaxOpexBudget;
            }
            // Same confirm-then-notify pattern as MaxCapexBudget.
            set
            {
                if (value != SelectedScheduleDecision.MaxOpexBudget &&
                    ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision, true))
                    SelectedScheduleDecision.MaxOpexBudget = value;
                OnPropertyChanged("MaxOpexBudget");
            }
        }

        

        public string UnitsAvailableTitle
        {
            get
            {
                // A label of "Year" gives "Units Available (in any single Year)".
                return "Units Available (in any single " + SelectedScheduleDecision.TimeUnitSingularLabel + ")";

            }
        }

        
    }
}
