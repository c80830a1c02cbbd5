/*
 * Exposes the change-evaluator options of one batch for editing, reading and writing straight
 * through to the Batch passed to the constructor. The runtime type of Batch.DecisionOptions
 * decides what is available. When the options are of another type,
 * SelectedChangeEvaluatorDecisionOptions reads null and its setter does nothing. Setters that can
 * change the downtime unit copy the batch's plural and singular downtime labels into the shared
 * Defaults before raising notifications, so anything else reading Defaults sees labels that match
 * this batch.
 */
namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    using DevExpress.Xpo;
    using ALVERO.SALVO.APT.UI.Core;
    using ALVERO.SALVO.Common;
    using ALVERO.SALVO.Project;

    public class BatchChangeEvaluatorDecisionDefaultsViewModel : StoryBoardViewModel
    {
        private Batch selectedBatch;

        public BatchChangeEvaluatorDecisionDefaultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Batch batch)
            : base(defaults, uow, pageInstance)
        {
            // Set first, because the type check below and every property in this class read
            // through SelectedBatch.
            this.SelectedBatch = batch;

            // Passes the existing options back through the setter. The value itself does not
            // change, but the setter copies the batch's downtime labels into Defaults and raises
            // notifications, so Defaults starts in step with this batch.
            if (SelectedBatch.DecisionOptions != null &&
                SelectedBatch.DecisionOptions is ChangeEvaluatorBatchDecisionOptions)
            {
                SelectedChangeEvaluatorDecisionOptions = SelectedBatch.DecisionOptions as ChangeEvaluatorBatchDecisionOptions;
            }

        }

        public Batch SelectedBatch
        {
            get => this.selectedBatch;
            set
            {
                if (value == this.selectedBatch)
                    return;
                this.selectedBatch = value;
                this.OnPropertyChanged("SelectedBatch");
            }
        }
        public BatchDecisionSpecificOptions SelectedBatchOptions
        {
            get
            {
                if (SelectedBatch != null)
                    return (this.selectedBatch.DecisionOptions as BatchDecisionSpecificOptions);
                return null;
            }
        }
        public ChangeEvaluatorBatchDecisionOptions SelectedChangeEvaluatorDecisionOptions
        {
            get
            {
                if (SelectedBatch != null &&
                    SelectedBatch.DecisionOptions != null &&
                    SelectedBatch.DecisionOptions is ChangeEvaluatorBatchDecisionOptions)
                    return (SelectedBatch.DecisionOptions as ChangeEvaluatorBatchDecisionOptions);
                return null;
            }
            set
            {
                // The type check is on the options the batch holds now, not on the incoming value:
                // the replacement happens only when the batch already has change-evaluator
                // options.
                if (SelectedBatch != null &&
                    SelectedBatch.DecisionOptions != null &&
                    SelectedBatch.DecisionOptions is ChangeEvaluatorBatchDecisionOptions)
                {
                    SelectedBatch.DecisionOptions = value;
                    Defaults.DowntimeUnitPluralLabel = SelectedBatch.DowntimeUnitPluralLabel;
                    Defaults.DowntimeUnitSingularLabel = SelectedBatch.DowntimeUnitSingularLabel;
                    OnPropertyChanged("DefaultDowntimeUnit");
                    OnPropertyChanged("SelectedChangeEvaluatorDecisionOptions");
                }
            }
        }
        public DecisionTypeEnum DecisionType
        {
            // Reads and writes through DecisionOptions with no null check, so both the batch and
            // its options must be set before this is bound.
            get => SelectedBatch.DecisionOptions.DecisionType;
            set
            {
                SelectedBatch.DecisionOptions.DecisionType = value;
                OnPropertyChanged("DecisionType");
            }
        }
        public DowntimeUnitEnum DefaultDowntimeUnit
        {
            get => this.SelectedBatch.DefaultAssetDowntimeUnitEnum;
            set
            {
                // The unit is written first because the batch's label properties, read on the next
                // two lines, must reflect the new unit before they are copied into Defaults.
                this.SelectedBatch.DefaultAssetDowntimeUnitEnum = value;
                this.Defaults.DowntimeUnitPluralLabel = this.SelectedBatch.DowntimeUnitPluralLabel;
                this.Defaults.DowntimeUnitSingularLabel = this.SelectedBatch.DowntimeUnitSingularLabel;
                this.OnPropertyChanged("DefaultDowntimeUnit");
            }
        }
    }
}
