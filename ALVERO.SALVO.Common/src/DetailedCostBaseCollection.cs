using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// The detailed costs of an owner (a study, an asset, a failure pattern ...), one for each
    /// non-financial of the decision. New entries are made by the owner's factory, already linked
    /// to the owner.
    /// </summary>
    public class DetailedCostBaseCollection<T> : XPCollection<T> where T : DetailedCostBase
    {
        private readonly Func<T> createNew;

        public DetailedCostBaseCollection(Session session, object theOwner, XPMemberInfo refProperty)
            : this(session, theOwner, refProperty, null)
        {
        }

        public DetailedCostBaseCollection(Session session, object theOwner, XPMemberInfo refProperty, Func<T> createNew)
            : base(session, theOwner, refProperty)
        {
            this.createNew = createNew;
        }

        /// <summary>
        /// The detailed cost of the non-financial, or null when there is none.
        /// </summary>
        public T GetDetailCost(DecisionNonFinancial nf)
        {
            return this.FirstOrDefault(dc => dc.NonFinancial == nf);
        }

        /// <summary>
        /// Keeps one detailed cost for each non-financial available: those of non-financials no
        /// longer available are deleted, missing ones are made.
        /// </summary>
        public void SyncDetailCosts(IEnumerable<DecisionNonFinancial> availableNonFinancials)
        {
            var available = availableNonFinancials?.ToList() ?? new List<DecisionNonFinancial>();
            foreach (var detailedCost in this.Where(dc => !available.Contains(dc.NonFinancial)).ToList())
            {
                Remove(detailedCost);
                detailedCost.Delete();
            }
            if (createNew == null)
            {
                return;
            }
            foreach (var nf in available.Where(n => GetDetailCost(n) == null))
            {
                var detailedCost = createNew();
                detailedCost.NonFinancial = nf;
                Add(detailedCost);
            }
        }

        /// <summary>
        /// Links each detailed cost to the available non-financial of the same name (after a
        /// copy or an import, which carry the name only).
        /// </summary>
        public void RewireDecisionNonFinancials(IEnumerable<DecisionNonFinancial> availableNonFinancials)
        {
            var available = availableNonFinancials?.ToList() ?? new List<DecisionNonFinancial>();
            foreach (var detailedCost in this)
            {
                var name = detailedCost.NonFinancialName;
                detailedCost.NonFinancial = available.FirstOrDefault(n => n.Name == name);
                detailedCost.tempDecisionNonFinancialName = null;
            }
        }
    }
}
