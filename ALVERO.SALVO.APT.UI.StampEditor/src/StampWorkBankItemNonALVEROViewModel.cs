/*
 * A WPF view model for the manual-task tab of one stamp decision. It exposes the decision's
 * imported, non-deleted workbank items, their cashflow count and its custom attribute column
 * headers. It also binds commands that delete tasks, clear cashflows and pass tasks or cashflows
 * to and from CSV files. Each command is built on first access and its execute method works
 * directly on SelectedStampDecision, which the constructor sets. After a change, the methods raise
 * change notifications for ManualTasks and TaskCashflowCount so bound views re-read them. The CSV
 * commands hand the file path to an importer-exporter object, read its error text and counts
 * through ref parameters, report the outcome in a message box, and catch any exception to show its
 * full text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Utils;
using Xceed.Wpf.Toolkit;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Uow and OnPropertyChanged are not declared in this class, so they come from the
    /// StoryBoardViewModel base, which also receives the defaults, unit of work and page instance
    /// from the constructor.
    /// </summary>
    public class StampWorkBankItemNonALVEROViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// Parent editor view model. Only its MainVM is read, as the first argument of every
        /// command created below.
        /// </summary>
        private StampEditorViewModel stampEditorVM;
        /// <summary>
        /// Backing field for SelectedStampDecision. ImportManualTaskCashflowsCSVExecute reads it
        /// directly when calling ValidateProfiles; the other members go through the property.
        /// </summary>
        private StampDecision selectedStampDecision;

        /// <summary>
        /// Each command field stays null until its ICommand property is first read. From then on it
        /// holds the one instance that property returns.
        /// </summary>
        protected ALVERODelegateCommand deleteSelectedCommand;
        protected ALVERODelegateCommand deleteAllCashflowsCommand;
        protected ALVERODelegateCommand<string> importManualTaskCSVCommand;
        protected ALVERODelegateCommand<string> exportManualTaskCSVCommand;
        protected ALVERODelegateCommand<string> importManualTaskCashflowsCSVCommand;
        protected ALVERODelegateCommand<string> exportManualTaskCashflowsCSVCommand;
        protected ALVERODelegateCommand<string> exportManualTaskCashflowsExampleCSVCommand;

        /// <summary>
        /// Passed to ManualTaskCSVImportExporter for both import and export. It also decides which
        /// success message the task import shows. Defaults to true.
        /// </summary>
        public bool ReplaceAllTasksOnImport { get; set; } = true;

        /// <summary>
        /// Assigning the decision through the property rather than the field runs the setter. That
        /// creates an empty SelectedCandidateWorkBankItems, so DeleteSelectedCommandCanExecute has
        /// a collection to test from the start.
        /// </summary>
        public StampWorkBankItemNonALVEROViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM)
            : base(defaults, uow, pageInstance)
        {
            this.stampEditorVM = stampEditorVM;
            this.SelectedStampDecision = decision;
        }

        public StampDecision SelectedStampDecision
        {
            get
            {
                return selectedStampDecision;
            }
            set
            {
                selectedStampDecision = value;
                // Replacing the decision starts a fresh, empty selection, so items chosen under
                // the previous decision are dropped along with it.
                SelectedCandidateWorkBankItems = new ObservableCollection<IWorkBankItemInfo>();
                // The property and the values that depend on the decision are notified.
                OnPropertyChanged("SelectedStampDecision");
                OnPropertyChanged("SelectedCandidateWorkBankItems");
                OnPropertyChanged("ManualTasks");
                OnPropertyChanged("TaskCashflowCount");
                OnPropertyChanged("AttributeHeaders");
                OnPropertyChanged("ShowAttributeColumns");
            }
        }

        public IEnumerable<IWorkBankItemInfo> ManualTasks
        {
            get
            {
                // Recomputed on every read and not cached, which is why the commands raise a
                // ManualTasks notification after changing MasterWorkBankItems. Items marked
                // deleted, or not flagged as imported, are left out. Reading it with no decision
                // set throws NullReferenceException.
                return SelectedStampDecision.MasterWorkBankItems.Where(m => !m.IsDeleted && m.IsImportedTask).Cast<IWorkBankItemInfo>();
            }
        }

        /// <summary>
        /// Plain auto-property with no change notification, unlike the collection-valued selection
        /// below.
        /// </summary>
        public IWorkBankItemInfo SelectedCandidateWorkBankItem { get; set; }

        /// <summary>
        /// Handed to ManualTaskCashflowsCSVImportExporter for both cashflow import and export.
        /// Unlike ReplaceAllTasksOnImport, it defaults to false.
        /// </summary>
        public bool ReplaceAllCashflowsOnImport { get; set; }

        public int TaskCashflowCount
        {
            get
            {
                // Counts every entry in the decision's ManualTaskCashflows, with no filter on task
                // or deleted state.
                return SelectedStampDecision.ManualTaskCashflows.Count;
            }
        }

        public string PrimaryDriverLabel
        {
            get
            {
                // The translated fragment and the configured driver name, joined with a single
                // space.
                return TranslationManager.GetTranslation("General.Misc.Fragments.Primary") + " " + DefaultManager.InvestmentDriverDefaults.InvestmentDriverName;
            }
        }

        public List<string> AttributeHeaders
        {
            get
            {
                // Starts from the ten asset custom attribute labels in order and drops any that
                // are null or empty, so the remaining labels move left to fill the gaps.
                var headers = new List<string>
                {
                    DefaultManager.AssetDefaults.CustomAttributeLabel1, DefaultManager.AssetDefaults.CustomAttributeLabel2,
                    DefaultManager.AssetDefaults.CustomAttributeLabel3, DefaultManager.AssetDefaults.CustomAttributeLabel4,
                    DefaultManager.AssetDefaults.CustomAttributeLabel5, DefaultManager.AssetDefaults.CustomAttributeLabel6,
                    DefaultManager.AssetDefaults.CustomAttributeLabel7, DefaultManager.AssetDefaults.CustomAttributeLabel8,
                    DefaultManager.AssetDefaults.CustomAttributeLabel9, DefaultManager.AssetDefaults.CustomAttributeLabel10
                }.Where(h => !string.IsNullOrEmpty(h)).ToList();

                // CustomLabels holds extra headers separated by "||"; empty segments are dropped.
                // If no decision or no CustomLabels string is set, the split result is null and the
                // union below uses an empty list.
                var customLabelsSplit = SelectedStampDecision?.CustomLabels?.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                // Union keeps first occurrences and drops duplicates by case-sensitive string
                // equality. A custom label equal to an asset label, or repeated within
                // CustomLabels, therefore appears once. Example: asset labels A and B with
                // CustomLabels "B||C" give A, B, C.
                var result = headers.Union(customLabelsSplit ?? new List<string>()).ToList();

                // Padding brings the list up to at least ten entries, giving a fixed set of column
                // slots. The example above becomes A, B, C and seven empty strings. A list already
                // longer than ten is not trimmed.
                while (result.Count < 10)
                {
                    result.Add(string.Empty);
                }

                return result;
            }
        }

        public List<bool> ShowAttributeColumns
        {
            get 
            {
                // One flag per header in the same order, true where the header text is non-empty.
                // For A, B, C plus seven padded slots the result is three trues and seven falses.
                // Each read rebuilds AttributeHeaders from the current defaults.
                return AttributeHeaders.Select(h => !string.IsNullOrEmpty(h)).ToList();
            }
        }

        public ObservableCollection<IWorkBankItemInfo> SelectedCandidateWorkBankItems { get; set; }

        public ICommand DeleteSelectedCommand
        {
            get
            {
                if (deleteSelectedCommand == null)
                {
                    deleteSelectedCommand = new ALVERODelegateCommand(stampEditorVM.MainVM, true, DeleteSelectedCommandExecute, DeleteSelectedCommandCanExecute);
                }
                return deleteSelectedCommand;
            }
        }
        /// <summary>
        /// Enabled only while at least one candidate item is selected.
        /// </summary>
        public bool DeleteSelectedCommandCanExecute()
        {
            return SelectedCandidateWorkBankItems.Any();
        }
        private void DeleteSelectedCommandExecute()
        {
            // Nothing changes unless the user answers Yes. No is the default button.
            if (System.Windows.MessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.RemoveConfirmation"), TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.RemoveItems"), System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.No) == System.Windows.MessageBoxResult.Yes)
            {
                // Iterates over a snapshot of the selection. The explicit foreach type casts each
                // item to StampCandidateWorkBankItem, so an IWorkBankItemInfo of any other type
                // throws InvalidCastException here. Each item is deleted first and then removed
                // from the decision's MasterWorkBankItems.
                foreach (StampCandidateWorkBankItem selected in SelectedCandidateWorkBankItems.ToList())
                {
                    selected.Delete();
                    SelectedStampDecision.MasterWorkBankItems.Remove(selected);
                }

                // Clearing the selection stops the removed items from being picked for a second
                // delete, and turns the can-execute check false.
                SelectedCandidateWorkBankItems.Clear();
                // Validation runs once after all removals, not once per item.
                SelectedStampDecision.ValidateMasterWorkbank();

                OnPropertyChanged("ManualTasks");
            }
        }

        public ICommand DeleteAllCashflowsCommand
        {
            get
            {
                if (deleteAllCashflowsCommand == null)
                {
                    deleteAllCashflowsCommand = new ALVERODelegateCommand(stampEditorVM.MainVM, true, DeleteAllCashflowsCommandExecute, DeleteAllCashflowsCommandCanExecute);
                }
                return deleteAllCashflowsCommand;
            }
        }
        /// <summary>
        /// Always enabled, even when there are no cashflows to clear.
        /// </summary>
        public bool DeleteAllCashflowsCommandCanExecute()
        {
            return true;
        }
        private void DeleteAllCashflowsCommandExecute()
        {
            if (System.Windows.MessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.CustomCashflowRemoveConfirm"), TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.RemoveCashflows"), System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.No) == System.Windows.MessageBoxResult.Yes)
            {
                // Every master item, including deleted and non-imported ones, has both manual
                // cashflow flags switched off. The decision's shared cashflow list is emptied only
                // after that.
                foreach (StampCandidateWorkBankItem selected in SelectedStampDecision.MasterWorkBankItems)
                {
                    selected.UseManualCashflows = false;
                    selected.HasManualCashflows = false;
                }

                SelectedStampDecision.ManualTaskCashflows.Clear();
                // The same ResetResults(true, true) call also follows a successful task import and
                // a successful cashflow import. The two notifications then refresh the count, now
                // zero, and the task rows.
                SelectedStampDecision.ResetResults(true, true);

                OnPropertyChanged("TaskCashflowCount");
                OnPropertyChanged("ManualTasks");
            }
        }

        public ICommand ImportManualTaskCSVCommand
        {
            get
            {
                if (importManualTaskCSVCommand == null)
                {
                    importManualTaskCSVCommand = new ALVERODelegateCommand<string>(stampEditorVM.MainVM, true, ImportManualTaskCSVExecute, ImportManualTaskCSVCanExecute);
                }
                return importManualTaskCSVCommand;
            }
        }
        /// <summary>
        /// Always enabled. The file path arrives as the command parameter.
        /// </summary>
        public bool ImportManualTaskCSVCanExecute(object value)
        {
            return true;
        }
        /// <summary>
        /// Imports tasks from the file at fileFullPath. The importer returns false and fills error
        /// on failure. On success it reports the modified, added and deleted counts through the ref
        /// parameters.
        /// </summary>
        private void ImportManualTaskCSVExecute(string fileFullPath)
        {
            try
            {
                var csvImportExporter = new ManualTaskCSVImportExporter(SelectedStampDecision, ReplaceAllTasksOnImport, false);
                string error = string.Empty;
                int modifiedCount = 0;
                int addedCount = 0;
                int deletedCount = 0;
                // The cast calls ImportFromCSV through the ICSVImportExporter interface. The three
                // counters start at zero, so they read zero in the messages if the importer leaves
                // them untouched.
                if (!((ICSVImportExporter)csvImportExporter).ImportFromCSV(fileFullPath, ref error, ref modifiedCount, ref addedCount, ref deletedCount, false))
                {
                    // The workbank is revalidated even when the import reports failure.
                    SelectedStampDecision.ValidateMasterWorkbank();

                    // Error text longer than 3000 characters is cut to its first 3000 before
                    // display. Shorter text is shown whole.
                    if (error.Length > 3000)
                        DevExpress.Xpf.Core.DXMessageBox.Show(error.Substring(0, 3000), TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Error"));
                    else
                        DevExpress.Xpf.Core.DXMessageBox.Show(error, TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Error"));
                }
                else
                {
                    string[] labelDelimeters = { "||" };
                    // The known driver labels are stored as one string separated by "||". Empty
                    // segments, including one after a trailing "||", are dropped.
                    var labelNames = DefaultManager.InvestmentDriverDefaults.InvestmentDriverLabels.Split(labelDelimeters, StringSplitOptions.RemoveEmptyEntries);
                    // Drivers are collected from all master items, including deleted and
                    // non-imported ones, without duplicates.
                    var drivers = SelectedStampDecision.MasterWorkBankItems.Select(r => r.PrimaryDriver).Distinct();

                    // GetWhereNotIn receives the comparison as a curried lambda using ==, which
                    // compares strings case-sensitively. So a driver that differs from a label
                    // only in letter case counts as different.
                    if (drivers.GetWhereNotIn(labelNames, d1 => (d2 => d1 == d2)).Any())
                    {
                        if (DefaultManager.InvestmentDriverDefaults.CreateNewDriversOnImport)
                        {
                            var newDriverLabels = string.Empty;

                            // The new setting is the existing labels followed by the workbank's
                            // drivers, with duplicates and empties removed, each followed by "||".
                            // Example: labels "X||Y" and drivers Y and Z give "X||Y||Z||".
                            foreach (var driver in labelNames.Union(drivers).Where(d => !string.IsNullOrEmpty(d)))
                            {
                                newDriverLabels += driver + "||";
                            }

                            // The setting is saved through a DefaultManager built on this view
                            // model's unit of work. The in-memory defaults are updated as well, so
                            // the next import's split sees the new labels.
                            new DefaultManager(Uow)
                                .SetDefaultSetting(DefaultTypeEnum.GeneralDefaults, "InvestmentDriverLabels", newDriverLabels);

                            DefaultManager.InvestmentDriverDefaults.InvestmentDriverLabels = newDriverLabels;
                        }
                        else
                        {
                            // When new drivers may not be created, the import is rejected with an
                            // exception that the catch below shows as a failure. The message names
                            // the first unknown driver. The tasks loaded by the importer are not
                            // undone here, but the workbank is revalidated first.
                            SelectedStampDecision.ValidateMasterWorkbank();
                            throw new ApplicationException(DefaultManager.InvestmentDriverDefaults.InvestmentDriverName + " " + drivers.GetWhereNotIn(labelNames, d1 => (d2 => d1 == d2)).FirstOrDefault() + " " + TranslationManager.GetTranslation("General.Misc.Fragments.DoesNotExist"));
                        }
                    }

                    // Reached when every driver was already known, or after new drivers were
                    // stored.
                    SelectedStampDecision.ResetResults(true, true);
                    SelectedStampDecision.ValidateMasterWorkbank();
                    OnPropertyChanged("ManualTasks");

                    // With replacement, the message reports added and removed counts. Otherwise it
                    // shows added plus modified as the imported total, then the added count, the
                    // updated count, and deletedCount under the unaffected text.
                    if (ReplaceAllTasksOnImport)
                    {
                        DevExpress.Xpf.Core.DXMessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImported", fileFullPath, addedCount) + "\n" + TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.TasksRemoved", deletedCount) + "\n" + TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.TasksAdded", addedCount),
                            TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"));
                    }
                    else
                    {
                        System.Windows.MessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImported", fileFullPath, modifiedCount+addedCount) + "\n" +
                            TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.TasksAdded", addedCount) + "\n" + TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.TasksUpdated", modifiedCount) + "\n" + TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.TasksUnaffected", deletedCount),
                            TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"));
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception ends here, including the unknown-driver one thrown above. The
                // full ex.ToString() text, stack trace included, is shown after the translated
                // failure message.
                System.Windows.MessageBox.Show(string.Format("{0}\r\n\r\n{1}", TranslationManager.GetTranslation("Batch.Message.ImportManualTaskCSVFailed"), ex.ToString()), TranslationManager.GetTranslation("Batch.Message.ImportManualTaskCSVCompleteTitle"), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        public ICommand ExportManualTaskCSVCommand
        {
            get
            {
                if (exportManualTaskCSVCommand == null)
                {
                    exportManualTaskCSVCommand = new ALVERODelegateCommand<string>(stampEditorVM.MainVM, true, ExportManualTaskCSVExecute, ExportManualTaskCSVCanExecute);
                }
                return exportManualTaskCSVCommand;
            }
        }
        public bool ExportManualTaskCSVCanExecute(object value)
        {
            return true;
        }
        /// <summary>
        /// Export builds the same task importer-exporter with the same arguments as import.
        /// exportedCount comes back through ref and appears in the success message.
        /// </summary>
        private void ExportManualTaskCSVExecute(string fileFullPath)
        {
            try
            {
                var csvImportExporter = new ManualTaskCSVImportExporter(SelectedStampDecision, ReplaceAllTasksOnImport, false);
                string error = string.Empty;
                int exportedCount = 0;
                if (!((ICSVImportExporter)csvImportExporter).ExportToCSV(fileFullPath, ref error, ref exportedCount, false))
                {
                    DevExpress.Xpf.Core.DXMessageBox.Show(error, "Error");
                }
                else
                {
                    string message = TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyExported", fileFullPath, exportedCount);
                    DevExpress.Xpf.Core.DXMessageBox.Show(message, TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"));
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(string.Format("{0}\r\n\r\n{1}", TranslationManager.GetTranslation("Batch.Message.ExportManualTaskCSVFailed"), ex.ToString()), TranslationManager.GetTranslation("Batch.Message.ExportManualTaskCSVCompleteTitle"), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        public ICommand ImportManualTaskCashflowsCSVCommand
        {
            get
            {
                if (importManualTaskCashflowsCSVCommand == null)
                {
                    importManualTaskCashflowsCSVCommand = new ALVERODelegateCommand<string>(stampEditorVM.MainVM, true, ImportManualTaskCashflowsCSVExecute, ImportManualTaskCashflowsCSVCanExecute);
                }
                return importManualTaskCashflowsCSVCommand;
            }
        }
        public bool ImportManualTaskCashflowsCSVCanExecute(object value)
        {
            return true;
        }
        /// <summary>
        /// Imports cashflows from fileFullPath. modifiedCount is shown as the imported total,
        /// missingTaskCount chooses between a plain and a warning message, and
        /// unmatchedCashflowCount fills the remaining-tasks text.
        /// </summary>
        private void ImportManualTaskCashflowsCSVExecute(string fileFullPath)
        {
            try
            {
                var csvImportExporter = new ManualTaskCashflowsCSVImportExporter(SelectedStampDecision, ReplaceAllCashflowsOnImport);
                string error = string.Empty;
                int modifiedCount = 0;
                int missingTaskCount = 0;
                int unmatchedCashflowCount = 0;
                if (!((ICSVImportExporter)csvImportExporter).ImportFromCSV(fileFullPath, ref error, ref modifiedCount, ref missingTaskCount, ref unmatchedCashflowCount, false))
                {
                    if (error.Length > 3000)
                        DevExpress.Xpf.Core.DXMessageBox.Show(error.Substring(0, 3000), TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Error"));
                    else
                        DevExpress.Xpf.Core.DXMessageBox.Show(error, TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Error"));
                }
                else
                {
                    // Results are reset only on success. A failed import shows the error but
                    // leaves the results as they were.
                    SelectedStampDecision.ResetResults(true, true);

                    // A missingTaskCount of zero gives a plain success box. Any other value gives
                    // a warning box that also reports that count.
                    if (missingTaskCount == 0)
                    {
                        DevExpress.Xpf.Core.DXMessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImported", fileFullPath, modifiedCount) + "\n" + TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.TasksRemaining", unmatchedCashflowCount),
                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"));
                    }
                    else
                    {
                        System.Windows.MessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImported", fileFullPath, modifiedCount) + "\n" + TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.UnmatchedCashflowsWithCount", missingTaskCount) + "\n" + TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.TasksRemaining", unmatchedCashflowCount),
                            TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.UnmatchedCashflowTitle"), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                    }
                }

                // Profile validation and the two notifications run after both success and a
                // reported failure. They are skipped only when an exception reaches the catch.
                selectedStampDecision.ValidateProfiles();
                OnPropertyChanged("TaskCashflowCount");
                OnPropertyChanged("ManualTasks");
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(string.Format("{0}\r\n\r\n{1}", TranslationManager.GetTranslation("Batch.Message.ImportManualTaskCashflowsCSVFailed"), ex.ToString()), TranslationManager.GetTranslation("Batch.Message.ImportManualTaskCashflowsCSVCompleteTitle"), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        public ICommand ExportManualTaskCashflowsCSVCommand
        {
            get
            {
                if (exportManualTaskCashflowsCSVCommand == null)
                {
                    exportManualTaskCashflowsCSVCommand = new ALVERODelegateCommand<string>(stampEditorVM.MainVM, true, ExportManualTaskCashflowsCSVExecute, ExportManualTaskCashflowsCSVCanExecute);
                }
                return exportManualTaskCashflowsCSVCommand;
            }
        }
        public bool ExportManualTaskCashflowsCSVCanExecute(object value)
        {
            return true;
        }
        /// <summary>
        /// Follows the task export's steps, but with ManualTaskCashflowsCSVImportExporter and
        /// ReplaceAllCashflowsOnImport. Its error box uses a translated title.
        /// </summary>
        private void ExportManualTaskCashflowsCSVExecute(string fileFullPath)
        {
            try
            {
                var csvImportExporter = new ManualTaskCashflowsCSVImportExporter(SelectedStampDecision, ReplaceAllCashflowsOnImport);
                string error = string.Empty;
                int exportedCount = 0;
                if (!((ICSVImportExporter)csvImportExporter).ExportToCSV(fileFullPath, ref error, ref exportedCount, false))
                {
                    DevExpress.Xpf.Core.DXMessageBox.Show(error, TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Error"));
                }
                else
                {
                    string message = TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyExported", fileFullPath, exportedCount);
                    DevExpress.Xpf.Core.DXMessageBox.Show(message, TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"));
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(string.Format("{0}\r\n\r\n{1}", TranslationManager.GetTranslation("Batch.Message.ExportManualTaskCashflowsCSVFailed"), ex.ToString()), TranslationManager.GetTranslation("Batch.Message.ExportManualTaskCashflowsCSVCompleteTitle"), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }
        public ICommand ExportManualTaskCashflowsExampleCSVCommand
        {
            get
            {
                if (exportManualTaskCashflowsExampleCSVCommand == null)
                {
                    exportManualTaskCashflowsExampleCSVCommand = new ALVERODelegateCommand<string>(stampEditorVM.MainVM, true, ExportManualTaskCashflowsExampleCSVExecute, ExportManualTaskCashflowsExampleCSVCanExecute);
                }
                return exportManualTaskCashflowsExampleCSVCommand;
            }
        }
        public bool ExportManualTaskCashflowsExampleCSVCanExecute(object value)
        {
            return true;
        }
        /// <summary>
        /// Uses a separate exporter built from the decision alone, with no replace flag. Its
        /// failure messages reuse the cashflow export's translation keys.
        /// </summary>
        private void ExportManualTaskCashflowsExampleCSVExecute(string fileFullPath)
        {
            try
            {
                var csvImportExporter = new ManualTaskCashflowsExampleListCSVImportExporter(SelectedStampDecision);
                string error = string.Empty;
                int exportedCount = 0;
                if (!((ICSVImportExporter)csvImportExporter).ExportToCSV(fileFullPath, ref error, ref exportedCount, false))
                {
                    DevExpress.Xpf.Core.DXMessageBox.Show(error, TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Error"));
                }
                else
                {
                    string message = TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyExported", fileFullPath, exportedCount);
                    DevExpress.Xpf.Core.DXMessageBox.Show(message, TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"));
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(string.Format("{0}\r\n\r\n{1}", TranslationManager.GetTranslation("Batch.Message.ExportManualTaskCashflowsCSVFailed"), ex.ToString()), TranslationManager.GetTranslation("Batch.Message.ExportManualTaskCashflowsCSVCompleteTitle"), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }
    }
}
