namespace ALVERO.SALVO.Lifespan
{
    public partial class LifespanDecision
    {
        private double? predictedValue2;

        /// <summary>
        /// The forecast replacement interval of the new asset when the decision has no current
        /// asset (PredictedValue applies when it has one). The new asset of the predicted
        /// scenario's study takes it as its predicted interval.
        /// </summary>
        public double? PredictedValue2
        {
            get { return predictedValue2; }
            set
            {
                predictedValue2 = value;
                OnPropertyChanged(nameof(PredictedValue2));
            }
        }
    }
}
