/*
 * Backs a view that lists one stamp decision's master work bank items and lets the user delete a
 * chosen set of them. The constructor stores the decision and adds a validation rule tied to the
 * decision's ValidateMasterWorkbank. It then validates once and computes the item count. Setting
 * the decision replaces the selection with an empty collection. Deletion asks for confirmation,
 * removes matching items from the decision's collection, then refreshes the count and revalidates.
 * Attribute column headers merge the asset defaults with the decision's own labels.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public class StampWorkBankItemMasterViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// Editor view model handed in at construction and dropped in Dispose.
        /// </summary>
        private StampEditorViewModel stampEditorVM;
        #region Constant Provider Variables
        private ConditionGradeDefaults conditionGradeDefaults;
        #endregion
        #region Stamp View Variables
        private StampDecision selectedStampDecision;
        /// <summary>
        /// Cached count of the decision's master items, refreshed through
        /// UpdateCandidateWorkBankItemCount, which both the constructor and deletion call.
        /// </summary>
        private int candidateWorkBankItemCount;
        #endregion
        #region Command Variables
        protected DelegateCommand deleteSelectedCommand;
        #endregion

        #region Dispose
        public override void Dispose()
        {
            // Base disposal runs first; the selection, decision and editor references are released
            // afterwards.
            base.Dispose();
            SelectedCandidateWorkBankItem = null;
            if (SelectedCandidateWorkBankItems != null)
            {
                SelectedCandidateWorkBankItems.Clear();
                SelectedCandidateWorkBankItems = null;
            }
            SelectedStampDecision = null;
            stampEditorVM = null;
        }
        #endregion

        #region Constructor
        public StampWorkBankItemMasterViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM) : base(defaults, uow, pageInstance)
        {
            this.stampEditorVM = stampEditorVM;

            // Constant Providers
            ConditionGradeDefaults = DefaultManager.ConditionGradeDefaults;
            // Stamp Decision
            SelectedStampDecision = decision;

            // Search VM Casting Settings
            Dictionary<string, string> objectNames = new Dictionary<string, string>();

            // PRocedure that all Workbankitem rows are valid
            this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, SelectedStampDecision, SelectedStampDecision.ValidateMasterWorkbank, objectNames));
            // Registers the decision as a binding group item whose MasterWorkBankItems field is
            // validated, so the rule added above applies to that collection.
            var _BindingGroupItem = new BindingGroupItem(SelectedStampDecision, true, true);
            _BindingGroupItem.FieldNamesValidated.Add("MasterWorkBankItems");
            this.bindingGroup.Items.Add(_BindingGroupItem);
            // Validates once at construction so errors in existing items are reported before any
            // edit.
            this.bindingGroup.Validate(null);

            // Relies on SelectedStampDecision being set above, since the count reads its
            // MasterWorkBankItems.
            UpdateCandidateWorkBankItemCount();
        }
        #endregion
        #region Constant Provider Accessors
        public ConditionGradeDefaults ConditionGradeDefaults
        {
            get
            {
                return conditionGradeDefaults;
            }
            set
            {
                conditionGradeDefaults = value;
                OnPropertyChanged("ConditionGradeDefaults");
            }
        }
        #endregion

        #region Stamp Accessors
        public StampDecision SelectedStampDecision
        {
            get
            {
                return selectedStampDecision;
            }
            set
            {
                // Each set also creates a fresh empty selection, so items chosen under a previous
                // decision are dropped and deletion stays disabled until new items are selected.
                selectedStampDecision = value;

                // Clear Selected 
                SelectedCandidateWorkBankItems = new ObservableCollection<IWorkBankItemInfo>();

                OnPropertyChanged("SelectedStamp");
            }
        }
        public XPCollection<StampCandidateWorkBankItem> CandidateWorkBankItems
        {
            get
            {
                // Returns the decision's own collection, so removals through it change the
                // decision itself.
                return SelectedStampDecision.MasterWorkBankItems;
            }
        }
        public int CandidateWorkBankItemCount
        {
            get
            {
                return candidateWorkBankItemCount;
            }
            set
            {
                // The stored value is recounted from CandidateWorkBankItems on every set, and the
                // change notification fires even when the number is unchanged.
                candidateWorkBankItemCount = CandidateWorkBankItems.Count();
                OnPropertyChanged("CandidateWorkBankItemCount");
            }
        }
        public void UpdateCandidateWorkBankItemCount()
        {
            CandidateWorkBankItemCount = CandidateWorkBankItems.Count();
        }
        #endregion

        #region View Data Accessors
        public StampCandidateWorkBankItem SelectedCandidateWorkBankItem { get; set; }
        public ObservableCollection<StampMatrixRow> Source { get; private set; }
        public ObservableCollection<DynamicGridColumn> Columns { get; private set; }
        public ObservableCollection<DynamicGridBand> Bands { get; private set; }
        public ObservableCollection<DynamicGridSummary> TotalSummary { get; private set; }
        public ObservableCollection<DynamicGridSummary> GroupSummary { get; private set; }
        public ObservableCollection<IWorkBankItemInfo> SelectedCandidateWorkBankItems { get; set; }
        #endregion
        #region View Data Helpers
        public string PrimaryDriverLabel
        {
            get
            {
                return TranslationManager.GetTranslation("General.Misc.Fragments.Primary") + " " + DefaultManager.InvestmentDriverDefaults.InvestmentDriverName;
            }
        }
        public List<string> AttributeHeaders
        {
            get
            {
                // Collects the asset defaults' ten custom attribute labels in order, keeping only
                // the non-empty ones.
                var defaultAttributeHeaders = new List<string> { DefaultManager.AssetDefaults.CustomAttributeLabel1, DefaultManager.AssetDefaults.CustomAttributeLabel2, DefaultManager.AssetDefaults.CustomAttributeLabel3, DefaultManager.AssetDefaults.CustomAttributeLabel4, DefaultManager.AssetDefaults.CustomAttributeLabel5, DefaultManager.AssetDefaults.CustomAttributeLabel6, DefaultManager.AssetDefaults.CustomAttributeLabel7, DefaultManager.AssetDefaults.CustomAttributeLabel8, DefaultManager.AssetDefaults.CustomAttributeLabel9, DefaultManager.AssetDefaults.CustomAttributeLabel10 }.Where(h => !String.IsNullOrEmpty(h));
                // The decision keeps its labels as one string separated by "||", and empty pieces
                // are dropped. A null decision gives null here, which the next line turns into an
                // empty list.
                List<string> stampLabels = SelectedStampDecision?.CustomLabels.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                // Union keeps first occurrences and drops duplicates: defaults {A, B, C} with
                // stamp labels "B||D" give {A, B, C, D}.
                List<string> attributeHeaders = defaultAttributeHeaders.Union(stampLabels ?? new List<string>()).ToList();
                while (attributeHeaders.Count < 10) attributeHeaders.Add(String.Empty);
                // The list has been padded with empty strings to at least ten, so {A, B, C, D}
                // becomes four labels and six blanks; longer lists are returned as they are.
                return attributeHeaders;
            }
        }
        public List<bool> ShowAttributeColumns
        {
            get
            {
                // Gives one flag per header, true only for non-empty headers, so blank padding
                // entries hide their columns.
                return AttributeHeaders.Select(h => !String.IsNullOrEmpty(h)).ToList();
            }
        }
        #endregion

        #region Commands
        public ICommand DeleteSelectedCommand
        {
            get
            {
                // Created on first access and reused afterwards, so the same command object is
                // always returned.
                if (deleteSelectedCommand == null)
                {
                    deleteSelectedCommand = new DelegateCommand(DeleteSelectedCommandExecute, DeleteSelectedCommandCanExecute);
                }
                return deleteSelectedCommand;
            }
        }
        #endregion

        #region Command CanExecute Methods
        public Boolean DeleteSelectedCommandCanExecute()
        {
            // Enabled only while at least one item is selected.
            return SelectedCandidateWorkBankItems.Any();
        }
        #endregion
        #region Command Execution Methods
        private void DeleteSelectedCommandExecute()
        {
            // The confirmation box defaults to No, and nothing is changed unless the user picks
            // Yes.
            if(MessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.RemoveConfirmation"),
               TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.RemoveItems"), MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
            {
                // 1. Remove Items
                foreach (var item in SelectedCandidateWorkBankItems.ToList())
                {
                    // Selected entries are IWorkBankItemInfo rather than stored objects. The
                    // stored candidate is therefore found by matching AssetID, PlannedTaskID and
                    // SourceID, and only the first match is removed. The loop runs over a copied
                    // list, so the selection can be cleared afterwards.
                    var candidate = SelectedStampDecision.MasterWorkBankItems.FirstOrDefault(x => x.AssetID == item.AssetID && x.PlannedTaskID == item.PlannedTaskID && x.SourceID == item.SourceID);
                    SelectedStampDecision.MasterWorkBankItems.Remove(candidate);
                }
                // 2. Clear Selection
                SelectedCandidateWorkBankItems.Clear();
                // 3. Update Candidate Count
                UpdateCandidateWorkBankItemCount();
                // 4. Validate Master Work Bank Items in VM - displays dx validation effects
                SelectedStampDecision.ValidateMasterWorkbank();
            }
        }
        #endregion
    }
}
