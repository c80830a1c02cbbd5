/*
 * Exports a flat CSV list of decision-related objects found under a set of root organisational
 * objects, and merges such a list back into a DevExpress XPO unit of work. GetCSVRecords walks
 * each root with RecurseTreeExport, writing one record per decision version, stamp, schedule,
 * batch or inventory optimiser batch, plus some empty nested asset groups. Each record carries its
 * folder path joined by "||" and dates shifted to local time. MergeRows undoes the shift and finds
 * each row's target by asset group and reference, or by folder path and name. It then either
 * creates a new object marked Remote or has the existing one update its status from the row's
 * last-modified date. Both directions share the unit of work and root list given to the
 * constructor.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public class DecisionExistenceCSVImportExporter : CSVImportExporter<DecisionExistenceCSVRecord, DecisionExistenceCSVRecord>
    {
        /// <summary>
        /// Unit of work that holds every lookup and every object created during import; MergeRows
        /// does not commit it.
        /// </summary>
        private UnitOfWork uow;
        /// <summary>
        /// Roots are fetched again by Oid through uow on each import and export, so both walks work
        /// on objects of that unit of work.
        /// </summary>
        private IEnumerable<BasicOrganisationalObject> roots;
        public DecisionExistenceCSVImportExporter(UnitOfWork uow, IEnumerable<BasicOrganisationalObject> rootObjects)
        {
            this.uow = uow;
            this.roots = rootObjects;
        }
        /// <summary>
        /// Accepts every row. All filtering happens in MergeRows, where rows that match no branch
        /// are skipped without a message.
        /// </summary>
        public override bool IsRowValid(DecisionExistenceCSVRecord row, ref string msg)
        {
            return true;
        }

        /// <summary>
        /// rowCount is reset to zero and counts rows matched to an existing object.
        /// unmatchedRowCount counts rows for which a new object was created, and missingRowCount
        /// counts matched objects whose UpdateStatusFromLastSynced returned true. These two are
        /// only added to, so they continue from the caller's values. Rows whose asset group or
        /// folder path resolves to nothing add to no counter. The method always returns true and
        /// leaves msg unchanged.
        /// </summary>
        public override bool MergeRows(List<DecisionExistenceCSVRecord> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {
            // RecurseTreeImport fills all three lists; only the asset group list is read below,
            // for decision-version rows.
            List<AssetGroup> assetGroups = new List<AssetGroup>();
            List<Decision> decisions = new List<Decision>();
            List<DecisionVersion> decisionVersions = new List<DecisionVersion>();

            foreach(BasicOrganisationalObject root in roots)
            {
                // Each root is fetched in this unit of work and its children are loaded before the
                // walk, so matches and new objects share one session.
                OrganisationalObject o = uow.GetObjectByKey<OrganisationalObject>(root.Oid);
                o.LoadChildren();
                RecurseTreeImport(o, assetGroups, decisions, decisionVersions);
            }                   
            rowCount = 0;
            // The export shifted the stored dates to local time by this offset; they are shifted
            // back before they are stored or compared.
            TimeSpan offset = DateTime.Now - DateTime.UtcNow;
            foreach (DecisionExistenceCSVRecord row in rows)
            {
                // On a UTC+10 machine a CSV value of 12:00 becomes 02:00 here, the reverse of the
                // 10 hours GetCSVRecords adds. The offset is the one in effect at this call and is
                // applied to every date alike.
                row.CreatedDate -= offset;
                row.LastModifiedDate -= offset;
                // Rows with both a version ref and a name are decision versions, stamps or
                // schedules. Rows without a version ref fall through to the batch branches, and
                // any other row, such as an exported asset-group row with an empty name, is
                // skipped.
                if (!string.IsNullOrWhiteSpace(row.VersionRef) && !string.IsNullOrWhiteSpace(row.DecisionName))
                {
                    // A decision-version row needs a DecisionRef and a module other than Stamp or
                    // Schedule. A row with a version ref but no DecisionRef, and neither of those
                    // modules, matches no branch and is skipped.
                    if(!string.IsNullOrWhiteSpace(row.DecisionRef) && row.ModuleTypeInt != (int)ModuleTypeEnum.Stamp && row.ModuleTypeInt != (int)ModuleTypeEnum.Schedule)
                    {
                        // The asset group must match both GroupId and Name after trimming and must
                        // not be deleted; if none matches, the row is dropped without being
                        // counted.
                        AssetGroup assetGroup = assetGroups.FirstOrDefault(a => a.IsDeleted == false && a.GroupId.Trim() == row.AssetGroupId.Trim() && a.Name.Trim() == row.AssetGroupName.Trim());
                        if (assetGroup != null)
                        {
                            Decision decision = assetGroup.Decisions.FirstOrDefault(oo => oo is Decision a && a.IsDeleted == false && a.DecisionRef.Trim() == row.DecisionRef.Trim()) as Decision;
                            if (decision != null)
                            {
                                // A version matches on the non-localised module string plus the
                                // trimmed DecisionRef and VersionRef. The null-conditional trims
                                // let a null on both sides count as equal.
                                DecisionVersion decisionVersion = decision.DecisionVersions.FirstOrDefault(oo => oo is DecisionVersion a && a.IsDeleted == false && a.ModuleTypeStringNonLocalised == row.Module && a.DecisionRef?.Trim() == row.DecisionRef?.Trim() && a.VersionRef?.Trim() == row.VersionRef?.Trim()) as DecisionVersion;
                                if (decisionVersion == null)
                                {
                                    // A missing version under an existing decision is created as
                                    // Remote with the row's creation date and counted as
                                    // unmatched.
                                    new DecisionVersion(uow) { Decision = decision, DecisionName = row.DecisionName, VersionRef = row.VersionRef, ModuleTypeInt = row.ModuleTypeInt, SyncStatus = SyncStatusEnum.Remote }.CreatedDate = row.CreatedDate;
                                    unmatchedRowCount += 1;
                                }
                                else
                                {
                                    // For an existing object, UpdateStatusFromLastSynced derives
                                    // its status from the row's last-modified date. A true result
                                    // adds to missingRowCount, and the row counts as matched
                                    // either way.
                                    if (decisionVersion.UpdateStatusFromLastSynced(row.LastModifiedDate))
                                    {
                                        missingRowCount += 1;
                                    }
                                    rowCount += 1;
                                }
                            }
                            else
                            {
                                // No live decision with this DecisionRef exists in the asset
                                // group, so both the decision and its first version are created.
                                // The decision takes its module from the row.
                                decision = new Decision(uow) { DecisionRef = row.DecisionRef, AssetGroup = assetGroup, ModuleTypeInt = row.ModuleTypeInt };
                                new DecisionVersion(uow) { Decision = decision, DecisionName = row.DecisionName, VersionRef = row.VersionRef, ModuleTypeInt = row.ModuleTypeInt, SyncStatus = SyncStatusEnum.Remote }.CreatedDate = row.CreatedDate;
                                unmatchedRowCount += 1;
                            }
                        }
                    }
                    else if(row.ModuleTypeInt == (int)ModuleTypeEnum.Stamp)
                    {
                        // Folders such as "Network||North||" split into {0:"Network", 1:"North"},
                        // with RemoveEmptyEntries dropping the trailing separator that export
                        // writes. GetObjectFromPath resolves that indexed path to an
                        // organisational unit, and a null result skips the row uncounted.
                        OrganisationalUnit ou = CommonUtilities.GetObjectFromPath(row.Folders.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries).Select((value, index) => new { index, value}).ToDictionary(item => item.index, item => item.value), uow, OrganisationalObjectTypeEnum.OrganisationalUnit) as OrganisationalUnit;
                        if (ou != null)
                        {
                            // Children are loaded before Members is searched, so an existing stamp
                            // under the unit is found rather than created again.
                            ou.LoadChildren();
                            // A stamp is identified within its unit by trimmed name and trimmed
                            // version ref.
                            StampDecision stampDecision = ou.Members.FirstOrDefault(oo => oo is StampDecision a && a.IsDeleted == false && a.StampName.Trim() == row.DecisionName.Trim() && a.VersionRef.Trim() == row.VersionRef.Trim()) as StampDecision;
                            if (stampDecision == null)
                            {
                                new StampDecision(uow) {Parent = ou, StampName = row.DecisionName, VersionRef = row.VersionRef, SyncStatus = SyncStatusEnum.Remote}.CreatedDate = row.CreatedDate;
                                unmatchedRowCount += 1;
                            }
                            else
                            {
                                if (stampDecision.UpdateStatusFromLastSynced(row.LastModifiedDate))
                                {
                                    missingRowCount += 1;
                                }
                                rowCount += 1;
                            }
                        }
                    }
                    else if (row.ModuleTypeInt == (int)ModuleTypeEnum.Schedule)
                    {
                        // Uses the same path lookup as for stamps; schedules are matched on
                        // trimmed ScheduleName and VersionRef.
                        OrganisationalUnit ou = CommonUtilities.GetObjectFromPath(row.Folders.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries).Select((value, index) => new { index, value }).ToDictionary(item => item.index, item => item.value), uow, OrganisationalObjectTypeEnum.OrganisationalUnit) as OrganisationalUnit;
                        if (ou != null)
                        {
                            ou.LoadChildren();
                            ScheduleDecision scheduleDecision = ou.Members.FirstOrDefault(oo => oo is ScheduleDecision a && a.IsDeleted == false && a.ScheduleName.Trim() == row.DecisionName.Trim() && a.VersionRef.Trim() == row.VersionRef.Trim()) as ScheduleDecision;
                            if (scheduleDecision == null)
                            {
                                new ScheduleDecision(uow) { Parent = ou, ScheduleName = row.DecisionName, VersionRef = row.VersionRef, SyncStatus = SyncStatusEnum.Remote }.CreatedDate = row.CreatedDate;
                                unmatchedRowCount += 1;
                            }
                            else
                            {
                                if (scheduleDecision.UpdateStatusFromLastSynced(row.LastModifiedDate))
                                {
                                    missingRowCount += 1;
                                }
                                rowCount += 1;
                            }
                        }
                    }
                }
                else if(!string.IsNullOrWhiteSpace(row.DecisionName) && row.OrganisationalObjectTypeInt == (int)OrganisationalObjectTypeEnum.Batch)
                {
                    // Batch rows carry no version ref and are placed by folder path like stamps. A
                    // batch matches on its trimmed name only, whatever its module.
                    OrganisationalUnit ou = CommonUtilities.GetObjectFromPath(row.Folders.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries).Select((value, index) => new { index, value }).ToDictionary(item => item.index, item => item.value), uow, OrganisationalObjectTypeEnum.OrganisationalUnit) as OrganisationalUnit;
                    if (ou != null)
                    {
                        ou.LoadChildren();
                        Batch batch = ou.Members.FirstOrDefault(oo => oo is Batch a && a.IsDeleted == false && a.BatchName.Trim() == row.DecisionName.Trim()) as Batch;
                        if (batch == null)
                        {
                            // The concrete batch type follows the row's module: Lifespan,
                            // Maintenance and Inspection map to their own batch types, and every
                            // other module yields a ProjectBatch.
                            Batch newBatch = row.ModuleTypeInt == (int)ModuleTypeEnum.Lifespan ? new LifespanBatch(uow) : row.ModuleTypeInt == (int)ModuleTypeEnum.Maintenance ? new MaintenanceBatch(uow) : row.ModuleTypeInt == (int)ModuleTypeEnum.Inspection ? new InspectionBatch(uow) : (Batch)new ProjectBatch(uow);
                            newBatch.Parent = ou; newBatch.BatchName = row.DecisionName; newBatch.SyncStatus = SyncStatusEnum.Remote; newBatch.CreatedDate = row.CreatedDate;
                            unmatchedRowCount += 1;
                        }
                        else
                        {
                            if (batch.UpdateStatusFromLastSynced(row.LastModifiedDate))
                            {
                                missingRowCount += 1;
                            }
                            rowCount += 1;
                        }
                    }
                }
                else if (!string.IsNullOrWhiteSpace(row.DecisionName) && row.OrganisationalObjectTypeInt == (int)OrganisationalObjectTypeEnum.InventoryOptimiserBatch)
                {
                    // Inventory optimiser batches are looked up by path and trimmed name as
                    // batches are, but only among InventoryOptimiserBatch members.
                    OrganisationalUnit ou = CommonUtilities.GetObjectFromPath(row.Folders.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries).Select((value, index) => new { index, value }).ToDictionary(item => item.index, item => item.value), uow, OrganisationalObjectTypeEnum.OrganisationalUnit) as OrganisationalUnit;
                    if (ou != null)
                    {
                        ou.LoadChildren();
                        InventoryOptimiserBatch batch = ou.Members.FirstOrDefault(oo => oo is InventoryOptimiserBatch a && a.IsDeleted == false && a.BatchName.Trim() == row.DecisionName.Trim()) as InventoryOptimiserBatch;
                        if (batch == null)
                        {
                            new InventoryOptimiserBatch(uow) { Parent = ou, BatchName = row.DecisionName, SyncStatus = SyncStatusEnum.Remote }.CreatedDate = row.CreatedDate;
                            unmatchedRowCount += 1;
                        }
                        else
                        {
                            if (batch.UpdateStatusFromLastSynced(row.LastModifiedDate))
                            {
                                missingRowCount += 1;
                            }
                            rowCount += 1;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Depth-first walk that collects the asset groups and decisions it passes through and the
        /// decision versions found as members. It descends only into organisational units, asset
        /// groups and decisions, so other members such as stamps and batches are not gathered here.
        /// </summary>
        private void RecurseTreeImport(OrganisationalObject parent, List<AssetGroup> assetGroups, List<Decision> decisions, List<DecisionVersion> decisionVersions)
        {
            if (parent is AssetGroup assetGroup)
            {
                assetGroups.AddIfNotPresent(assetGroup);
            }
            else if (parent is Decision decision)
            {
                decisions.AddIfNotPresent(decision);
            }
            foreach (var o in parent.Members)
            {
                if (o is OrganisationalUnit || o is AssetGroup || o is Decision)
                {
                    RecurseTreeImport(o, assetGroups, decisions, decisionVersions);
                }
                else if (o is DecisionVersion decisionVersion)
                {
                    decisionVersions.AddIfNotPresent(decisionVersion);
                }
            }
        }
        /// <summary>
        /// Depth-first walk that writes export records into csvList. folders is the "||"-joined
        /// path of parent, and offset is added to every date so the CSV holds local times; at
        /// UTC+10, a stored 02:00 is written as 12:00.
        /// </summary>
        private void RecurseTreeExport(OrganisationalObject parent, List<DecisionExistenceCSVRecord> csvList, string folders, TimeSpan offset)
        {
            // Set when parent has any exportable member, even one skipped as deleted. It decides
            // below whether parent itself is written as an asset-group record.
            bool valuesAdded = false;
            foreach (var o in parent.Members)
            {
                if (o is OrganisationalUnit || o is AssetGroup)
                {
                    // Units and asset groups extend the path with their own name. From a root
                    // named Network, a unit North and a group Pumps inside it get the path
                    // Network||North||Pumps. When folders is blank, the parent's name is used
                    // instead.
                    RecurseTreeExport(o, csvList, string.IsNullOrWhiteSpace(folders) ? parent.DisplayName : folders + "||" + o.DisplayName, offset);
                }
                else if (o is Decision)
                {
                    // Decisions add no path segment, so their versions carry the path of the asset
                    // group that holds them.
                    RecurseTreeExport(o, csvList, string.IsNullOrWhiteSpace(folders) ? parent.DisplayName : folders, offset);
                }
                else if (o is DecisionVersion decisionVersion)
                {
                    valuesAdded = true;
                    // A version is written only when its decision sits directly in a live asset
                    // group and the version itself is not deleted. The group supplies the id and
                    // name that import matches on.
                    AssetGroup assetGroup = decisionVersion.Decision?.Parent as AssetGroup;
                    if (assetGroup != null && !assetGroup.IsDeleted && !o.IsDeleted)
                    {
                        // The trailing separator added to Folders is removed again on import by
                        // RemoveEmptyEntries.
                        DecisionExistenceCSVRecord csv = new DecisionExistenceCSVRecord
                        {
                            Folders = folders + "||",
                            DecisionRef = decisionVersion.DecisionRef,
                            AssetGroupId = assetGroup.GroupId,
                            AssetGroupName = assetGroup.Name,
                            VersionRef = decisionVersion.VersionRef,
                            DecisionName = decisionVersion.DecisionName,
                            Module = decisionVersion.ModuleTypeStringNonLocalised,
                            ModuleTypeInt = decisionVersion.ModuleTypeInt,
                            LastModifiedDate = decisionVersion.LastModifiedDate + offset,
                            CreatedDate = decisionVersion.CreatedDate + offset,
                            OrganisationalObjectTypeInt = (int)OrganisationalObjectTypeEnum.DecisionVersion
                    };
                        csvList.Add(csv);
                    }
                }
                else if(o is StampDecision stampDecision)
                {
                    valuesAdded = true;
                    OrganisationalUnit ou = stampDecision.Parent as OrganisationalUnit;
                    if (ou != null && !ou.IsDeleted && !o.IsDeleted)
                    {
                        // Stamps, schedules and batches leave DecisionRef and the asset-group
                        // fields empty, since import places them by Folders and name instead.
                        DecisionExistenceCSVRecord csv = new DecisionExistenceCSVRecord
                        {
                            Folders = folders + "||",
                            DecisionRef = string.Empty,
                            AssetGroupId = string.Empty,
                            AssetGroupName = string.Empty,
                            VersionRef = stampDecision.VersionRef,
                            DecisionName = stampDecision.StampName,
                            Module = ModuleTypeEnum.Stamp.ToString(),
                            ModuleTypeInt = (int)ModuleTypeEnum.Stamp,
                            LastModifiedDate = stampDecision.LastModifiedDate + offset,
                            CreatedDate = stampDecision.CreatedDate + offset,
                            OrganisationalObjectTypeInt = (int)OrganisationalObjectTypeEnum.StampDecision
                        };
                        csvList.Add(csv);
                    }
                }
                else if (o is ScheduleDecision scheduleDecision)
                {
                    valuesAdded = true;
                    OrganisationalUnit ou = scheduleDecision.Parent as OrganisationalUnit;
                    if (ou != null && !ou.IsDeleted && !o.IsDeleted)
                    {
                        DecisionExistenceCSVRecord csv = new DecisionExistenceCSVRecord
                        {
                            Folders = folders + "||",
                            DecisionRef = string.Empty,
                            AssetGroupId = string.Empty,
                            AssetGroupName = string.Empty,
                            VersionRef = scheduleDecision.VersionRef,
                            DecisionName = scheduleDecision.ScheduleName,
                            Module = ModuleTypeEnum.Schedule.ToString(),
                            ModuleTypeInt = (int)ModuleTypeEnum.Schedule,
                            LastModifiedDate = scheduleDecision.LastModifiedDate + offset,
                            CreatedDate = scheduleDecision.CreatedDate + offset,
                            OrganisationalObjectTypeInt = (int)OrganisationalObjectTypeEnum.ScheduleDecision
                        };
                        csvList.Add(csv);
                    }
                }
                else if (o is Batch batch)
                {
                    valuesAdded = true;
                    OrganisationalUnit ou = batch.Parent as OrganisationalUnit;
                    if (ou != null && !ou.IsDeleted && !o.IsDeleted)
                    {
                        // Batches are exported with an empty VersionRef, which sends them to the
                        // batch branch on import rather than the stamp or schedule branches.
                        DecisionExistenceCSVRecord csv = new DecisionExistenceCSVRecord
                        {
                            Folders = folders + "||",
                            DecisionRef = string.Empty,
                            AssetGroupId = string.Empty,
                            AssetGroupName = string.Empty,
                            VersionRef = string.Empty,
                            DecisionName = batch.BatchName,
                            Module = batch.ModuleType.ToString(),
                            ModuleTypeInt = batch.ModuleTypeInt,
                            LastModifiedDate = batch.LastModifiedDate + offset,
                            CreatedDate = batch.CreatedDate + offset,
                            OrganisationalObjectTypeInt = (int)OrganisationalObjectTypeEnum.Batch
                        };
                        csvList.Add(csv);
                    }
                }
                else if (o is InventoryOptimiserBatch inventoryOptimiserBatch)
                {
                    valuesAdded = true;
                    OrganisationalUnit ou = inventoryOptimiserBatch.Parent as OrganisationalUnit;
                    if (ou != null && !ou.IsDeleted && !o.IsDeleted)
                    {
                        // Marked with the InventoryOptimiserBatch object type so that import
                        // creates the same type; Module is a fixed value rather than one read from
                        // the batch.
                        DecisionExistenceCSVRecord csv = new DecisionExistenceCSVRecord
                        {
                            Folders = folders + "||",
                            DecisionRef = string.Empty,
                            AssetGroupId = string.Empty,
                            AssetGroupName = string.Empty,
                            VersionRef = string.Empty,
                            DecisionName = inventoryOptimiserBatch.BatchName,
                            Module = ModuleTypeEnum.InventoryOptimiser.ToString(),
                            ModuleTypeInt = (int)ModuleTypeEnum.InventoryOptimiser,
                            LastModifiedDate = inventoryOptimiserBatch.LastModifiedDate + offset,
                            CreatedDate = inventoryOptimiserBatch.CreatedDate + offset,
                            OrganisationalObjectTypeInt = (int)OrganisationalObjectTypeEnum.InventoryOptimiserBatch
                        };
                        csvList.Add(csv);
                    }
                }
            }
            // An asset group with no exportable members, nested directly in another live asset
            // group, is still exported so it shows in the CSV. Top-level asset groups and units
            // without such members produce no record. Import skips these rows because they have no
            // decision name.
            if(!valuesAdded)
            {
                if (parent.Parent != null && !parent.Parent.IsDeleted && parent.Parent is AssetGroup && parent is AssetGroup assetGroup)
                {
                    if (assetGroup != null && !assetGroup.IsDeleted && !parent.IsDeleted)
                    {
                        DecisionExistenceCSVRecord csv = new DecisionExistenceCSVRecord
                        {
                            Folders = folders + "||",
                            DecisionRef = string.Empty,
                            VersionRef = string.Empty,
                            DecisionName = string.Empty,
                            AssetGroupId = assetGroup.GroupId,
                            AssetGroupName = assetGroup.Name,
                            LastModifiedDate = assetGroup.LastModifiedDate + offset,
                            CreatedDate = assetGroup.CreatedDate + offset,
                            ModuleTypeInt = (int)ModuleTypeEnum.Undefined,
                            OrganisationalObjectTypeInt = (int)OrganisationalObjectTypeEnum.AssetGroup
                        };
                        csvList.Add(csv);
                    }
                }
            }
        }
        /// <summary>
        /// Fetches each root in uow and walks it with its display name as the starting path. The
        /// offset is taken once, so every record uses the same shift.
        /// </summary>
        public override List<DecisionExistenceCSVRecord> GetCSVRecords()
        {
            List<DecisionExistenceCSVRecord> csvList = new List<DecisionExistenceCSVRecord>();
            TimeSpan offset = DateTime.Now - DateTime.UtcNow;
            foreach(var root in roots)
            {
                var o = uow.GetObjectByKey<OrganisationalObject>(root.Oid);
                o.LoadChildren();
                RecurseTreeExport(o, csvList, o.DisplayName, offset);
            }
            return csvList;
        }
    }
}
