/*
 * Runs as a Quartz job that deletes one organisational object in the local database and then its
 * counterpart in the remote database. Execute reads the object's Oid and type name from the job
 * data map and passes them to DeleteObject. DeleteObject loads the local object and builds its
 * path before deleting anything, because that path is what later finds the matching remote object.
 * Both sides then follow the same pattern: delete the object, or for organisational units and
 * decisions its dependent objects, then commit. Any failure reaches Quartz as a
 * JobExecutionException.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using Quartz;
using System.Linq;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Schedule;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
#nullable enable
    public class OrganisationalObjectDeleter : IJob
    {
        /// <summary>
        /// Each database has its own UnitOfWork, committed separately, so the local commit is final
        /// before the remote lookup begins; a later remote failure leaves the local delete in
        /// place.
        /// </summary>
        public static void DeleteObject(int selectedObjectOid, OrganisationalObjectTypeEnum type)
        {
            using (UnitOfWork local = SALVODbUtilities.GetNewUnitOfWork())
            using (UnitOfWork remote = SALVODbUtilities.GetNewUnitOfWork(true))
            {
                // Returns null when no local object has this Oid; that case is reported as
                // LocalNotFound only after the path step below.
                OrganisationalObject? selectedObject
                        = local.GetObjectByKey<OrganisationalObject>(selectedObjectOid);
                // The remote counterpart is looked up by this path, not by the local Oid, so the
                // path must be taken while the object still exists.
                Dictionary<int, string> selectedObjectPath;

                // Stamp and schedule decisions have their own path builders; every other type goes
                // through the common builder with all three flags set.
                if (type == OrganisationalObjectTypeEnum.StampDecision)
                {
                    selectedObjectPath = StampUtils.GetStampObjectPath(selectedObject, true);
                }
                else if (type == OrganisationalObjectTypeEnum.ScheduleDecision)
                {
                    selectedObjectPath = ScheduleUtils.GetScheduleObjectPath(selectedObject, true);
                }
                else
                {
                    selectedObjectPath = CommonUtilities.GetObjectPath(selectedObject, true, true, true);
                }

                if (selectedObject != null)
                {
                    // Only organisational units and decisions have their dependents deleted one by
                    // one; any other type gets a single Delete call.
                    if (type != OrganisationalObjectTypeEnum.OrganisationalUnit && type != OrganisationalObjectTypeEnum.Decision)
                    {
                        selectedObject.Delete();
                    }
                    else
                    {
                        var objectsToDelete = selectedObject.GetObjectsToDeleteOnDelete(true);

                        foreach (OrganisationalObject child in objectsToDelete)
                        {
                            AssetGroup? groupToDelete = child as AssetGroup;
                            if (groupToDelete != null)
                            {
                                // The asset set is copied to a list because the loop removes the
                                // group from each asset's AssetGroups while walking it.
                                var assetList = groupToDelete.Assets?.ToList();
                                foreach (AssetEntity asset in assetList)
                                {
                                    asset.AssetGroups.Remove(groupToDelete);

                                    // An asset still in another group is kept; one left with no
                                    // group is renamed and deleted, e.g. AssetId "A1" with
                                    // UniqueID 42 becomes "Deleted A1 (42)".
                                    if (!asset.AssetGroups.Any())
                                    {
                                        asset.AssetId = "Deleted " + asset.AssetId + " (" + asset.UniqueID + ")";

                                        // no scoping for allowing delete in case non matching 
                                        // is being deleted and the granting of scoping
                                        // to delete has happened on the matching 
                                        asset.Delete();
                                    }
                                }
                            }
                            // The child is deleted only after its assets have been detached or
                            // deleted.
                            child.Delete();
                        }
                    }
                    try
                    {
                        // A commit failure is rethrown as JobExecutionException carrying only the
                        // message text, so the listener sees it as a failed job.
                        local.CommitChanges();
                    }
                    catch (Exception ex)
                    {
                        throw new JobExecutionException(ex.Message);
                    }
                }
                else
                {
                    // Throws before any remote work, so the remote database is not touched when
                    // the local object is missing.
                    throw new JobExecutionException(TranslationManager.GetTranslation(
                    "General.Panes.SyncLog.LocalNotFound", type.GetDescriptionLocalised()));
                }


                OrganisationalObject? targetObject;

                if (type == OrganisationalObjectTypeEnum.StampDecision)
                {
                    // The local object's ClashResolver status is passed to the remote lookup
                    // together with the saved path.
                    targetObject = StampUtils.GetStampObjectFromPath(selectedObjectPath, remote, type, selectedObject.SyncStatus == SyncStatusEnum.ClashResolver);
                }
                else if (type == OrganisationalObjectTypeEnum.ScheduleDecision)
                {
                    targetObject = ScheduleUtils.GetScheduleObjectFromPath(selectedObjectPath, remote, type, selectedObject.SyncStatus == SyncStatusEnum.ClashResolver);
                }
                else
                {
                    targetObject = CommonUtilities.GetObjectFromPath(selectedObjectPath, remote, type, selectedObject.SyncStatus == SyncStatusEnum.ClashResolver);
                }

                if (targetObject != null)
                {
                    // Same rule as the local side: only units and decisions have their dependents
                    // deleted individually.
                    if (type != OrganisationalObjectTypeEnum.OrganisationalUnit && type != OrganisationalObjectTypeEnum.Decision)
                    {
                        targetObject.Delete();
                    }
                    else
                    {
                        foreach (OrganisationalObject child in targetObject.GetObjectsToDeleteOnDelete(true))
                        {
                            AssetGroup? groupToDelete = child as AssetGroup;
                            if (groupToDelete != null)
                            {
                                var assetList = groupToDelete.Assets?.ToList();
                                foreach (AssetEntity asset in assetList)
                                {
                                    asset.AssetGroups.Remove(groupToDelete);

                                    if (!asset.AssetGroups.Any())
                                    {
                                        asset.AssetId = "Deleted " + asset.AssetId + " (" + asset.UniqueID + ")";

                                        // no scoping for allowing delete in case non matching 
                                        // is being deleted and the granting of scoping
                                        // to delete has happened on the matching 
                                        asset.Delete();
                                    }
                                }
                            }
                            child.Delete();
                        }
                    }
                    try
                    {
                        remote.CommitChanges();
                    }
                    catch (Exception ex)
                    {
                        throw new JobExecutionException(ex.Message);
                    }
                }
                else
                {
                    // Reached after the local delete has already been committed, so the local
                    // object is gone even though the job fails.
                    throw new JobExecutionException(TranslationManager.GetTranslation(
                    "General.Panes.SyncLog.RemoteNotFound", type.GetDescriptionLocalised()));

                }
            }
        }

        /// <summary>
        /// Expects "selectedObjectOid" as an int and "objectType" as an exact member name of
        /// OrganisationalObjectTypeEnum; Enum.Parse throws on any other name. The work runs
        /// synchronously, so the returned task is already complete.
        /// </summary>
        public Task Execute(IJobExecutionContext context)
        {
            var dataMap = context.JobDetail.JobDataMap;
            int selectedObjectOid = dataMap.GetInt("selectedObjectOid");
            string objectType = dataMap.GetString("objectType")!;
            var type = (OrganisationalObjectTypeEnum)Enum.Parse(typeof(OrganisationalObjectTypeEnum), objectType);

            DeleteObject(selectedObjectOid, type);

            return Task.CompletedTask;
        }
    }
}
