/*
 * Pulls enterprise defaults, non-financial definitions and approvers from a remote database into
 * the local one, then replaces the default XPO session. Each of the three sets follows the same
 * pattern. Local records are grouped by a match key, and each local record in a group takes the
 * values of the next unused remote record with that key, or is deleted when none is left. Remote
 * records that were never used are then created locally. Changes are tracked in one local unit of
 * work and committed once, while a second unit of work only reads the remote side.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Common;
using Quartz;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public class DefaultsSynchroniser : IJob
    {
        /// <summary>
        /// Runs synchronously and can be called directly or through Execute. The local unit of work
        /// stays open across all three passes because every update, delete and insert is tracked
        /// there until the single commit.
        /// </summary>
        public static void SyncDefaults()
        {
            //get defaults
            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork(false))
            {
                // The three local sets are loaded before the remote unit of work is opened. The
                // unit of work created with true is the one the values are read from.
                var localDefaults = new DefaultManager(uow).GetAllDefaults();
                var localNFs = NonFinancialDefinition.GetEnterpriseNonFinancialDefinitions(uow, true);
                var localApprovers = new XPQuery<Approver>(uow, true);

                // Nothing is committed on this unit of work, so the remote side is only read.
                using (UnitOfWork uowRemote = SALVODbUtilities.GetNewUnitOfWork(true))
                {
                    var remoteDefaults = new DefaultManager(uowRemote).GetAllDefaults();
                    //sync defaults
                    var remoteDefaultsCopiedAlready = new List<DefaultSetting>();
                    // Keys already handled, so a key shared by several local defaults is processed
                    // once as a group rather than once per record.
                    var localDefaultsCopiedAlready = new List<string>();
                    foreach (var localDefault in localDefaults.ToList())
                    {
                        if (!localDefaultsCopiedAlready.Contains(localDefault.Key))
                        {
                            var remoteDefaultsToCopyFrom = remoteDefaults.Where(rd => rd.Key == localDefault.Key);
                            // Pairs duplicates of one key in order. With two local "A" defaults
                            // and one remote "A", the first local default takes the remote values
                            // and the second is deleted. With one local and two remote, the
                            // leftover remote default is inserted as new further down.
                            foreach (var remoteDefaultToCopyTo in localDefaults.ToList().Where(ld => ld.Key == localDefault.Key))
                            {
                                // Skipping remote records already paired is what maps duplicates
                                // one-to-one instead of giving every local copy the first remote
                                // match.
                                var remoteSetting = remoteDefaultsToCopyFrom.FirstOrDefault(md => !remoteDefaultsCopiedAlready.Contains(md));
                                if (remoteSetting != null)
                                {
                                    //update local
                                    remoteDefaultToCopyTo.Value = remoteSetting.Value;
                                    remoteDefaultToCopyTo.AllowOverride = remoteSetting.AllowOverride;
                                    remoteDefaultToCopyTo.LastModifiedDate = remoteSetting.LastModifiedDate;
                                    // Marking the remote record as used also keeps it out of the
                                    // insert pass below.
                                    remoteDefaultsCopiedAlready.Add(remoteSetting);
                                }
                                else
                                {
                                    //remote setting no longer exists upstream so the local can no longer exist either
                                    remoteDefaultToCopyTo.Delete();
                                }
                            }
                            localDefaultsCopiedAlready.Add(localDefault.Key);
                        }
                    }
                    //copy unique downstreams in
                    foreach (var uniqueRemoteSetting in remoteDefaults.GetWhereNotIn(remoteDefaultsCopiedAlready, d => (rd1) => d.UniqueID == rd1.UniqueID))
                    {
                        // Remote defaults left unpaired, compared by UniqueID, are new to the
                        // local database. The constructor taking a module type is used only when
                        // the remote record has one.
                        if (uniqueRemoteSetting.ModuleType != null)
                        {
                            var settingToCopyTo = new DefaultSetting(uow, uniqueRemoteSetting.DefaultType, uniqueRemoteSetting.ModuleType.Value, uniqueRemoteSetting.Key, uniqueRemoteSetting.AllowOverride);
                            settingToCopyTo.Value = uniqueRemoteSetting.Value;
                        }
                        else
                        {
                            var settingToCopyTo = new DefaultSetting(uow, uniqueRemoteSetting.DefaultType, uniqueRemoteSetting.Key, uniqueRemoteSetting.AllowOverride);
                            settingToCopyTo.Value = uniqueRemoteSetting.Value;
                        }
                    }

                    // Non-financial definitions use the same pairing, matched by Name. Unit,
                    // IsResource, IsActive and LastModifiedDate are copied onto existing local
                    // records.
                    var remoteNFs = NonFinancialDefinition.GetEnterpriseNonFinancialDefinitions(uowRemote, true);
                    //sync NFs
                    var remoteNFsCopiedAlready = new List<NonFinancialDefinition>();
                    var localNFsCopiedAlready = new List<string>();
                    foreach (var localNF in localNFs.ToList())
                    {
                        if (!localNFsCopiedAlready.Contains(localNF.Name))
                        {
                            var remoteNFsToCopyFrom = remoteNFs.Where(rd => rd.Name == localNF.Name);
                            foreach (var remoteNFToCopyTo in localNFs.ToList().Where(ld => ld.Name == localNF.Name))
                            {
                                var remoteNF = remoteNFsToCopyFrom.FirstOrDefault(md => !remoteNFsCopiedAlready.Contains(md));
                                if (remoteNF != null)
                                {
                                    //update local
                                    remoteNFToCopyTo.Unit = remoteNF.Unit;
                                    remoteNFToCopyTo.IsResource = remoteNF.IsResource;
                                    remoteNFToCopyTo.IsActive = remoteNF.IsActive;
                                    remoteNFToCopyTo.LastModifiedDate = remoteNF.LastModifiedDate;
                                    remoteNFsCopiedAlready.Add(remoteNF);
                                }
                                else
                                {
                                    //remote setting no longer exists upstream so the local can no longer exist either
                                    remoteNFToCopyTo.Delete();
                                }
                            }
                            localNFsCopiedAlready.Add(localNF.Name);
                        }
                    }
                    //copy unique downstreams in
                    foreach (var uniqueRemoteNF in remoteNFs.GetWhereNotIn(remoteNFsCopiedAlready, rnf => (rnf1) => rnf.UniqueID == rnf1.UniqueID))
                    {
                        // The new local definition is created in the local unit of work, so it is
                        // saved by the commit below.
                        var NFToCopyTo = new NonFinancialDefinition(uow);
                        NFToCopyTo.Name = uniqueRemoteNF.Name;
                        NFToCopyTo.Unit = uniqueRemoteNF.Unit;
                        NFToCopyTo.IsResource = uniqueRemoteNF.IsResource;
                        NFToCopyTo.IsActive = uniqueRemoteNF.IsActive;
                    }

                    // Approvers are paired by Identifier. Names, role, organisation,
                    // LastModifiedDate and Statuses are copied onto existing local approvers.
                    var remoteApprovers = new XPQuery<Approver>(uowRemote, true);
                    //sync approvers
                    var remoteApproversCopiedAlready = new List<Approver>();
                    var localApproversCopiedAlready = new List<string>();
                    foreach (var localApprover in localApprovers.ToList())
                    {
                        if (!localApproversCopiedAlready.Contains(localApprover.Identifier))
                        {
                            //find where
                            var remoteApproversToCopyFrom = remoteApprovers.Where(ra => ra.Identifier == localApprover.Identifier);
                            // ToList runs the local query once, so the loop works on a fixed list
                            // while its records are updated or deleted.
                            foreach (var remoteApproverToCopyTo in localApprovers.Where(la => la.Identifier == localApprover.Identifier).ToList())
                            {
                                // AsEnumerable moves FirstOrDefault into memory, so the check
                                // against the in-memory list of used approvers runs on loaded
                                // objects and is not passed to the query provider.
                                var remoteApprover = remoteApproversToCopyFrom.AsEnumerable().FirstOrDefault(ra => !remoteApproversCopiedAlready.Contains(ra));
                                if (remoteApprover != null)
                                {
                                    //update local
                                    remoteApproverToCopyTo.FirstName = remoteApprover.FirstName;
                                    remoteApproverToCopyTo.LastName = remoteApprover.LastName;
                                    remoteApproverToCopyTo.Role = remoteApprover.Role;
                                    remoteApproverToCopyTo.Organisation = remoteApprover.Organisation;
                                    remoteApproverToCopyTo.LastModifiedDate = remoteApprover.LastModifiedDate;
                                    remoteApproverToCopyTo.Statuses = remoteApprover.Statuses;
                                    remoteApproversCopiedAlready.Add(remoteApprover);
                                }
                                else
                                {
                                    //remote setting no longer exists upstream so the local can no longer exist either
                                    remoteApproverToCopyTo.Delete();
                                }
                            }
                            localApproversCopiedAlready.Add(localApprover.Identifier);
                        }
                    }
                    //copy unique downstreams in
                    var uniqueRemoteApprovers = remoteApprovers.GetWhereNotIn(remoteApproversCopiedAlready, ra => ra1 => ra.UniqueID == ra1.UniqueID);
                    foreach (var uniqueRemoteApprover in uniqueRemoteApprovers)
                    {
                        var settingToCopyTo = new Approver(uow);
                        settingToCopyTo.Identifier = uniqueRemoteApprover.Identifier;
                        settingToCopyTo.FirstName = uniqueRemoteApprover.FirstName;
                        settingToCopyTo.LastName = uniqueRemoteApprover.LastName;
                        settingToCopyTo.Role = uniqueRemoteApprover.Role;
                        settingToCopyTo.Organisation = uniqueRemoteApprover.Organisation;
                        settingToCopyTo.Statuses = uniqueRemoteApprover.Statuses;
                    }
                }
                // Commits every local update, delete and insert from all three passes at once.
                uow.CommitChanges();
            }
            // LibraryState is read before the default session is replaced and written back after
            // the new session connects, so its value carries over.
            var state = DefaultManager.UserDefaults.LibraryState;
            // Later code using XpoDefault.Session works through a new unit of work on
            // SALVODbUtilities.DataLayer, created after the commit above.
            XpoDefault.Session = new UnitOfWork(SALVODbUtilities.DataLayer);
            XpoDefault.Session.Connect();
            DefaultManager.UserDefaults.LibraryState = state;
        }

        /// <summary>
        /// Quartz entry point. The sync runs to completion on the calling thread and an already
        /// completed task is returned, so any exception from SyncDefaults is thrown out of Execute
        /// rather than stored in the task.
        /// </summary>
        public Task Execute(IJobExecutionContext context)
        {
            SyncDefaults();
            return Task.CompletedTask;
        }
    }
}
