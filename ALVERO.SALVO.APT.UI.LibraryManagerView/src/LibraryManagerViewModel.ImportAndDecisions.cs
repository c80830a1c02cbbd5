using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.APT.UI.StampEditor;
using ALVERO.SALVO.APT.UI.StampEditor.Models;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.APT.UI.ScheduleEditor;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Schedule;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Utils;
using Quartz.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Xml;
using ALVERO.SALVO.Inspection;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public partial class LibraryManagerViewModel : DataViewModelBase, INotesProvider
    {
        #region Import Methods

        /// <summary>
        /// Imports multiple files as Stamps, Decisions or DecisionVersions, add them to the DB, and display a message as to which ones succeeded and which failed.
        /// </summary>
        private void ImportExecute(params string[] fileFullPaths)
        {
            // Any previous failed saves need to be rolled back to avoid Optimistic Lock Concurrency errors
            Uow.RollbackTransaction();

            // Create lists of files that succeeded and files that failed
            List<string> failFilenames = new List<string>();
            List<string> successFilenames = new List<string>();

            // Only a single-file import may open the change-version-ref dialog; with two or more
            // files a duplicate version ref simply fails that file.
            bool multipleFiles = fileFullPaths.Count() > 1;

            // Once set this stays true for the rest of the loop: every later decision file is
            // rolled back rather than saved, and no later Decision is added to the asset group.
            bool duplicateVersionRefError = false;

            foreach (string fileFullPath in fileFullPaths)
            {
                bool success = true;
                string failMsg = string.Empty;
                // Reset per file so that the default session is only committed for the file whose
                // import actually created a new user defined status.
                bool newStatusAdded = false;

                // Stamps have a specific file extension so we can check that first
                if (fileFullPath.EndsWith(".dstst"))
                {
                    // Stamp files (.dstst) go into an organisational unit, while every other
                    // extension is treated as a decision file that needs an asset group.
                    if (OrganisationalUnitSelected)
                    {
                        StampDecisionNotesCollation sdnc = null;
                        try
                        {
                            // Any exception during deserialisation leaves sdnc null and success
                            // false, so the null sdnc is never dereferenced below.
                            sdnc = StampDecisionNotesCollation.JsonDeserialize(SerialisationUtils.ReadStringFromFile(fileFullPath), Uow);
                        }
                        catch (XmlException xe)
                        {
                            success = false;
                            failMsg = xe.Message;
                        }
                        catch (Exception e)
                        {
                            success = false;
                            failMsg = e.Message;
                        }

                        if (success)
                        {
                            // Fairly sure that this is a no-op because json deserialisation is happening in a nested unit of work
                            sdnc.RestoreNotes(Uow, new ViewModelDefaults());

                            StampDecision sd = sdnc.AssociatedStampDecision;
                            if (sd != null)
                            {
                                // Success is updated if there is an error converting the incoming Stamp Decision Status to a user defined status or throwing a new user defined status
                                if (sd.DecisionStatus == DecisionStatusEnum.Custom)
                                {
                                    // This overwrites success, so a false result here still lets
                                    // the scenario and folder steps below run, but the file is
                                    // then rolled back in the !success branch.
                                    success = ChangeOrRevertCustomStampDecisionStatus(sd, ref failMsg, ref newStatusAdded);
                                }

                                // Finally, check if the stamp has no SelectedScenario and assign it the first scenario - assuming it has one
                                if (sd.SelectedScenario == null && sd.Scenarios.Any())
                                {
                                    // Only the first scenario is used as the fallback; a stamp
                                    // with no scenarios keeps a null SelectedScenario.
                                    sd.SelectedScenario = sd.Scenarios[0];
                                }

                                // Add the decision to the selected folder
                                if (OrganisationalUnitSelected)
                                {
                                    // The folder is fetched through Uow by Oid so the member is
                                    // added to the object tracked by this unit of work, not to the
                                    // tree's display object.
                                    OrganisationalUnit ou = Uow.GetObjectByKey<OrganisationalUnit>(SelectedBasicOrganisationalObject.Oid);
                                    ou.Members.Add(sd);
                                }
                            }
                        }
                    }
                    else
                    {
                        success = false;
                        failMsg = TranslationManager.GetTranslation("LibraryManager.Message.Import.MustSelectFolder");
                    }

                    if (!success)
                    {
                        // Import/addition of Stamp has failed, add it to the failed import list
                        failFilenames.Add(fileFullPath + " (" + failMsg + ")");

                        // Must rollback the transaction to avoid Optimistic Lock Concurrency errors being raised by the database
                        Uow.RollbackTransaction();
                    }
                    else
                    {
                        try
                        {
                            // The new status is committed on the default session only after
                            // SaveDBChanges succeeds, so a failed save leaves the status
                            // uncommitted in that session.
                            SaveDBChanges();

                            // Persist any user defined statuses created during the import
                            if (newStatusAdded)
                            {
                                Session.DefaultSession.CommitTransaction();
                            }

                            successFilenames.Add(fileFullPath);
                        }
                        catch (Exception e)
                        {
                            // Import/addition of Stamp has failed, add it to the failed import list
                            failFilenames.Add(fileFullPath + " (" + e.Message + ")");

                            // Must rollback the transaction to avoid Optimistic Lock Concurrency errors being raised by the database
                            Uow.RollbackTransaction();
                        }
                    }
                }
                else
                {
                    if (AssetGroupSelected)
                    {
                        DecisionVersionNotesCollation dvnc = null;                     
                        try
                        {
                            // The XML collation is tried first; a null result with no exception
                            // falls through to the binary-style DeserializeObjectFromFile path
                            // below.
                            dvnc = SerialisationUtils.DeserializeObjectFromXMLFile<DecisionVersionNotesCollation>(fileFullPath, Uow);
                        }
                        catch (XmlException xe)
                        {
                            success = false;
                            failMsg = xe.Message;
                        }
                        catch (Exception e)
                        {
                            success = false;
                            failMsg = e.Message;
                        }

                        if (success)
                        {
                            if (dvnc != null)
                            {
                                // Fairly sure that this is a no-op because XML serialisation is happening in a nested unit of work
                                dvnc.RestoreNotes(Uow, new ViewModelDefaults());

                                // Need to check if this Decision Version has no SelectedScenario and assign it the first scenario - assuming it has one
                                if (dvnc.AssociatedDecisionVersion != null && dvnc.AssociatedDecisionVersion.SelectedScenario == null && dvnc.AssociatedDecisionVersion.Scenarios.Any())
                                {
                                    // The cast is needed because Scenarios is indexed as a base
                                    // type here; only the first scenario is used and an empty list
                                    // leaves it null.
                                    dvnc.AssociatedDecisionVersion.SelectedScenario = (Scenario)dvnc.AssociatedDecisionVersion.Scenarios[0];
                                }

                                // Re-wire up Decision nonfinancials
                                if (dvnc.AssociatedDecisionVersion != null)
                                {
                                    // This runs before the custom status check, so the
                                    // non-financials are rewired even if the status resolution
                                    // then fails and the file is rolled back.
                                    dvnc.AssociatedDecisionVersion.RewireDecisionNonFinancials();

                                    // Success is updated if there is an error converting the incoming Decision Status to a user defined status or throwing a new user defined status
                                    if (dvnc.AssociatedDecisionVersion.DecisionStatus == DecisionStatusEnum.Custom)
                                    {
                                        success = ChangeOrRevertCustomDecisionStatus(dvnc.AssociatedDecisionVersion, ref failMsg, ref newStatusAdded);
                                    }
                                }

                                // Add the Decision Version to the matching Decision in the selected Asset Group
                                if (success && AssetGroupSelected && dvnc != null && dvnc.AssociatedDecisionVersion != null)
                                {
                                    AssetGroup ag = Uow.GetObjectByKey<AssetGroup>(SelectedBasicOrganisationalObject.Oid);
                                    // The current duplicateVersionRefError is passed in so that,
                                    // after an earlier failure, an unmatched decision is not added
                                    // to the group.
                                    success = AddImportedDecisionVersionToExistingDecision(ag, dvnc.AssociatedDecisionVersion, multipleFiles, duplicateVersionRefError, ref failMsg);
                                    // Any false from the add, including a cancelled
                                    // change-version-ref dialog, is treated as a version ref clash
                                    // for all later files.
                                    duplicateVersionRefError = duplicateVersionRefError || !success;
                                }
                            }
                            else
                            {
                                // Load the Decision or Decision Version into memory, and add it to the DB if appropriate.
                                object obj = SerialisationUtils.DeserializeObjectFromFile(Uow, fileFullPath, new LifespanDeserializationBinder());

                                // If its a Decision, and we have an Asset Group selected, attempt to add it to the Library
                                if (AssetGroupSelected && obj is Decision)
                                {
                                    Decision newDecision = obj as Decision;

                                    // Add the decision unless an earlier import has already failed
                                    AssetGroup ag = Uow.GetObjectByKey<AssetGroup>(SelectedBasicOrganisationalObject.Oid);
                                    // After an earlier failure the Decision is not added, but
                                    // success stays true; the duplicateVersionRefError branch
                                    // below still rolls it back.
                                    if (!duplicateVersionRefError)
                                    {
                                        ag.Decisions.Add(newDecision);
                                    }
                                }

                                // Otherwise, if its a Decision Version and we have an Asset Group selected, find the corresponding Decision and add this DecisionVersion to it.
                                if (AssetGroupSelected && obj is DecisionVersion)
                                {
                                    DecisionVersion newDecisionVersion = obj as DecisionVersion;

                                    // Success is updated if there is an error converting the incoming Decision Status to a user defined status or throwing a new user defined status
                                    if (newDecisionVersion.DecisionStatus == DecisionStatusEnum.Custom)
                                    {
                                        // A DecisionVersion loaded by this path gets the same
                                        // status resolution as the XML path, but no scenario
                                        // defaulting or non-financial rewiring.
                                        success = ChangeOrRevertCustomDecisionStatus(newDecisionVersion, ref failMsg, ref newStatusAdded);
                                    }

                                    if (success)
                                    {
                                        AssetGroup ag = Uow.GetObjectByKey<AssetGroup>(SelectedBasicOrganisationalObject.Oid);
                                        // Same duplicate handling as the XML path: a false result
                                        // marks every later file in the batch as blocked.
                                        success = AddImportedDecisionVersionToExistingDecision(ag, newDecisionVersion, multipleFiles, duplicateVersionRefError, ref failMsg);
                                        duplicateVersionRefError = duplicateVersionRefError || !success;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Import/addition of Decision has failed, add it to the failed import list
                        success = false;
                        failMsg = TranslationManager.GetTranslation("LibraryManager.Message.Import.MustSelectAssetGroup");
                    }

                    // Failure takes priority over a version ref clash, so a failing file is listed
                    // with its own message; clash-blocked files that did not fail themselves are
                    // rolled back silently and appear in neither list.
                    if (!success)
                    {
                        // Import/addition of Decision has failed, add it to the failed import list
                        failFilenames.Add(fileFullPath + " (" + failMsg + ")");

                        // Must rollback the transaction to avoid Optimistic Lock Concurrency errors being raised by the database
                        Uow.RollbackTransaction();
                    }
                    else if (duplicateVersionRefError)
                    {
                        // If there is a version ref clash then all of the imports fail to avoid adding some and not others.
                        Uow.RollbackTransaction();
                    }
                    else
                    {
                        try
                        {
                            // A save exception counts as a failure for this file only and does not
                            // set duplicateVersionRefError.
                            SaveDBChanges();

                            // Persist any user defined statuses created during the import
                            if (newStatusAdded)
                            {
                                Session.DefaultSession.CommitTransaction();
                            }

                            successFilenames.Add(fileFullPath);
                        }
                        catch (Exception e)
                        {
                            // Import/addition of Decision has failed, add it to the failed import list
                            failFilenames.Add(fileFullPath + " (" + e.Message + ")");

                            // Must rollback the transaction to avoid Optimistic Lock Concurrency errors being raised by the database
                            Uow.RollbackTransaction();
                        }
                    }
                }
            }

            // Refresh the library to show whatever items were able to be successfully added
            RefreshLibrary();

            // Load the strings for success and fail messages and a default icon graphic
            string msg = string.Empty;
            string header = string.Empty;
            MessageBoxImage icon = MessageBoxImage.Asterisk;

            if (failFilenames.Any())
            {
                // If any were unsuccessful, compile the failure message and icon
                header = TranslationManager.GetTranslation("MessageBox.LibraryManager.Import.ImportFailHeader");
                msg = TranslationManager.GetTranslation("LibraryManager.Message.Import.ImportFailed");
                icon = MessageBoxImage.Exclamation;

                // The version conflict line is only shown when some file also failed; a batch that
                // only had clash-blocked files shows the success message.
                if (duplicateVersionRefError)
                {
                    msg += "\r\n" + TranslationManager.GetTranslation("LibraryManager.Message.Import.FilesWithVersionConfilcts");
                }

                foreach (string failedFile in failFilenames)
                {
                    msg += "\r\n" + failedFile;
                }

                // Limit the message to 30 lines or so to cater to small monitors
                if (msg.Length > 1500)
                {
                    msg = msg.Substring(0, 1500) + "...";
                }

                // The success list is appended after this, so it is never truncated by the 1500
                // character limit.
                msg += "\r\n\r\n";
            }
            else
            {
                // Otherwise, compile the success message
                header = TranslationManager.GetTranslation("General.Menu.File.Import");
                msg = TranslationManager.GetTranslation("LibraryManager.Message.Import.ImportSuccess");
            }

            // Finish the message with a list of those that succeeded
            msg += TranslationManager.GetTranslation("LibraryManager.Message.Import.SucceededFiles");
            foreach (string sucessFile in successFilenames)
            {
                msg += "\r\n" + sucessFile;
            }

            // Display the message box
            MessageBox.Show(msg, header, MessageBoxButton.OK, icon);
        }

        /// <summary>
        /// Attempt to add an imported Decision Version where there is already a Decision that matches it.
        /// </summary>
        /// <param name="assetGroup">Asset Group where adding the Decision Version to a Decision will be attempted</param>
        /// <param name="dv">The Decision Version we are attempting to add</param>
        /// <returns>True or False indicating if the import of this Decision Version was successful or if some condition was not able to be resolved and it failed</returns>
        private bool AddImportedDecisionVersionToExistingDecision(AssetGroup assetGroup, DecisionVersion dv, bool multiple, bool oneFailedAlready, ref string failMsg)
        {
            // Stays true unless a duplicate version ref cannot be resolved; a Decision with no
            // match in the group always returns true.
            bool retVal = true;

            // Load the members in case they are not already loaded
            assetGroup.LoadChildren();

            // Set the "created" decision as a variable instead of it being directly in the selection criteria, otherwise the method will reference itself directly
            Decision createdD = dv.Decision;

            // Check if there is a matching decision already in the Asset Group if we have one
            Decision d = (Decision)assetGroup.Decisions.FirstOrDefault(oo => oo is Decision && ((Decision)oo).DecisionRef == createdD.DecisionRef && ((Decision)oo).ModuleType == createdD.ModuleType && ((Decision)oo).DecisionType == createdD.DecisionType);

            if (d != null)
            {
                // Load the Decisions members in case they are not already loaded - used for checking for version matches
                d.LoadChildren();
                
                // Check if there is a version with an identical version ref within this decision.  If so, then must change the imported version ref, or it won't be added.
                if (d.Members.Any(eM => eM is DecisionVersion && ((DecisionVersion)eM).VersionRef == dv.VersionRef))
                {
                    // Only handling one version issue at a time so multiple imports will just flag as failed. Otherwise, need to check names against all Decision Versions in the Decision.
                    if (multiple)
                    {
                        // With multiple files the clash is never resolved by dialog; this file
                        // fails and the caller blocks every later file.
                        failMsg = TranslationManager.GetTranslation("LibraryManager.Message.Import.DuplicateVersionRef", dv.VersionRef);
                        retVal = false;
                    }
                    else
                    {
                        ChangeVersionRefDialogViewModel cv = new ChangeVersionRefDialogViewModel(Uow, dv, d);
                        ChangeVersionRefDialogView changeVersionDialog = new ChangeVersionRefDialogView() { DataContext = cv };
                        bool? dialogResult = changeVersionDialog.ShowDialog();
                        // Closing the dialog gives null and counts the same as cancelling: the
                        // version ref is left unchanged and the import fails.
                        if (dialogResult == null || dialogResult == false)
                        {
                            failMsg = TranslationManager.GetTranslation("LibraryManager.Message.Import.DuplicateVersionRef", dv.VersionRef);
                            retVal = false;
                        }

                        if (retVal)
                        {
                            // Update the version ref, until it gets saved the change will not apply to the database.
                            dv.VersionRef = cv.NewVersionRef;
                        }
                    }
                }

                if (retVal)
                {
                    // If there was not identical version found in the decision, add the decision version to the existing decision found
                    dv.Decision = d;
                }

                // In both of these scenarios, we don't want the new decision to save so we need to delete it again.
                createdD.Delete();

                // Using this just to discard unsaved changes because the createdD.Delete() method then throws a deleted error when saving.
                Uow.Reload(createdD);
            }
            else
            {
                // If in both this scenario and also the scenario above where the Decision is successfully added there is one that failed in an import of multiple we don't want to add that much time to the failFilenames.
                // Checking oneFailedAlready works but also ensures that even if one Decision matches the Decision of the Selected one and another doesn't and is successfully added to Decisions, that will be respected.
                if (!oneFailedAlready)
                {
                    // When an earlier file in the batch has failed, an unmatched Decision is not
                    // added, but true is still returned.
                    assetGroup.Decisions.Add(createdD);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Attempts to convert imported custom decision status to user defined status.
        /// For Decision versions, if the user has chosen not to create new statuses on import it will load a dialog to resolve the ambiguity.
        /// Output of function is the failMsg which is populated if there is a failure with this resolution.
        /// </summary>
        /// <param name="dv">The decision version for which we are trying to resolve the status.</param>
        /// <param name="failMsg">The reason the import resolution has failed.</param>
        /// <param name="newStatusAdded">Set to true when a new user defined status has been created.</param>
        /// <returns>True/False correlating to succeess of resolution.</returns>
        private bool ChangeOrRevertCustomDecisionStatus(DecisionVersion dv, ref string failMsg, ref bool newStatusAdded)
        {
            bool retVal = true;

            // Attempt to select the imported decision status name on the Decision version.
            UserDefinedStatus selectedStatus = DefaultManager.DecisionStatusDefaults.AllDecisionStatuses.FirstOrDefault(u=> u.Name == dv.tempImportSelectedUserDefinedStatusName);
            if (selectedStatus != null)
            {
                // Set the name if we found one
                dv.SelectedUserDefinedStatus = selectedStatus.ID;
            }
            else
            {
                // The below flags should be set based on what the user selects, or based on default settings
                // Import failed is the only value that doesn't come from the dialog, as that is only loaded where we choose not to create new statuses by default.
                // How to treat the data if creating a new status is looked up from a flag in the user defaults.
                bool importFailed = false;
                // When the default is to create statuses, no dialog opens and these initial values
                // decide the outcome: a new status is created.
                bool createNew = true;
                // Completed is the fallback whenever a custom status cannot be kept.
                DecisionStatusEnum statusToRevertTo = DecisionStatusEnum.CompletePendingAuthorisation;
                int? userDefinedStatusToApply = null;

                // Open dialog if we have don't a default to create new statuses on import is false.
                if (!DefaultManager.DecisionStatusDefaults.CreateNewCustomStatusesOnImport)
                {
                    // Create a new version of the dialog vm and attempt to show
                    ChangeCustomStatusDialogViewModel cs = new ChangeCustomStatusDialogViewModel(Uow, dv.tempImportSelectedUserDefinedStatusName);
                    ChangeCustomStatusDialogView changeVersionDialog = new ChangeCustomStatusDialogView() { DataContext = cs };
                    bool? dialogResult = changeVersionDialog.ShowDialog();
                    // A closed dialog (null) is treated as a cancel and fails the import, but the
                    // remaining flags are still read below and are then ignored.
                    if (dialogResult == null || dialogResult == false)
                    {
                        importFailed = true;
                    }

                    // Set all of the remaining flags from the viewmodel
                    createNew = cs.CreateNew;
                    // The dialog's setter casts the status value straight to the enum without a
                    // range check.
                    statusToRevertTo = cs.DecisionStatus;
                    userDefinedStatusToApply = cs.SelectedUserDefinedStatus;
                }

                //Then process import
                if (importFailed)
                {
                    // Set the reason for the import failure so the calling function can add this to the message
                    failMsg = TranslationManager.GetTranslation("LibraryManager.Message.Import.UnrecognisedDecisionStatus", dv.tempImportSelectedUserDefinedStatusName);
                    // Only this path fails the import; creating a status or reverting both count
                    // as success.
                    retVal = false;
                }
                else if (createNew)
                {
                    // If creating new add this to the database
                    // Generate new ID
                    int newStatusID = DefaultManager.DecisionStatusDefaults.GetNextStatusID();
                    // The status is added to the in-memory defaults here; it is only persisted
                    // when the caller commits the default session after a successful save.
                    DefaultManager.DecisionStatusDefaults.CustomDecisionStatuses.Add(new UserDefinedStatus(dv.tempImportSelectedUserDefinedStatusName, newStatusID, dv.tempImportSelectedUserDefinedStatusDescription, false, false, false, DefaultManager.DecisionStatusDefaults.GetNextStatusOrder()));
                    // Tells the caller to commit the default session; without it the new status
                    // would not be kept.
                    newStatusAdded = true;

                    // Set selected status to reference the new user defined status.
                    dv.SelectedUserDefinedStatus = newStatusID;
                }
                else
                {
                    // If we are not going to create, set the decision status to the selected one if it is not custom but apply the userdefined one selected in the dialog if it is custom and retain that if it is an int.
                    dv.DecisionStatus = statusToRevertTo;

                    // Set selected user defined status if this is chosen by the user.
                    if (statusToRevertTo == DecisionStatusEnum.Custom)
                    {
                        // A Custom choice without a selected user defined status cannot be kept,
                        // so it falls back to Completed below.
                        if (userDefinedStatusToApply.HasValue)
                        {
                            // Apply decision status selected by the user.
                            dv.SelectedUserDefinedStatus = userDefinedStatusToApply.Value;
                        }
                        else
                        {
                            // If we get to this point, it was intended to not create a status and not to revert - this means we have custom set but no user selected custom status - so we have to just revert to default.
                            // This means we should change the decision status to this revert to status so we set it to the default here.
                            dv.DecisionStatus = DecisionStatusEnum.CompletePendingAuthorisation;
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Attempts to convert imported custom stamp decision status to user defined status.
        /// For Stamp decisions, if the user has chosen not to create new statuses on import it will load a dialog to resolve the ambiguity.
        /// Output of function is the failMsg which is populated if there is a failure with this resolution.
        /// </summary>
        /// <param name="sd">The stamp decision for which we are trying to resolve the status.</param>
        /// <param name="failMsg">The reason the import resolution has failed.</param>
        /// <param name="newStatusAdded">Set to true when a new user defined status has been created.</param>
        /// <returns>True/False correlating to succeess of resolution.</returns>
        private bool ChangeOrRevertCustomStampDecisionStatus(StampDecision sd, ref string failMsg, ref bool newStatusAdded)
        {
            bool retVal = true;
            // Attempt to select the imported decision status on the Stamp decision.
            UserDefinedStatus selectedStatus = DefaultManager.DecisionStatusDefaults.AllDecisionStatuses.FirstOrDefault(u => u.Name == sd.tempImportSelectedUserDefinedStatusName);
            if (selectedStatus != null)
            {
                // Set the name if we found one
                sd.SelectedUserDefinedStatus = selectedStatus.ID;
            }
            else
            {
                // The below flags should be set based on what the user selects, or based on default settings
                // Import failed is the only value that doesn't come from the dialog, as that is only loaded where we choose not to create new statuses by default.
                // How to treat the data if creating a new status is looked up from a flag in the user defaults.
                bool importFailed = false;
                // When the default is to create statuses, no dialog opens and these initial values
                // decide the outcome: a new status is created.
                bool createNew = true;

                // Completed is the fallback whenever a custom status cannot be kept.
                DecisionStatusEnum statusToRevertTo = DecisionStatusEnum.CompletePendingAuthorisation;
                int? userDefinedStatusToApply = null;

                // Open dialog if we have don't a default to create new statuses on import is false.
                if (!DefaultManager.DecisionStatusDefaults.CreateNewCustomStatusesOnImport)
                {
                    // Create a new version of the dialog vm and attempt to show
                    ChangeCustomStatusDialogViewModel cs = new ChangeCustomStatusDialogViewModel(Uow, sd.tempImportSelectedUserDefinedStatusName);
                    ChangeCustomStatusDialogView changeVersionDialog = new ChangeCustomStatusDialogView() { DataContext = cs };
                    bool? dialogResult = changeVersionDialog.ShowDialog();
                    // A closed dialog (null) is treated as a cancel and fails the import, but the
                    // remaining flags are still read below and are then ignored.
                    if (dialogResult == null || dialogResult == false)
                    {
                        importFailed = true;
                    }

                    // Set all of the remaining flags from the viewmodel
                    createNew = cs.CreateNew;
                    statusToRevertTo = cs.DecisionStatus;
                    userDefinedStatusToApply = cs.SelectedUserDefinedStatus;
                }

                //Then process import
                if (importFailed)
                {
                    // Set the reason for the import failure so the calling function can add this to the message
                    failMsg = TranslationManager.GetTranslation("LibraryManager.Message.Import.UnrecognisedDecisionStatus", sd.tempImportSelectedUserDefinedStatusName);
                    // Only this path fails the import; creating a status or reverting both count
                    // as success.
                    retVal = false;
                }
                else if (createNew)
                {
                    // If creating new add this to the database
                    // Generate new ID
                    int newStatusID = DefaultManager.DecisionStatusDefaults.GetNextStatusID();
                    DefaultManager.DecisionStatusDefaults.CustomDecisionStatuses.Add(new UserDefinedStatus(sd.tempImportSelectedUserDefinedStatusName, newStatusID, sd.tempImportSelectedUserDefinedStatusDescription, false, false, false, DefaultManager.DecisionStatusDefaults.GetNextStatusOrder()));
                    // Tells the caller to commit the default session after the stamp is saved;
                    // without it the new status would not be kept.
                    newStatusAdded = true;

                    // Set selected status to reference the new user defined status.
                    sd.SelectedUserDefinedStatus = newStatusID;
                }
                else
                {
                    // If we are not going to create, set the decision status to the selected one if it is not custom but apply the userdefined one selected in the dialog if it is custom and retain that if it is an int.
                    sd.DecisionStatus = statusToRevertTo;

                    // Set selected user defined status if this is chosen by the user.
                    if (statusToRevertTo == DecisionStatusEnum.Custom)
                    {
                        // A Custom choice without a selected user defined status cannot be kept,
                        // so it falls back to Completed below.
                        if (userDefinedStatusToApply.HasValue)
                        {
                            // Apply decision status selected by the user.
                            sd.SelectedUserDefinedStatus = userDefinedStatusToApply.Value;
                        }
                        else
                        {
                            // If we get to this point, it was intended to not create a status and not to revert - this means we have custom set but no user selected custom status - so we have to just revert to default.
                            sd.DecisionStatus = DecisionStatusEnum.CompletePendingAuthorisation;
                        }
                    }
                }
            }

            return retVal;
        }

        #endregion


        /// <summary>
        /// Convert a CSV attributeValue to one of the Stamp category enumeration values - generally as a part of a CSV parsing functionality
        /// </summary>
        /// <param name="csvValue">The csvValue from the CSV file being parsed</param>
        /// <returns>A StampCategoryEnum value</returns>
        public static StampCategoryEnum GetCategoryEnum(string csvValue)
        {
            // Hard-coded reference to deal with pre-1.5 and 1.5 CSV files
            if (csvValue.Trim().ToUpper() == "CONDITIONGRADE")
            {
                // These two names are matched case-insensitively after trimming, before any other
                // parsing.
                return StampCategoryEnum.NonFinancialConditionGrade;
            }
            // Hard-coded reference to deal with pre-1.5 and 1.5 CSV files
            if (csvValue.Trim().ToUpper() == "DOWNTIMEDURATION")
            {
                return StampCategoryEnum.NonFinancialDowntimeDuration;
            }

            // Other values are parsed ignoring case but without trimming, so surrounding spaces
            // make Enum.Parse throw, as does an unknown name.
            return (StampCategoryEnum)Enum.Parse(typeof(StampCategoryEnum), csvValue, true);
        }

        public ICommand DelDecisionCommand
        {
            get
            {
                if (delDecisionCommand == null)
                {
                    delDecisionCommand = new DelegateCommand(DelDecisionExecute, DelDecisionCanExecute);
                }
                return delDecisionCommand;
            }
        }

        public bool DelDecisionCanExecute()
        {
            // Requires both a selection and Delete permission on that object; with no selection
            // the command is disabled.
            if (SelectedBasicOrganisationalObject != null && Permissions.UserHasPermission(SelectedBasicOrganisationalObject, PermissionActionEnum.DeleteDecision))
            {
                return true;
            }

            return false;
        }

        private void DelDecisionExecute()
        {
            if (MessageBox.Show(TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.ConfirmMessage", SelectedBasicOrganisationalObject.DisplayName),
                     TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.Header"), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                // The object is fetched through Uow by Oid so the delete is tracked by the same
                // unit of work that SaveDBChanges saves.
                OrganisationalObject projectObject = Uow.GetObjectByKey<OrganisationalObject>(SelectedBasicOrganisationalObject.Oid);
                projectObject.Delete();
                SaveDBChanges();
                RefreshLibrary();
            }
        }

        public ICommand AddDecisionVersionCommand
        {
            get
            {
                if (addDecisionVersionCommand == null)
                {
                    addDecisionVersionCommand = new DelegateCommand(AddDecisionVersionExecute, AddDecisionVersionCanExecute);
                }
                return addDecisionVersionCommand;
            }
        }
        public bool AddDecisionVersionCanExecute()
        {
            if (DecisionSelected)
            {
                return true;
            }
            return false;
        }
        private void AddDecisionVersionExecute()
        {
            // Only reached when DecisionSelected is true, so the selected Oid is taken to belong
            // to a Decision.
            Decision d = Uow.GetObjectByKey<Decision>(SelectedBasicOrganisationalObject.Oid);
            DecisionVersion newDecisionVersion = DecisionFactory.CreateDecisionVersion(d, DefaultManager.EnterpriseDefaults);
            SaveDBChanges();
            // The new version gets its Oid from the save, so the tree lookup must come after
            // SaveDBChanges.
            SelectedTreeViewObject = libraryControl.AllObjects.FirstOrDefault(o => o.Oid == newDecisionVersion.Oid);
            newDecisionVersion = null;
        }

        public ICommand EditDecisionVersionCommand
        {
            get
            {
                if (editDecisionVersionCommand == null)
                {
                    editDecisionVersionCommand = new DelegateCommand(EditDecisionVersionExecute, EditDecisionVersionCanExecute);
                }
                return editDecisionVersionCommand;
            }
        }
        public bool EditDecisionVersionCanExecute()
        {
            if (SelectedBasicOrganisationalObject != null && SelectedBasicOrganisationalObject.ObjectType == typeof(DecisionVersion))
            {
                return true;
            }
            return false;
        }
        private void EditDecisionVersionExecute()
        {
            if (SelectedBasicOrganisationalObject != null)
            {
                string type = TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.DecisionVersion");

                // While a sync is running the version cannot be opened; only the Syncing status
                // blocks here.
                if (MultiDBMode && SelectedBasicOrganisationalObject.SyncStatus == SyncStatusEnum.Syncing)
                {
                    MessageBox.Show(TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.SyncingNoOpen", type),
                        TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.NoOpenTitle", type), MessageBoxButton.OK, MessageBoxImage.Stop);
                    return;
                }

                DecisionVersion dV = Uow.GetObjectByKey<DecisionVersion>(SelectedBasicOrganisationalObject.Oid);

                // An object whose runtime type is exactly DecisionVersion, not a derived type, is
                // treated as remote only and is not opened.
                if (dV.GetType() == typeof(DecisionVersion))
                {
                    MessageBox.Show(TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.RemoteOnlyNoOpen", type),
                        TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.NoOpenTitle", type), MessageBoxButton.OK, MessageBoxImage.Stop);
                    return;
                }

                // Only a version with a positive Oid is opened.
                if (dV != null && dV.Oid > 0)
                {
                    mainVM.OpenDecision(dV);
                }
            }
            
        }

        public ICommand DelDecisionVersionCommand
        {
            get
            {
                if (delDecisionVersionCommand == null)
                {
                    delDecisionVersionCommand = new DelegateCommand(DelDecisionVersionExecute, DelDecisionVersionCanExecute);
                }
                return delDecisionVersionCommand;
            }
        }
        public bool DelDecisionVersionCanExecute()
        {
            if (SelectedBasicOrganisationalObject != null && SelectedBasicOrganisationalObject.ObjectType == typeof(DecisionVersion)
                && Permissions.UserHasPermission(SelectedBasicOrganisationalObject, PermissionActionEnum.DeleteDecision))
            {
                return true;
            }
            return false;
        }
        private void DelDecisionVersionExecute()
        {
            // if there any stamps that include this decision, show them in the message
            var stampList = libraryControl.GetStampsIncludingDecision(new List<int> { SelectedBasicOrganisationalObject.Oid }, false);

            var msgDeleteAnywayBasic = TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.ConfirmMessage", SelectedBasicOrganisationalObject.DisplayName);

            var msgDeleteAnyway = string.IsNullOrWhiteSpace(stampList) ? msgDeleteAnywayBasic :
                TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.ConfirmMessageWithStampList", SelectedBasicOrganisationalObject.DisplayName, stampList); ;

            // A warning icon is shown when stamps use this version, so the user sees the deletion
            // also affects them.
            var iconDeleteAnyway = string.IsNullOrWhiteSpace(stampList) ? MessageBoxImage.Question : MessageBoxImage.Warning;

            if (MessageBox.Show(msgDeleteAnyway, TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.DecisionHeader"), MessageBoxButton.YesNo, iconDeleteAnyway)
                == MessageBoxResult.Yes)
            {
                if (OnlyLatestVersion)
                {
                    // A remote delete is only offered when the object has a sync status other than
                    // None or Failed.
                    if (MultiDBMode && SelectedBasicOrganisationalObject.SyncStatus != SyncStatusEnum.Local
                        && SelectedBasicOrganisationalObject.SyncStatus != SyncStatusEnum.Undefined)
                    {
                        string type = EnumUtils.GetDescriptionLocalised(OrganisationalObjectTypeEnum.DecisionVersion);

                        //***** DUAL LIBRARY CODE *****
                        MessageBoxResult result = MessageBox.Show(
                            TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.DeleteRemoteAlso", type),
                            TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.DecisionHeader"),
                            MessageBoxButton.YesNoCancel, MessageBoxImage.Question);

                        //Yes pops into queue with data
                        //No works like normal
                        //Cancel do nothing

                        if (result == MessageBoxResult.Yes)
                        {
                            string objType = OrganisationalObjectTypeEnum.DecisionVersion.ToString();

                            // A DecisionOid of -1 means the Decision Oid is not set, so the parent
                            // id is used instead.
                            int vId = SelectedBasicOrganisationalObject.DecisionOid == -1 ? SelectedBasicOrganisationalObject.ParentId : SelectedBasicOrganisationalObject.DecisionOid;
                            // The same text is used as the queue key and shown to the user, so it
                            // must be the same text passed to CheckDeletionQueues.
                            string selectedTreeText = $"Delete {objType} - {SelectedBasicOrganisationalObject.DisplayName} - {vId}";
                            
                            // When this check returns false nothing is queued and the status is
                            // left unchanged.
                            if (CheckDeletionQueues(SelectedBasicOrganisationalObject, selectedTreeText))
                            {
                                UploadQueue.Add(new KeyValuePair<string, int?>(selectedTreeText, SelectedBasicOrganisationalObject.Oid));

                                // Marking the object as Syncing blocks it from being opened until
                                // the queued delete is finished.
                                SelectedBasicOrganisationalObject.SyncStatus = SyncStatusEnum.Syncing;

                                QueueOrganisationalObjectDelete(vId, SelectedBasicOrganisationalObject.DisplayName, selectedTreeText, objType);
                            }
                            return;
                        }
                        else if (result == MessageBoxResult.No)
                        {
                            // No deletes only the local copy, the same as a delete when no remote
                            // library is in use.
                            RemoveSelectedBasicOrganisationalObject();
                            return;
                        }
                        else
                        {
                            return;
                        }
                        //***** DUAL LIBRARY CODE END *****
                    }
                    else
                    {
                        RemoveSelectedBasicOrganisationalObject();
                        return;
                    }
                }
                else
                {
                    // The object is fetched before the prompt, so this also happens when the user
                    // later cancels.
                    OrganisationalObject projectObject = Uow.GetObjectByKey<OrganisationalObject>(SelectedBasicOrganisationalObject.Oid);

                    if (MultiDBMode && SelectedBasicOrganisationalObject.SyncStatus != SyncStatusEnum.Local
                        && SelectedBasicOrganisationalObject.SyncStatus != SyncStatusEnum.Undefined)
                    {
                        string type = EnumUtils.GetDescriptionLocalised(OrganisationalObjectTypeEnum.DecisionVersion);

                        //***** DUAL LIBRARY CODE *****
                        MessageBoxResult result = MessageBox.Show(
                            TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.DeleteRemoteAlso", type),
                            TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.DecisionHeader"),
                            MessageBoxButton.YesNoCancel, MessageBoxImage.Question);

                        //Yes pops into queue with data
                        //No works like normal
                        //Cancel do nothing

                        if (result == MessageBoxResult.Yes)
                        {
                            string objType = OrganisationalObjectTypeEnum.DecisionVersion.ToString();
                            // This path uses the selected Oid in the text, not the Decision Oid
                            // used in the latest-version path.
                            string selectedTreeText = $"Delete {objType} - {SelectedBasicOrganisationalObject.DisplayName} - {SelectedBasicOrganisationalObject.Oid}";
            
                            if (CheckDeletionQueues(SelectedBasicOrganisationalObject, selectedTreeText))
                            {
                                UploadQueue.Add(new KeyValuePair<string, int?>(selectedTreeText, SelectedBasicOrganisationalObject.Oid));

                                SelectedBasicOrganisationalObject.SyncStatus = SyncStatusEnum.Syncing;

                                QueueOrganisationalObjectDelete(SelectedBasicOrganisationalObject.Oid, SelectedBasicOrganisationalObject.DisplayName, selectedTreeText, objType);
                            }
                            return;
                        }
                        else if (result == MessageBoxResult.No)
                        {
                            // A local delete only: the remote copy is not queued.
                            projectObject.Delete();
                            SaveDBChanges();
                            RefreshLibrary();
                            return;
                        }
                        else
                        {
                            return;
                        }
                        //***** DUAL LIBRARY CODE END *****
                    }
                    else
                    {
                        projectObject.Delete();
                        SaveDBChanges();
                        RefreshLibrary();
                    }
                }
            }
        }

        public ICommand DownloadObjectCommand
        {
            get
            {
                if (downloadObjectCommand == null)
                {
                    downloadObjectCommand = new DelegateCommand(DownloadObjectExecute, DownloadObjectCanExecute);
                }
                return downloadObjectCommand;
            }
        }
        public bool DownloadObjectCanExecute()
        {
            return SelectedBasicOrganisationalObject != null;
        }
    }
}
