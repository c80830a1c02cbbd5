using System.ComponentModel;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Batch-grid row for one lifespan decision: the decision version and the lifespan study of
    /// its selected scenario, whose changes it relays as changes of the row.
    /// </summary>
    public class LifespanBatchRow : BatchRow
    {
        public LifespanBatchRow(LifespanDecision lifespanDecision, UnitOfWork uow)
            : base(uow)
        {
            base.Uow = uow;
            DecisionVersion = lifespanDecision;
        }

        /// <summary>
        /// The handler moves with the study, so a replaced study no longer raises notifications
        /// for this row.
        /// </summary>
        public override Study Study
        {
            get
            {
                return base.Study;
            }
            set
            {
                if (Study != null)
                {
                    Study.PropertyChanged -= Study_PropertyChanged;
                }
                base.Study = value;
                if (value != null)
                {
                    Study.PropertyChanged += Study_PropertyChanged;
                }
            }
        }

        private void Study_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnObjectChanged(sender, e);
        }

        public LifespanStudy LifespanStudy
        {
            get
            {
                return Study as LifespanStudy;
            }
        }

        public LifespanDecision LifespanDecision
        {
            get
            {
                return DecisionVersion as LifespanDecision;
            }
        }

        /// <summary>
        /// Decisions pending authorisation, authorised or archived are locked.
        /// </summary>
        public bool DecisionIsEditable
        {
            get
            {
                return !(DecisionVersion.DecisionStatus == DecisionStatusEnum.CompletePendingAuthorisation
                    || DecisionVersion.DecisionStatus == DecisionStatusEnum.Authorised
                    || DecisionVersion.DecisionStatus == DecisionStatusEnum.Archived);
            }
        }

        public bool DecisionIsReadOnly
        {
            get
            {
                return !DecisionIsEditable;
            }
        }
    }
}
