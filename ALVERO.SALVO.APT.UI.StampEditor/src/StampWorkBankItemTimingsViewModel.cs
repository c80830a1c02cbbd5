/*
 * Keeps a binding group's validation in step with the selected stamp decision and its work bank
 * items, and offers commands that copy the selected scenario's work bank timings to the clipboard
 * as CSV or read them back from it. The validation set is rebuilt from scratch at construction, on
 * a scenario change, and when the stamp's time units per year or planning horizon change. A
 * successful paste resets the scenario's results and pushes the updated work bank to the
 * storyboard adaptor.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
  /// <summary>
  /// Adds timing validation and clipboard CSV commands on top of the shared work bank view model.
  /// </summary>
  public class StampWorkBankItemTimingsViewModel : StampWorkBankVM
  {
    /// <summary>
    /// Backing field for ConditionGradeDefaults; the setter raises a change notification so bound
    /// views refresh.
    /// </summary>
    private ConditionGradeDefaults conditionGradeDefaults;
    /// <summary>
    /// Created lazily by the command property getters and then reused for the life of the view
    /// model.
    /// </summary>
    protected ALVERODelegateCommand copyGridToClipboardCommand;
    protected ALVERODelegateCommand pasteToGridFromClipboardCommand;

    public StampWorkBankItemTimingsViewModel(
      ViewModelDefaults defaults,
      UnitOfWork uow,
      StoryboardPageInstance pageInstance,
      StampDecision decision,
      StampEditorViewModel stampEditorVM,
      StampStoryboardAdaptor adaptor,
      bool isScenarioLevel = false)
      : base(defaults, uow, pageInstance, decision, stampEditorVM, adaptor, isScenarioLevel)
    {
      // Defaults are assigned and announced before the first validation rebuild runs.
      this.ConditionGradeDefaults = DefaultManager.ConditionGradeDefaults;
      this.ResynchWorkBankItemValidation();
    }

    public ConditionGradeDefaults ConditionGradeDefaults
    {
      get => this.conditionGradeDefaults;
      set
      {
        this.conditionGradeDefaults = value;
        this.OnPropertyChanged(nameof (ConditionGradeDefaults));
      }
    }

    protected override void selectedStamp_PropertyChanged(
      object sender,
      PropertyChangedEventArgs e)
    {
      base.selectedStamp_PropertyChanged(sender, e);
      string propertyName = e.PropertyName;
      // Only these two stamp properties trigger a rebuild; any other property change stops after
      // the base handling.
      if (!(propertyName == "CustomTimeUnitsPerYear") && !(propertyName == "PlanningHorizon"))
        return;
      this.ResynchWorkBankItemValidation();
    }

    private void ResynchWorkBankItemValidation()
    {
      // A single empty mapping dictionary is shared by every validation rule built in this pass.
      Dictionary<string, string> viewFieldPropertyMappings = new Dictionary<string, string>();
      // Items and rules are both cleared first, so repeated rebuilds replace the previous set
      // instead of adding duplicates for items that may no longer exist.
      this.bindingGroup.Items.Clear();
      this.bindingGroup.ValidationRules.Clear();
      this.bindingGroup.ConsolidateItemErrors = true;
      this.bindingGroup.ConsolidatedErrorMessage = TranslationManager.GetTranslation("Stamp.Message.WorkBankItemTiming.OneOrMoreItemError");
      this.bindingGroup.ConsolidatedWarningMessage = TranslationManager.GetTranslation("Stamp.Message.WorkBankItemTiming.OneOrMoreItemWarnigs");
      // The first rule checks the decision by running its ValidateProfiles action.
      this.bindingGroup.ValidationRules.Add((ValidationRule) new ViewModelPartialObjectValidation((StoryBoardViewModel) this, (IValidateAndNotify) this.SelectedStampDecision, new Action(this.SelectedStampDecision.ValidateProfiles), viewFieldPropertyMappings));
      BindingGroupItem decisionBinding = new BindingGroupItem((IValidateAndNotify) this.SelectedStampDecision, true, true);
      // For the decision, only the MasterWorkBankItems field is reported.
      decisionBinding.FieldNamesValidated.Add("MasterWorkBankItems");
      this.bindingGroup.Items.Add(decisionBinding);
      // This validation runs while the decision is the only item in the group, so the work bank
      // items added below are not checked by this call.
      this.bindingGroup.Validate((IValidateAndNotify) null);
      // With no work bank items, the group keeps only the decision rule and item.
      if (this.WorkBankItems != null)
      {
        foreach (StampWorkBankItem workBankItem in (IEnumerable<StampWorkBankItem>) this.WorkBankItems)
        {
          // Each work bank item gets its own rule that runs its ValidateTimings, plus a group
          // item; with three items the group ends with four rules and four items.
          this.bindingGroup.ValidationRules.Add((ValidationRule) new ViewModelPartialObjectValidation((StoryBoardViewModel) this, (IValidateAndNotify) workBankItem, new Action(workBankItem.ValidateTimings), viewFieldPropertyMappings));
          BindingGroupItem workBankItemBinding = new BindingGroupItem((IValidateAndNotify) workBankItem, true, true);
          workBankItemBinding.FieldNamesValidated.Add("PreferredInterval");
          workBankItemBinding.FieldNamesValidated.Add("MinInterval");
          workBankItemBinding.FieldNamesValidated.Add("MaxInterval");
          workBankItemBinding.FieldNamesValidated.Add("EarliestUpgrade");
          workBankItemBinding.FieldNamesValidated.Add("LatestUpgrade");
          workBankItemBinding.FieldNamesValidated.Add("PreferredInitialEventTiming");
          workBankItemBinding.FieldNamesValidated.Add("DateLastDone");
          workBankItemBinding.FieldNamesValidated.Add("AssetInstallDate");
          workBankItemBinding.FieldNamesValidated.Add("AssetRemoveDate");
          workBankItemBinding.FieldNamesValidated.Add("UseManualCashflows");
          this.bindingGroup.Items.Add(workBankItemBinding);
        }
      }
      // A second validation, now covering every work bank item, runs only for small stamp
      // scenarios.
      if (!this.IsSmallStampScenario)
        return;
      this.bindingGroup.Validate((IValidateAndNotify) null);
    }

    public override void ScenarioChanged(StampScenario oldScenario)
    {
      // The validation set is rebuilt for the new scenario before the base scenario change
      // handling runs.
      this.ResynchWorkBankItemValidation();
      base.ScenarioChanged(oldScenario);
    }

    public ICommand CopyGridToClipboardCommand
    {
      get
      {
        // Built on first access; later reads return the same instance.
        if (this.copyGridToClipboardCommand == null)
          this.copyGridToClipboardCommand = new ALVERODelegateCommand(this.stampEditorVM.MainVM, true, new Action(this.CopyGridToClipboardCommandExecute),
            new Func<bool>(this.CopyGridToClipboardCommandCanExecute));
        return (ICommand) this.copyGridToClipboardCommand;
      }
    }

    public bool CopyGridToClipboardCommandCanExecute()
    {
      // Copying is always enabled.
      return true;
    }

    private void CopyGridToClipboardCommandExecute()
    {
      try
      {

        // Exports the currently selected scenario's timings.
        WorkbankTimingsCSVImportExporter importExporter = new WorkbankTimingsCSVImportExporter(SelectedScenario, true);

        string errorMessage = string.Empty;
        int errorCount = 0;
        string result = importExporter.ExportToCSVString(ref errorMessage, ref errorCount);

        // An empty or whitespace export counts as a failure, and the exporter's error message is
        // shown instead of touching the clipboard.
        if (string.IsNullOrWhiteSpace(result))
        {
          DevExpress.Xpf.Core.DXMessageBox.Show(errorMessage, "Error");
          return;
        }

        // The text is stored in the CSV clipboard format, which is the same format the paste
        // command reads back.
        Clipboard.SetText(result, TextDataFormat.CommaSeparatedValue);


      }
      catch (Exception ex)
      {
        // Any exception is shown with its full text under the export-failed message.
        MessageBox.Show(string.Format("{0}\r\n\r\n{1}",
          TranslationManager.GetTranslation("Batch.Message.ExportCSVFailed"), ex.ToString()),
          TranslationManager.GetTranslation("Batch.Message.ExportCSVCompleteTitle"),
          MessageBoxButton.OK,
          MessageBoxImage.Warning);
      }
    }

    public ICommand PasteToGridFromClipboardCommand
    {
      get
      {
        // Built on first access; later reads return the same instance.
        if (this.pasteToGridFromClipboardCommand == null)
          this.pasteToGridFromClipboardCommand = new ALVERODelegateCommand(this.stampEditorVM.MainVM, true, new Action(this.PasteToGridFromClipboardCommandExecute),
            new Func<bool>(this.PasteToGridFromClipboardCommandCanExecute));
        return (ICommand) this.pasteToGridFromClipboardCommand;
      }
    }

    public bool PasteToGridFromClipboardCommandCanExecute()
    {
      // Pasting is always enabled; an empty clipboard is handled inside the execute method.
      return true;
    }

    private void PasteToGridFromClipboardCommandExecute()
    {
      try
      {
        WorkbankTimingsCSVImportExporter importExporter = new WorkbankTimingsCSVImportExporter(SelectedScenario, true);

        string errorMessage = string.Empty;
        // The importer fills these counts through ref parameters, and they are used in the success
        // message.
        int records = 0, timingRecordsWithoutMatchingWBI = 0, wbisWithOutTimings = 0;

        // Only the CSV clipboard format is read, so text placed on the clipboard in another format
        // comes back empty and produces the no-text message.
        string csvString = Clipboard.GetText(TextDataFormat.CommaSeparatedValue);
        if (string.IsNullOrWhiteSpace(csvString))
        {
          DevExpress.Xpf.Core.DXMessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.Editor.NoTextCopied"),
            TranslationManager.GetTranslation("Stamp.Message.Editor.Error"));
          return;
        }

        // On success the scenario results are reset before the adaptor's work bank is updated, so
        // the storyboard picks up the imported timings.
        if (importExporter.ImportFromCSVString(csvString, ref errorMessage, ref records, ref timingRecordsWithoutMatchingWBI, ref wbisWithOutTimings, false))
        {
          this.SelectedScenario.ResetResults(true, true, true);

          stampEditorVM.StoryboardAdaptor.UpdateScenarioWorkBank(true);

          // A warning icon is used only when some imported timing rows matched no work bank item;
          // the count of items left without timings is shown in both branches.
          if (timingRecordsWithoutMatchingWBI > 0)
            MessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImportedClipboard", records) + "\n" +
                TranslationManager.GetTranslation("Stamp.Message.EditTaskTimingAndFlexiblities.TimingsWithoutWBIs", timingRecordsWithoutMatchingWBI) + "\n" +
                TranslationManager.GetTranslation("Stamp.Message.EditTaskTimingAndFlexiblities.WBIsWithoutTimings", wbisWithOutTimings),
                TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"),
                MessageBoxButton.OK,
                MessageBoxImage.Warning);
          else
            MessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImportedClipboard", records) + "\n" +
                TranslationManager.GetTranslation("Stamp.Message.EditTaskTimingAndFlexiblities.WBIsWithoutTimings", wbisWithOutTimings),
                TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"));
        }
        else
        {
          // error
          // we need a specific dialog if the error message is too long
          if (errorMessage.Length > 3000)
          {
            // Long error text is cut to its first 3000 characters, so a 4500-character message
            // shows characters 0 to 2999.
            DevExpress.Xpf.Core.DXMessageBox.Show(errorMessage.Substring(0, 3000),
              TranslationManager.GetTranslation("Stamp.Message.Editor.Error"));
          }
          else
          {
            DevExpress.Xpf.Core.DXMessageBox.Show(errorMessage,
              TranslationManager.GetTranslation("Stamp.Message.Editor.Error"));
          }
          return;
        }
      }
      catch (Exception ex)
      {
        // Exceptions from reading the clipboard or importing are reported with their full text
        // under the import-failed message.
        MessageBox.Show(string.Format("{0}\r\n\r\n{1}",
          TranslationManager.GetTranslation("Batch.Message.ImportCSVFailed"), ex.ToString()),
          TranslationManager.GetTranslation("Batch.Message.ImportCSVCompleteTitle"),
          MessageBoxButton.OK,
          MessageBoxImage.Warning);
      }
    }
  }
}
