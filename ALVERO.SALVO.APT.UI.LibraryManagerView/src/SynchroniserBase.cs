/*
 * Decides whether a download or upload may go ahead, using the local object's sync status and the
 * presence and modification date of its remote match. It answers in three ways: true to proceed,
 * false with warningMsg set for a soft refusal, or a JobExecutionException for a hard stop. Some
 * refusals first record a new status (Clash or RemoteChanged) on the local object and commit it
 * through uowLocal, so that status stays saved whatever the caller does next. Clash resolution
 * skips every check.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Lifespan;
using Quartz;
using System;
using System.Xml.Serialization;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView {
    public class SynchroniserBase {

        public static bool CheckSyncOK(bool isDownload, UnitOfWork uowLocal, OrganisationalObject ooLocal, OrganisationalObject ooRemote, bool isClashResolve, string objectName, ref string warningMsg) {
            if (isClashResolve) {
                // Let them overwrite the local
                return true;
            }

            // Download: a missing remote is a hard stop, and ooLocal must be non-null because its
            // SyncStatus is read as soon as a remote is found.
            switch (isDownload) {
                case true:
                    if (ooRemote != null) {
                        switch (ooLocal.SyncStatus) {
                            // Synced, RemoteChanged and Remote download without a warning.
                            case SyncStatusEnum.Synced: // Download
                            case SyncStatusEnum.RemoteChanged: // Download
                            case SyncStatusEnum.Remote: // Download
                                return true;
                            // A Local object that turns out to have a remote match is marked Clash
                            // and committed before the warning is returned.
                            case SyncStatusEnum.Local:
                                ooLocal.SyncStatus = SyncStatusEnum.Clash;
                                uowLocal.CommitChanges();
                                warningMsg = TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.RemotePresentNoDownload",  objectName);
                                return false;
                            case SyncStatusEnum.LocalChanged: // Download
                                // Compares the remote LastModifiedDate, shifted by the local
                                // offset from UTC, with the local LastSyncedDate. At UTC+1 a
                                // remote 10:00 becomes 11:00, which is later than a 10:30 sync, so
                                // the object is marked Clash. A null on either side makes the
                                // comparison false and gives the LocalChanged warning. Both
                                // outcomes refuse.
                                TimeSpan timeOffset = DateTime.Now - DateTime.UtcNow;
                                DateTime? adjustedRemoteDate = ooRemote.LastModifiedDate + timeOffset;
                                DateTime? localDate = ooLocal.LastSyncedDate;
                                if (adjustedRemoteDate > localDate) {
                                    ooLocal.SyncStatus = SyncStatusEnum.Clash;
                                    uowLocal.CommitChanges();
                                    warningMsg = TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.BothChangedNoDownload", objectName);
                                }
                                else {
                                    warningMsg = TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.LocalChangedNoDownload", objectName);
                                }
                                return false;
                            case SyncStatusEnum.Clash: // Download
                                warningMsg = TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.BothChangedNoDownload", objectName);
                                return false;
                            // An object already marked Syncing is a hard stop rather than a
                            // warning.
                            case SyncStatusEnum.Syncing:
                                string msg = "General.Panes.SyncLog.AlreadySyncing";
                                string[] vars = { objectName };
                                throw new JobExecutionException(TranslationManager.GetTranslation(msg, vars));
                            // ClashResolver leaves the switch and reaches the final return true,
                            // as does any status not listed.
                            case SyncStatusEnum.ClashResolver:
                                break;
                            case SyncStatusEnum.Resolving: // Download
                                warningMsg = TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.UnresolvedNoDownload", objectName);
                                return false;
                            case SyncStatusEnum.Resolved:
                                warningMsg = TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.ResolvedNoDownload", objectName);
                                return false;
                            default:
                                break;
                        }
                    }
                    else {
                        string msg = "General.Panes.SyncLog.RemoteNotFound";
                        string[] vars = { objectName };
                        throw new JobExecutionException(TranslationManager.GetTranslation(msg, vars));
                    }
                    break;
                case false:
                    // Upload: with no remote match the switch is skipped and the method returns
                    // true, which lets the caller create the remote copy.
                    if (ooRemote != null) {
                        switch (ooLocal.SyncStatus) {
                            case SyncStatusEnum.Synced: // Upload
                            case SyncStatusEnum.RemoteChanged: // Upload
                                // These variables are scoped to the whole switch block, so the
                                // LocalChanged case assigns them without redeclaring; msg and vars
                                // from the Local case are reused the same way. Here a remote edit
                                // after the last sync re-marks the object RemoteChanged, commits
                                // and refuses; otherwise the upload proceeds.
                                TimeSpan timeOffset = DateTime.Now - DateTime.UtcNow;
                                DateTime? adjustedRemoteDate = ooRemote.LastModifiedDate + timeOffset;
                                DateTime? localDate = ooLocal.LastSyncedDate;
                                if (adjustedRemoteDate > localDate) {
                                    ooLocal.SyncStatus = SyncStatusEnum.RemoteChanged;
                                    uowLocal.CommitChanges();
                                    warningMsg = TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.RemoteChangedNoUpload", objectName);
                                    return false;
                                }
                                else {
                                    return true;
                                }
                            // Local with a remote match is marked Clash and committed, then
                            // stopped outright instead of being offered as a warning.
                            case SyncStatusEnum.Local: // Upload, should be non existent (upload creates and avoids this)
                                ooLocal.SyncStatus = SyncStatusEnum.Clash;
                                uowLocal.CommitChanges();

                                string msg = "General.Panes.SyncLog.RemotePresentNoUpload";
                                string[] vars = { objectName };
                                throw new JobExecutionException(TranslationManager.GetTranslation(msg, vars));
                            case SyncStatusEnum.LocalChanged:
                                timeOffset = DateTime.Now - DateTime.UtcNow;
                                adjustedRemoteDate = ooRemote.LastModifiedDate + timeOffset;
                                localDate = ooLocal.LastSyncedDate;
                                // A null date on either side makes this false, so the upload
                                // proceeds.
                                if (adjustedRemoteDate > localDate) {
                                    ooLocal.SyncStatus = SyncStatusEnum.Clash;
                                    uowLocal.CommitChanges();
                                    warningMsg = TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.BothChangedNoUpload", objectName);
                                    return false;
                                }
                                else {
                                    return true;
                                }
                            // Remote, Syncing, ClashResolver and Resolving are hard stops on
                            // upload. Resolved and any unlisted status fall through to true.
                            case SyncStatusEnum.Remote:
                                msg = "General.Panes.SyncLog.RemoteOnlyNoUpload";
                                vars = new string[] { objectName };
                                throw new JobExecutionException(TranslationManager.GetTranslation(msg, vars));
                            case SyncStatusEnum.Clash: // Upload
                                warningMsg = TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.BothChangedNoUpload", objectName);
                                return false;
                            case SyncStatusEnum.Syncing:
                                msg = "General.Panes.SyncLog.AlreadySyncing";
                                vars = new string[] { objectName };
                                throw new JobExecutionException(TranslationManager.GetTranslation(msg, vars));
                            case SyncStatusEnum.ClashResolver:
                                msg = "General.Panes.SyncLog.ResolverNoUpload";
                                vars = new string[] { objectName };
                                throw new JobExecutionException(TranslationManager.GetTranslation(msg, vars));
                            case SyncStatusEnum.Resolving:
                                msg = "General.Panes.SyncLog.ResolvingNoUpload";
                                vars = new string[] { objectName };
                                throw new JobExecutionException(TranslationManager.GetTranslation(msg, vars));
                            default:
                                break;
                        }
                    }
                    break;
            }
            return true;
        }

    }

}
