/*
 * Drives the work bank header grid of a stamp scenario. Its binding group holds one rule for each
 * work bank item and checks only DecisionVersion. The group is rebuilt on construction, on a
 * scenario change, when the stamp's CustomTimeUnitsPerYear or PlanningHorizon changes, and after
 * every reset or synchronise. Reset and synchronise rewrite the scenario's work bank from the
 * decision's master list, then ask the storyboard adaptor to update and refresh. Copy and paste
 * move the header grid through the clipboard as CSV using WorkbankHeaderCSVImportExporter; a
 * successful paste also resets the scenario's results. Each command is created on first use
 * against the editor's main view model.
 */
using System;
using System.Linq;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using ALVERO.SALVO.Utils;
using System.ComponentModel;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// View model for the work bank header grid, which validates each item's DecisionVersion field
    /// and can rebuild or resynchronise the work bank from the decision's master list.
    /// </summary>
    public class StampWorkBankItemHeaderViewModel : StampWorkBankVM
    {
        #region constructor, dispose

        /// <summary>
        /// The rules are built at the end of the constructor, so the grid has validation from its
        /// first display.
        /// </summary>
        public StampWorkBankItemHeaderViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision,
                                                                            StampEditorViewModel stampEditorVM, StampStoryboardAdaptor adaptor, bool isScenarioLevel = false) :
                                                                            base(defaults, uow, pageInstance, decision, stampEditorVM, adaptor, isScenarioLevel)
        {
            // Exposed so the grid can bind to the current condition grade defaults.
            ConditionGradeDefaults = DefaultManager.ConditionGradeDefaults;

            ResynchWorkBankItemValidation();
        }

        #endregion constructor, dispose

        #region properties

        /// <summary>
        /// The setter raises the change so the grid rebinds if the defaults object is replaced.
        /// </summary>
        private ConditionGradeDefaults conditionGradeDefaults;
        public ConditionGradeDefaults ConditionGradeDefaults
        {
            get => conditionGradeDefaults;
            set
            {
                conditionGradeDefaults = value;
                OnPropertyChanged("ConditionGradeDefaults");
            }
        }

        #endregion properties

        #region methods

        protected override void selectedStamp_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The base handler runs first, so anything it updates is already current when the
            // rules are rebuilt.
            base.selectedStamp_PropertyChanged(sender, e);

            // All other property names leave the binding group as it is.
            switch (e.PropertyName)
            {
                // Both values change what a valid header is, so the rules are rebuilt against the
                // new values.
                case "CustomTimeUnitsPerYear":
                case "PlanningHorizon":
                    ResynchWorkBankItemValidation();
                    break;
            }
        }

        /// <summary>
        /// Resynch and do cross validation
        /// </summary>
        private void ResynchWorkBankItemValidation()
        {
            // One empty map is shared by every rule; nothing is ever added to it.
            Dictionary<string, string> fieldDisplayNames = new Dictionary<string, string>();

            // clear binding group
            this.bindingGroup.Items.Clear();
            // Clearing both collections means items removed since the last rebuild are no longer
            // validated and get no rule.
            this.bindingGroup.ValidationRules.Clear();

            // When WorkBankItems is null the group stays empty and nothing is validated.
            if (WorkBankItems != null)
            {
                foreach (StampWorkBankItem workBankItem in WorkBankItems)
                {
                    // Each item gets its own rule, which calls that item's ValidateHeader.
                    this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, workBankItem, workBankItem.ValidateHeader, fieldDisplayNames));
                    BindingGroupItem item = new BindingGroupItem(workBankItem, true, true);
                    // DecisionVersion is the only field listed for the item.
                    item.FieldNamesValidated.Add("DecisionVersion");
                    this.bindingGroup.Items.Add(item);
                }
            }

            // For large scenarios the upfront full validation is skipped.
            if (IsSmallStampScenario)
            {
                // When the scenario is not small, the group is built here but not validated.
                this.bindingGroup.Validate();
            }
        }

        /// <summary>
        /// Changed scenario
        /// </summary>
        /// <param name="oldScenario"></param>
        public override void ScenarioChanged(StampScenario oldScenario)
        {
            base.ScenarioChanged(oldScenario);

            // Runs after the base has switched scenario, so the rules are built for the new
            // scenario's items.
            ResynchWorkBankItemValidation();
        }

        #endregion methods

        #region commands         

        public ICommand ResetWorkBankCommand
        {
            get
            {
                if (resetWorkBankCommand == null)
                {
                    resetWorkBankCommand = new ALVERODelegateCommand(stampEditorVM.MainVM, true, this.ResetWorkBankCommandExecute, this.ResetWorkBankCommandCanExecute);
                }
                return resetWorkBankCommand;
            }
        }

        protected ALVERODelegateCommand resetWorkBankCommand;

        public bool ResetWorkBankCommandCanExecute()
        {
            // Needs only a selected scenario, regardless of whether the decision is valid.
            return SelectedScenario != null;
        }

        private void ResetWorkBankCommandExecute()
        {
            // Clearing first means any edits to the existing items are lost; the bank is then
            // rebuilt with one new item per master item.
            SelectedScenario.WorkBankItems.Clear();

            // build work bank item table for any stamp decision within the stamp scenario strategy
            foreach (StampCandidateWorkBankItem workbankItem in SelectedStampDecision.MasterWorkBankItems)
            {
                // Each new item is created in the decision's session from one master item. For
                // example, a master list of 5 gives exactly 5 items, whatever the bank held
                // before.
                SelectedScenario.WorkBankItems.Add(
                                new StampWorkBankItem(SelectedStampDecision.Session, workbankItem, SelectedStampDecision, SelectedScenario));
            }

            // Resetting is not gated by the decision's IsValid, unlike synchronising.
            stampStoryboardAdaptor.UpdateScenarioWorkBank(true); // update and refresh
            // The rules are rebuilt after the adaptor update so that they follow the new items.
            ResynchWorkBankItemValidation();
        }

        public ICommand SynchWorkBankCommand
        {
            get
            {
                if (synchWorkBankCommand == null)
                {
                    synchWorkBankCommand = new ALVERODelegateCommand(stampEditorVM.MainVM, true, this.SynchWorkBankCommandExecute, this.SynchWorkBankCommandCanExecute);
                }
                return synchWorkBankCommand;
            }
        }

        protected ALVERODelegateCommand synchWorkBankCommand;

        public bool SynchWorkBankCommandCanExecute()
        {
            // Disabled when no decision is selected, or when the decision is not valid.
            return SelectedStampDecision?.IsValid ?? false;
        }

        private void SynchWorkBankCommandExecute()
        {
            // Asks for confirmation first, and No is the default button, so pressing Enter does
            // not change the work bank.
            if(System.Windows.MessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.WorkBankItemHeader.ConfirmProceed"),
                TranslationManager.GetTranslation("Stamp.Message.WorkBankItemHeader.SynchroniseWorkbank"),
                MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
            {
                // The business layer does the synchronising. Unlike reset, this method does not
                // clear the existing items first.
                StampBusiness.SynchWorkBankFromMasterWorkBank(SelectedStampDecision, SelectedScenario);
                stampStoryboardAdaptor.UpdateScenarioWorkBank(true); // update and refresh
                // The items may have been replaced, so the binding group is rebuilt to avoid
                // validating stale objects.
                ResynchWorkBankItemValidation();
            }
        }

        public ICommand CopyGridToClipboardCommand
        {
            get
            {
                if (copyGridToClipboardCommand == null)
                {
                    copyGridToClipboardCommand = new ALVERODelegateCommand(stampEditorVM.MainVM, true, this.CopyGridToClipboardCommandExecute, this.CopyGridToClipboardCommandCanExecute);
                }
                return copyGridToClipboardCommand;
            }
        }

        protected ALVERODelegateCommand copyGridToClipboardCommand;

        public bool CopyGridToClipboardCommandCanExecute()
        {
            return true;
        }

        private void CopyGridToClipboardCommandExecute()
        {
            try
            {
                // The exporter is created for the selected scenario, with the same true flag that
                // paste uses.
                WorkbankHeaderCSVImportExporter importExporter = new WorkbankHeaderCSVImportExporter(SelectedScenario, true);

                // The export fills errorMessage and recordCount through ref.
                string errorMessage = string.Empty;

                int recordCount = 0;

                // export from grid
                String results = importExporter.ExportToCSVString(ref errorMessage, ref recordCount);

                // A blank export counts as a failure and shows the exporter's message; otherwise
                // the CSV text is put on the clipboard in comma-separated-value format.
                if (String.IsNullOrWhiteSpace(results))
                {
                    DevExpress.Xpf.Core.DXMessageBox.Show(errorMessage, "Error");
                }
                else
                {
                    System.Windows.Clipboard.SetText(results, System.Windows.TextDataFormat.CommaSeparatedValue);
                }
            }
            catch (Exception error)
            {
                // Any exception, including a clipboard failure, is shown with its full text and is
                // not passed on.
                System.Windows.MessageBox.Show(string.Format("{0}\r\n\r\n{1}", TranslationManager.GetTranslation("Batch.Message.ExportCSVFailed"), error.ToString()),
                    TranslationManager.GetTranslation("Batch.Message.ExportCSVCompleteTitle"),
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        public ICommand PasteToGridFromClipboardCommand
        {
            get
            {
                if (pasteToGridFromClipboardCommand == null)
                {
                    pasteToGridFromClipboardCommand = new ALVERODelegateCommand(stampEditorVM.MainVM, true, this.PasteToGridFromClipboardCommandExecute, this.PasteToGridFromClipboardCommandCanExecute);
                }
                return pasteToGridFromClipboardCommand;
            }
        }

        protected ALVERODelegateCommand pasteToGridFromClipboardCommand;

        public bool PasteToGridFromClipboardCommandCanExecute()
        {
            return true;
        }
        private void PasteToGridFromClipboardCommandExecute()
        {
            try
            {
                WorkbankHeaderCSVImportExporter importExporter = new WorkbankHeaderCSVImportExporter(SelectedScenario, true);

                string errorMessage = string.Empty;

                int recordCount = 0;
                int workBankItemsWithoutRecords = 0;
                int recordsWithoutWorkbankItems = 0;

                // Reads only the clipboard's comma-separated-value format, the same format that
                // copy writes.
                string results = System.Windows.Clipboard.GetText(System.Windows.TextDataFormat.CommaSeparatedValue);

                // With nothing to paste, a message is shown and the method returns before any
                // import.
                if (string.IsNullOrWhiteSpace(results))
                {
                    DevExpress.Xpf.Core.DXMessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.Editor.NoTextCopied"),
                        TranslationManager.GetTranslation("Stamp.Message.Editor.Error"));
                    return;
                }

                // The argument order differs from the dependency screen: here the fourth argument
                // is records-without-items and the fifth is items-without-records.
                if (importExporter.ImportFromCSVString(results, ref errorMessage, ref recordCount, ref recordsWithoutWorkbankItems, ref workBankItemsWithoutRecords, true))
                {
                    // Results are reset only after the import succeeds; when it fails they are
                    // left as they were.
                    SelectedScenario.ResetResults(true, true, false);

                    // Uses the adaptor taken from the editor view model, where reset and
                    // synchronise use stampStoryboardAdaptor.
                    stampEditorVM.StoryboardAdaptor.UpdateScenarioWorkBank(true);
                    // A warning icon is used only when some pasted records matched no work bank
                    // item; items without records are always reported.
                    if (recordsWithoutWorkbankItems > 0)
                        System.Windows.MessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImportedClipboard", recordCount) + "\n" +
                            TranslationManager.GetTranslation("Stamp.Message.WorkBankItemHeader.RecordsWithoutWBIs", recordsWithoutWorkbankItems) + "\n" +
                            TranslationManager.GetTranslation("Stamp.Message.WorkBankItemHeader.WBIsWithoutRecords", workBankItemsWithoutRecords),
                            TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"),
                            MessageBoxButton.OK, MessageBoxImage.Warning);
                    else
                        System.Windows.MessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImportedClipboard", recordCount) + "\n" +
                            TranslationManager.GetTranslation("Stamp.Message.WorkBankItemHeader.WBIsWithoutRecords", workBankItemsWithoutRecords),
                            TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"));

                }
                else
                {
                    // Error text longer than 3000 characters is cut to its first 3000 characters;
                    // for example, a 4500-character message shows only the first 3000.
                    if (errorMessage.Length > 3000)
                    {
                        DevExpress.Xpf.Core.DXMessageBox.Show(errorMessage.Substring(0, 3000),
                            TranslationManager.GetTranslation("Stamp.Message.Editor.Error"));
                    }
                    else
                    {
                        DevExpress.Xpf.Core.DXMessageBox.Show(errorMessage,
                            TranslationManager.GetTranslation("Stamp.Message.Editor.Error"));
                    }
                }
            }
            catch (Exception error)
            {
                // Any exception during the paste is shown with its full text and is not passed on.
                System.Windows.MessageBox.Show(string.Format("{0}\r\n\r\n{1}", TranslationManager.GetTranslation("Batch.Message.ImportCSVFailed"), error.ToString()),
                    TranslationManager.GetTranslation("Batch.Message.ImportCSVCompleteTitle"),
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        #endregion commands        
    }
}
