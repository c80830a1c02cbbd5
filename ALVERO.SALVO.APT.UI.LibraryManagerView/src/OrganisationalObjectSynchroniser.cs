/*
 * Copies one asset group or organisational unit between the local library and a remote library as
 * a Quartz job, in the direction set by the isDownload flag in the job data. Execute reads the job
 * data, sets the static display names used in the error messages, and calls SyncObject. SyncObject
 * opens a local and a remote unit of work and finds the local object by Oid. CheckSyncOK then
 * locates the remote counterpart and resolves asset clashes, and SyncObject hands the source
 * object to CopyObject. CopyObject serialises it to XML and either overwrites the matching target
 * or creates a new one under the target parent. Failures surface as JobExecutionException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;

using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;

using Quartz;


namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public class OrganisationalObjectSynchroniser : IJob
    {
        #region Public Properties

        /// <summary>
        /// Translated type name of the object being synced, used in the NotFound, ErrorCreating,
        /// ParentNotFound and LocalNotFound messages and passed to SynchroniserBase.CheckSyncOK.
        /// </summary>
        public static string ObjectName { get; set; }

        /// <summary>
        /// Translated type name of the object's parent, used only in the ParentNotFound message.
        /// </summary>
        public static string ParentObjectName { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Runs synchronously and returns a completed task, so a JobExecutionException thrown below
        /// leaves Execute directly instead of being held in the task.
        /// </summary>
        public Task Execute(IJobExecutionContext context)
        {
            JobDataMap data = context.JobDetail.JobDataMap;

            bool isDownload                 = data.GetBoolean("isDownload");
            int selectedObjectOid           = data.GetInt    ("selectedObjectOid");
            bool isAssetGroup               = data.GetBoolean("isAssetGroup");
            bool parentIsAssetGroup         = data.GetBoolean("parentIsAssetGroup");

            // Both names must be set before SyncObject runs, because its error messages read them;
            // a true flag picks the asset group label and false picks the organisational unit
            // label.
            ObjectName                      = isAssetGroup        ? TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.AssetGroup")        : TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.OrganisationalUnit");
            ParentObjectName                = parentIsAssetGroup  ? TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.AssetGroup")        : TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.OrganisationalUnit");

            SyncObject(isDownload, selectedObjectOid);

            return Task.CompletedTask;
        }


        /// <summary>
        /// The selected Oid is always looked up in the local library. On download the local unit of
        /// work is uowInto and on upload it is uowFrom.
        /// </summary>
        public static void SyncObject(bool isDownload, int selectedObjectOid)
        {
            // GetNewUnitOfWork takes the opposite flag for each unit of work. For a download,
            // uowInto is opened with false and uowFrom with true.
            using (UnitOfWork uowInto    = SALVODbUtilities.GetNewUnitOfWork(!isDownload))
            using (UnitOfWork uowFrom    = SALVODbUtilities.GetNewUnitOfWork( isDownload))
            {
                // The Oid is a key in the local library, so the lookup uses whichever unit of work
                // is local for this direction; XPO's GetObjectByKey yields null when no object has
                // that key.
                OrganisationalObject localOO   = isDownload ? uowInto.GetObjectByKey<OrganisationalObject>(selectedObjectOid) : uowFrom.GetObjectByKey<OrganisationalObject>(selectedObjectOid);

                // CheckSyncOK resolves local and remote from isDownload and these two units.
                bool syncOK = CheckSyncOK(isDownload, uowFrom, uowInto, localOO, out OrganisationalObject remoteOO);

                // Maps local and remote onto source and target: a download copies the remote
                // object into the local one, and an upload does the reverse. If the target is not
                // of the source's type, for example null, CopyObject creates a new one.
                OrganisationalObject from      = isDownload ? remoteOO : localOO;
                OrganisationalObject into      = isDownload ? localOO : remoteOO;

                if (syncOK)
                {
                    // The runtime type of the source selects the generic argument, so CopyObject
                    // serialises and casts to the concrete subclass.
                    if (from is AssetGroup)
                    {
                        CopyObject<AssetGroup>(isDownload, uowInto, (AssetGroup)from, into, out int remoteOid);

                        // On upload, CopyObject reports the Oid the remote library assigned;
                        // storing it on the local object lets CheckSyncOK find the counterpart by
                        // key next time instead of by path. The > 0 test skips the -1 starting
                        // value.
                        if (!isDownload && remoteOid > 0)
                        {
                            ((AssetGroup)from).RemoteObjectOid = remoteOid;
                        }
                    }
                    else if (from is OrganisationalUnit)
                    {
                        CopyObject<OrganisationalUnit>(isDownload, uowInto, (OrganisationalUnit)from, into, out int remoteOid);

                        if (!isDownload && remoteOid > 0)
                        {
                            ((OrganisationalUnit)from).RemoteObjectOid = remoteOid;
                        }
                    }
                    else
                    {
                        // Only the two subclasses are handled; any other type ends the job here,
                        // before CopyObject runs.
                        throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ObjectTypeMustBeAGOrOU"));
                    }

                    // On upload the local object sits in uowFrom, so its sync status and the
                    // remote-Oid link are committed there, after the remote commit in CopyObject
                    // has succeeded.
                    if (!isDownload)
                    {
                        from.LastSyncedDate = CommonUtilities.GetCurrentStandardTime();
                        from.SyncStatus = SyncStatusEnum.Synced;

                        uowFrom.CommitChanges();
                    }
                }
                else
                {
                    throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.NotFound", ObjectName));
                }
            }
        }


        /// <summary>
        /// When existingOO is already a T, it is overwritten from ooToCopy's XML. Otherwise a new T
        /// is built from that XML, attached under a parent if one is resolved, and committed. On
        /// download the target also gets Synced status, the sync date, and RemoteObjectOid set to
        /// the source Oid. remoteOid returns the target's Oid after a successful commit; commit
        /// failures are rethrown as JobExecutionException.
        /// </summary>
        public static void CopyObject<T>(bool isDownload, UnitOfWork uow, OrganisationalObject ooToCopy, OrganisationalObject existingOO, out int remoteOid) where T : OrganisationalObject
        {
            remoteOid = -1;

            // The cast throws InvalidCastException if ooToCopy is not a T, so the generic argument
            // must match its runtime type.
            string xml = SerialisationUtils.XmlSerialise((T)ooToCopy);
            
            // A null existingOO, or one of the other subclass, fails this pattern and leads to
            // creation of a new object.
            if (existingOO is T typedOOToCopyInto)
            {
                typedOOToCopyInto = SerialisationUtils.XmlDeserialise(xml, typedOOToCopyInto);

                // Only downloads mark the target synced here; on upload, SyncObject marks the
                // local source instead, after this commit.
                if (isDownload)
                {
                    if (typedOOToCopyInto is OrganisationalUnit)
                    {
                        (typedOOToCopyInto as OrganisationalUnit).RemoteObjectOid = ooToCopy.Oid;
                    }
                    else if (typedOOToCopyInto is AssetGroup)
                    {
                        (typedOOToCopyInto as AssetGroup).RemoteObjectOid = ooToCopy.Oid;
                    }

                    typedOOToCopyInto.SyncStatus = SyncStatusEnum.Synced;
                    typedOOToCopyInto.LastSyncedDate = CommonUtilities.GetCurrentStandardTime();
                }

                try
                {
                    // Commits only the target unit of work; on upload, the source's pending
                    // changes wait in their own unit of work until SyncObject commits them.
                    uow.CommitChanges();
                    remoteOid = typedOOToCopyInto.Oid;
                }
                catch (Exception e)
                {
                    // Only the message is kept; the original exception is not attached as an inner
                    // exception.
                    throw new JobExecutionException(e.Message);
                }
            }
            else
            {
                // On download the parent is read from existingOO, and on upload from the source; a
                // null parent marks a root node, which is created without a parent.
                OrganisationalObject parentOO = isDownload ? existingOO.Parent : ooToCopy.Parent;

                bool isRootNode = parentOO == null;

                OrganisationalObject newParent = null;

                // Only uploads resolve the parent in the target library, by building the local
                // parent's path and looking it up in uow with the parent's own subclass. On
                // download newParent stays null, so creation goes ahead only for a root node.
                if (!isDownload)
                {
                    if (!isRootNode && parentOO != null)
                    {
                        OrganisationalObjectTypeEnum ooTypeEnum = parentOO is AssetGroup ? OrganisationalObjectTypeEnum.AssetGroup : OrganisationalObjectTypeEnum.OrganisationalUnit;

                        //Get the remote version of the object's parent
                        newParent = CommonUtilities.GetObjectFromPath(CommonUtilities.GetObjectPath(parentOO, false, false, false), uow, ooTypeEnum, false, null);
                    }
                }

                // A non-root object whose parent is not resolved in the target library is not
                // created and ends in the ParentNotFound error; for example, uploading a unit
                // whose parent group has no match in the remote library ends there.
                if (isRootNode || newParent!=null)
                {
                    // This overload is given uow rather than an existing instance, so the result
                    // is created against the target unit of work that is committed below.
                    T typedOOToCopyFrom = SerialisationUtils.XmlDeserialise<T>(xml, uow);

                    // Adding the new object to the parent's Members collection links it under that
                    // parent before the commit.
                    if (newParent != null)
                    { newParent.Members.Add(typedOOToCopyFrom); }

                    if (typedOOToCopyFrom != null)
                    {
                        if (isDownload)
                        {
                            typedOOToCopyFrom.SyncStatus = SyncStatusEnum.Synced;
                            typedOOToCopyFrom.LastSyncedDate = CommonUtilities.GetCurrentStandardTime();

                            if (typedOOToCopyFrom is OrganisationalUnit)
                            {
                                (typedOOToCopyFrom as OrganisationalUnit).RemoteObjectOid = ooToCopy.Oid;
                            }
                            else if (typedOOToCopyFrom is AssetGroup)
                            {
                                (typedOOToCopyFrom as AssetGroup).RemoteObjectOid = ooToCopy.Oid;
                            }
                        }

                        try
                        {
                            uow.CommitChanges();
                            remoteOid = typedOOToCopyFrom.Oid;
                        }
                        catch (Exception e)
                        {
                            throw new JobExecutionException(e.Message);
                        }
                    }
                    else
                    {
                        // A null result from deserialisation ends the job with the ErrorCreating
                        // message.
                        throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ErrorCreating", ObjectName));
                    }
                }
                else
                {
                    // Names both the parent type and the object type from the static properties
                    // Execute set.
                    throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ParentNotFound", ParentObjectName, ObjectName));
                }
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Finds the remote counterpart of ooLocal and vets the sync before anything is copied. The
        /// counterpart is looked up by the stored RemoteObjectOid when that is positive, and
        /// otherwise by the object's path. After SynchroniserBase's checks, asset groups are
        /// checked for AssetId clashes; if the user agrees, the clashing local assets are deleted
        /// and the deletion is committed in the local unit of work.
        /// </summary>
        private static bool CheckSyncOK(bool isDownload, UnitOfWork uowFrom, UnitOfWork uowInto, OrganisationalObject ooLocal, out OrganisationalObject ooRemote)
        {
            // Turns the two units back into local and remote terms, matching how SyncObject chose
            // them.
            UnitOfWork localUOW = isDownload ? uowInto : uowFrom;
            UnitOfWork remoteUOW = isDownload ? uowFrom : uowInto;

            // A RemoteObjectOid of 0 or less means no link is stored, so the path lookup below is
            // used instead.
            if (ooLocal is AssetGroup && ((AssetGroup)ooLocal).RemoteObjectOid > 0)
            {
                ooRemote = remoteUOW.GetObjectByKey<OrganisationalObject>(((AssetGroup)ooLocal).RemoteObjectOid);
            }
            else if (ooLocal is OrganisationalUnit && ((OrganisationalUnit)ooLocal).RemoteObjectOid > 0)
            {
                ooRemote = remoteUOW.GetObjectByKey<OrganisationalObject>(((OrganisationalUnit)ooLocal).RemoteObjectOid);
            }
            else
            {
                // Without a stored link, the counterpart is searched in the remote unit of work by
                // ooLocal's path, using ooLocal's own subclass.
                Dictionary<int, string> path = CommonUtilities.GetObjectPath(ooLocal, true, true, false);
                ooRemote = CommonUtilities.GetObjectFromPath(path, remoteUOW, ooLocal is AssetGroup ? OrganisationalObjectTypeEnum.AssetGroup : OrganisationalObjectTypeEnum.OrganisationalUnit, false, null);
            }

            if (ooLocal != null)
            {
                string validationWarnings = string.Empty;

                // When the shared checks fail, the collected warnings are shown, and only a Yes
                // lets the sync continue; any other answer throws them as the job error. No dialog
                // appears when the checks pass.
                if (!SynchroniserBase.CheckSyncOK(isDownload, localUOW, ooLocal, ooRemote, false, ObjectName, ref validationWarnings) &&
                    MessageBox.Show(validationWarnings + "\n" + TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.Proceed"), ooLocal.DisplayName, MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
                {
                    throw new JobExecutionException(validationWarnings);
                }

                if (ooLocal is AssetGroup && isDownload)
                {
                    if (ooRemote is AssetGroup && ((AssetGroup)ooRemote).Assets?.Count > 0)
                    {
                        // The proposed Local Asset Group to copy TO MUST NOT contain Assets that are duplicated in the Remote Asset Group
                        IQueryable<AssetEntity> localAssets = new XPQuery<AssetEntity>(localUOW);

                        // The query starts from every AssetEntity in the local library and is
                        // narrowed with GetWhereNotIn against the local group's assets, then with
                        // GetWhereIn against the remote group's assets, both matched on AssetId.
                        IEnumerable<AssetEntity> duplicateAssets =
                            localAssets.GetWhereNotIn(((AssetGroup)ooLocal).Assets, (la => a => la.AssetId == a.AssetId))
                                       .GetWhereIn(((AssetGroup)ooRemote).Assets, (la => ra => la.AssetId == ra.AssetId));


                        if (duplicateAssets.Count() > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            // The flag is false for the first item, so no separator is
                            // added. For example, IDs A and B give "A, B".
                            bool afterFirst = false;
                            foreach (AssetEntity asset in duplicateAssets)
                            {
                                sb.Append(afterFirst ? ", " + asset.AssetId : asset.AssetId);
                                afterFirst = true;
                            }

                            validationWarnings = TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.AssetIDsAlreadyExistDownload", ((AssetGroup)ooRemote).DisplayName, sb.ToString());
                            if (MessageBox.Show(validationWarnings + "\n" + TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.SelectOKToDeleteAssetsDownload"),
                                                TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.AssetClashDetected"), MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
                            {
                                foreach (AssetEntity asset in duplicateAssets)
                                {
                                    // Clearing the group links detaches the asset from every group
                                    // before it is deleted.
                                    asset.AssetGroups.Clear();
                                    // The rename makes the stored AssetId differ from the clashing
                                    // one while keeping the old ID and UniqueID in the text; for
                                    // example, AssetId P-1 becomes "Deleted P-1 (" followed by its
                                    // UniqueID and ")".
                                    asset.AssetId = $"Deleted {asset.AssetId} ({asset.UniqueID})";
                                    asset.Delete();
                                }

                                try
                                {
                                    // The deletions are committed with CommitTransaction on the
                                    // local unit of work before any copying starts; a
                                    // LockingException here is reported with the AssetDeleted
                                    // message.
                                    localUOW.CommitTransaction();
                                }
                                catch (LockingException)
                                {
                                    throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.AssetDeleted"));
                                }
                            }
                            else
                            {
                                throw new JobExecutionException(validationWarnings);
                            }
                        }
                    }
                }
                else if (ooLocal is AssetGroup)
                {
                    // Upload clash check, run only when the local group holds assets; declining
                    // the OK dialog throws the warning text as the job error.
                    if (((AssetGroup)ooLocal).Assets?.Count > 0)
                    {
                        // The remote Asset Group to copy INTO MUST NOT contain Assets that are duplicated in the local proposed Asset Group
                        IQueryable<AssetEntity> remoteAssets = new XPQuery<AssetEntity>(remoteUOW);

                        // When there is no remote asset group or it has no asset collection, an
                        // empty list is used, so GetWhereNotIn removes no remote asset.
                        List<AssetEntity> remoteAssetList = (ooRemote is AssetGroup && (AssetGroup)ooRemote != null && ((AssetGroup)ooRemote).Assets != null) ? ((AssetGroup)ooRemote).Assets.ToList() : new List<AssetEntity>();

                        // Keeps the local group's assets that GetWhereIn matches, by AssetId,
                        // against remote-library assets that GetWhereNotIn separated from the
                        // remote group's own assets.
                        IEnumerable<AssetEntity> duplicateAssets = ((AssetGroup)ooLocal).Assets.GetWhereIn(remoteAssets.GetWhereNotIn(remoteAssetList, (ra => a => ra.AssetId == a.AssetId)), (la => ra => la.AssetId == ra.AssetId));
                        if (duplicateAssets.Count() > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            bool afterFirst = false;
                            foreach (AssetEntity asset in duplicateAssets)
                            {
                                sb.Append(afterFirst ? ", " + asset.AssetId : asset.AssetId);
                                afterFirst = true;
                            }

                            validationWarnings = TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.AssetIDsAlreadyExistUpload", ((AssetGroup)ooLocal).DisplayName, sb.ToString());
                            if (MessageBox.Show(validationWarnings + "\n" + TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.SelectOKToDeleteAssetsUpload"),
                                                TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.AssetClashDetected"), MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
                            {
                                foreach (AssetEntity asset in duplicateAssets)
                                {
                                    // Unlike the download branch, the clashing local asset is only
                                    // unlinked from this group, and it is deleted only when no
                                    // other group still holds it.
                                    asset.AssetGroups.Remove((AssetGroup)ooLocal);
                                    if (!asset.AssetGroups.Any())
                                    {
                                        asset.AssetId = $"Deleted {asset.AssetId} ({asset.UniqueID})";
                                        asset.Delete();
                                    }
                                }

                                try
                                {
                                    // These edits change local assets, so they are committed in
                                    // the local unit of work even on upload.
                                    localUOW.CommitTransaction();
                                }
                                catch (LockingException)
                                {
                                    throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.AssetDeleted"));
                                }
                            }
                            else
                            {
                                throw new JobExecutionException(validationWarnings);
                            }
                        }
                    }
                }
            }
            else
            {
                // Thrown when the selected Oid gave no local object.
                throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.LocalNotFound",ObjectName));
            }
            // Every path that does not throw ends here, so callers only ever receive true.
            return true;
        }

        #endregion Private Methods
    }
}
