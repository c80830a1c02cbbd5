/*
 * A view model that exposes a StampDecision's planning settings (horizon, start date, custom time
 * unit, default downtime unit) for editing. The constructor adds a validation rule built from a
 * property map and validates at once. Each wrapper setter skips unchanged values and asks
 * StampEditorViewModel.ConfirmOKToChangeValue before writing to the decision. It raises
 * PropertyChanged whether or not the write happened, so a declined edit makes the bound control
 * re-read the old value. Getters read straight from SelectedStampDecision, so it must be non-null
 * while anything is bound.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Stamp;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using ALVERO.SALVO.APT.DBase;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using System.ComponentModel;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public class StampPlanningControlsViewModel : StoryBoardViewModel
    {
        private readonly StampEditorViewModel stampEditorVM;

        public override void Dispose()
        {
            base.Dispose();
            // Nulling the selection runs the setter, which detaches this view model's handler from
            // the decision's PropertyChanged event so the decision no longer holds a reference to
            // it.
            SelectedStampDecision = null;
        }

        public StampPlanningControlsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM) : base(defaults, uow, pageInstance)
        {
            this.stampEditorVM = stampEditorVM;
            this.SelectedStampDecision = decision;

            // The first two keys map to paths through SelectedStampDecision to the decision's own
            // properties; the other three map to this view model's wrapper properties.
            Dictionary<string, string> propertymap = new Dictionary<string, string>
            {
                { "PlanningObjectivePeriod", $"SelectedStampDecision.PlanningObjectivePeriod" },
                { "PlanningPeriod2Intervals", $"SelectedStampDecision.PlanningPeriod2Intervals" },
                { "PlanningHorizon", $"PlanningHorizon" },
                { "CustomTimeUnitName", $"CustomTimeUnitName" },
                { "CustomTimeUnitsPerYear", $"CustomTimeUnitsPerYear" },
            };
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, SelectedStampDecision, SelectedStampDecision.ValidatePlanningControls, propertymap));
            bindingGroup.Items.Add(new BindingGroupItem(SelectedStampDecision, false, true));
            // Validating right away checks the decision's initial values before the user edits
            // anything.
            bindingGroup.Validate();


        }

        StampDecision selectedStampDecision;
       /// <summary>
       /// Currently selected data record
       /// </summary>
        public StampDecision SelectedStampDecision
        {
            get
            {
                return selectedStampDecision;
            }
            set
            {
                // The handler is removed from the old decision before the field is replaced;
                // without this, the old decision would keep calling into this view model.
                if (selectedStampDecision != null)
                    selectedStampDecision.PropertyChanged -= selectedStamp_PropertyChanged;
                selectedStampDecision = value;
                if (value != null)
                    selectedStampDecision.PropertyChanged += selectedStamp_PropertyChanged;
                OnPropertyChanged("SelectedStamp");
            }
        }

        #region -- event handler --
        private void selectedStamp_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        #endregion

        public int PlanningHorizon
        {
            get
            {
                return SelectedStampDecision.PlanningHorizon;
            }
            set
            {

                // For example, if the horizon is 10 and the user enters 12, the confirmation is
                // asked; if it is declined, the horizon stays 10 and the notification below
                // restores 10 in the control.
                if (value != SelectedStampDecision.PlanningHorizon)
                    if (StampEditorViewModel.ConfirmOKToChangeValue(SelectedStampDecision, true))
                        SelectedStampDecision.PlanningHorizon = value;
                OnPropertyChanged("PlanningHorizon");
            }
        }

        public DateTime? StampStartDate
        {
            get
            {
                return SelectedStampDecision.StampStartDate;
            }
            set
            {
                if (value != SelectedStampDecision.StampStartDate)
                    if (StampEditorViewModel.ConfirmOKToChangeValue(SelectedStampDecision, true))
                        SelectedStampDecision.StampStartDate = value;
                OnPropertyChanged("StampStartDate");
            }
        }

        public string CustomTimeUnitName
        {
            get
            {
                return SelectedStampDecision.CustomTimeUnitName;
            }
            set
            {
                if (value != SelectedStampDecision.CustomTimeUnitName)
                    if (StampEditorViewModel.ConfirmOKToChangeValue(SelectedStampDecision, true))
                        SelectedStampDecision.CustomTimeUnitName = value;
                OnPropertyChanged("CustomTimeUnitName");
                // A change of unit name also notifies CustomTimeUnitsPerYear so controls bound to
                // it re-read their value.
                OnPropertyChanged("CustomTimeUnitsPerYear");
            }
        }

        public double CustomTimeUnitsPerYear
        {
            get
            {
                return SelectedStampDecision.CustomTimeUnitsPerYear;
            }
            set
            {
                // This is exact double equality, so only an identical value skips the
                // confirmation.
                if (value != SelectedStampDecision.CustomTimeUnitsPerYear)
                    if (StampEditorViewModel.ConfirmOKToChangeValue(SelectedStampDecision, true))
                        SelectedStampDecision.CustomTimeUnitsPerYear = value;
                OnPropertyChanged("CustomTimeUnitsPerYear");
            }
        }

        public DowntimeUnitEnum DefaultDowntimeUnit
        {
            get
            {
                return SelectedStampDecision.DefaultDowntimeUnit;
            }
            set
            {
                if (value != SelectedStampDecision.DefaultDowntimeUnit)
                    if (StampEditorViewModel.ConfirmOKToChangeValue(SelectedStampDecision, true))
                        SelectedStampDecision.DefaultDowntimeUnit = value;
                OnPropertyChanged("DefaultDowntimeUnit");
            }
        }

        /// <summary>
        /// Both labels come from global stamp defaults, not from the selected decision, so they do
        /// not change with the selection and never raise notifications.
        /// </summary>
        public string PlanningHorizonLabel
        { get { return SALVO.Common.DefaultManager.StampDefaults.PlanningHorizonLabel; } }

        public string ObjectiveHorizonLabel
        { get { return SALVO.Common.DefaultManager.StampDefaults.ObjectiveHorizonLabel; }}
    }

}
