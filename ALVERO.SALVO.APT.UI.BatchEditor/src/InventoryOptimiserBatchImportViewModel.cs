using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// The import page of an inventory optimiser batch: reads a CSV file in the batch's layout
    /// (spares or stock), lists its rows with their check result, and makes a decision of each
    /// selected valid row in the batch (the grid shows it as a new row).
    /// </summary>
    public class InventoryOptimiserBatchImportViewModel : StoryBoardViewModel
    {
        private const string ValidStatus = "Valid";
        private const string InvalidStatus = "Invalid";
        private const string ImportedStatus = "Imported";

        private InventoryOptimiserBatch selectedBatch;
        private List<ValidatableCSVRow> importedRows = new List<ValidatableCSVRow>();
        private DataTable importTable;
        private string importMessage;

        protected DelegateCommand<string> importCSVCommand;
        protected DelegateCommand applyImportCommand;

        public InventoryOptimiserBatchImportViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InventoryOptimiserBatch batch, InventoryOptimiserBatchStoryboardAdaptor adaptor)
            : base(defaults, uow, pageInstance)
        {
            this.Adaptor = adaptor;
            this.SelectedBatch = batch;
        }

        public InventoryOptimiserBatchStoryboardAdaptor Adaptor { get; set; }

        public InventoryOptimiserBatch SelectedBatch
        {
            get { return selectedBatch; }
            set
            {
                if (value != selectedBatch)
                {
                    selectedBatch = value;
                    OnPropertyChanged("SelectedBatch");
                }
            }
        }

        /// <summary>
        /// The rows of the last file read: selection, check result, row number, item and its
        /// messages.
        /// </summary>
        public DataView ImportViewData
        {
            get { return importTable?.DefaultView; }
        }

        public string ImportMessage
        {
            get { return importMessage; }
            set
            {
                importMessage = value;
                OnPropertyChanged("ImportMessage");
            }
        }

        public int SelectedCount
        {
            get { return importTable == null ? 0 : importTable.Rows.Cast<DataRow>().Count(r => (bool)r["IsSelected"]); }
        }

        #region Import CSV
        public ICommand ImportCSVCommand
        {
            get
            {
                if (importCSVCommand == null)
                    importCSVCommand = new DelegateCommand<string>(ImportCSVExecute, ImportCSVCanExecute);
                return importCSVCommand;
            }
        }

        public bool ImportCSVCanExecute(object fileFullPath)
        {
            return SelectedBatch != null && IsEnabled;
        }

        /// <summary>
        /// Reads the file in the layout of the batch's type and lists its rows.
        /// </summary>
        private void ImportCSVExecute(string fileFullPath)
        {
            string msg = null;
            CSVImporter importer = SelectedBatch.IsSpares ? InvOptCSV.ImportSparesCSV(fileFullPath, ref msg) : InvOptCSV.ImportStockCSV(fileFullPath, ref msg);
            ImportMessage = msg;
            importedRows = importer.Rows;

            DataTable table = new DataTable("Import");
            table.Columns.Add("IsSelected", typeof(bool));
            table.Columns.Add("ImportStatus", typeof(string));
            table.Columns.Add("RowID", typeof(int));
            table.Columns.Add("ItemID", typeof(string));
            table.Columns.Add("DecisionName", typeof(string));
            table.Columns.Add("Messages", typeof(string));
            for (int i = 0; i < importedRows.Count; i++)
            {
                ValidatableCSVRow row = importedRows[i];
                table.Rows.Add(false, row.IsValid ? ValidStatus : InvalidStatus, i, row["ItemID"].ToString(), row["DecisionName"].ToString(), string.Join("; ", row.ValidationMessages));
            }
            importTable = table;
            OnPropertyChanged("ImportViewData");
            SelectValidRows();
        }
        #endregion

        /// <summary>
        /// Selects every row that passed its checks and has not been imported yet.
        /// </summary>
        public void SelectValidRows()
        {
            if (importTable == null)
            {
                return;
            }
            foreach (DataRow row in importTable.Rows)
            {
                row["IsSelected"] = (string)row["ImportStatus"] == ValidStatus;
            }
            SelectedChanged();
        }

        public void SelectedChanged()
        {
            OnPropertyChanged("SelectedCount");
            CommandManager.InvalidateRequerySuggested();
        }

        #region Apply import
        public ICommand ApplyImportCommand
        {
            get
            {
                if (applyImportCommand == null)
                    applyImportCommand = new DelegateCommand(ApplyImportExecute, ApplyImportCanExecute);
                return applyImportCommand;
            }
        }

        public bool ApplyImportCanExecute()
        {
            return SelectedCount > 0 && IsEnabled;
        }

        /// <summary>
        /// Makes a decision (first version, with the batch's defaults) of each selected valid row
        /// and adds it to the batch.
        /// </summary>
        private void ApplyImportExecute()
        {
            foreach (DataRow row in importTable.Rows)
            {
                if ((bool)row["IsSelected"] && (string)row["ImportStatus"] == ValidStatus)
                {
                    ValidatableCSVRow csvRow = importedRows[(int)row["RowID"]];
                    InventoryOptimiserDecision iod = SelectedBatch.IsSpares
                        ? InvOptCSV.CreateInvOptSparesDecisionFromCSVRow(Uow, csvRow, SelectedBatch)
                        : InvOptCSV.CreateInvOptStockDecisionFromCSVRow(Uow, csvRow, SelectedBatch);
                    SelectedBatch.Decisions.Add(iod);
                    row["ImportStatus"] = ImportedStatus;
                    row["IsSelected"] = false;
                }
            }
            SelectedChanged();
        }
        #endregion
    }
}
