using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// What the stamp editor reads and calls on a scenario: the checks of its rules and
    /// dependencies, the plan chosen, its saving, copying and clean up.
    /// </summary>
    public partial class StampScenario
    {
        /// <summary>
        /// The plan the scenario is concluded with: the optimised plan once calculated, else the
        /// assembled plan.
        /// </summary>
        [NonPersistent]
        public StampResult SelectedPlan => StampResult?.IsCalculated == true ? StampResult : StampAssembledResult;

        /// <summary>
        /// Runs the checks of the scenario's rules and dependencies.
        /// </summary>
        public override void Validate()
        {
            base.Validate();
            ValidateConstraints();
            ValidateDependencies();
            ValidateSimpleDependencies();
        }

        /// <summary>
        /// Each rule (objective or constraint) in use is checked; its errors are the scenario's,
        /// under "Constraints".
        /// </summary>
        public void ValidateConstraints()
        {
            ClearErrors(nameof(Constraints));
            foreach (StampRule rule in Objectives.Concat(Constraints).Where(r => !r.IsDeleted).ToList())
            {
                Validate(rule, nameof(Constraints), rule.DisplayName + ": ");
            }
        }

        /// <summary>
        /// Each dependency group and each work bank item's group membership is checked; their
        /// errors are the scenario's, under "DependencyGroups".
        /// </summary>
        public void ValidateDependencies()
        {
            ClearErrors(nameof(DependencyGroups));
            foreach (StampDependencyGroup group in DependencyGroups.ToList())
            {
                Validate(group, nameof(DependencyGroups), group.DisplayName + ": ");
            }
            foreach (StampWorkBankItem item in WorkbankItemsNotHidden.ToList())
            {
                item.ValidateItemDependencies();
                AddErrorRange(item.ValidationErrors, nameof(DependencyGroups), item.WorkBankItemRef + ": ");
            }
        }

        /// <summary>
        /// Each simple (pairwise) dependency is checked; its errors are the scenario's, under
        /// "WorkbankSimpleDependencies".
        /// </summary>
        public void ValidateSimpleDependencies()
        {
            ClearErrors(nameof(WorkbankSimpleDependencies));
            foreach (StampSimpleDependency dependency in WorkbankSimpleDependencies.ToList())
            {
                Validate(dependency, nameof(WorkbankSimpleDependencies), dependency.DisplayName + ": ");
            }
        }

        /// <summary>
        /// Tells the session the scenario has changed, so it is saved with the unit of work.
        /// </summary>
        public void MarkUpdatedForSaving()
        {
            if (Session != null && !IsLoading)
            {
                Session.Save(this);
            }
        }

        /// <summary>
        /// A copy of the scenario (its work bank, rules, dependency groups and plans) in the
        /// session, for the given decision.
        /// </summary>
        public StampScenario Clone(Session session, StampDecision decision)
        {
            return StampCloner.Clone(this, session, copy => copy.StampDecision = decision);
        }

        public void CleanUp()
        {
            TaskResultsPre.Clear();
            TaskResultsPost.Clear();
            TaskResultsResidual.Clear();
            resultFilter = null;
        }
    }
}
