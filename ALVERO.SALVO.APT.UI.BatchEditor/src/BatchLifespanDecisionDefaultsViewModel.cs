/*
 * Wraps one Batch for a storyboard page and edits its decision options through it.
 * SelectedLifespanDecisionOptions casts the options to LifespanBatchDecisionOptions, giving null
 * when there is no batch or the options are of another kind. TimeUnit, CustomTimeUnitName and
 * DefaultDowntimeUnit write their value first and then refresh the matching labels in Defaults,
 * because those labels are read back from the options or the batch.
 */
namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    using DevExpress.Xpo;
    using ALVERO.SALVO.APT.UI.Core;
    using ALVERO.SALVO.Common;
    using ALVERO.SALVO.Lifespan;

    /// <summary>
    /// Edits a batch's lifespan-specific defaults and copies derived unit labels into the shared
    /// Defaults, so other views show the labels for the current choice.
    /// </summary>
    public class BatchLifespanDecisionDefaultsViewModel : StoryBoardViewModel
    {
        private Batch selectedBatch;

        public BatchLifespanDecisionDefaultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Batch batch)
            : base(defaults, uow, pageInstance)
        {
            this.SelectedBatch = batch;
        }

        public Batch SelectedBatch
        {
            get => this.selectedBatch;
            set
            {
                // Reassigning the same batch returns early, so no change notification is raised.
                if (value == this.selectedBatch)
                    return;
                this.selectedBatch = value;
                this.OnPropertyChanged("SelectedBatch");
            }
        }

        public LifespanBatchDecisionOptions SelectedLifespanDecisionOptions
        {
            get { return SelectedBatch?.DecisionOptions as LifespanBatchDecisionOptions; }
        }

        public DecisionTypeEnum DecisionType
        {
            // Reads the options' base DecisionType rather than the lifespan cast, so it works for
            // any batch, but it needs SelectedBatch to be set.
            get => SelectedBatch.DecisionOptions.DecisionType;
            set
            {
                SelectedBatch.DecisionOptions.DecisionType = value;
                OnPropertyChanged("DecisionType");
            }
        }

        /// <summary>
        /// The time unit labels are read back from the options and copied into Defaults, so every
        /// view showing time units updates together.
        /// </summary>
        public LifespanTimeUnitEnum TimeUnit
        {
            // Needs the options to be LifespanBatchDecisionOptions, since the cast result is used
            // without a null check.
            get => SelectedLifespanDecisionOptions.TimeUnit;
            set
            {
                // The value is stored before UpdateTimeUnitLabels runs, so the labels match the
                // new unit.
                SelectedLifespanDecisionOptions.TimeUnit = value;
                UpdateTimeUnitLabels();
                OnPropertyChanged("TimeUnit");
            }
        }

        public string CustomTimeUnitName
        {
            get => SelectedLifespanDecisionOptions.CustomTimeUnitName;
            set
            {
                SelectedLifespanDecisionOptions.CustomTimeUnitName = value;
                UpdateTimeUnitLabels();
                OnPropertyChanged("CustomTimeUnitName");
            }
        }

        private void UpdateTimeUnitLabels()
        {
            Defaults.TimeUnitPluralLabel = SelectedLifespanDecisionOptions.TimeUnitPluralLabel;
            Defaults.TimeUnitPluralLabelWithoutBrackets = SelectedLifespanDecisionOptions.TimeUnitPluralLabelWithoutBrackets;
            Defaults.TimeUnitSingularLabel = SelectedLifespanDecisionOptions.TimeUnitSingularLabel;
        }

        public DowntimeUnitEnum DefaultDowntimeUnit
        {
            get => this.SelectedBatch.DefaultAssetDowntimeUnitEnum;
            set
            {
                this.SelectedBatch.DefaultAssetDowntimeUnitEnum = value;
                // The batch's downtime labels are read only after its unit is set, so they
                // describe the new unit.
                this.Defaults.DowntimeUnitPluralLabel = this.SelectedBatch.DowntimeUnitPluralLabel;
                this.Defaults.DowntimeUnitSingularLabel = this.SelectedBatch.DowntimeUnitSingularLabel;
                this.OnPropertyChanged("DefaultDowntimeUnit");
            }
        }
    }
}
