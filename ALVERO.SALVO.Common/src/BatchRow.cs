using System.ComponentModel;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// One row of the batch grid: a decision version, edited in its own unit of work, with the
    /// study of its selected scenario. Module rows expose the study's settings as flat properties
    /// and relay the study's changes as changes of the row.
    /// </summary>
    public class BatchRow : ValidateAndNotifyObject
    {
        private DecisionVersion decisionVersion;
        private Study study;

        public BatchRow(UnitOfWork uow)
        {
            Uow = uow;
        }

        public UnitOfWork Uow { get; set; }

        /// <summary>
        /// Setting the decision version also takes the study of its selected scenario.
        /// </summary>
        public DecisionVersion DecisionVersion
        {
            get { return decisionVersion; }
            set
            {
                decisionVersion = value;
                Study = value?.SelectedScenario?.Study;
                OnPropertyChanged(nameof(DecisionVersion));
            }
        }

        public Scenario Scenario => DecisionVersion?.SelectedScenario;

        public virtual Study Study
        {
            get { return study; }
            set
            {
                study = value;
                OnPropertyChanged(nameof(Study));
            }
        }

        public bool IsSelected { get; set; }

        public bool IsRemoved { get; set; }

        public bool IsLoaded { get; set; }

        /// <summary>
        /// A change of the row's study or decision becomes a change of the row under the same name.
        /// </summary>
        protected void OnObjectChanged(object sender, PropertyChangedEventArgs e)
        {
            var args = e as ALVEROPropertyChangedEventArgs;
            OnPropertyChanged(e.PropertyName, args?.HasChangedValue ?? true, args?.InvalidatesCalculation ?? true, args?.IsPersistent ?? true, true, args?.InvalidatesCalculationPart1 ?? true);
        }
    }
}
