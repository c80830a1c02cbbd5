/*
 * Two view models let the stamp editor edit a scenario's workbank dependencies. Each one rebuilds
 * a shared binding group of items and validation rules whenever it is constructed or the scenario
 * changes. The first keeps that group in step with the scenario's dependency groups. It hooks
 * collection and property change events to revalidate and to clear a cached list of group IDs. The
 * second handles the scenario's simple dependencies through one scenario-level rule, with commands
 * that add or remove rows and copy or paste them as CSV through the clipboard.
 */
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using DevExpress.Xpo;
using System.ComponentModel;
using ALVERO.SALVO.Utils;
using System;
using System.IO;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Cross-validates workbank items against the selected scenario's dependency groups and exposes
    /// the group IDs for a combobox.
    /// </summary>
    public class StampWorkBankDependenciesViewModel : StampWorkBankVM
    {
        #region dispose

        /// <summary>
        /// Undoes the event subscriptions made by ScenarioChanged and
        /// ResynchWorkBankItemValidation, so the scenario's collection and groups no longer call
        /// back into a disposed view model. It runs after base.Dispose, so SelectedScenario is
        /// still read at that point.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            if (SelectedScenario != null)
            {
                SelectedScenario.DependencyGroups.CollectionChanged -= DependencyGroups_CollectionChanged;

                foreach (StampDependencyGroup dg in SelectedScenario?.DependencyGroups)
                {
                    dg.PropertyChanged -= StampWorkBankDependenciesViewModel_PropertyChanged;
                }
            }
        }

        #endregion dispose

        #region Constructors

        /// <summary>
        /// The binding group is built here, but the scenario's CollectionChanged handler is
        /// attached only in ScenarioChanged.
        /// </summary>
        public StampWorkBankDependenciesViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision,
                                                                            StampEditorViewModel stampEditorVM, StampStoryboardAdaptor adaptor, bool isScenarioLevel = false) :
                                                                            base(defaults, uow, pageInstance, decision, stampEditorVM, adaptor, isScenarioLevel)
        {
            ResynchWorkBankItemValidation();       
        }

        #endregion Constructors

        #region properties

        /// <summary>
        /// Cache for ListDependencies; null means stale. It is reset on scenario change, on
        /// collection change and on any group property change.
        /// </summary>
        private List<string> listDependencies;

        /// <summary>
        /// Cached combobox item
        /// </summary>
        public List<string> ListDependencies
        {
            get
            {
                // Built lazily on first read after a reset, so repeated combobox reads do not
                // re-query the collection.
                if (listDependencies == null)
                {
                    listDependencies = new List<string>();

                    // Holds one entry per dependency group, in collection order, with duplicates
                    // kept: groups with IDs "A", "B", "A" give ["A", "B", "A"].
                    listDependencies = SelectedScenario.DependencyGroups.Select(dg => dg.DependencyGroupID).ToList();
                }

                return listDependencies;
            }
        }

        #endregion properties

        #region methods

        /// <summary>
        /// Resynch and do cross validation
        /// </summary>
        private void ResynchWorkBankItemValidation()
        {
            // This empty dictionary is shared by every rule created in this pass.
            Dictionary<string, string> fieldDisplayNames = new Dictionary<string, string>();

            // clear binding group
            this.bindingGroup.Items.Clear();
            // Clearing items and rules first lets this run again on each scenario change without
            // duplicating rules or items.
            this.bindingGroup.ValidationRules.Clear();

            // add all bindings items from workbank
            if (WorkBankItems != null)
            {
                // Each workbank item gets its own rule, which calls that item's
                // ValidateItemDependencies, and a tracked item restricted to the field
                // "DependencyGroupID1".
                foreach (StampWorkBankItem workBankItem in WorkBankItems)
                {
                    this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, workBankItem, workBankItem.ValidateItemDependencies, fieldDisplayNames));
                    BindingGroupItem item = new BindingGroupItem(workBankItem, true, true);
                    item.FieldNamesValidated.Add("DependencyGroupID1");
                    this.bindingGroup.Items.Add(item);
                }
            }

            // add all bindings items from scenario
            if (SelectedScenario != null)
            {
                foreach (StampDependencyGroup dependency in SelectedScenario?.DependencyGroups)
                {
                    // Groups are tracked with the third flag false and get no rule of their own;
                    // the scenario-level rule added below covers them.
                    this.bindingGroup.Items.Add(new BindingGroupItem(dependency, true, false));
                    // Detaching before attaching keeps exactly one subscription per group, even
                    // when this method runs several times for the same scenario.
                    dependency.PropertyChanged -= StampWorkBankDependenciesViewModel_PropertyChanged;
                    dependency.PropertyChanged += StampWorkBankDependenciesViewModel_PropertyChanged;
                }

                // The scenario-level rule runs ValidateDependencies and reports against the
                // "DependencyGroups" field.
                this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, SelectedScenario, SelectedScenario.ValidateDependencies, fieldDisplayNames));
                BindingGroupItem item = new BindingGroupItem(SelectedScenario, true, true);
                item.FieldNamesValidated.Add("DependencyGroups");
                this.bindingGroup.Items.Add(item);
            }

            // Validation runs at once only for small stamp scenarios; otherwise it first runs when
            // a group is added or removed or a group ID changes.
            if (IsSmallStampScenario)
            {
                this.bindingGroup.Validate();
            }
        }

        /// <summary>
        /// Changed scenario
        /// </summary>
        /// <param name="oldScenario"></param>
        public override void ScenarioChanged(StampScenario oldScenario)
        {
            // Handlers are unhooked from the old scenario before anything else, so its groups stop
            // refreshing this view model.
            if (oldScenario != null)
            {
                oldScenario.DependencyGroups.CollectionChanged -= DependencyGroups_CollectionChanged;

                foreach (StampDependencyGroup dg in oldScenario.DependencyGroups)
                {
                    dg.PropertyChanged -= StampWorkBankDependenciesViewModel_PropertyChanged;
                }
            }

            listDependencies = null; // clear cache

            // Only the collection handler is attached here; the per-group handlers are attached by
            // ResynchWorkBankItemValidation just below.
            if (SelectedScenario != null)
            {
                SelectedScenario.DependencyGroups.CollectionChanged += DependencyGroups_CollectionChanged;
                OnPropertyChanged("ListDependencies");
            }

            ResynchWorkBankItemValidation();

            // The base call comes last here, after the binding group has been rebuilt for the new
            // scenario.
            base.ScenarioChanged(oldScenario);
        }

        /// <summary>
        /// Handle collection changed for cross validation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DependencyGroups_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
        {
            // Any add or remove can change the ID list, so the cache is dropped for every change
            // type.
            listDependencies = null; // clear cache

            switch (e.CollectionChangedType)
            {
                // A new group is tracked and hooked, mirroring what ResynchWorkBankItemValidation
                // does for existing groups. The cast throws if the object does not implement
                // IValidateAndNotify.
                case XPCollectionChangedType.AfterAdd:
                    this.bindingGroup.Items.Add(new BindingGroupItem((IValidateAndNotify)e.ChangedObject, true, false));
                    ((IValidateAndNotify)e.ChangedObject).PropertyChanged += this.StampWorkBankDependenciesViewModel_PropertyChanged;
                    break;
                case XPCollectionChangedType.AfterRemove:
                    // The item is matched by reference on the tracked object. If none is found,
                    // nothing is removed from the group, but the handler is still detached.
                    BindingGroupItem update = this.bindingGroup.Items.FirstOrDefault(bg => bg.Item == e.ChangedObject);
                    if (update != null)
                    {
                        this.bindingGroup.Items.Remove(update);
                    }
                    ((IValidateAndNotify)e.ChangedObject).PropertyChanged -= this.StampWorkBankDependenciesViewModel_PropertyChanged;
                    break;
            }

            // Every change type reaches this point, including ones the switch ignores, so the
            // whole group is revalidated each time.
            this.bindingGroup.Validate();
            OnPropertyChanged("ListDependencies");
        }

        /// <summary>
        /// Reentrancy guard for the handler below. Validation can raise PropertyChanged on groups
        /// again, and nested calls then skip validation.
        /// </summary>
        private bool once;

        private void StampWorkBankDependenciesViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            listDependencies = null;   // clear cache

            // When a DependencyGroupID edit triggers Validate, and that in turn changes a group
            // property, the inner call sees once set to true and only clears the cache and
            // notifies.
            if (!once)
            {
                try
                {
                    once = true;

                    // Only ID changes trigger revalidation; other property changes just refresh
                    // ListDependencies.
                    if (e.PropertyName == "DependencyGroupID")
                    {
                        this.bindingGroup.Validate();
                        // The scenario's dependency check is also called directly, and its result
                        // is discarded.
                        SelectedScenario.ValidateDependencies();
                    }
                }
                finally
                {
                    // Resetting in finally keeps the guard from staying set if validation throws.
                    once = false;
                }
            }

            OnPropertyChanged("ListDependencies");
        }

        #endregion methods
    }

    /// <summary>
    /// Edits the scenario's WorkbankSimpleDependencies as a grid, validated by one scenario-level
    /// rule.
    /// </summary>
    public class StampWorkBankItemSimpleDependenciesViewModel : StampWorkBankVM
    {
        private Stream wbGridStream;

        #region constructor, dispose

        public StampWorkBankItemSimpleDependenciesViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision,
                                                                            StampEditorViewModel stampEditorVM, StampStoryboardAdaptor adaptor,bool isScenarioLevel=false) :
                                                                            base(defaults, uow, pageInstance, decision, stampEditorVM, adaptor, isScenarioLevel)
        {
            ResynchWorkBankItemValidation();
        }

        #endregion constructor, dispose

        #region properties

        /// <summary>
        /// Stores the stream as given and raises no change notification.
        /// </summary>
        public override Stream WbGridStream
        {
            get => wbGridStream;
            set
            {
                wbGridStream = value;
            }
        }

        #endregion properties

        #region methods

        /// <summary>
        /// Resynch and do cross validation
        /// </summary>
        private void ResynchWorkBankItemValidation()
        {
            Dictionary<string, string> fieldDisplayNames = new Dictionary<string, string>();

            // clear binding group
            this.bindingGroup.Items.Clear();
            this.bindingGroup.ValidationRules.Clear();

            // add all bindings items from scenario
            if (SelectedScenario != null)
            {
                // The only rule runs ValidateSimpleDependencies and reports against the
                // "WorkbankSimpleDependencies" field; no workbank items are tracked here.
                this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, SelectedScenario, SelectedScenario.ValidateSimpleDependencies, fieldDisplayNames));
                BindingGroupItem item = new BindingGroupItem(SelectedScenario, true, true);
                item.FieldNamesValidated.Add("WorkbankSimpleDependencies");
                this.bindingGroup.Items.Add(item);
            }

            // As in the other view model, validation runs immediately only for small stamp
            // scenarios.
            if (IsSmallStampScenario)
            {
                this.bindingGroup.Validate();
            }
        }

        /// <summary>
        /// Changed scenario
        /// </summary>
        /// <param name="oldScenario"></param>
        public override void ScenarioChanged(StampScenario oldScenario)
        {
            // Unlike the other view model, base handling runs first and the binding group is
            // rebuilt afterwards.
            base.ScenarioChanged(oldScenario);

            ResynchWorkBankItemValidation();

            // Tells the view to re-read WorkBankItemsActive for the new scenario.
            OnPropertyChanged("WorkBankItemsActive");
        }

        #endregion methods

        #region commands         

        public ICommand ClearDependencyCommand
        {
            get
            {
                if (clearDependencyCommand == null)
                {
                    // Created on first access and reused; the grid row to remove arrives as the
                    // command parameter.
                    clearDependencyCommand = new ALVERODelegateCommand<StampSimpleDependency>(stampEditorVM.MainVM, true, this.ClearDependencyCommandExecute, this.ClearDependencyCommandCanExecute);
                }
                return clearDependencyCommand;
            }
        }

        protected ALVERODelegateCommand<StampSimpleDependency> clearDependencyCommand;

        public bool ClearDependencyCommandCanExecute(StampSimpleDependency dependency)
        {
            return true;
        }

        private void ClearDependencyCommandExecute(StampSimpleDependency dependency)
        {
            // Removes the row from the scenario's collection; no revalidation is triggered here.
            SelectedScenario.WorkbankSimpleDependencies.Remove(dependency);
        }

        public ICommand AddSimpleDependencyCommand
        {
            get
            {
                if (addSimpleDependencyCommand == null)
                {
                    addSimpleDependencyCommand = new ALVERODelegateCommand(stampEditorVM.MainVM, true, AddSimpleDependencyExecute, AddSimpleDependencyCanExecute);
                }
                return addSimpleDependencyCommand;
            }
        }

        protected ALVERODelegateCommand addSimpleDependencyCommand;

        public bool AddSimpleDependencyCanExecute()
        {
            return true;
        }
        private void AddSimpleDependencyExecute()
        {
            // Appends an empty row that the user fills in the grid.
            SelectedScenario.WorkbankSimpleDependencies.Add(new StampSimpleDependency());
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
                // The exporter works on the current scenario's simple dependencies and fills
                // errorMessage and recordCount by reference.
                WorkbankSimpleDependenciesCSVImportExporter importExporter = new WorkbankSimpleDependenciesCSVImportExporter(SelectedScenario);

                string errorMessage = string.Empty;

                int recordCount = 0;

                // export from grid
                String results = importExporter.ExportToCSVString(ref errorMessage, ref recordCount);

                // An empty or whitespace export counts as failure, and the exporter's error text
                // is shown instead of changing the clipboard.
                if (String.IsNullOrWhiteSpace(results))
                {
                    DevExpress.Xpf.Core.DXMessageBox.Show(errorMessage, "Error");
                }
                else
                {
                    // Sets the text in CSV format, so the paste command below, which reads that
                    // same format, can read it back.
                    System.Windows.Clipboard.SetText(results, System.Windows.TextDataFormat.CommaSeparatedValue);
                }
            }
            catch (Exception error)
            {
                // The message includes the full exception text, with its stack trace, under a
                // translated title.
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
                WorkbankSimpleDependenciesCSVImportExporter importExporter = new WorkbankSimpleDependenciesCSVImportExporter(SelectedScenario);

                string errorMessage = string.Empty;

                int recordCount = 0;
                int workBankItemsWithoutRecords = 0;
                int recordsWithoutWorkbankItems = 0;

                // Only CSV-format clipboard data is read. When the clipboard holds no text in that
                // format, the result is empty and the NoTextCopied message is shown.
                string results = System.Windows.Clipboard.GetText(System.Windows.TextDataFormat.CommaSeparatedValue);

                if (string.IsNullOrWhiteSpace(results))
                {
                    DevExpress.Xpf.Core.DXMessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.Editor.NoTextCopied"),
                        TranslationManager.GetTranslation("Stamp.Message.Editor.Error"));
                    return;
                }

                // On success, the scenario's results are reset and the storyboard workbank is
                // refreshed before the record count is reported.
                if (importExporter.ImportFromCSVString(results, ref errorMessage, ref recordCount, ref workBankItemsWithoutRecords, ref recordsWithoutWorkbankItems, true))
                {
                    SelectedScenario.ResetResults(true, true, false);

                    stampEditorVM.StoryboardAdaptor.UpdateScenarioWorkBank(true);

                    // recordCount from the import is passed as the argument of the translated
                    // success message.
                    DevExpress.Xpf.Core.DXMessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImportedClipboard", recordCount),
                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"));
                }
                else
                {
                    // Long error texts are cut to their first 3000 characters: a 4500-character
                    // message shows characters 0 to 2999.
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
                // Exceptions from reading the clipboard or importing end here, shown with the full
                // exception text.
                System.Windows.MessageBox.Show(string.Format("{0}\r\n\r\n{1}", TranslationManager.GetTranslation("Batch.Message.ImportCSVFailed"), error.ToString()),
                    TranslationManager.GetTranslation("Batch.Message.ImportCSVCompleteTitle"),
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        #endregion commands                
    }
}
