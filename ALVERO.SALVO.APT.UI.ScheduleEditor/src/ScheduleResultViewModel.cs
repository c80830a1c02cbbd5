/*
 * Backs an editor for one ScheduleResult of a ScheduleDecision. It builds the blob, totals and
 * resources matrices through ScheduleResultHelper and lets the user select an empty slot or a set
 * of task occurrences, then insert, remove or shift occurrences in time. Each edit follows the
 * same steps: change occurrence periods or the occurrence collection, call UpdateOcccurrencesInfo
 * on the result, resynchronise the affected rows, recompute the cached enablement flags, then
 * rebuild the totals and resources matrices. The totals rebuild also redraws the stacked chart.
 * The selection state is shared by ToggleBlobSelected, ReCalcCanExecutes and the occurrence
 * commands, and MoveAllFollowing switches both the enablement rules and the move commands between
 * shifting occurrences one by one and shifting whole chains linked through Next.
 */
namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    using LANTENO.Utils.ChartBase;
    using ALVERO.SALVO.APT.DBase;
    using ALVERO.SALVO.APT.UI.Core;
    using ALVERO.SALVO.Common;
    using ALVERO.SALVO.Schedule;
    using PeriodDisplayTypeEnum = ALVERO.SALVO.Schedule.PeriodDisplayTypeEnum;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using DevExpress.Xpo;
    using System.Windows.Media;

    /// <summary>
    /// Charts are not stored here but read from and written to the owning ScheduleEditorViewModel,
    /// so that owner must be passed to the constructor before SetResult or CreateCharts runs.
    /// </summary>
    public class ScheduleResultViewModel : StoryBoardViewModel, Core.IChartViewModelProvider
    {
        /// <summary>
        /// One row per scheduled task, filled by ScheduleResultHelper.RecreateBlobMatrix through a
        /// ref parameter so the helper can allocate or replace the list; it stays null when the
        /// constructor gets no result.
        /// </summary>
        private List<ScheduledResultRow> resultRows;
        
        /// <summary>
        /// Starts true, so totals are discounted until the user turns it off; the flag is also
        /// passed to the blob matrix build and to every row resync.
        /// </summary>
        private bool totalsDiscounting = true;
        /// <summary>
        /// Default display settings used by the first blob matrix build in the constructor.
        /// </summary>
        private PeriodDisplayTypeEnum periodDisplayType = PeriodDisplayTypeEnum.TimeUnitNumber;
        private BlobDisplayTypeEnum blobDisplayType = BlobDisplayTypeEnum.DowntimeDuration;
        private bool showTaskDetails;

        /// <summary>
        /// Matrices bound by the view; the blob, resources and totals matrices are replaced
        /// wholesale by helper results rather than edited in place.
        /// </summary>
        private Core.DataMatrix blobDataMatrix;
        private Core.DataMatrix resourcesDataMatrix;
        private Core.DataMatrix totalsDataMatrix;
        private Core.DataMatrix taskDetailsDataMatrix;

        private ScheduleDecision selectedScheduleDecision;
        private ALVERO.SALVO.Schedule.ScheduleResult selectedScheduleResult;

        /// <summary>
        /// Maps each selected occurrence to the row that shows it, so a row can appear several
        /// times as a value; it is only created in SetResult, so selection, MoveAllFollowing and
        /// the occurrence commands need SetResult to have run first.
        /// </summary>
        private Dictionary<ScheduleResultTaskOccurrence, ScheduledResultRow> selectedTaskOccurrenceBlobs;
        /// <summary>
        /// The one selected empty slot and its row; the two are always set and cleared together,
        /// and ReCalcCanExecutes reads both when the slot is non-null.
        /// </summary>
        private ScheduledResultPeriodNumberBlob selectedSlot;
        private ScheduledResultRow selectedSlotRow;
        private ScheduleTask selectedTask;
        /// <summary>
        /// Cached enablement flags returned by the CanExecute methods; only ReCalcCanExecutes
        /// writes them, so they reflect the selection as of its last call.
        /// </summary>
        private bool canInsertOccurrence;
        private bool canRemoveOccurrence;
        private bool canMovePrev;
        private bool canMoveNext;
        private bool canMoveEarliest;
        private bool canMoveLatest;
        /// <summary>
        /// Command fields are created lazily by their ICommand properties on first access.
        /// </summary>
        protected DelegateCommand duplicateResultCommand;
        protected DelegateCommand deleteResultCommand;
        protected DelegateCommand revertResultCommand;
        /// <summary>
        /// When true, moving a selected occurrence also shifts the occurrences reached from it
        /// through Next, and enablement is judged on the chain's first and last members.
        /// </summary>
        private bool moveAllFollowing;
        protected DelegateCommand insertOccurrenceCommand;
        protected DelegateCommand removeOccurrenceCommand;
        protected DelegateCommand moveEarliestCommand;
        protected DelegateCommand moveLatestCommand;
        protected DelegateCommand movePrevCommand;
        protected DelegateCommand moveNextCommand;

        /// <summary>
        /// The single chart this view model builds; SelectedChart points at it after CreateCharts
        /// and stays null before, which keeps RefreshChartData from running.
        /// </summary>
        private ChartViewModel stackChart;
        private ChartViewModel selectedChart;

        /// <summary>
        /// Sets the owner, decision and result and builds the row list only; the selection map,
        /// matrices and charts are left to SetResult.
        /// </summary>
        public ScheduleResultViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, ScheduleDecision decision,
            ALVERO.SALVO.Schedule.ScheduleResult scheduleResult, ScheduleEditorViewModel scheduleEditorViewModel = null)
            : base(defaults, uow, pageInstance)
        {             
            this.ScheduleEditorVM = scheduleEditorViewModel;

            base.HandlesOwnEnabledFields = true;
            // Assigning through the property hooks the decision's PropertyChanged event.
            this.SelectedScheduleDecision = decision;
            this.SelectedScheduleResult = scheduleResult;
                        
            if (scheduleResult != null)
            {                
                // The matrix returned here is discarded, so BlobDataMatrix stays null until
                // SetResult or a display setting change publishes one.
                ScheduleResultHelper.RecreateBlobMatrix(ref this.resultRows, this.SelectedScheduleDecision, this.SelectedScheduleResult, this.MoveAllFollowing, this.PeriodDisplayType, this.TotalsDiscounting, this.BlobDisplayType);
            }
        } 

        private List<ScheduledResultRow> ResultRows
        {
            get { return resultRows; }
            set { resultRows = value; }
        }

        /// <summary>
        /// Installs a result and rebuilds everything derived from it after dropping all selection;
        /// RevertResultExecute calls it again after Reload. The order matters:
        /// UpdateOcccurrencesInfo runs on the result before any matrix is built from it, the new
        /// selection map exists before UnselectAllBlobsAndResynch iterates it, and the totals
        /// matrix exists before CreateCharts reads it.
        /// </summary>
        internal void SetResult(ScheduleResult result)
        {
            // A fresh map, so the unselect loop below finds nothing; IsSelected flags on
            // occurrences held by the previous map are not touched here.
            selectedTaskOccurrenceBlobs = new Dictionary<ScheduleResultTaskOccurrence, ScheduledResultRow>();
            this.selectedSlot = null;
            this.selectedTask = null;
            this.selectedSlotRow = null;

            SelectedScheduleResult = result;            
            result.UpdateOcccurrencesInfo();

            // Unlike the constructor, the returned blob matrix is kept and published to the view.
            this.BlobDataMatrix = ScheduleResultHelper.RecreateBlobMatrix(ref resultRows, this.SelectedScheduleDecision, this.SelectedScheduleResult, this.MoveAllFollowing, this.PeriodDisplayType, this.TotalsDiscounting, this.BlobDisplayType);
            // With an empty map and no slot this resynchronises every row and leaves all six
            // enablement flags false.
            UnselectAllBlobsAndResynch();
            // Built with the default updateScheduleTotal of true while the next two pass false. On
            // the first SetResult SelectedChart is still null, so its chart refresh does nothing
            // until CreateCharts.
            this.RecreateTotalsMatrix();
            this.RecreateResourcesDataMatrix(false);
            this.RecreateTaskDetailsMatrix(false);
            
            // Runs on every SetResult, so a revert also replaces the chart and the owner's Charts
            // collection.
            CreateCharts();
        }


        /// <summary>
        /// Depends on the decision, result and period display type only, not on blob display type
        /// or discounting.
        /// </summary>
        private void RecreateResourcesDataMatrix(bool updateScheduleTotal = true)
        {
            ResourcesDataMatrix = ScheduleResultHelper.RecreateResourcesDataMatrix(this.SelectedScheduleDecision, this.SelectedScheduleResult, this.PeriodDisplayType, updateScheduleTotal);
        }

        /// <summary>
        /// Besides the matrix, this redraws the selected chart from it and notifies TotalLabel and
        /// TotalTimeUnitLabel, whose text depends on the result's CalcMode.
        /// </summary>
        private void RecreateTotalsMatrix(bool updateScheduleTotal = true)
        {
            TotalsDataMatrix = ScheduleResultHelper.RecreateTotalsMatrix(this.SelectedScheduleDecision, this.SelectedScheduleResult, this.PeriodDisplayType, updateScheduleTotal, this.TotalsDiscounting);
            RefreshChartData(SelectedChart);

            OnPropertyChanged("TotalLabel");
            OnPropertyChanged("TotalTimeUnitLabel");
        }

        /// <summary>
        /// The body is empty, so every call leaves TaskDetailsDataMatrix unchanged.
        /// </summary>
        private void RecreateTaskDetailsMatrix(bool updateScheduleTotal = true)
        {
        }

        /// <summary>
        /// Hands the row every occurrence of its task in the result, matched by Task.UniqueID
        /// rather than by reference, along with the move mode, blob display type and discounting
        /// flag, so the row's blobs show the current periods and selection.
        /// </summary>
        private void ReSynchRow(ScheduledResultRow srRow)
        {
            srRow.UpdateOccurrences(SelectedScheduleResult.ScheduleResultTaskOccurrences.Where((to) => to.Task.UniqueID == srRow.Task.UniqueID), this.MoveAllFollowing, this.BlobDisplayType, this.TotalsDiscounting);
        }

        /// <summary>
        /// Rebuilds task details only when switched on, and notifies DisplayTaskDetails as well,
        /// whose getter returns false in every case.
        /// </summary>
        public bool ShowTaskDetails
        {            
            get{
                return this.showTaskDetails;
            }
            set{
                if (this.showTaskDetails != value){
                    this.showTaskDetails = value;                    
                    if (value){
                        this.RecreateTaskDetailsMatrix();
                    }
                    OnPropertyChanged("ShowTaskDetails");
                    OnPropertyChanged("DisplayTaskDetails");
                }
            }            
        }

        /// <summary>
        /// There is no equality check, so assigning the current value still rebuilds totals and
        /// raises the notification.
        /// </summary>
        public bool TotalsDiscounting
        {
            get{
                return this.totalsDiscounting;
            }
            set{
                this.totalsDiscounting = value;              
                this.RecreateTotalsMatrix();

                // The blob matrix is rebuilt only for the two cost display types; for the other
                // types it is left as it is.
                if (this.BlobDisplayType == BlobDisplayTypeEnum.PlannedCost || this.BlobDisplayType == BlobDisplayTypeEnum.NetPlannedCost){
                    this.BlobDataMatrix = ScheduleResultHelper.RecreateBlobMatrix(ref resultRows, this.SelectedScheduleDecision, this.SelectedScheduleResult, this.MoveAllFollowing, this.PeriodDisplayType, this.TotalsDiscounting, this.BlobDisplayType);
                }

                OnPropertyChanged("TotalsDiscounting");
            }
        }

        /// <summary>
        /// A change rebuilds the blob, totals and resources matrices, the last two with
        /// updateScheduleTotal left at true, and task details only when they are shown.
        /// </summary>
        public PeriodDisplayTypeEnum PeriodDisplayType
        {
            get{
                return this.periodDisplayType;
            }
            set{
                if (this.periodDisplayType != value){
                    this.periodDisplayType = value;                    
                    this.BlobDataMatrix = ScheduleResultHelper.RecreateBlobMatrix(ref resultRows, this.SelectedScheduleDecision, this.SelectedScheduleResult, this.MoveAllFollowing, this.PeriodDisplayType, this.TotalsDiscounting, this.BlobDisplayType);
                    this.RecreateTotalsMatrix();
                    this.RecreateResourcesDataMatrix();
                    if (this.ShowTaskDetails){
                        this.RecreateTaskDetailsMatrix();
                    }
                    OnPropertyChanged("PeriodDisplayType");
                }
            }
        }

        /// <summary>
        /// The same rebuild as PeriodDisplayType, plus notifications for the two unit labels, whose
        /// text follows this setting.
        /// </summary>
        public BlobDisplayTypeEnum BlobDisplayType
        {
            get{
                return this.blobDisplayType;
            }
            set{
                if (this.blobDisplayType != value){
                    this.blobDisplayType = value;
                    this.BlobDataMatrix = ScheduleResultHelper.RecreateBlobMatrix(ref resultRows, this.SelectedScheduleDecision, this.SelectedScheduleResult, this.MoveAllFollowing, this.PeriodDisplayType, this.TotalsDiscounting, this.BlobDisplayType);
                    this.RecreateTotalsMatrix();
                    this.RecreateResourcesDataMatrix();
                    if (this.ShowTaskDetails){
                        this.RecreateTaskDetailsMatrix();
                    }

                    OnPropertyChanged("BlobDisplayType"); 
                    OnPropertyChanged("BlobDisplayLeft");
                    OnPropertyChanged("BlobDisplayRight");
                }
            }
        }

        /// <summary>
        /// Text shown before a blob value: the decision's currency symbol for the two cost types,
        /// empty otherwise, so those types need a decision. Example: PlannedCost puts the currency
        /// symbol in front and BlobDisplayRight adds nothing.
        /// </summary>
        public string BlobDisplayLeft
        {
            get
            {
                switch (this.BlobDisplayType)
                {
                    case BlobDisplayTypeEnum.NetPlannedCost:
                    case BlobDisplayTypeEnum.PlannedCost:
                        return this.SelectedScheduleDecision.DefaultCurrencySymbol;
                    default:
                        return string.Empty;
                }
                
            }
        }

        /// <summary>
        /// Text shown after a blob value: the plural downtime unit for DowntimeDuration and the
        /// plural time unit for Timings. Together with BlobDisplayLeft, at most one side is
        /// non-empty for any display type.
        /// </summary>
        public string BlobDisplayRight
        {
            get
            {
                switch (this.BlobDisplayType)
                {
                    case BlobDisplayTypeEnum.DowntimeDuration:
                        return selectedScheduleDecision.DowntimeUnitPluralLabel;                        
                    case BlobDisplayTypeEnum.Timings:
                        return selectedScheduleDecision.TimeUnitPluralLabel; ;
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Constant false regardless of ShowTaskDetails or SelectedTask.
        /// </summary>
        public bool DisplayTaskDetails
        {
            get { return false; }
        }

        /// <summary>
        /// Each matrix setter notifies on every assignment, even when the same instance is set
        /// again.
        /// </summary>
        public Core.DataMatrix BlobDataMatrix
        {
            get { return this.blobDataMatrix; }
            set { this.blobDataMatrix = value; OnPropertyChanged("BlobDataMatrix"); }
        }

        public Core.DataMatrix ResourcesDataMatrix
        {
            get { return this.resourcesDataMatrix; }
            set { this.resourcesDataMatrix = value; OnPropertyChanged("ResourcesDataMatrix"); }
        }

        public Core.DataMatrix TotalsDataMatrix
        {
            get { return this.totalsDataMatrix; }
            set { this.totalsDataMatrix = value; OnPropertyChanged("TotalsDataMatrix"); }
        }

        public Core.DataMatrix TaskDetailsDataMatrix
        {
            get { return this.taskDetailsDataMatrix; }
            set { this.taskDetailsDataMatrix = value; OnPropertyChanged("TaskDetailsDataMatrix"); }
        }
                
        /// <summary>
        /// Owner passed to the constructor, null when omitted; the Charts property reads and writes
        /// through it.
        /// </summary>
        private ScheduleEditorViewModel ScheduleEditorVM
        { get; set; }

        /// <summary>
        /// Moves the PropertyChanged subscription from the old decision to the new one, so a
        /// replaced decision no longer references this view model through that event; a null value
        /// just drops the subscription.
        /// </summary>
        public ScheduleDecision SelectedScheduleDecision
        {
            get
            {
                return this.selectedScheduleDecision;
            }
            set
            {
                if (this.selectedScheduleDecision != null)
                {
                    this.selectedScheduleDecision.PropertyChanged -= selectedScheduleDecision_PropertyChanged;
                }
                this.selectedScheduleDecision = value;
                if (value != null)
                {
                    this.selectedScheduleDecision.PropertyChanged += selectedScheduleDecision_PropertyChanged;
                
                }
                OnPropertyChanged("SelectedScheduleDecision");
            }
        }

        /// <summary>
        /// Empty handler: property changes on the decision trigger no refresh here.
        /// </summary>
        private void selectedScheduleDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Set only by the constructor and SetResult, without an equality check, so each SetResult
        /// raises the notification even for the same result.
        /// </summary>
        public ALVERO.SALVO.Schedule.ScheduleResult SelectedScheduleResult
        {
            get
            {
                return this.selectedScheduleResult;
            }
            private set
            {                
                this.selectedScheduleResult = value;
                OnPropertyChanged("SelectedScheduleResult");
            }
        }

        /// <summary>
        /// Clears IsSelected on each selected occurrence, because ToggleBlobSelected reads that
        /// flag to choose between select and unselect, then empties the map. It resynchronises
        /// every row, not only rows that had a selection, and recomputes the flags; when ResultRows
        /// is null the flags keep their previous values.
        /// </summary>
        private void UnselectAllBlobsAndResynch()
        {
            // Only the flags change inside the loop; the map is cleared after it, since removing
            // keys while enumerating Keys would throw.
            foreach (var to in selectedTaskOccurrenceBlobs.Keys)
            {
                to.IsSelected = false;
            }

            selectedTaskOccurrenceBlobs.Clear();

            if (ResultRows != null)
            {
                foreach (var srRow in ResultRows)
                {
                    ReSynchRow(srRow);
                }
                ReCalcCanExecutes();
            }
        }

        /// <summary>
        /// Also notifies DisplayTaskDetails whenever the task is set.
        /// </summary>
        public ScheduleTask SelectedTask
        {
            get
            {
                return selectedTask;
            }
            set
            {
                selectedTask = value;
                OnPropertyChanged("SelectedTask");
                OnPropertyChanged("DisplayTaskDetails");
            }
        }

        /// <summary>
        /// Records the clicked row's task; the task-details rebuild it then asks for has an empty
        /// body.
        /// </summary>
        public void RowSelect(ScheduledResultRow row)
        {
            this.SelectedTask = row.Task;
            this.RecreateTaskDetailsMatrix();
        }

        /// <summary>
        /// Ignored for read-only results. An empty slot, a blob without TaskOccurrence, toggles the
        /// slot selection and clears any occurrence selection; a selected occurrence is unselected;
        /// an unselected occurrence joins the selection after any slot is dropped. Several
        /// occurrences across rows can be selected together, but only one slot, and never a slot
        /// together with occurrences.
        /// </summary>
        public void ToggleBlobSelected(ScheduledResultRow row, ScheduledResultPeriodNumberBlob periodBlob)
        {
            if (!this.SelectedScheduleResult.IsReadOnly)
            {
                if (periodBlob.TaskOccurrence == null)
                {
                    // A different empty slot becomes the only selection and the old slot's blob
                    // flag is cleared.
                    if (this.selectedSlot != periodBlob)
                    {
                        // This recomputes the flags while the old slot is still set; that result
                        // is replaced by the ReCalcCanExecutes call below, once the new slot is in
                        // place.
                        UnselectAllBlobsAndResynch();

                        if (this.selectedSlot != null)
                        {
                            selectedSlot.IsBlobSelected = false;
                        }

                        periodBlob.IsBlobSelected = true;
                        selectedSlot = periodBlob;
                        selectedSlotRow = row;
                    }
                    else
                    {
                        // Clicking the slot that is already selected unselects it, leaving nothing
                        // selected.
                        UnselectAllBlobsAndResynch();

                        this.selectedSlot.IsBlobSelected = false;
                        this.selectedSlot = null;
                        this.selectedSlotRow = null;
                    }
                    // Runs after selectedSlot and selectedSlotRow are final, since the insert
                    // check reads both.
                    ReCalcCanExecutes();
                }
                else if (periodBlob.TaskOccurrence.IsSelected)
                {
                    this.OccurrenceUnSelected(row, periodBlob);
                }
                else
                {
                    // Only the slot's own blob flag is cleared here; no row is resynchronised for
                    // it.
                    if (this.selectedSlot != null)
                    {
                        selectedSlot.IsBlobSelected = false;
                        this.selectedSlot = null;
                        this.selectedSlotRow = null;
                    }
                    this.OccurrenceSelected(row, periodBlob);
                }
            }
        }

        /// <summary>
        /// Only the row that owns the blob is resynchronised before the flags are recomputed.
        /// </summary>
        private void OccurrenceUnSelected(ScheduledResultRow row, ScheduledResultPeriodNumberBlob periodBlob)
        {                        
            periodBlob.TaskOccurrence.IsSelected = false;
            selectedTaskOccurrenceBlobs.Remove(periodBlob.TaskOccurrence);
            this.ReSynchRow(row);
            ReCalcCanExecutes();
        }
        
        /// <summary>
        /// Dictionary.Add throws if the occurrence is already a key; this path is reached only when
        /// IsSelected is false, which keeps the flag and the map in step.
        /// </summary>
        private void OccurrenceSelected(ScheduledResultRow row, ScheduledResultPeriodNumberBlob periodBlob)
        {
            periodBlob.TaskOccurrence.IsSelected = true;
            selectedTaskOccurrenceBlobs.Add(periodBlob.TaskOccurrence, row);
            this.ReSynchRow(row);
            ReCalcCanExecutes();
        }

        /// <summary>
        /// Derives all six enablement flags from the current selection. All start false, so with a
        /// read-only result or an empty selection every occurrence command is disabled. A selected
        /// slot can only enable insert; selected occurrences can enable remove and the four moves,
        /// under rules that depend on MoveAllFollowing.
        /// </summary>
        private void ReCalcCanExecutes()
        {
            canInsertOccurrence = false;
            canRemoveOccurrence = false;
            canMovePrev = false;
            canMoveNext = false;
            canMoveEarliest = false;
            canMoveLatest = false;

            if (!this.SelectedScheduleResult.IsReadOnly)
            {
                if (selectedSlot != null)
                {
                    // Going by the branches below, prevPeriodNumber receives the period of the
                    // later neighbour and nextPeriodNumber that of the earlier one.
                    int prevPeriodNumber = 0;
                    int nextPeriodNumber = 0;

                    // nextTo is the nearest occurrence of the slot row's task, matched by
                    // UniqueID, after the slot, and prevTo the nearest one before it; either is
                    // null when none exists.
                    ScheduleResultTaskOccurrence nextTo = this.SelectedScheduleResult.ScheduleResultTaskOccurrences.Where((to) => (to.PeriodNumber > selectedSlot.PeriodNumber) && to.Task.UniqueID == selectedSlotRow.Task.UniqueID).OrderBy((to) => to.PeriodNumber).FirstOrDefault();
                    ScheduleResultTaskOccurrence prevTo = this.SelectedScheduleResult.ScheduleResultTaskOccurrences.Where((to) => (to.PeriodNumber < selectedSlot.PeriodNumber) && to.Task.UniqueID == selectedSlotRow.Task.UniqueID).OrderByDescending((to) => to.PeriodNumber).FirstOrDefault();

                    // Later bound: the later neighbour's period, else the earlier neighbour's
                    // PeriodNumNext, else LastPeriodNumber when the task has no occurrence at all.
                    if (nextTo != null)
                    {
                        prevPeriodNumber = nextTo.PeriodNumber;
                    }
                    else if (prevTo != null)
                    {
                        prevPeriodNumber = prevTo.PeriodNumNext;
                    }
                    else
                    {
                        prevPeriodNumber = LastPeriodNumber;
                    }

                    // Earlier bound: the earlier neighbour's period, else the later neighbour's
                    // PeriodNumPrev, else 0.
                    if (prevTo != null)
                    {
                        nextPeriodNumber = prevTo.PeriodNumber; 
                    }
                    else if (nextTo != null)
                    {
                        nextPeriodNumber = nextTo.PeriodNumPrev; 
                    }
                    else
                    {
                        nextPeriodNumber = 0;
                    }
                    

                    // Insert is only considered when an earlier occurrence exists; a slot before
                    // the task's first occurrence, or in a row with none, leaves
                    // canInsertOccurrence false.
                    if (prevTo != null)
                    {
                        if (nextTo == null)
                        {
                            // Only an earlier neighbour: the gap from it to the slot must lie
                            // within MinInterval and MaxInterval inclusive. Example: earlier
                            // occurrence at 4, Min 3, Max 8; a slot at 10 gives a gap of 6 and is
                            // allowed, a slot at 14 gives 10 and is refused.
                            canInsertOccurrence = (selectedSlot.PeriodNumber - nextPeriodNumber) <= selectedSlotRow.TaskParams.MaxInterval &&
                                                  (selectedSlot.PeriodNumber - nextPeriodNumber) >= selectedSlotRow.TaskParams.MinInterval;
                        }
                        else
                        {
                            // Both neighbours: the gap up to the later occurrence and the gap from
                            // the earlier one must each lie within the bounds. Example:
                            // occurrences at 4 and 12, Min 3, Max 6; a slot at 8 gives gaps 4 and
                            // 4 and is allowed, a slot at 6 gives 2 after the earlier one and is
                            // refused.
                            canInsertOccurrence = (prevPeriodNumber - selectedSlot.PeriodNumber) >= selectedSlotRow.TaskParams.MinInterval &&
                                                  (prevPeriodNumber - selectedSlot.PeriodNumber) <= selectedSlotRow.TaskParams.MaxInterval &&
                                                  (selectedSlot.PeriodNumber - nextPeriodNumber) <= selectedSlotRow.TaskParams.MaxInterval &&
                                                  (selectedSlot.PeriodNumber - nextPeriodNumber) >= selectedSlotRow.TaskParams.MinInterval;
                        }
                    }


                }
                else if (selectedTaskOccurrenceBlobs.Any())
                {
                    // Remove starts true and is ANDed with each selected occurrence's CanRemove,
                    // so one refusing occurrence disables it.
                    this.canRemoveOccurrence = true;

                    foreach (var occurrence in selectedTaskOccurrenceBlobs.Keys)
                    {
                        this.canRemoveOccurrence &= occurrence.CanRemove;
                    }

                    // One by one: step moves need every selected occurrence to allow them (AND),
                    // while earliest and latest need any one (OR). Example: two selected, only one
                    // with CanMovePrev true, disables MovePrev but enables MoveEarliest.
                    if (!this.MoveAllFollowing)
                    {
                        this.canMovePrev = true;
                        this.canMoveNext = true;
                        this.canMoveEarliest = false;
                        this.canMoveLatest = false;
                        foreach (var occurrence in selectedTaskOccurrenceBlobs.Keys)
                        {
                            this.canMovePrev &= occurrence.CanMovePrev;
                            this.canMoveNext &= occurrence.CanMoveNext;
                            this.canMoveEarliest |= occurrence.CanMovePrev;
                            this.canMoveLatest |= occurrence.CanMoveNext;
                        }
                    }
                    else
                    {
                        // In chain mode only the earliest selected occurrence per row is used,
                        // because the move commands shift the whole chain from it through Next.
                        Dictionary<ScheduledResultRow, ScheduleResultTaskOccurrence> firstSelectedOccurrences = GetFirstSelectedOccurenceInfo(selectedTaskOccurrenceBlobs);

                        this.canMovePrev = true;
                        this.canMoveNext = true;
                        this.canMoveEarliest = false;
                        this.canMoveLatest = false;
                        foreach (var row in firstSelectedOccurrences.Keys)
                        {
                            var cur = firstSelectedOccurrences[row];
                            var last = firstSelectedOccurrences[row];
                            // Follows Next links to the chain's end; the loop relies on the links
                            // ending in null.
                            while (cur != null)
                            {
                                last = cur;
                                cur = last.Next;
                            }

                            // A chain of one uses the plain flags. A longer chain combines the
                            // first member's WhenNextAlsoMoves flags with the last member's
                            // WhenPrevAlsoMoves flags, ANDed across rows for step moves and ORed
                            // for earliest and latest.
                            if (firstSelectedOccurrences[row] == last)
                            {
                                this.canMovePrev &= firstSelectedOccurrences[row].CanMovePrev;
                                this.canMoveNext &= firstSelectedOccurrences[row].CanMoveNext;
                                this.canMoveEarliest |= firstSelectedOccurrences[row].CanMovePrev;
                                this.canMoveLatest |= firstSelectedOccurrences[row].CanMoveNext;
                            }
                            else
                            {
                                this.canMovePrev &= firstSelectedOccurrences[row].CanMovePrevWhenNextAlsoMoves & last.CanMovePrevWhenPrevAlsoMoves;
                                this.canMoveNext &= firstSelectedOccurrences[row].CanMoveNextWhenNextAlsoMoves & last.CanMoveNextWhenPrevAlsoMoves;
                                this.canMoveEarliest |= firstSelectedOccurrences[row].CanMovePrevWhenNextAlsoMoves & last.CanMovePrevWhenPrevAlsoMoves;
                                this.canMoveLatest |= firstSelectedOccurrences[row].CanMoveNextWhenNextAlsoMoves & last.CanMoveNextWhenPrevAlsoMoves;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inverts the selection map to row to earliest selected occurrence by PeriodNumber.
        /// Example: selected occurrences at periods 7 and 3 in row A and at 5 in row B give A to 3
        /// and B to 5. On equal periods the one enumerated first is kept, because the test is
        /// strict less-than.
        /// </summary>
        private static Dictionary<ScheduledResultRow, ScheduleResultTaskOccurrence> GetFirstSelectedOccurenceInfo(Dictionary<ScheduleResultTaskOccurrence, ScheduledResultRow> selectedOccurrenceInfos)
        {
            Dictionary<ScheduledResultRow, ScheduleResultTaskOccurrence> firstSelectedOccurrences = new Dictionary<ScheduledResultRow, ScheduleResultTaskOccurrence>();
            foreach (var occurrence in selectedOccurrenceInfos)
            {
                if (!firstSelectedOccurrences.ContainsKey(occurrence.Value))
                {
                    firstSelectedOccurrences.Add(occurrence.Value, occurrence.Key);
                }
                else
                {
                    if (occurrence.Key.PeriodNumber < firstSelectedOccurrences[occurrence.Value].PeriodNumber)
                    {
                        firstSelectedOccurrences[occurrence.Value] = occurrence.Key;
                    }
                }
            }
            return firstSelectedOccurrences;
        }

        /// <summary>
        /// This and the other wording properties pick plan wording when the decision's IsStep6 is
        /// true and schedule wording otherwise, including when there is no decision.
        /// </summary>
        public string LblForResults {
            get
            {
                if (this.SelectedScheduleDecision != null && this.SelectedScheduleDecision.IsStep6)
                    return "Plan name";
                else
                    return "Schedule name";
            }
        }

        public string TotalBoxLabel
        {
            get
            {
                if (this.SelectedScheduleDecision != null && this.SelectedScheduleDecision.IsStep6)
                {
                    return "Asset Management Plans";
                }
                else
                    return "Schedule";
            }
        }

        /// <summary>
        /// Outside IsStep6 the text follows the result's CalcMode: the eight listed modes give
        /// "Scheduler value" and all others "Total EAC". TotalTimeUnitLabel lists the same modes,
        /// so editing one switch without the other makes the label and its suffix disagree.
        /// </summary>
        public string TotalLabel
        {
            get
            {
                if (this.SelectedScheduleDecision != null && this.SelectedScheduleDecision.IsStep6)
                {
                    return "Total business impact EAC";
                }
                else
                {
                    ObjectiveModeEnum calcMode = this.SelectedScheduleResult.CalcMode;
                    switch (calcMode)
                    {
                        case ObjectiveModeEnum.WindowDiscount:
                        case ObjectiveModeEnum.WindowDiscountLeftEdge:
                        case ObjectiveModeEnum.WindowDiscountLeftEdge2:
                        case ObjectiveModeEnum.WindowDiscountLastDone:
                        case ObjectiveModeEnum.LinearLeftEdge:
                        case ObjectiveModeEnum.LinearLeftEdgeEarliest:
                        case ObjectiveModeEnum.WindowDiscountLastDoneEarliest:
                        case ObjectiveModeEnum.LeftEdge:
                            return "Scheduler value";
                        default:
                            return "Total EAC";
                    }
                }
            }
        }

        /// <summary>
        /// Combines the decision's planning horizon with the base class's plural time-unit label; a
        /// horizon of 20 reads "Total Schedule NPV (20 " followed by that label and ")". It needs a
        /// decision.
        /// </summary>
        public string NPVLabel
        {
            get
            {
                return string.Format("Total Schedule NPV ({0} {1})", this.SelectedScheduleDecision.PlanningHorizon, this.TimeUnitPluralLabelWithoutBrackets );
            }
        }

        /// <summary>
        /// The same eight modes get a blank suffix and the rest "/Year "; unlike TotalLabel there
        /// is no IsStep6 branch, so a result is always required.
        /// </summary>
        public string TotalTimeUnitLabel 
        { 
            get
            {
                ObjectiveModeEnum calcMode = this.SelectedScheduleResult.CalcMode;
                switch (calcMode)
                {
                    case ObjectiveModeEnum.WindowDiscount:
                    case ObjectiveModeEnum.WindowDiscountLeftEdge:
                    case ObjectiveModeEnum.WindowDiscountLeftEdge2:
                    case ObjectiveModeEnum.WindowDiscountLastDone:
                    case ObjectiveModeEnum.LinearLeftEdge:
                    case ObjectiveModeEnum.LinearLeftEdgeEarliest:
                    case ObjectiveModeEnum.WindowDiscountLastDoneEarliest:
                    case ObjectiveModeEnum.LeftEdge:
                        return " ";                        
                    default:
                        return "/Year ";
                }
            } 
        }

        /// <summary>
        /// Periods are zero-based: a horizon of 52 gives 51. With no decision it is 0, so MoveNext
        /// can never advance and insert falls back to a later bound of 0.
        /// </summary>
        private int LastPeriodNumber
        {
            get
            {
                if (this.SelectedScheduleDecision == null)
                    return 0;
                else
                    return this.SelectedScheduleDecision.PlanningHorizon - 1;
            }
        }

        #region DuplicateResultCommand and implementation
        /// <summary>
        /// Created on first access; its CanExecute always returns true.
        /// </summary>
        public ICommand DuplicateResultCommand
        {
            get
            {
                if (this.duplicateResultCommand == null)
                {
                    this.duplicateResultCommand = new DelegateCommand(this.DuplicateResultExecute, this.DuplicateResultCanExecute);
                }
                return this.duplicateResultCommand;
            }
        }

        public bool DuplicateResultCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Builds a new result in the decision's session with the same CalcMode, the name prefixed
        /// with "Copy of ", and the stored total, NPV horizon and discount rate. It then creates
        /// fresh occurrence and task-parameter objects per source item, which reference the same
        /// tasks. The selection is not carried over, and AddResult receives the source's IsPreserve
        /// flag.
        /// </summary>
        private void DuplicateResultExecute()
        {
            ScheduleResult duplicate = new ALVERO.SALVO.Schedule.ScheduleResult(this.SelectedScheduleDecision.Session, this.SelectedScheduleResult.CalcMode, true);
            duplicate.ResultName = "Copy of " + this.SelectedScheduleResult.ResultName;
            // The total is copied as stored rather than recalculated, which matches because the
            // copied occurrences keep the same periods.
            duplicate.Total = this.SelectedScheduleResult.Total;
            duplicate.NPVHorizon = this.SelectedScheduleResult.NPVHorizon;
            duplicate.DiscountRatePercent = this.SelectedScheduleResult.DiscountRatePercent;
            
            foreach (ScheduleResultTaskOccurrence occurrence in this.SelectedScheduleResult.ScheduleResultTaskOccurrences)
            {
                // Only the task and period are copied; any other occurrence state comes from the
                // constructor.
                ScheduleResultTaskOccurrence newOccurrence = new ScheduleResultTaskOccurrence(this.SelectedScheduleDecision.Session, occurrence.Task, occurrence.PeriodNumber);
                duplicate.ScheduleResultTaskOccurrences.Add(newOccurrence);
            }

            // Each task's interval limits and first-event periods are copied field by field onto a
            // new parameter object.
            foreach (ScheduleResultTaskParams taskParams in this.SelectedScheduleResult.ScheduleResultTaskParams)
            {
                ScheduleResultTaskParams duplicateParams = new ScheduleResultTaskParams(this.SelectedScheduleDecision.Session, taskParams.Task);
                duplicateParams.MinInterval = taskParams.MinInterval;
                duplicateParams.MaxInterval = taskParams.MaxInterval;
                duplicateParams.TargetInterval = taskParams.TargetInterval;
                duplicateParams.InputPreferredInterval = taskParams.InputPreferredInterval;
                duplicateParams.FirstEventMinPeriod = taskParams.FirstEventMinPeriod;
                duplicateParams.FirstEventMaxPeriod = taskParams.FirstEventMaxPeriod;
                duplicateParams.FirstEventTargetPeriod = taskParams.FirstEventTargetPeriod;

                duplicate.ScheduleResultTaskParams.Add(duplicateParams);
            }

            SelectedScheduleDecision.AddResult(duplicate, SelectedScheduleResult.IsPreserve);

        }

        #endregion DuplicateResultCommand and implementation

        #region DeleteResultCommand and implementation
        public ICommand DeleteResultCommand
        {
            get
            {
                if (this.deleteResultCommand == null)
                {
                    this.deleteResultCommand = new DelegateCommand(this.DeleteResultExecute, this.DeleteResultCanExecute);
                }
                return this.deleteResultCommand;
            }
        }

        public bool DeleteResultCanExecute()
        {
            return true;                        
        }

        /// <summary>
        /// The dialog defaults to No, and only an explicit Yes removes the result from the
        /// decision; its wording follows IsStep6.
        /// </summary>
        private void DeleteResultExecute()
        {
            MessageBoxResult res;
            if (this.SelectedScheduleDecision != null && this.SelectedScheduleDecision.IsStep6)
                res = MessageBox.Show("Are you sure you want to delete this Plan?", "Delete Plan", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
            else
                res = MessageBox.Show("Are you sure you want to delete this Schedule?", "Delete Schedule", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
            if (res == MessageBoxResult.Yes){
                SelectedScheduleDecision.RemoveResult(SelectedScheduleResult, true);
            }
        }

        #endregion DeleteResultCommand and implementation

        #region RevertResultCommand and implementation
        public ICommand RevertResultCommand
        {
            get
            {
                if (this.revertResultCommand == null)
                {
                    this.revertResultCommand = new DelegateCommand(this.RevertResultExecute, this.RevertResultCanExecute);
                }               
                return this.revertResultCommand;
            }
        }

        public bool RevertResultCanExecute()
        {
            return true;           
        }

        /// <summary>
        /// On Yes, Reload is called on the result and SetResult then rebuilds rows, matrices and
        /// charts from it and drops every selection.
        /// </summary>
        private void RevertResultExecute()
        {
            MessageBoxResult res;
            if (this.SelectedScheduleDecision != null && this.SelectedScheduleDecision.IsStep6)
                res = MessageBox.Show("Are you sure you want to revert this Plan?", "Revert Plan", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
            else
                res = MessageBox.Show("Are you sure you want to revert this Schedule?", "Revert Schedule", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
            if (res == MessageBoxResult.Yes)
            {
                SelectedScheduleResult.Reload();                
                SetResult(SelectedScheduleResult);
            }
        }

        #endregion RevertResultCommand and implementation

        /// <summary>
        /// A change resynchronises only rows holding selected occurrences, so their blobs follow
        /// the new mode, then recomputes the flags under it. The flags are computed before
        /// UpdateOcccurrencesInfo runs on the result.
        /// </summary>
        public bool MoveAllFollowing
        {
            get
            {
                return moveAllFollowing;
            }
            set
            {
                if (moveAllFollowing != value)
                {
                    moveAllFollowing = value;
                    // Values holds a row once per selected occurrence, so a row with two selected
                    // occurrences is resynchronised twice.
                    foreach (ScheduledResultRow srRow in selectedTaskOccurrenceBlobs.Values)
                    {
                        ReSynchRow(srRow);
                    }
                    
                    ReCalcCanExecutes();
                    SelectedScheduleResult.UpdateOcccurrencesInfo();
                    OnPropertyChanged("MoveAllFollowing");
                }
            }
        }

        #region insertOccurrenceCommand and implementation
        public ICommand InsertOccurrenceCommand
        {
            get
            {
                if (this.insertOccurrenceCommand == null)
                {
                    this.insertOccurrenceCommand = new DelegateCommand(this.InsertOccurrenceExecute, this.InsertOccurrenceCanExecute);
                }
                return this.insertOccurrenceCommand;
            }
        }

        /// <summary>
        /// Returns the flag cached by the last ReCalcCanExecutes.
        /// </summary>
        public bool InsertOccurrenceCanExecute()
        {
            return canInsertOccurrence;
        }

        /// <summary>
        /// Adds one occurrence of the slot row's task at the slot's period and clears the slot,
        /// then refreshes. Here the row is resynchronised before UpdateOcccurrencesInfo runs, and
        /// changedRows holds at most one row.
        /// </summary>
        private void InsertOccurrenceExecute()
        {
            List<ScheduledResultRow> changedRows = new List<ScheduledResultRow>();

            // With no slot selected nothing is added, but the refresh steps below still run.
            if (this.selectedSlot != null)
            {
                if (!changedRows.Contains(selectedSlotRow))
                {
                    changedRows.Add(selectedSlotRow);
                }
                ScheduleResultTaskOccurrence newOccurrence = new ScheduleResultTaskOccurrence(this.SelectedScheduleDecision.Session, selectedSlotRow.Task, selectedSlot.PeriodNumber);
                this.SelectedScheduleResult.ScheduleResultTaskOccurrences.Add(newOccurrence);
                
                selectedSlot.IsBlobSelected = false;
                selectedSlot = null;
                selectedSlotRow = null;                
            }
            foreach (ScheduledResultRow srRow in changedRows)
            {
                ReSynchRow(srRow);
            }
            SelectedScheduleResult.UpdateOcccurrencesInfo();
            ReCalcCanExecutes();
            this.RecreateTotalsMatrix();
            this.RecreateResourcesDataMatrix();
            this.RecreateTaskDetailsMatrix();            
        }

        #endregion insertOccurrenceCommand and implementation

        #region removeOccurrenceCommand and implementation
        public ICommand RemoveOccurrenceCommand
        {
            get
            {
                if (this.removeOccurrenceCommand == null)
                {
                    this.removeOccurrenceCommand = new DelegateCommand(this.RemoveOccurrenceExecute, this.RemoveOccurrenceCanExecute);                    
                }
                return this.removeOccurrenceCommand;
            }
        }

        /// <summary>
        /// Returns the flag cached by the last ReCalcCanExecutes.
        /// </summary>
        public bool RemoveOccurrenceCanExecute()
        {
            return this.canRemoveOccurrence;
        }

        /// <summary>
        /// Removes every selected occurrence from the result, collecting each owning row once so it
        /// is resynchronised once.
        /// </summary>
        private void RemoveOccurrenceExecute()
        {
            List<ScheduledResultRow> changedRows = new List<ScheduledResultRow>();
            foreach (KeyValuePair<ScheduleResultTaskOccurrence, ScheduledResultRow> keyVal in this.selectedTaskOccurrenceBlobs)
            {
                if (!changedRows.Contains(keyVal.Value))
                {
                    changedRows.Add(keyVal.Value);
                }

                // The loop only reads the selection map and removes from the result's collection;
                // the map is cleared after the loop, since changing it during enumeration would
                // throw.
                SelectedScheduleResult.ScheduleResultTaskOccurrences.Remove(keyVal.Key);
            }

            selectedTaskOccurrenceBlobs.Clear();
            foreach (ScheduledResultRow srRow in changedRows)
            {
                ReSynchRow(srRow);
            }
            SelectedScheduleResult.UpdateOcccurrencesInfo();
            ReCalcCanExecutes();
            this.RecreateTotalsMatrix();
            this.RecreateResourcesDataMatrix();
            this.RecreateTaskDetailsMatrix();
        }

        #endregion removeOccurrenceCommand and implementation

        #region moveEarliestCommand and implementation
        public ICommand MoveEarliestCommand
        {
            get
            {
                if (this.moveEarliestCommand == null)
                {
                    this.moveEarliestCommand = new DelegateCommand(this.MoveEarliestExecute, this.MoveEarliestCanExecute);
                }
                return this.moveEarliestCommand;
            }
        }

        /// <summary>
        /// Returns the flag cached by the last ReCalcCanExecutes.
        /// </summary>
        public bool MoveEarliestCanExecute()
        {
            return this.canMoveEarliest;
        }

        /// <summary>
        /// Without follow-on moves, each selected occurrence jumps to its own EarliestPeriod.
        /// Like insert and remove, the move commands call UpdateOcccurrencesInfo
        /// afterwards.
        /// </summary>
        private void MoveEarliestExecute()
        {
            List<ScheduledResultRow> changedRows = new List<ScheduledResultRow>();

            if (!this.MoveAllFollowing)
            {
                foreach (KeyValuePair<ScheduleResultTaskOccurrence, ScheduledResultRow> keyVal in this.selectedTaskOccurrenceBlobs)
                {
                    keyVal.Key.PeriodNumber = keyVal.Key.EarliestPeriod;
                    if (!changedRows.Contains(keyVal.Value))
                    {
                        changedRows.Add(keyVal.Value);
                    }
                }
            }
            else
            {
                // Chain mode: each row's chain from its earliest selected occurrence shifts back
                // by one common amount, so gaps inside the chain keep their sizes.
                Dictionary<ScheduledResultRow, ScheduleResultTaskOccurrence> firstSelectedOccurrences = GetFirstSelectedOccurenceInfo(this.selectedTaskOccurrenceBlobs);
                
                foreach (ScheduledResultRow row in firstSelectedOccurrences.Keys)
                {
                    if (!changedRows.Contains(row))
                    {
                        changedRows.Add(row);
                    }

                    var cur = firstSelectedOccurrences[row];
                    var last = firstSelectedOccurrences[row];
                    while (cur != null)
                    {
                        last = cur;
                        cur = last.Next;
                    }

                    // The shift is the smaller of the room at the chain's two ends. Example: first
                    // at 10 with EarliestPeriodWhenNextAlsoMoves 6 and last at 30 with
                    // EarliestPeriodWhenPrevAlsoMoves 28 give min(4, 2) = 2, so every member moves
                    // back 2.
                    int minMove = 0;
                    // Next != null holds exactly when the chain has more than one member, the same
                    // case MoveLatestExecute detects by comparing last with first.
                    if (firstSelectedOccurrences[row].Next != null)
                    {
                        minMove = Math.Min(firstSelectedOccurrences[row].PeriodNumber - firstSelectedOccurrences[row].EarliestPeriodWhenNextAlsoMoves,
                                           last.PeriodNumber - last.EarliestPeriodWhenPrevAlsoMoves);
                    }
                    else
                    {
                        minMove = firstSelectedOccurrences[row].PeriodNumber - firstSelectedOccurrences[row].EarliestPeriod;
                    }
                    cur = firstSelectedOccurrences[row];
                    while (cur != null)
                    {
                        // Members already at period 0 are left there while the rest of the chain
                        // still shifts.
                        if (cur.PeriodNumber != 0)
                        {
                            cur.PeriodNumber -= minMove;
                        }
                        cur = cur.Next;
                    }
                }
            }
            SelectedScheduleResult.UpdateOcccurrencesInfo();
            foreach (ScheduledResultRow srRow in changedRows)
            {
                ReSynchRow(srRow);
            }           
            ReCalcCanExecutes();
            this.RecreateTotalsMatrix();
            this.RecreateResourcesDataMatrix();
            this.RecreateTaskDetailsMatrix();
        }

        #endregion moveEarliestCommand and implementation

        #region moveLatestCommand and implementation
        public ICommand MoveLatestCommand
        {
            get
            {
                if (this.moveLatestCommand == null)
                {
                    this.moveLatestCommand = new DelegateCommand(this.MoveLatestExecute, this.MoveLatestCanExecute);
                }
                return this.moveLatestCommand;
            }
        }

        /// <summary>
        /// Returns the flag cached by the last ReCalcCanExecutes.
        /// </summary>
        public bool MoveLatestCanExecute()
        {
            return this.canMoveLatest;
        }

        /// <summary>
        /// Mirror of MoveEarliestExecute: one by one, each selected occurrence goes to its own
        /// LatestPeriod; in chain mode each row's chain shifts forward by the largest amount both
        /// ends allow.
        /// </summary>
        private void MoveLatestExecute()
        {
            List<ScheduledResultRow> changedRows = new List<ScheduledResultRow>();
            if (!this.MoveAllFollowing)
            {
                foreach (KeyValuePair<ScheduleResultTaskOccurrence, ScheduledResultRow> keyVal in this.selectedTaskOccurrenceBlobs)
                {
                    keyVal.Key.PeriodNumber = keyVal.Key.LatestPeriod;
                    if (!changedRows.Contains(keyVal.Value))
                    {
                        changedRows.Add(keyVal.Value);
                    }
                }
            }
            else
            {
                Dictionary<ScheduledResultRow, ScheduleResultTaskOccurrence> firstSelectedOccurrences = GetFirstSelectedOccurenceInfo(this.selectedTaskOccurrenceBlobs);
                
                foreach (ScheduledResultRow row in firstSelectedOccurrences.Keys)
                {
                    if (!changedRows.Contains(row))
                    {
                        changedRows.Add(row);
                    }

                    var cur = firstSelectedOccurrences[row];
                    var last = firstSelectedOccurrences[row];
                    while (cur != null)
                    {
                        last = cur;
                        cur = last.Next;
                    }

                    // Example: first at 10 with LatestPeriodWhenNextAlsoMoves 13 and last at 30
                    // with LatestPeriodWhenPrevAlsoMoves 35 give min(3, 5) = 3.
                    int minMove = 0;

                    if (last != firstSelectedOccurrences[row])
                    {
                        minMove = Math.Min(firstSelectedOccurrences[row].LatestPeriodWhenNextAlsoMoves - firstSelectedOccurrences[row].PeriodNumber,
                                           last.LatestPeriodWhenPrevAlsoMoves - last.PeriodNumber);
                    }
                    else
                    {
                        minMove = firstSelectedOccurrences[row].LatestPeriod - firstSelectedOccurrences[row].PeriodNumber;
                    }
                    cur = firstSelectedOccurrences[row];
                    while (cur != null)
                    {
                        // A member the shift would push past LastPeriodNumber stays in place while
                        // the others move. Example: last period 39 and a shift of 3 move 30 to 33
                        // but leave 38 at 38.
                        if (cur.PeriodNumber + minMove <= this.LastPeriodNumber)
                        {
                            cur.PeriodNumber += minMove;
                        }
                        cur = cur.Next;
                    }
                }
            }
            // Here, as in every move command, UpdateOcccurrencesInfo runs before the changed rows
            // are resynchronised.
            SelectedScheduleResult.UpdateOcccurrencesInfo();
            foreach (ScheduledResultRow srRow in changedRows)
            {
                ReSynchRow(srRow);
            }
            ReCalcCanExecutes();
            this.RecreateTotalsMatrix();
            this.RecreateResourcesDataMatrix();
            this.RecreateTaskDetailsMatrix();
        }

        #endregion moveLatestCommand and implementation

        #region movePrevCommand and implementation
        public ICommand MovePrevCommand
        {
            get
            {
                if (this.movePrevCommand == null)
                {
                    this.movePrevCommand = new DelegateCommand(this.MovePrevExecute, this.MovePrevCanExecute);
                }
                return this.movePrevCommand;
            }
        }

        /// <summary>
        /// Returns the flag cached by the last ReCalcCanExecutes.
        /// </summary>
        public bool MovePrevCanExecute()
        {
            return this.canMovePrev;
        }

        /// <summary>
        /// Steps selected occurrences one period back. One by one, only rows where something moved
        /// count as changed; in chain mode every row with a selection counts as changed.
        /// </summary>
        private void MovePrevExecute()
        {
            List<ScheduledResultRow> changedRows = new List<ScheduledResultRow>();

            if (!this.MoveAllFollowing)
            {
                foreach (KeyValuePair<ScheduleResultTaskOccurrence, ScheduledResultRow> keyVal in this.selectedTaskOccurrenceBlobs)
                {
                    // Period 0 is the floor: an occurrence there is skipped, and its row is
                    // resynchronised only if another of its selected occurrences moved.
                    if (keyVal.Key.PeriodNumber != 0)
                    {
                        keyVal.Key.PeriodNumber--;
                        if (!changedRows.Contains(keyVal.Value))
                        {
                            changedRows.Add(keyVal.Value);
                        }
                    }                    
                }
            }
            else
            {
                Dictionary<ScheduledResultRow, ScheduleResultTaskOccurrence> firstSelectedOccurrences = GetFirstSelectedOccurenceInfo(selectedTaskOccurrenceBlobs);

                foreach (ScheduledResultRow row in firstSelectedOccurrences.Keys)
                {
                    if (!changedRows.Contains(row))
                    {
                        changedRows.Add(row);
                    }
                    // Walks from the earliest selected occurrence through Next, so later
                    // occurrences in the chain move too, selected or not, except those at period
                    // 0.
                    var cur = firstSelectedOccurrences[row];
                    while (cur != null)
                    {
                        if (cur.PeriodNumber != 0)
                        {
                            cur.PeriodNumber -= 1;
                        }
                        cur = cur.Next;
                    }
                }
            }
            SelectedScheduleResult.UpdateOcccurrencesInfo();
            foreach (ScheduledResultRow srRow in changedRows)
            {
                ReSynchRow(srRow);
            }         
            ReCalcCanExecutes();
            this.RecreateTotalsMatrix();
            this.RecreateResourcesDataMatrix();
            this.RecreateTaskDetailsMatrix();
        }

        #endregion movePrevCommand and implementation

        public ICommand MoveNextCommand
        {
            get
            {
                if (this.moveNextCommand == null)
                {
                    this.moveNextCommand = new DelegateCommand(this.MoveNextExecute, this.MoveNextCanExecute);
                }
                return this.moveNextCommand;
            }
        }

        /// <summary>
        /// Returns the flag cached by the last ReCalcCanExecutes.
        /// </summary>
        public bool MoveNextCanExecute()
        {
            return this.canMoveNext;
        }

        /// <summary>
        /// Steps selected occurrences one period forward, with LastPeriodNumber as the ceiling.
        /// Example: with a horizon of 10 an occurrence at 9 stays put and one at 8 goes to 9.
        /// </summary>
        private void MoveNextExecute()
        {
            List<ScheduledResultRow> changedRows = new List<ScheduledResultRow>();

            if (!this.MoveAllFollowing)
            {
                foreach (KeyValuePair<ScheduleResultTaskOccurrence, ScheduledResultRow> keyVal in this.selectedTaskOccurrenceBlobs)
                {
                    if (keyVal.Key.PeriodNumber < this.LastPeriodNumber)
                    {
                        keyVal.Key.PeriodNumber++;
                        if (!changedRows.Contains(keyVal.Value))
                        {
                            changedRows.Add(keyVal.Value);
                        }
                    }
                }
            }
            else
            {
                Dictionary<ScheduledResultRow, ScheduleResultTaskOccurrence> firstSelectedOccurrences = GetFirstSelectedOccurenceInfo(this.selectedTaskOccurrenceBlobs);

                foreach (ScheduledResultRow row in firstSelectedOccurrences.Keys)
                {
                    if (!changedRows.Contains(row))
                    {
                        changedRows.Add(row);
                    }
                    // As in MovePrevExecute, the whole chain from the earliest selected occurrence
                    // advances, except members already at LastPeriodNumber.
                    var cur = firstSelectedOccurrences[row];
                    while (cur != null)
                    {
                        if (cur.PeriodNumber < this.LastPeriodNumber)
                        {
                            cur.PeriodNumber += 1;
                        }
                        cur = cur.Next;
                    }
                }        
            }
            SelectedScheduleResult.UpdateOcccurrencesInfo();
            foreach (ScheduledResultRow srRow in changedRows)
            {
                ReSynchRow(srRow);
            }            
            ReCalcCanExecutes();
            this.RecreateTotalsMatrix();
            this.RecreateResourcesDataMatrix();
            this.RecreateTaskDetailsMatrix();
        }

        public ChartViewModel StackChart
        {
            get { return stackChart; }
            set { this.stackChart = value; OnPropertyChanged("StackChart"); }
        }

        /// <summary>
        /// Reads and writes the owner's collection; with no ScheduleEditorViewModel passed to the
        /// constructor, any access throws.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get
            {
                return this.ScheduleEditorVM.Charts;
            }
            set
            {
                this.ScheduleEditorVM.Charts = value;
            }
        }

        /// <summary>
        /// Creates a fresh stack chart titled with the result name and axis labels built from the
        /// currency symbol, the decision's per-time-unit label and the plural time unit, makes it
        /// the selected chart and fills it. It then replaces the owner's Charts collection with one
        /// holding only this chart and turns off automatic X-axis scaling after the series are in.
        /// </summary>
        private void CreateCharts()
        {
            this.StackChart = new ChartViewModel("Stack");
            this.StackChart.Reset(this, selectedScheduleResult.ResultName, "Business Impact (" + CurrencySymbol + ") " + SelectedScheduleDecision.PerTimeUnitLabel, "Time unit (" + TimeUnitPluralLabel + ")");
            this.SelectedChart = StackChart;
            // SelectedChart is now non-null, so the refresh fills the chart; that call runs Reset
            // again with the plain x-axis label "Time unit".
            RefreshChartData(SelectedChart);

            this.Charts = new ObservableCollection<ChartViewModel>();
            this.Charts.Add(StackChart);
            this.StackChart.ChartSettings.XAxisMaxAutoScale = false;
            this.StackChart.ChartSettings.XAxisMinAutoScale = false;
            OnPropertyChanged("Charts");
        }

        /// <summary>
        /// Notifies only when a different chart is assigned.
        /// </summary>
        public ChartViewModel SelectedChart
        {
            get { return this.selectedChart; }
            set
            {
                if (value != this.selectedChart)
                {
                    this.selectedChart = value;
                    OnPropertyChanged("SelectedChart");
                }
            }
        }

        /// <summary>
        /// The argument only gates the work: when it is non-null, StackChart is reset and refilled
        /// from TotalsDataMatrix, whichever chart was passed. Both StackChart and the totals matrix
        /// must exist by then.
        /// </summary>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            if (chartVMToRefresh != null)
            {
                this.StackChart.Reset(this, selectedScheduleResult.ResultName, "Business Impact (" + CurrencySymbol + ") " + SelectedScheduleDecision.PerTimeUnitLabel, "Time unit");
                int i = 0;
                // Each matrix row is an object array whose first cell may hold a
                // ScheduledResultTotalRow; rows of length one or less, or of another type, are
                // skipped but still advance the colour index.
                foreach (object[] row in TotalsDataMatrix)
                {
                    if (row.Length > 1)
                    {
                        if (typeof(ScheduledResultTotalRow).IsAssignableFrom(row[0].GetType()))
                        {
                            ScheduledResultTotalRow scheduleResultTotalRow = (ScheduledResultTotalRow)row[0];
                            // Rows whose description contains "Total" or "Premium" stay out of the
                            // stack, and the continue skips the increment, so they use no colour.
                            // Example: rows A, a Total row, then B get Brown and Purple.
                            if (!scheduleResultTotalRow.RowDescription.Contains("Total") && !scheduleResultTotalRow.RowDescription.Contains("Premium"))
                            {
                                System.Windows.Media.Color color = Colors.Black;
                                // The first ten indexes map to fixed colours; from index 10 on,
                                // the colour is built from i in all four scRGB channels.
                                switch (i)
                                {
                                    case 0:
                                        {
                                            color = Colors.Brown;
                                            break;
                                        }
                                    case 1:
                                        {
                                            color = Colors.Purple;
                                            break;
                                        }
                                    case 2:
                                        {
                                            color = Colors.LawnGreen;
                                            break;
                                        }
                                    case 3:
                                        {
                                            color = Colors.Red;
                                            break;
                                        }
                                    case 4:
                                        {
                                            color = Colors.Green;
                                            break;
                                        }
                                    case 5:
                                        {
                                            color = Colors.DarkBlue;
                                            break;
                                        }
                                    case 6:
                                        {
                                            color = Colors.Khaki;
                                            break;
                                        }
                                    case 7:
                                        {
                                            color = Colors.Lavender;
                                            break;
                                        }
                                    case 8:
                                        {
                                            color = Colors.Coral;
                                            break;
                                        }
                                    case 9:
                                        {
                                            color = Colors.Yellow;
                                            break;
                                        }
                                    default:
                                        {
                                            color = Color.FromScRgb(i, i, i, i);
                                            break;
                                        }
                                }
                                // Each series binds PeriodTotals through the property names
                                // PeriodName and ActualNumber and is drawn as columns in the
                                // "Stack" group.
                                StackChart.AddSeries(scheduleResultTotalRow.RowDescription, scheduleResultTotalRow.PeriodTotals, false, "PeriodName", "ActualNumber", ChartTypeEnum.Column, color, 1.0, "Stack", true);
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                    i++;
                }
                // Both flags are set even when no series qualified.
                StackChart.HasData = true;
                StackChart.IsGraphHidden = false;

            }
        }

        /// <summary>
        /// Labels for the duplicate and delete buttons follow IsStep6 like the other wording
        /// properties.
        /// </summary>
        public string DuplicateLabel
        {
            get
            {
                if (this.SelectedScheduleDecision != null && this.SelectedScheduleDecision.IsStep6)
                    return "Duplicate Plan";
                else
                    return "Duplicate Schedule";
            }
        }

        public string DeleteLabel
        {
            get
            {
                if (this.SelectedScheduleDecision != null && this.SelectedScheduleDecision.IsStep6)
                    return "Delete Plan";
                else
                    return "Delete Schedule";
            }
        }
    }
}
