/*
 * View model for a storyboard page that edits the measurement settings of an inspection study's
 * failure prediction. The constructor assigns Study, whose setter subscribes to the study's change
 * notifications and may pick up its prediction. It then takes the prediction if present, registers
 * it with the binding group's validation, and validates once. Both setters detach from the old
 * object before attaching to the new one, so each object carries one handler from this view model.
 * Study changes toggle IsEnabled, and prediction changes raise HasRangePattern notifications.
 */
using System;
using System.Windows.Controls;
using System.ComponentModel;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    using Utils = ALVERO.SALVO.Common.Utils;
    public class InspectionPredictedMeasurementViewModel : StoryBoardViewModel
    {
        InspectionStudy study;
        FailurePrediction failurePrediction;

        /// <summary>
        /// The study must not be null, because the body dereferences Study.FailurePrediction right
        /// after assigning it.
        /// </summary>
        public InspectionPredictedMeasurementViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance, InspectionStudy study)
            : base(defaults, uow,pageInstance)
        {
            IsEnabled = true;
            Study = study;
            // This assigns the prediction whenever it exists, even when the Study setter skipped
            // it. A repeated assignment detaches and reattaches the same handler, so one
            // subscription remains.
            if (Study.FailurePrediction != null)
            {
                IsEnabled = true;
                FailurePrediction = study.FailurePrediction;
            }
            // Pairs each column key with the property name read from a lambda on
            // FailurePrediction, for the partial validation rule.
            System.Collections.Generic.Dictionary<string, string> columns = new System.Collections.Generic.Dictionary<string, string>();
            columns.Add("MeasurementAccuracy", Utils.GetObjPropertyName<FailurePrediction>(x => x.MeasurementAccuracy));
            columns.Add("MeasurementNumberOfAssets", Utils.GetObjPropertyName<FailurePrediction>(x => x.MeasurementNumberOfAssets));
            // The validation rule and binding item are built from FailurePrediction as it stands
            // here; a later reassignment through the setter does not re-register them, and nothing
            // is registered when it is null.
            if (FailurePrediction != null)
            {
                bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, FailurePrediction, new Action(FailurePrediction.ValidateMeasurement), columns));
                bindingGroup.Items.Add(new BindingGroupItem(FailurePrediction, false, true));
            }
            // Runs validation once with a null notifier, so the registered prediction's starting
            // values are checked before any edit.
            bindingGroup.Validate((IValidateAndNotify)null);
        }

        void SelectedStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only HasMonitoringToPredictFailure changes are acted on, and every other study
            // property is ignored.
            if (e.PropertyName == Utils.GetObjPropertyName<InspectionStudy>(x => x.HasMonitoringToPredictFailure))
            {
                IsEnabled = Study.HasMonitoringToPredictFailure;
                // When the flag turns false, IsEnabled becomes false but FailurePrediction keeps
                // its previous value.
                if (Study.HasMonitoringToPredictFailure)
                {
                    FailurePrediction = study.FailurePrediction;
                }
            }
        }


        public InspectionStudy Study
        {
            get
            {
                return study;
            }
            set
            {
                // Detaching first stops a replaced study from still calling this handler.
                if (study != null)
                {
                    study.PropertyChanged -= new PropertyChangedEventHandler(SelectedStudy_PropertyChanged);
                }
                study = value;
                if (value != null)
                {
                    study.PropertyChanged += new PropertyChangedEventHandler(SelectedStudy_PropertyChanged);
                    // The prediction is taken here under HasFindingHiddenFailures, a different
                    // flag from the one the change handler watches.
                    if (study.HasFindingHiddenFailures)
                    {
                        FailurePrediction = study.FailurePrediction;
                    }
                }
                OnPropertyChanged(Utils.GetObjPropertyName(() => Study));
            }
        }

        public FailurePrediction FailurePrediction
        {
            get
            {
                return failurePrediction;
            }
            set
            {
                if (failurePrediction != null)
                {
                    failurePrediction.PropertyChanged -= new PropertyChangedEventHandler(failurePrediction_PropertyChanged);
                }
                failurePrediction = value;
                if (value != null)
                {
                    failurePrediction.PropertyChanged += new PropertyChangedEventHandler(failurePrediction_PropertyChanged);
                }
                OnPropertyChanged(Utils.GetObjPropertyName(() => FailurePrediction));
            }
        }

        /// <summary>
        /// Every property change on the prediction, whatever its name, is re-raised as a
        /// HasRangePattern change.
        /// </summary>
        void failurePrediction_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(Utils.GetObjPropertyName<InspectionPredictedMeasurementViewModel>(x => x.HasRangePattern));
        }

        /// <summary>
        /// Always false, so the notifications raised for it never change what bindings read.
        /// </summary>
        public bool HasRangePattern { get { return false; } }

        public string PredictedFailureModes
        {
            get
            {
                // Lists only Evident failure modes; reads Study without a null check, so Study
                // must be set.
                return Study.GetFailureModesString(InspectionFailureModeTypeEnum.Evident, true, true, true, true);
            }
        }

    }
}
