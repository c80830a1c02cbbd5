/*
 * Seeds test data for non-financial definitions. One method adds six enterprise-level definitions,
 * three plain and three flagged as resources, and the other copies each enterprise definition into
 * a decision version's available list. CreateNFsInDefaults is the natural first call, because
 * AddNFsToDV copies only what the enterprise query returns.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;

namespace ALVERO.SALVO.Common
{
    public static class CommonTestData
    {
        /// <summary>
        /// Wraps each definition in a new DecisionNonFinancial in the same session, setting its
        /// DecisionVersion back-reference as well as adding it to the version's list.
        /// </summary>
        public static void AddNFsToDV(Session session, DecisionVersion dv)
        {
            var collection = NonFinancialDefinition.GetEnterpriseNonFinancialDefinitions(session, true);
            foreach (var item in collection)
            {
                dv.AvailableNonFinancials.Add(new DecisionNonFinancial(session, item) { DecisionVersion = dv });
            }
        }

        /// <summary>
        /// Adds to the collection returned by the enterprise query, and nothing here commits the
        /// session, so saving is left to the caller.
        /// </summary>
        public static void CreateNFsInDefaults(Session session)
        {
            /*enterprise (default) nfs*/
            XPCollection<NonFinancialDefinition> nfs = NonFinancialDefinition.GetEnterpriseNonFinancialDefinitions(session, true);
            nfs.Add(new NonFinancialDefinition(session, true) { Name = "TstNF1", CreatedDate = DateTime.UtcNow, Unit = "NFUnit1", IsResource = false });
            nfs.Add(new NonFinancialDefinition(session, true) { Name = "TstNF2", CreatedDate = DateTime.UtcNow, Unit = "NFUnit2", IsResource = false });
            nfs.Add(new NonFinancialDefinition(session, true) { Name = "TstNF3", CreatedDate = DateTime.UtcNow, Unit = "NFUnit3", IsResource = false });
            // The last three set IsResource, giving tests resource-type entries alongside the
            // plain ones.
            nfs.Add(new NonFinancialDefinition(session, true) { Name = "TstRes4", CreatedDate = DateTime.UtcNow, Unit = "NFUnit4", IsResource = true });
            nfs.Add(new NonFinancialDefinition(session, true) { Name = "TstRes5", CreatedDate = DateTime.UtcNow, Unit = "NFUnit5", IsResource = true });
            nfs.Add(new NonFinancialDefinition(session, true) { Name = "TstRes6", CreatedDate = DateTime.UtcNow, Unit = "NFUnit6", IsResource = true });
        }
    }
}
