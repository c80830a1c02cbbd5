/*
 * Copies one batch between the local and remote libraries as a Quartz job: Execute reads the
 * direction, object id and clash-resolve flag from the job data and calls SyncBatch. SyncBatch
 * opens one unit of work per library and loads the local batch by id. CheckSyncOK then finds the
 * batch's counterpart by path and confirms that the batch and each of its decisions are ready,
 * asking the user whether to go on when the libraries diverge. CopyBatch serialises the source
 * batch to XML and either overwrites the existing target or inserts a new one under the matching
 * organisational unit. Failures reach the job listener as a JobExecutionException.
 */
namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    #region usings

    #region System usings

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows;

    #endregion System usings

    #region Dev Express usings

    using DevExpress.Xpo;

    #endregion Dev Express usings

    #region Salvo usings

    using ALVERO.SALVO.APT.DBase;
    using ALVERO.SALVO.Common;
    using static ALVERO.SALVO.Common.CommonUtilities;

    #endregion Salvo usings

    #region Other usings

    using Quartz;

    #endregion Other usings

    #endregion usings

    /// <summary>
    /// Scheduled by Quartz; the static members also let a sync run directly, without the scheduler.
    /// </summary>
    public class BatchSynchroniser : IJob
    {
        public static void SyncBatch(bool isDownload, int selectedObjectOid, bool isClashResolve = false)
        {
            // uowInto is opened with the negated flag of uowFrom, so each call always gets one of
            // each kind; uowInto is the target: the local library on download, the remote on upload.
            using (UnitOfWork uowInto = SALVODbUtilities.GetNewUnitOfWork(!isDownload))
            using (UnitOfWork uowFrom = SALVODbUtilities.GetNewUnitOfWork(isDownload))
            {
                // The Oid always refers to the local library, so the object is read from whichever
                // unit of work is local for this direction.
                OrganisationalObject localB = isDownload ? uowInto.GetObjectByKey<OrganisationalObject>(selectedObjectOid) : uowFrom.GetObjectByKey<OrganisationalObject>(selectedObjectOid);

                // checks the object to sync exists and can be synchronised
                bool syncOK = CheckSyncOK(isDownload, uowFrom, uowInto, localB, isClashResolve, out OrganisationalObject remoteB);
                // Maps the local and remote pair onto source and target. For example, on a
                // download the remote batch is the source and the local one is overwritten.
                OrganisationalObject fromObject = isDownload ? remoteB : localB;
                OrganisationalObject intoObject = isDownload ? localB : remoteB;

                // CheckSyncOK either returns true or throws, so this branch is left only when the
                // source is not a Batch, such as a download whose remote counterpart was not
                // found.
                if (syncOK && fromObject is Batch batch)
                {
                    CopyBatch(isDownload, uowInto, batch, intoObject, isClashResolve);

                    // On upload the local batch is stamped only after CopyBatch has committed the
                    // remote copy, because CopyBatch throws on failure. On download, CopyBatch
                    // stamps the target itself.
                    if (!isDownload)
                    {
                        batch.LastSyncedDate = CommonUtilities.GetCurrentStandardTime();
                        batch.SyncStatus = SyncStatusEnum.Synced;
                        uowFrom.CommitChanges();
                    }
                }
                else throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.NotFound", ObjectName));
            }
        }

        /// <summary>
        /// Writes bToCopy into uow, the target unit of work. A non-clash sync onto an existing
        /// Batch is overwritten in place; otherwise a new batch is inserted under the parent unit,
        /// and the method throws if that unit or the new batch cannot be obtained.
        /// </summary>
        public static void CopyBatch(bool isDownload, UnitOfWork uow, Batch bToCopy, OrganisationalObject existingOO, bool isClashResolve)
        {
            // Children are loaded before serialising so that the XML snapshot carries them.
            bToCopy.LoadChildren(false);
            string parsedXML = SerialisationUtils.XmlSerialise(bToCopy);

            // The overwrite path only runs for an ordinary sync whose target already exists as a
            // Batch. A clash resolve always creates a new batch instead.
            if (!isClashResolve && existingOO is Batch b)
            {
                // Deserialising replaces the target's fields, so the original creation date is
                // kept here and restored below on download.
                DateTime? bCreatedDate = b.CreatedDate;

                // user already has the batch so just overwrite it
                b = SerialisationUtils.XmlDeserialise(parsedXML, b);

                // if a remote clash resolve has been triggered, the batch is marked as the remote version
                if (isDownload && b.SyncStatus == SyncStatusEnum.ClashResolver)
                {
                    // For example, "Mix A" becomes "Mix A-[Remote]", so the local copy can be told
                    // apart from the remote version.
                    b.BatchName = $"{b.BatchName}-[Remote]";
                }
                else if (isDownload)
                {
                    b.SyncStatus = SyncStatusEnum.Synced;
                }

                if (isDownload)
                {
                    b.CreatedDate = bCreatedDate;
                    b.LastSyncedDate = CommonUtilities.GetCurrentStandardTime();
                }

                try
                {
                    uow.CommitChanges();
                }
                catch (Exception e)
                {
                    // Only the message is kept; the original exception type and stack are dropped.
                    throw new JobExecutionException(e.Message);
                }

                return;
            }

            // there is a clash resolve
            if (isClashResolve) existingOO.SyncStatus = SyncStatusEnum.Resolving;

            // parent path needs to be found from working directory to successfully find the insert location for remote batch
            OrganisationalObject localParent = isDownload ? existingOO.Parent : bToCopy.Parent;
            // On download the new batch goes beside the local one. On upload the local parent's
            // path is resolved in the remote library, and the result must be an
            // OrganisationalUnit, or the ParentNotFound error below is thrown.
            OrganisationalObject parentToInsertB = isDownload ? localParent : GetObjectFromPath(GetObjectPath(localParent, false, false, false), uow, OrganisationalObjectTypeEnum.OrganisationalUnit);

            if (parentToInsertB is OrganisationalUnit oUnit)
            {
                // load the members of the unit
                oUnit.LoadChildren(false);

                // Deserialised as a new object bound to the target unit of work, so adding it to
                // the unit's members and committing persists it there.
                Batch newB = SerialisationUtils.XmlDeserialise<Batch>(parsedXML, uow);
                if (newB is not null)
                {
                    oUnit.Members.Add(newB);

                    if (isDownload)
                    {
                        if (isClashResolve)
                        {
                            // A clash-resolve download keeps the local batch and adds the remote
                            // one beside it under a "-[Remote]" name, for example "Mix
                            // A-[Remote]".
                            newB.BatchName = $"{newB.BatchName}-[Remote]";
                            newB.SyncStatus = SyncStatusEnum.ClashResolver;
                        }
                        else newB.SyncStatus = SyncStatusEnum.Synced;

                        newB.LastSyncedDate = CommonUtilities.GetCurrentStandardTime();

                        DateTime? bCreatedDate = newB.CreatedDate;
                        if (bCreatedDate != null)
                        {
                            // The offset is local time minus UTC. For example, at UTC+2 a
                            // CreatedDate of 10:00 becomes 12:00. Uploads are not shifted.
                            TimeSpan originalTimezoneOffset = DateTime.Now - DateTime.UtcNow;
                            newB.CreatedDate = bCreatedDate + originalTimezoneOffset;
                        }
                    }

                    try
                    {
                        // This commit also saves the Resolving status set on the existing object,
                        // which belongs to the same unit of work.
                        uow.CommitChanges();
                    }
                    catch (Exception e)
                    {
                        throw new JobExecutionException(e.Message);
                    }
                }
                else
                {
                    throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ErrorCreating", ObjectName));
                }
            }
            else
            {
                throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ParentNotFound", ParentObjectName, ObjectName));
            }
        }

        #region Sync checks

        /// <summary>
        /// Despite the parameter names, ooLocal is always the local batch and ooRemote is found by
        /// path in the remote library, or left as returned if that fails.
        /// </summary>
        private static bool CheckSyncOK(bool isDownload, UnitOfWork uowFrom, UnitOfWork uowInto, OrganisationalObject ooLocal, bool isClashResolve, out OrganisationalObject ooRemote)
        {
            // Both units of work are named by location here, because the base check and the
            // decision lookups need the local one.
            UnitOfWork uowLocal = isDownload ? uowInto : uowFrom;
            UnitOfWork uowRemote = isDownload ? uowFrom : uowInto;

            Dictionary<int, string> objectPath = GetObjectPath(ooLocal, false, false, true);
            // The last argument makes the path lookup behave differently when the local batch is
            // itself a clash-resolver copy.
            ooRemote = GetObjectFromPath(objectPath, uowRemote, OrganisationalObjectTypeEnum.Batch, ooLocal.SyncStatus == SyncStatusEnum.ClashResolver);

            if (ooLocal is Batch batch)
            {
                string failMessage = string.Empty;
                bool batchesConverge = SynchroniserBase.CheckSyncOK(isDownload, uowLocal, ooLocal, ooRemote, isClashResolve, ObjectName, ref failMessage);

                // Shows a modal Yes/No box; only Yes continues, and any other answer aborts the
                // job with the base check's message.
                if (!batchesConverge && MessageBox.Show($"{failMessage}\n{TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.Proceed")}", batch.DisplayName, MessageBoxButton.YesNo, MessageBoxImage.Exclamation) != MessageBoxResult.Yes)
                {
                    throw new JobExecutionException(failMessage);
                }

                // Throws if any decision in the batch is not yet synced, so decisions must be
                // synced before their batch.
                CheckRelatedEntitiesSyncOK(batch, ooRemote, isDownload, uowLocal);

                return true;
            }
            
            throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.LocalNotFound", ObjectName));
        }

        /// <summary>
        /// Checks the source batch: the remote one on download, the local one on upload. On
        /// download each decision is looked up by path and module type in the local library; on
        /// upload the decision itself is checked. A decision counts as unsynced if it is missing,
        /// is not a DecisionVersion or has a status other than Synced.
        /// </summary>
        private static void CheckRelatedEntitiesSyncOK(Batch bLocal, OrganisationalObject ooRemote, bool isDownload, UnitOfWork uowLocal)
        {
            Batch batch = isDownload ? ooRemote as Batch : bLocal;
            List<DecisionVersion> decisionsToSync = [];
            StringBuilder decisionsToSyncNames = new();
            foreach (DecisionVersion d in batch.Decisions)
            {
                OrganisationalObject decisionInLibrary = isDownload ? GetObjectFromPath(GetObjectPath(d, true, true, false), uowLocal, OrganisationalObjectTypeEnum.DecisionVersion, false, d?.ModuleType) : d;

                if (decisionInLibrary is not DecisionVersion dv || dv.SyncStatus != SyncStatusEnum.Synced)
                {
                    // Keeps each decision once. The names are joined with ", ", for example "D1,
                    // D2, ", trailing separator included.
                    if (!decisionsToSync.Contains(d))
                    {
                        decisionsToSync.Add(d);
                        decisionsToSyncNames.Append($"{d.DisplayNameFull}, ");
                    }
                }
            }

            if (decisionsToSync.Any())
            {
                throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.DecisionsNeedSync", decisionsToSyncNames));
            }
        }
        #endregion

        #region Job interface implementation
        /// <summary>
        /// Runs the whole sync synchronously on the scheduler thread and then returns a completed
        /// task. A JobExecutionException thrown inside reaches the listener's JobWasExecuted.
        /// </summary>
        public Task Execute(IJobExecutionContext context)
        {
            JobDataMap dataMap = context.JobDetail.JobDataMap;

            bool isDownload = dataMap.GetBoolean("isDownload");
            int selectedObjectOid = dataMap.GetInt("selectedObjectOid");
            bool isClashResolve = dataMap.GetBoolean("isClashResolve");

            SyncBatch(isDownload, selectedObjectOid, isClashResolve);

            return Task.CompletedTask;
        }
        #endregion
        /// <summary>
        /// Translated again on each read, so messages follow the current language.
        /// </summary>
        public static string ObjectName => TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.Batch");
        public static string ParentObjectName => TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.OrganisationalUnit");
    }
}
