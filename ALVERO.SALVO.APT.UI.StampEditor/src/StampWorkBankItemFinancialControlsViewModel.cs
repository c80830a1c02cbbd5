/*
 * Drives the financial-controls grid of a scenario's work bank items. It keeps a binding group
 * that holds one validation rule per work bank item. The group is rebuilt on construction, on
 * scenario change, and when the selected stamp's custom time units per year or planning horizon
 * change. It exposes the cost treatment labels the stamp defaults mark as in use, built once on
 * first read. Two commands copy the scenario's financials to the clipboard as CSV and paste them
 * back through WorkbankFinancialsCSVImportExporter. A successful paste resets the scenario results
 * and pushes the work bank to the storyboard adaptor.
 */
using System;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using DevExpress.Xpo;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Utils;
using DevExpress.Xpf.Core;


namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public class StampWorkBankItemFinancialControlsViewModel : StampWorkBankVM
    {
        /// <summary>
        /// Stays null until TreatmentEnums is first read. Nothing in this class resets it, so later
        /// changes to the label defaults do not reach an already built dictionary.
        /// </summary>
        private Dictionary<StampCostTreatmentEnum, string> treatmentEnums;
        /// <summary>
        /// Both command fields are created on first read of their properties, and that same
        /// instance is returned on every later read.
        /// </summary>
        protected ALVERODelegateCommand copyGridToClipboardCommand;
        protected ALVERODelegateCommand pasteToGridFromClipboardCommand;

        /// <summary>
        /// The base constructor runs first, so bindingGroup and WorkBankItems must already be
        /// usable when the validation rebuild clears and fills the group.
        /// </summary>
        public StampWorkBankItemFinancialControlsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM, StampStoryboardAdaptor adaptor, bool isScenarioLevel = false)
            : base(defaults, uow, pageInstance, decision, stampEditorVM, adaptor, isScenarioLevel)
        {
            ResynchWorkBankItemValidation();
        }

        /// <summary>
        /// Maps each in-use cost treatment to its display label, in a fixed order: CapEx, OpEx,
        /// RiskEx, OtherEx, then CustomEx1 to CustomEx10. Custom labels 1 to 3 come from their own
        /// properties, and 4 to 10 come from the indexed OtherExpenseLabelN. For example, if only
        /// CapEx and label 4 are in use, the dictionary holds two entries. Each key is a distinct
        /// enum member, so Add cannot hit a duplicate.
        /// </summary>
        public Dictionary<StampCostTreatmentEnum, string> TreatmentEnums
        {
            get
            {
                if (treatmentEnums == null)
                {
                    treatmentEnums = new Dictionary<StampCostTreatmentEnum, string>();

                    if (DefaultManager.StampDefaults.CapExLabelInUse)
                        treatmentEnums.Add(StampCostTreatmentEnum.CapEx, DefaultManager.StampDefaults.CapExLabel);
                    if (DefaultManager.StampDefaults.OpExLabelInUse)
                        treatmentEnums.Add(StampCostTreatmentEnum.OpEx, DefaultManager.StampDefaults.OpExLabel);


                    if (DefaultManager.StampDefaults.RiskExLabelInUse)
                        treatmentEnums.Add(StampCostTreatmentEnum.RiskEx, DefaultManager.StampDefaults.RiskExLabel);

                    if (DefaultManager.StampDefaults.OtherExLabelInUse)
                        treatmentEnums.Add(StampCostTreatmentEnum.OtherEx, DefaultManager.StampDefaults.OtherExLabel);

                    if (DefaultManager.StampDefaults.OtherExpenseLabel1InUse)
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx1, DefaultManager.StampDefaults.OtherExpenseLabel1);

                    if (DefaultManager.StampDefaults.OtherExpenseLabel2InUse)
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx2, DefaultManager.StampDefaults.OtherExpenseLabel2);

                    if (DefaultManager.StampDefaults.OtherExpenseLabel3InUse)
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx3, DefaultManager.StampDefaults.OtherExpenseLabel3);

                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4))
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx4, DefaultManager.StampDefaults.OtherExpenseLabelN(4));

                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5))
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx5, DefaultManager.StampDefaults.OtherExpenseLabelN(5));

                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6))
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx6, DefaultManager.StampDefaults.OtherExpenseLabelN(6));

                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7))
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx7, DefaultManager.StampDefaults.OtherExpenseLabelN(7));

                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8))
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx8, DefaultManager.StampDefaults.OtherExpenseLabelN(8));

                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9))
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx9, DefaultManager.StampDefaults.OtherExpenseLabelN(9));

                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10))
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx10, DefaultManager.StampDefaults.OtherExpenseLabelN(10));
                }
                return treatmentEnums;
            }
        }
        /// <summary>
        /// Lets the base class react first. Only changes to the time units per year or the planning
        /// horizon rebuild the validation rules; any other property change leaves them as they are.
        /// </summary>
        protected override void selectedStamp_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.selectedStamp_PropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case "CustomTimeUnitsPerYear":
                case "PlanningHorizon":
                    ResynchWorkBankItemValidation();
                    break;
            }
        }
        /// <summary>
        /// Rebuilds the binding group from scratch. It clears the old items and rules first, so
        /// repeated calls never stack duplicate rules. If WorkBankItems is null, the group is left
        /// empty.
        /// </summary>
        private void ResynchWorkBankItemValidation()
        {

            // A single dictionary is handed to every rule built in this pass, so all rules share
            // it.
            Dictionary<string, string> totalsDict = new Dictionary<string, string>();

            bindingGroup.Items.Clear();
            bindingGroup.ValidationRules.Clear();

            if (WorkBankItems != null)
            {
                foreach (StampWorkBankItem wbItem in WorkBankItems)
                {
                    // Adds one rule per item, each checking that item through its
                    // ValidateFinancialControls.
                    this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, wbItem, wbItem.ValidateFinancialControls, totalsDict));

                    // Only validate the fields seen on this datagrid.
                    BindingGroupItem bindingGroupItem = new BindingGroupItem(wbItem, true, true);
                    bindingGroupItem.FieldNamesValidated.Add(nameof(StampWorkBankItem.PlannedCostDirect1)); // fields that drive validation (for noting changes to validate the item again)
                    bindingGroupItem.FieldNamesValidated.Add(nameof(StampWorkBankItem.CurrencySymbol));
                    // Each item is added to the group with the two field names it is watched on.
                    bindingGroup.Items.Add(bindingGroupItem);
                }
            }

            // The group is only validated here for small stamp scenarios. Otherwise the rules are
            // in place but are not run by this method.
            if (IsSmallStampScenario)
            {
                bindingGroup.Validate();
            }
        }

        /// <summary>
        /// Rebuilds the rules after the base has handled the scenario switch, so they are built
        /// from the WorkBankItems then current. It then raises a change notification so bindings
        /// re-read WorkBankItemsActive.
        /// </summary>
        public override void ScenarioChanged(StampScenario oldScenario)
        {
            base.ScenarioChanged(oldScenario);
            ResynchWorkBankItemValidation();
            OnPropertyChanged("WorkBankItemsActive");
        }


        public ICommand CopyGridToClipboardCommand
        {
            get
            {
                if (copyGridToClipboardCommand == null)
                {
                    // The getter creates the command with this method pair and returns the cached
                    // instance afterwards.
                    copyGridToClipboardCommand = new ALVERODelegateCommand(stampEditorVM.MainVM, true, CopyGridToClipboardCommandExecute, CopyGridToClipboardCommandCanExecute);
                }
                return copyGridToClipboardCommand;
            }
        }

        /// <summary>
        /// Always returns true, so the copy command is always enabled.
        /// </summary>
        public bool CopyGridToClipboardCommandCanExecute()
        {
            return true;
        }

        /// <summary>
        /// An empty or whitespace-only export counts as a failure, and the exporter's error message
        /// is shown instead. Any exception, including one from the clipboard, is caught and shown
        /// with its full text.
        /// </summary>
        void CopyGridToClipboardCommandExecute()
        {
            try
            {
                WorkbankFinancialsCSVImportExporter exporter = new WorkbankFinancialsCSVImportExporter(SelectedScenario, true);

                string errorMessage = String.Empty;
                int errorEncounteredOnLineNumber = 0;

                string csv = exporter.ExportToCSVString(ref errorMessage, ref errorEncounteredOnLineNumber);
                if (String.IsNullOrWhiteSpace(csv))
                {
                    DXMessageBox.Show(errorMessage, "Error");
                }
                else
                {
                    // Copy stores the text in the CommaSeparatedValue format, the same format
                    // paste reads, so a grid copied here can be pasted back.
                    Clipboard.SetText(csv, TextDataFormat.CommaSeparatedValue);
                }

            }

            catch (Exception ex)
            {
                _ = MessageBox.Show(
                        string.Format("{0}\r\n\r\n{1}", TranslationManager.GetTranslation("Batch.Message.ExportCSVFailed"), ex.ToString()),
                        TranslationManager.GetTranslation("Batch.Message.ExportCSVCompleteTitle"),
                        MessageBoxButton.OK,
                        MessageBoxImage.Warning);
            }
        }


        public ICommand PasteToGridFromClipboardCommand
        {
            get
            {
                if (pasteToGridFromClipboardCommand == null)
                {
                    pasteToGridFromClipboardCommand = new ALVERODelegateCommand(stampEditorVM.MainVM, true, PasteToGridFromClipboardCommandExecute, PasteToGridFromClipboardCommandCanExecute);
                }
                return pasteToGridFromClipboardCommand;
            }
        }

        /// <summary>
        /// Always returns true, so the paste command is always enabled.
        /// </summary>
        public bool PasteToGridFromClipboardCommandCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Reads CSV text from the clipboard and imports it into SelectedScenario. The import
        /// reports its error message and three counts through ref parameters. On success it
        /// refreshes state and shows a summary; on failure it shows the error.
        /// </summary>
        void PasteToGridFromClipboardCommandExecute()
        {
            try
            {
                WorkbankFinancialsCSVImportExporter importer = new WorkbankFinancialsCSVImportExporter(SelectedScenario, true);

                string errorMessage = String.Empty;
                int numUpdated = 0;
                int numWBIsWithoutCostTreatments = 0;
                int numCostTreatmentsWithoutWBIs = 0;

                // Only the CommaSeparatedValue format is read. GetText returns an empty string
                // when the clipboard has no data in that format, which leads to the no-text
                // message.
                string text = Clipboard.GetText(TextDataFormat.CommaSeparatedValue);
                if (String.IsNullOrWhiteSpace(text))
                {
                    DXMessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.Editor.NoTextCopied"), TranslationManager.GetTranslation("Stamp.Message.Editor.Error"));
                }
                else
                {
                    // The counts are only meaningful when this call returns true. On false, only
                    // errorMessage is used.
                    if (importer.ImportFromCSVString(text, ref errorMessage, ref numUpdated, ref numCostTreatmentsWithoutWBIs, ref numWBIsWithoutCostTreatments, true))
                    {
                        // Results are reset and the storyboard work bank is updated only after a
                        // successful import, never after a failed one.
                        SelectedScenario.ResetResults(true, true, false);
                        stampEditorVM.StoryboardAdaptor.UpdateScenarioWorkBank(true);

                        // Cost treatment records that matched no work bank item turn the summary
                        // into a warning with three lines. For example, with 5 updated and 2
                        // unmatched records, it lists 5, then 2, then the count of items without
                        // records. With none unmatched, a plain two-line message is shown.
                        if (numCostTreatmentsWithoutWBIs > 0)
                        {
                            _ = MessageBox.Show(
                                TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImportedClipboard", numUpdated) + "\n" +
                                TranslationManager.GetTranslation("Stamp.Message.WorkBankItemFinancial.CostTreatmentRecordsWithoutWBIs", numCostTreatmentsWithoutWBIs) + "\n" +
                                TranslationManager.GetTranslation("Stamp.Message.WorkBankItemFinancial.WBIsWithoutCostTreatmentRecords", numWBIsWithoutCostTreatments),
                                TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"),
                                MessageBoxButton.OK,
                                MessageBoxImage.Warning);
                        }
                        else
                        {
                            _ = MessageBox.Show(
                                TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImportedClipboard", numUpdated) + "\n" +
                                TranslationManager.GetTranslation("Stamp.Message.WorkBankItemFinancial.WBIsWithoutCostTreatmentRecords", numWBIsWithoutCostTreatments),
                                TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"));
                        }
                    }
                    else
                    {
                        // Windows has a default limit of 4096 characters in any message box.
                        // Ours will be limited by user screen resolution too, but typically this will fit.
                        if (errorMessage.Length > 3000)
                        {
                            // For example, a 4500-character error is cut to its first 3000
                            // characters. A message of 3000 characters or fewer is shown whole.
                            DXMessageBox.Show(errorMessage.Substring(0, 3000), TranslationManager.GetTranslation("Stamp.Message.Editor.Error"));
                        }
                        else
                        {
                            DXMessageBox.Show(errorMessage, TranslationManager.GetTranslation("Stamp.Message.Editor.Error"));
                        }
                    }
                }

            }

            catch (Exception ex)
            {
                // Any exception from reading the clipboard or importing ends up here and is shown
                // with its full text, so the paste does not stop the application.
                _ = MessageBox.Show(
                        string.Format("{0}\r\n\r\n{1}", TranslationManager.GetTranslation("Batch.Message.ImportCSVFailed"), ex.ToString()),
                        TranslationManager.GetTranslation("Batch.Message.ImportCSVCompleteTitle"),
                        MessageBoxButton.OK,
                        MessageBoxImage.Warning);
            }
        }
    }



}
