/*
 * Turns one lifespan decision into a flat set of bindable properties for a batch grid, one group
 * per asset of its study. Almost every member resolves a two-letter prefix to an asset through
 * GetAsset and a 1-based slot number to a cashflow schedule or failure mode pattern. It then reads
 * or changes that object and raises PropertyChanged under a name built the same way. Each built
 * name must therefore equal a property name of this class exactly. Editability combines the
 * decision's status with the asset's own switches. Results come from the study's named results
 * once calculated, and Study_PropertyChanged turns study notifications into refreshes of the
 * dependent row properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Batch-grid row for one lifespan decision: the decision version and the lifespan study of
    /// its selected scenario, whose changes it relays as changes of the row. The grid's columns
    /// (and the batch CSV export) reach the current (CA), refurbished current (RA) and new (NA)
    /// asset through flat members named with that prefix, e.g. NAHasUR1 or CALumpyValues[0][3].
    /// </summary>
    public class LifespanBatchRow : BatchRow
    {
        /// <summary>
        /// Every schedule and failure mode this row creates is built in the unit of work passed
        /// here.
        /// </summary>
        public LifespanBatchRow(LifespanDecision lifespanDecision, UnitOfWork uow)
            : base(uow)
        {
            base.Uow = uow;
            DecisionVersion = lifespanDecision;
        }

        /// <summary>
        /// The handler moves with the study, so a replaced study no longer raises notifications
        /// for this row.
        /// </summary>
        public override Study Study
        {
            get
            {
                return base.Study;
            }
            set
            {
                // The old study is read through the getter before base.Study is replaced.
                // Unsubscribing first means assigning the same study again still leaves exactly
                // one handler attached.
                if (Study != null)
                {
                    Study.PropertyChanged -= Study_PropertyChanged;
                }
                base.Study = value;
                if (value != null)
                {
                    Study.PropertyChanged += Study_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Maps study property names to the dependent row properties the grid binds to. Every
        /// change is also forwarded through OnObjectChanged, whatever its name.
        /// </summary>
        private void Study_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsNewAssetCalculated":
                    // A recalculation of the new asset refreshes all six NA result properties in
                    // one go through RaiseResultsChanged.
                    RaiseResultsChanged("NA");
                    break;
                case "IsCurrentAssetCalculated":
                    RaiseResultsChanged("CA");
                    break;
                case "SelectedCyclicInterval":
                    // A new selected interval changes only the impact at the selected point, so
                    // the optimum, recommended and constrained results are not refreshed.
                    OnPropertyChanged("NATotalBusinessImpactAtSelected", false);
                    break;
                case "SelectedCurrentAssetReplacementInterval":
                    OnPropertyChanged("CATotalBusinessImpactAtSelected", false);
                    break;
                // Any of these four study properties can change which current or refurbished asset
                // pages apply, so each one refreshes all three editability flags below.
                // NewAssetDetailsEditable is not among them.
                case "CurrentAsset":
                case "RefurbishedCurrentAsset":
                case "HasRefurbishedCurrentAsset":
                case "AllowRefurbishedCurrentAsset":
                    OnPropertyChanged("CurrentAssetDetailsEditable", false);
                    OnPropertyChanged("RefurbishedCurrentAssetDetailsEditable", false);
                    OnPropertyChanged("CurrentAssetRefurbCashflowsEditable", false);
                    break;
            }

            OnObjectChanged(sender, e);
        }

        private void RaiseResultsChanged(string prefix)
        {
            // Names are built by concatenation, so prefix "NA" gives NAOptimumTiming,
            // NATotalBusinessImpactAtOptimum and so on. Only CA and NA have result properties in
            // this class, and only those two prefixes are passed here.
            OnPropertyChanged(prefix + "OptimumTiming", false);
            OnPropertyChanged(prefix + "TotalBusinessImpactAtOptimum", false);
            OnPropertyChanged(prefix + "RecommendedTiming", false);
            OnPropertyChanged(prefix + "TotalBusinessImpactAtRecommended", false);
            OnPropertyChanged(prefix + "ConstrainedOptimumTiming", false);
            OnPropertyChanged(prefix + "TotalBusinessImpactAtSelected", false);
        }

        public LifespanStudy LifespanStudy
        {
            get
            {
                // Null when the base study is some other Study type. Members below then treat
                // every asset as missing and every result as absent.
                return Study as LifespanStudy;
            }
        }

        public LifespanDecision LifespanDecision
        {
            get
            {
                // Null when the decision version is not a LifespanDecision.
                return DecisionVersion as LifespanDecision;
            }
        }

        /// <summary>
        /// Decisions pending authorisation, authorised or archived are locked.
        /// </summary>
        public bool DecisionIsEditable
        {
            get
            {
                // Every other status counts as editable. Each *Editable member of the row ANDs its
                // own test with this one, so locking the decision makes every cell read-only at
                // once.
                return !(DecisionVersion.DecisionStatus == DecisionStatusEnum.CompletePendingAuthorisation
                    || DecisionVersion.DecisionStatus == DecisionStatusEnum.Authorised
                    || DecisionVersion.DecisionStatus == DecisionStatusEnum.Archived);
            }
        }

        public bool DecisionIsReadOnly
        {
            get
            {
                // The inverse, for bindings that need a read-only flag rather than an editable
                // one.
                return !DecisionIsEditable;
            }
        }

        #region Asset details
        /// <summary>
        /// The asset a column prefix stands for: CA the current asset, RA the refurbished current
        /// asset, NA the new asset. Null when the study has no such asset.
        /// </summary>
        private LifespanAsset GetAsset(string prefix)
        {
            // Any prefix other than "CA" or "RA" yields the new asset. A mistyped prefix therefore
            // reads and edits the new asset instead of failing.
            switch (prefix)
            {
                case "CA":
                    return LifespanStudy?.CurrentAsset;
                case "RA":
                    return LifespanStudy?.RefurbishedCurrentAsset;
                default:
                    return LifespanStudy?.NewAsset;
            }
        }

        /// <summary>
        /// The current asset's details can be edited while the decision is unlocked and the study
        /// has a current asset, as its pages are shown in the scenario editor.
        /// </summary>
        public bool CurrentAssetDetailsEditable
        {
            get
            {
                // A current asset alone is enough here, without any check on the refurbishment
                // switches.
                return DecisionIsEditable && LifespanStudy?.CurrentAsset != null;
            }
        }

        /// <summary>
        /// The refurbished current asset is editable only while the study has one in use.
        /// </summary>
        public bool RefurbishedCurrentAssetDetailsEditable
        {
            get
            {
                // HasRefurbishedCurrentAsset is checked as well as the object, so a refurbished
                // asset that exists but is switched off stays read-only.
                return DecisionIsEditable && LifespanStudy != null && LifespanStudy.HasRefurbishedCurrentAsset && LifespanStudy.RefurbishedCurrentAsset != null;
            }
        }

        public bool NewAssetDetailsEditable
        {
            get
            {
                // Same test for the new asset. No study notification handled above raises a
                // refresh of this flag.
                return DecisionIsEditable && LifespanStudy?.NewAsset != null;
            }
        }

        /// <summary>
        /// The one-off refurbishment of the current asset (scope, time point and cost) applies
        /// while the study allows a refurbished current asset.
        /// </summary>
        public bool CurrentAssetRefurbCashflowsEditable
        {
            get
            {
                // Tests AllowRefurbishedCurrentAsset rather than HasRefurbishedCurrentAsset, and
                // needs the current asset rather than the refurbished one.
                return DecisionIsEditable && LifespanStudy != null && LifespanStudy.AllowRefurbishedCurrentAsset && LifespanStudy.CurrentAsset != null;
            }
        }
        #endregion

        #region Smooth cashflows
        /// <summary>
        /// Returns the 1-based smooth cashflow of the asset (those of no non-financial, as the
        /// calculation reads them), or null when the asset has fewer.
        /// </summary>
        private SmoothCashflowSchedule GetSmoothCashflow(string prefix, int cashflowNumber)
        {
            LifespanAsset asset = GetAsset(prefix);
            // ElementAtOrDefault returns null past the end, so slot 5 of an asset with two
            // schedules reads as null rather than throwing. A missing asset also gives null.
            return asset?.GetSmoothCashflows(null).ElementAtOrDefault(cashflowNumber - 1);
        }

        /// <summary>
        /// Smooth cashflows form a contiguous list: number N may be added only if N-1 exists, and
        /// removed only if N+1 does not, so there are never gaps.
        /// </summary>
        private void SetHasSmoothCashflow(string prefix, int cashflowNumber, bool toValue)
        {
            LifespanAsset asset = GetAsset(prefix);
            if (asset == null)
            {
                return;
            }
            // Example with two schedules: switching slot 3 on adds one, because slot 2 exists and
            // slot 3 does not. Switching slot 4 on does nothing, as slot 3 is missing. Switching
            // slot 1 off does nothing, because slot 2 follows it. Switching slot 2 off deletes it.
            bool hasCashflowN = GetSmoothCashflow(prefix, cashflowNumber) != null;
            bool hasPrevCashflow = cashflowNumber == 1 || GetSmoothCashflow(prefix, cashflowNumber - 1) != null;
            bool hasSubsequentCashflow = GetSmoothCashflow(prefix, cashflowNumber + 1) != null;
            if (toValue && hasPrevCashflow && !hasCashflowN)
            {
                // Created in the row's unit of work with the translated default description, and
                // marked loaded before it joins the asset's collection.
                SmoothCashflowSchedule smoothCashflow = new SmoothCashflowSchedule(this.Uow, true);
                smoothCashflow.Description = TranslationManager.GetTranslation("Lifespan.Default.SmoothCashflow.DefaultDescription");
                smoothCashflow.IsLoaded = true;
                asset.SmoothCashflowSchedules.Add(smoothCashflow);
            }
            else if (!toValue && hasCashflowN && !hasSubsequentCashflow)
            {
                // Remove the last smooth cashflow
                GetSmoothCashflow(prefix, cashflowNumber).Delete();
            }
            else
            {
                // Requests that would leave a gap, or that ask for the state already present,
                // change nothing and raise no notification.
                return;
            }
            // Refreshes the flag, the editability and the schedule object of this slot only. The
            // names follow the pattern CAHasSmoothCashflow1, CASmoothCashflowSchedule1IsEditable,
            // CASmoothCashflowSchedule1.
            OnPropertyChanged(string.Format("{0}HasSmoothCashflow{1}", prefix, cashflowNumber));
            OnPropertyChanged(string.Format("{0}SmoothCashflowSchedule{1}IsEditable", prefix, cashflowNumber));
            OnPropertyChanged(string.Format("{0}SmoothCashflowSchedule{1}", prefix, cashflowNumber));
        }

        /// <summary>
        /// Editable only if the decision is unlocked, the asset has smooth operating cashflows,
        /// and this slot already holds a schedule.
        /// </summary>
        private bool GetSmoothCashflowIsEditable(string prefix, int cashflowNumber)
        {
            LifespanAsset asset = GetAsset(prefix);
            // With the asset-level HasSmoothOperatingCashflows switch off, every slot is
            // read-only, even if schedules remain in the list.
            return DecisionIsEditable && asset != null && asset.HasSmoothOperatingCashflows && GetSmoothCashflow(prefix, cashflowNumber) != null;
        }

        /// <summary>
        /// The members that follow are fixed per prefix and slot, because the grid binds each one
        /// as a named column. Each prefix (CA, RA, NA) has slots 1 to 4, and each slot has three
        /// members. Supporting another slot means adding all three members for every prefix.
        /// </summary>
        public bool CAHasSmoothCashflow1
        {
            get { return GetSmoothCashflow("CA", 1) != null; }
            // The setter delegates to SetHasSmoothCashflow, which may decline the change, so a
            // getter read after setting can still return the old value.
            set { SetHasSmoothCashflow("CA", 1, value); }
        }

        public SmoothCashflowSchedule CASmoothCashflowSchedule1
        {
            // Exposes the schedule object itself, so the grid edits its fields directly on the
            // asset's schedule.
            get { return GetSmoothCashflow("CA", 1); }
        }

        public bool CASmoothCashflowSchedule1IsEditable
        {
            get { return GetSmoothCashflowIsEditable("CA", 1); }
        }

        public bool RAHasSmoothCashflow1
        {
            get { return GetSmoothCashflow("RA", 1) != null; }
            // Works on the refurbished current asset, so it does nothing while the study has none.
            set { SetHasSmoothCashflow("RA", 1, value); }
        }

        public SmoothCashflowSchedule RASmoothCashflowSchedule1
        {
            get { return GetSmoothCashflow("RA", 1); }
        }

        public bool RASmoothCashflowSchedule1IsEditable
        {
            get { return GetSmoothCashflowIsEditable("RA", 1); }
        }

        public bool NAHasSmoothCashflow1
        {
            get { return GetSmoothCashflow("NA", 1) != null; }
            // On the new asset, slot 1 has no earlier slot to require, so it can always be
            // switched on while the asset exists.
            set { SetHasSmoothCashflow("NA", 1, value); }
        }

        public SmoothCashflowSchedule NASmoothCashflowSchedule1
        {
            get { return GetSmoothCashflow("NA", 1); }
        }

        public bool NASmoothCashflowSchedule1IsEditable
        {
            get { return GetSmoothCashflowIsEditable("NA", 1); }
        }

        /// <summary>
        /// Slot 2 can be switched on only after slot 1 exists for the same asset.
        /// </summary>
        public bool CAHasSmoothCashflow2
        {
            get { return GetSmoothCashflow("CA", 2) != null; }
            set { SetHasSmoothCashflow("CA", 2, value); }
        }

        public SmoothCashflowSchedule CASmoothCashflowSchedule2
        {
            get { return GetSmoothCashflow("CA", 2); }
        }

        public bool CASmoothCashflowSchedule2IsEditable
        {
            get { return GetSmoothCashflowIsEditable("CA", 2); }
        }

        public bool RAHasSmoothCashflow2
        {
            get { return GetSmoothCashflow("RA", 2) != null; }
            set { SetHasSmoothCashflow("RA", 2, value); }
        }

        public SmoothCashflowSchedule RASmoothCashflowSchedule2
        {
            get { return GetSmoothCashflow("RA", 2); }
        }

        public bool RASmoothCashflowSchedule2IsEditable
        {
            get { return GetSmoothCashflowIsEditable("RA", 2); }
        }

        public bool NAHasSmoothCashflow2
        {
            get { return GetSmoothCashflow("NA", 2) != null; }
            set { SetHasSmoothCashflow("NA", 2, value); }
        }

        public SmoothCashflowSchedule NASmoothCashflowSchedule2
        {
            get { return GetSmoothCashflow("NA", 2); }
        }

        public bool NASmoothCashflowSchedule2IsEditable
        {
            get { return GetSmoothCashflowIsEditable("NA", 2); }
        }

        public bool CAHasSmoothCashflow3
        {
            get { return GetSmoothCashflow("CA", 3) != null; }
            // Slot 3 needs slot 2 to switch on, and it cannot be switched off while slot 4 exists.
            set { SetHasSmoothCashflow("CA", 3, value); }
        }

        public SmoothCashflowSchedule CASmoothCashflowSchedule3
        {
            get { return GetSmoothCashflow("CA", 3); }
        }

        public bool CASmoothCashflowSchedule3IsEditable
        {
            get { return GetSmoothCashflowIsEditable("CA", 3); }
        }

        public bool RAHasSmoothCashflow3
        {
            get { return GetSmoothCashflow("RA", 3) != null; }
            set { SetHasSmoothCashflow("RA", 3, value); }
        }

        public SmoothCashflowSchedule RASmoothCashflowSchedule3
        {
            get { return GetSmoothCashflow("RA", 3); }
        }

        public bool RASmoothCashflowSchedule3IsEditable
        {
            get { return GetSmoothCashflowIsEditable("RA", 3); }
        }

        public bool NAHasSmoothCashflow3
        {
            get { return GetSmoothCashflow("NA", 3) != null; }
            set { SetHasSmoothCashflow("NA", 3, value); }
        }

        public SmoothCashflowSchedule NASmoothCashflowSchedule3
        {
            get { return GetSmoothCashflow("NA", 3); }
        }

        public bool NASmoothCashflowSchedule3IsEditable
        {
            get { return GetSmoothCashflowIsEditable("NA", 3); }
        }

        /// <summary>
        /// Slot 4 is the last one exposed. GetSmoothCashflow can read beyond it, but no column
        /// shows a fifth schedule.
        /// </summary>
        public bool CAHasSmoothCashflow4
        {
            get { return GetSmoothCashflow("CA", 4) != null; }
            set { SetHasSmoothCashflow("CA", 4, value); }
        }

        public SmoothCashflowSchedule CASmoothCashflowSchedule4
        {
            get { return GetSmoothCashflow("CA", 4); }
        }

        public bool CASmoothCashflowSchedule4IsEditable
        {
            get { return GetSmoothCashflowIsEditable("CA", 4); }
        }

        public bool RAHasSmoothCashflow4
        {
            get { return GetSmoothCashflow("RA", 4) != null; }
            set { SetHasSmoothCashflow("RA", 4, value); }
        }

        public SmoothCashflowSchedule RASmoothCashflowSchedule4
        {
            get { return GetSmoothCashflow("RA", 4); }
        }

        public bool RASmoothCashflowSchedule4IsEditable
        {
            get { return GetSmoothCashflowIsEditable("RA", 4); }
        }

        public bool NAHasSmoothCashflow4
        {
            get { return GetSmoothCashflow("NA", 4) != null; }
            // Slot 4 needs slot 3 to switch on. Switching it off is blocked only if the asset
            // already holds a fifth schedule.
            set { SetHasSmoothCashflow("NA", 4, value); }
        }

        public SmoothCashflowSchedule NASmoothCashflowSchedule4
        {
            get { return GetSmoothCashflow("NA", 4); }
        }

        public bool NASmoothCashflowSchedule4IsEditable
        {
            get { return GetSmoothCashflowIsEditable("NA", 4); }
        }
        #endregion

        #region Lumpy cashflows
        /// <summary>
        /// The grid shows four lumpy cashflow patterns per asset.
        /// </summary>
        private const int LumpyCashflowPatterns = 4;

        /// <summary>
        /// Returns the 1-based lumpy cashflow of the asset, in the order of its LumpyCashflows
        /// (the order the grid's description column binds), or null when the asset has fewer.
        /// </summary>
        private LumpyCashflowSchedule GetLumpyCashflow(string prefix, int cashflowNumber)
        {
            LifespanAsset asset = GetAsset(prefix);
            // The Count test guards the index for slot numbers of 1 or more. A slot beyond the
            // list gives null.
            return asset != null && asset.LumpyCashflows.Count >= cashflowNumber ? asset.LumpyCashflows[cashflowNumber - 1] : null;
        }

        /// <summary>
        /// Same contiguous rule as the smooth cashflows. A new schedule gets a zero cashflow for
        /// every period of the planning horizon, as the scenario editor adds one.
        /// </summary>
        private void SetHasLumpyCashflow(string prefix, int cashflowNumber, bool toValue)
        {
            LifespanAsset asset = GetAsset(prefix);
            if (asset == null)
            {
                return;
            }
            bool hasCashflowN = GetLumpyCashflow(prefix, cashflowNumber) != null;
            bool hasPrevCashflow = cashflowNumber == 1 || GetLumpyCashflow(prefix, cashflowNumber - 1) != null;
            bool hasSubsequentCashflow = GetLumpyCashflow(prefix, cashflowNumber + 1) != null;
            if (toValue && hasPrevCashflow && !hasCashflowN)
            {
                LumpyCashflowSchedule lumpyCashflow = new LumpyCashflowSchedule(this.Uow, true);
                // LifespanStudy cannot be null here, because GetAsset returned an asset. Ceiling
                // rounds a fractional horizon up, so a horizon of 10.5 sets up 11 periods.
                lumpyCashflow.SetupCashflows(Math.Ceiling(LifespanStudy.PlanningHorizon));
                // The slot number is appended straight after the translated text with no
                // separator.
                lumpyCashflow.Description = TranslationManager.GetTranslation("Lifespan.Default.LumpyCashflow.DefaultDescription") + cashflowNumber;
                asset.LumpyCashflows.Add(lumpyCashflow);
            }
            else if (!toValue && hasCashflowN && !hasSubsequentCashflow)
            {
                // Remove the last lumpy cashflow
                asset.LumpyCashflows.Remove(GetLumpyCashflow(prefix, cashflowNumber));
            }
            else
            {
                // Requests that would leave a gap, or that ask for the present state, change
                // nothing and raise no notification.
                return;
            }
            OnPropertyChanged(string.Format("{0}HasLumpyCashflow{1}", prefix, cashflowNumber));
            OnPropertyChanged(string.Format("{0}LumpyCashflowSchedule{1}IsEditable", prefix, cashflowNumber));
            // The whole values and editables lists are announced, since each read rebuilds every
            // pattern's wrapper.
            OnPropertyChanged(string.Format("{0}LumpyValues", prefix));
            OnPropertyChanged(string.Format("{0}LumpyEditables", prefix));
        }

        private bool GetLumpyCashflowIsEditable(string prefix, int cashflowNumber)
        {
            LifespanAsset asset = GetAsset(prefix);
            // Same tests as the smooth slots, with the HasLumpyCashflows switch as the asset-level
            // gate.
            return DecisionIsEditable && asset != null && asset.HasLumpyCashflows && GetLumpyCashflow(prefix, cashflowNumber) != null;
        }

        /// <summary>
        /// The cashflow value of each pattern by period, bound as {prefix}LumpyValues[pattern][period]:
        /// the expected amount of the schedule's cashflow at that period, written back to it.
        /// </summary>
        private List<LumpyCashflowPeriods<double?>> GetLumpyValues(string prefix)
        {
            // All four patterns are wrapped whether or not a schedule exists, so the list always
            // has four entries and a missing one reads null at every period. The writer drops a
            // null value, so clearing a cell leaves the stored expected amount unchanged.
            return Enumerable.Range(1, LumpyCashflowPatterns).Select(n => new LumpyCashflowPeriods<double?>(GetLumpyCashflow(prefix, n),
                cashflow => cashflow?.Rate.Expected,
                (cashflow, value) => { if (value.HasValue) cashflow.Rate.Expected = value.Value; })).ToList();
        }

        /// <summary>
        /// A period's cell is editable where the pattern's schedule has a cashflow for it.
        /// </summary>
        private List<LumpyCashflowPeriods<bool>> GetLumpyEditables(string prefix)
        {
            // A null writer makes every assignment through these wrappers do nothing. A cell
            // counts as editable wherever its period exists, and this list makes no check of the
            // decision status or the asset switch.
            return Enumerable.Range(1, LumpyCashflowPatterns).Select(n => new LumpyCashflowPeriods<bool>(GetLumpyCashflow(prefix, n),
                cashflow => cashflow != null, null)).ToList();
        }

        /// <summary>
        /// Each prefix has four flags, four editability flags, and the two period lists. Slot
        /// numbers match the pattern indexes 0 to 3 of the lists plus one.
        /// </summary>
        public bool CAHasLumpyCashflow1
        {
            get { return GetLumpyCashflow("CA", 1) != null; }
            set { SetHasLumpyCashflow("CA", 1, value); }
        }

        public bool CAHasLumpyCashflow2
        {
            get { return GetLumpyCashflow("CA", 2) != null; }
            set { SetHasLumpyCashflow("CA", 2, value); }
        }

        public bool CAHasLumpyCashflow3
        {
            get { return GetLumpyCashflow("CA", 3) != null; }
            set { SetHasLumpyCashflow("CA", 3, value); }
        }

        public bool CAHasLumpyCashflow4
        {
            get { return GetLumpyCashflow("CA", 4) != null; }
            set { SetHasLumpyCashflow("CA", 4, value); }
        }

        public bool CALumpyCashflowSchedule1IsEditable
        {
            get { return GetLumpyCashflowIsEditable("CA", 1); }
        }

        public bool CALumpyCashflowSchedule2IsEditable
        {
            get { return GetLumpyCashflowIsEditable("CA", 2); }
        }

        public bool CALumpyCashflowSchedule3IsEditable
        {
            get { return GetLumpyCashflowIsEditable("CA", 3); }
        }

        public bool CALumpyCashflowSchedule4IsEditable
        {
            get { return GetLumpyCashflowIsEditable("CA", 4); }
        }

        /// <summary>
        /// Builds a new list on every read, so the grid gets fresh wrappers each time it re-reads
        /// after a change notification.
        /// </summary>
        public List<LumpyCashflowPeriods<double?>> CALumpyValues
        {
            get { return GetLumpyValues("CA"); }
        }

        public List<LumpyCashflowPeriods<bool>> CALumpyEditables
        {
            get { return GetLumpyEditables("CA"); }
        }

        public bool RAHasLumpyCashflow1
        {
            get { return GetLumpyCashflow("RA", 1) != null; }
            set { SetHasLumpyCashflow("RA", 1, value); }
        }

        public bool RAHasLumpyCashflow2
        {
            get { return GetLumpyCashflow("RA", 2) != null; }
            set { SetHasLumpyCashflow("RA", 2, value); }
        }

        public bool RAHasLumpyCashflow3
        {
            get { return GetLumpyCashflow("RA", 3) != null; }
            set { SetHasLumpyCashflow("RA", 3, value); }
        }

        public bool RAHasLumpyCashflow4
        {
            get { return GetLumpyCashflow("RA", 4) != null; }
            set { SetHasLumpyCashflow("RA", 4, value); }
        }

        public bool RALumpyCashflowSchedule1IsEditable
        {
            get { return GetLumpyCashflowIsEditable("RA", 1); }
        }

        public bool RALumpyCashflowSchedule2IsEditable
        {
            get { return GetLumpyCashflowIsEditable("RA", 2); }
        }

        public bool RALumpyCashflowSchedule3IsEditable
        {
            get { return GetLumpyCashflowIsEditable("RA", 3); }
        }

        public bool RALumpyCashflowSchedule4IsEditable
        {
            get { return GetLumpyCashflowIsEditable("RA", 4); }
        }

        /// <summary>
        /// Same layout as CALumpyValues, over the refurbished current asset. A missing refurbished
        /// asset gives four wrappers with no schedule.
        /// </summary>
        public List<LumpyCashflowPeriods<double?>> RALumpyValues
        {
            get { return GetLumpyValues("RA"); }
        }

        public List<LumpyCashflowPeriods<bool>> RALumpyEditables
        {
            get { return GetLumpyEditables("RA"); }
        }

        public bool NAHasLumpyCashflow1
        {
            get { return GetLumpyCashflow("NA", 1) != null; }
            set { SetHasLumpyCashflow("NA", 1, value); }
        }

        public bool NAHasLumpyCashflow2
        {
            get { return GetLumpyCashflow("NA", 2) != null; }
            set { SetHasLumpyCashflow("NA", 2, value); }
        }

        public bool NAHasLumpyCashflow3
        {
            get { return GetLumpyCashflow("NA", 3) != null; }
            set { SetHasLumpyCashflow("NA", 3, value); }
        }

        public bool NAHasLumpyCashflow4
        {
            get { return GetLumpyCashflow("NA", 4) != null; }
            set { SetHasLumpyCashflow("NA", 4, value); }
        }

        public bool NALumpyCashflowSchedule1IsEditable
        {
            get { return GetLumpyCashflowIsEditable("NA", 1); }
        }

        public bool NALumpyCashflowSchedule2IsEditable
        {
            get { return GetLumpyCashflowIsEditable("NA", 2); }
        }

        public bool NALumpyCashflowSchedule3IsEditable
        {
            get { return GetLumpyCashflowIsEditable("NA", 3); }
        }

        public bool NALumpyCashflowSchedule4IsEditable
        {
            get { return GetLumpyCashflowIsEditable("NA", 4); }
        }

        /// <summary>
        /// Same layout as CALumpyValues, over the new asset.
        /// </summary>
        public List<LumpyCashflowPeriods<double?>> NALumpyValues
        {
            get { return GetLumpyValues("NA"); }
        }

        public List<LumpyCashflowPeriods<bool>> NALumpyEditables
        {
            get { return GetLumpyEditables("NA"); }
        }
        #endregion

        #region Unplanned replaces and patch continues
        private UnplannedReplace GetUnplannedReplace(string prefix, int number)
        {
            LifespanAsset asset = GetAsset(prefix);
            // The row only reads these pattern lists and never adds or removes a pattern. A slot
            // beyond the collection reads as not in use and cannot be switched on.
            return asset != null && asset.UnplannedReplaces.Count >= number ? asset.UnplannedReplaces[number - 1] : null;
        }

        private PatchContinue GetPatchContinue(string prefix, int number)
        {
            LifespanAsset asset = GetAsset(prefix);
            return asset != null && asset.PatchContinues.Count >= number ? asset.PatchContinues[number - 1] : null;
        }

        /// <summary>
        /// A pattern counts as in use only while the asset has reliability cashflows enabled, even
        /// if the pattern itself has failure modes.
        /// </summary>
        private bool GetFailureModePatternInUse(string prefix, FailureModePatternBase pattern)
        {
            // A null pattern short-circuits before GetAsset is dereferenced. A non-null pattern
            // implies the asset exists, since the pattern was taken from it.
            return pattern != null && GetAsset(prefix).HasReliabilityCashflows && pattern.InUse;
        }

        /// <summary>
        /// Turning a pattern on gives it one failure mode; turning it off removes every failure
        /// mode that follows it. Nothing changes and no notification is raised if the pattern is
        /// already in the requested state.
        /// </summary>
        private void SetFailureModePatternInUse(string propertyName, string failureModeDisplayName, bool incUnplannedReplacement, bool value, FailureModePatternBase pattern)
        {
            // Compares with InUse first, so setting a check box to its current state does nothing.
            if (pattern != null && pattern.InUse != value)
            {
                if (value)
                {
                    // Unplanned replace slots pass true for incUnplannedReplacement and patch
                    // continue slots pass false. The display name comes from GetFailureModeName.
                    pattern.FailureModes.Add(new FailureMode(this.Uow, failureModeDisplayName, "", incUnplannedReplacement, false, true, true));
                }
                else
                {
                    // ToList takes a copy, so removing from the collection does not disturb the
                    // loop. Every failure mode currently in the pattern is removed.
                    foreach (FailureMode m in pattern.FailureModes.ToList())
                    {
                        pattern.FailureModes.Remove(m);
                    }
                }
                // propertyName is the caller's own flag name, such as "CAHasUR1". The slot's type
                // flags (IsCumulative, IsByExample) are not refreshed.
                this.OnPropertyChanged(propertyName);
            }
        }

        private string GetFailureModeName(string patternKey, int number)
        {
            // Example: unplanned replace slot 2 gives the translated failure-mode word, a space,
            // the translated pattern word, and then "2" with no space before it.
            return string.Format("{0} {1}{2}", TranslationManager.GetTranslation("Lifespan.Generic.FailureModeSingular"), TranslationManager.GetTranslation(patternKey), number);
        }

        /// <summary>
        /// Each pair of radio-style flags shares one enum value. The setter ignores the value
        /// passed in and always selects its own option, and both flags of the pair are refreshed.
        /// </summary>
        private void SetUnplannedRiskType(string prefix, int number, BasicUnplannedReplace.RiskType riskType)
        {
            UnplannedReplace unplannedReplace = GetUnplannedReplace(prefix, number);
            if (unplannedReplace != null)
            {
                // Nothing changes and nothing is raised when the slot has no pattern.
                unplannedReplace.UnplannedRiskType = riskType;
                OnPropertyChanged(string.Format("{0}UR{1}IsCumulative", prefix, number));
                OnPropertyChanged(string.Format("{0}UR{1}IsUnderlyingRandomRate", prefix, number));
            }
        }

        private void SetContinueFailureType(string prefix, int number, ContinueFailuresType failureType)
        {
            PatchContinue patchContinue = GetPatchContinue(prefix, number);
            if (patchContinue != null)
            {
                // Same pair logic as the unplanned risk type, for the two patch continue failure
                // types.
                patchContinue.ContinueFailureType = failureType;
                OnPropertyChanged(string.Format("{0}PC{1}IsByExample", prefix, number));
                OnPropertyChanged(string.Format("{0}PC{1}IsByFailuresInPeriods", prefix, number));
            }
        }

        /// <summary>
        /// Each prefix exposes unplanned replace slots 1 and 2 and patch continue slots 1 to 3.
        /// Every slot has one in-use flag and two exclusive type flags.
        /// </summary>
        public bool CAHasUR1
        {
            get { return GetFailureModePatternInUse("CA", GetUnplannedReplace("CA", 1)); }
            set { SetFailureModePatternInUse("CAHasUR1", GetFailureModeName("Lifespan.Generic.UnplannedReplaceSingular", 1), true, value, GetUnplannedReplace("CA", 1)); }
        }

        public bool CAUR1IsCumulative
        {
            // Reads false when the slot has no pattern, because a null result compares unequal to
            // the enum value.
            get { return GetUnplannedReplace("CA", 1)?.UnplannedRiskType == BasicUnplannedReplace.RiskType.Cumulative; }
            set { SetUnplannedRiskType("CA", 1, BasicUnplannedReplace.RiskType.Cumulative); }
        }

        public bool CAUR1IsUnderlyingRandomRate
        {
            get { return GetUnplannedReplace("CA", 1)?.UnplannedRiskType == BasicUnplannedReplace.RiskType.UnderlyingRandomRate; }
            set { SetUnplannedRiskType("CA", 1, BasicUnplannedReplace.RiskType.UnderlyingRandomRate); }
        }

        /// <summary>
        /// The second unplanned replace slot does not depend on the first: either can be in use
        /// alone, unlike the contiguous cashflow slots.
        /// </summary>
        public bool CAHasUR2
        {
            get { return GetFailureModePatternInUse("CA", GetUnplannedReplace("CA", 2)); }
            set { SetFailureModePatternInUse("CAHasUR2", GetFailureModeName("Lifespan.Generic.UnplannedReplaceSingular", 2), true, value, GetUnplannedReplace("CA", 2)); }
        }

        public bool CAUR2IsCumulative
        {
            get { return GetUnplannedReplace("CA", 2)?.UnplannedRiskType == BasicUnplannedReplace.RiskType.Cumulative; }
            set { SetUnplannedRiskType("CA", 2, BasicUnplannedReplace.RiskType.Cumulative); }
        }

        public bool CAUR2IsUnderlyingRandomRate
        {
            get { return GetUnplannedReplace("CA", 2)?.UnplannedRiskType == BasicUnplannedReplace.RiskType.UnderlyingRandomRate; }
            set { SetUnplannedRiskType("CA", 2, BasicUnplannedReplace.RiskType.UnderlyingRandomRate); }
        }

        public bool CAHasPC1
        {
            // The new failure mode is created with incUnplannedReplacement false, because this is
            // a patch continue slot.
            get { return GetFailureModePatternInUse("CA", GetPatchContinue("CA", 1)); }
            set { SetFailureModePatternInUse("CAHasPC1", GetFailureModeName("Lifespan.Generic.PatchContinueSingular", 1), false, value, GetPatchContinue("CA", 1)); }
        }

        public bool CAPC1IsByExample
        {
            get { return GetPatchContinue("CA", 1)?.ContinueFailureType == ContinueFailuresType.ByExample; }
            set { SetContinueFailureType("CA", 1, ContinueFailuresType.ByExample); }
        }

        public bool CAPC1IsByFailuresInPeriods
        {
            get { return GetPatchContinue("CA", 1)?.ContinueFailureType == ContinueFailuresType.ByFailuresInPeriods; }
            set { SetContinueFailureType("CA", 1, ContinueFailuresType.ByFailuresInPeriods); }
        }

        public bool CAHasPC2
        {
            get { return GetFailureModePatternInUse("CA", GetPatchContinue("CA", 2)); }
            set { SetFailureModePatternInUse("CAHasPC2", GetFailureModeName("Lifespan.Generic.PatchContinueSingular", 2), false, value, GetPatchContinue("CA", 2)); }
        }

        public bool CAPC2IsByExample
        {
            get { return GetPatchContinue("CA", 2)?.ContinueFailureType == ContinueFailuresType.ByExample; }
            set { SetContinueFailureType("CA", 2, ContinueFailuresType.ByExample); }
        }

        public bool CAPC2IsByFailuresInPeriods
        {
            get { return GetPatchContinue("CA", 2)?.ContinueFailureType == ContinueFailuresType.ByFailuresInPeriods; }
            set { SetContinueFailureType("CA", 2, ContinueFailuresType.ByFailuresInPeriods); }
        }

        /// <summary>
        /// The third patch continue slot is the last exposed. Patterns beyond it in the asset's
        /// list have no column.
        /// </summary>
        public bool CAHasPC3
        {
            get { return GetFailureModePatternInUse("CA", GetPatchContinue("CA", 3)); }
            set { SetFailureModePatternInUse("CAHasPC3", GetFailureModeName("Lifespan.Generic.PatchContinueSingular", 3), false, value, GetPatchContinue("CA", 3)); }
        }

        public bool CAPC3IsByExample
        {
            get { return GetPatchContinue("CA", 3)?.ContinueFailureType == ContinueFailuresType.ByExample; }
            set { SetContinueFailureType("CA", 3, ContinueFailuresType.ByExample); }
        }

        public bool CAPC3IsByFailuresInPeriods
        {
            get { return GetPatchContinue("CA", 3)?.ContinueFailureType == ContinueFailuresType.ByFailuresInPeriods; }
            set { SetContinueFailureType("CA", 3, ContinueFailuresType.ByFailuresInPeriods); }
        }

        /// <summary>
        /// Works on the refurbished current asset, so it reads false and ignores writes while the
        /// study has none.
        /// </summary>
        public bool RAHasUR1
        {
            get { return GetFailureModePatternInUse("RA", GetUnplannedReplace("RA", 1)); }
            set { SetFailureModePatternInUse("RAHasUR1", GetFailureModeName("Lifespan.Generic.UnplannedReplaceSingular", 1), true, value, GetUnplannedReplace("RA", 1)); }
        }

        public bool RAUR1IsCumulative
        {
            get { return GetUnplannedReplace("RA", 1)?.UnplannedRiskType == BasicUnplannedReplace.RiskType.Cumulative; }
            set { SetUnplannedRiskType("RA", 1, BasicUnplannedReplace.RiskType.Cumulative); }
        }

        public bool RAUR1IsUnderlyingRandomRate
        {
            get { return GetUnplannedReplace("RA", 1)?.UnplannedRiskType == BasicUnplannedReplace.RiskType.UnderlyingRandomRate; }
            set { SetUnplannedRiskType("RA", 1, BasicUnplannedReplace.RiskType.UnderlyingRandomRate); }
        }

        public bool RAHasUR2
        {
            get { return GetFailureModePatternInUse("RA", GetUnplannedReplace("RA", 2)); }
            set { SetFailureModePatternInUse("RAHasUR2", GetFailureModeName("Lifespan.Generic.UnplannedReplaceSingular", 2), true, value, GetUnplannedReplace("RA", 2)); }
        }

        public bool RAUR2IsCumulative
        {
            get { return GetUnplannedReplace("RA", 2)?.UnplannedRiskType == BasicUnplannedReplace.RiskType.Cumulative; }
            set { SetUnplannedRiskType("RA", 2, BasicUnplannedReplace.RiskType.Cumulative); }
        }

        public bool RAUR2IsUnderlyingRandomRate
        {
            get { return GetUnplannedReplace("RA", 2)?.UnplannedRiskType == BasicUnplannedReplace.RiskType.UnderlyingRandomRate; }
            set { SetUnplannedRiskType("RA", 2, BasicUnplannedReplace.RiskType.UnderlyingRandomRate); }
        }

        /// <summary>
        /// Refurbished asset patch continue slot 1. It follows the same in-use rule as the current
        /// asset's slots.
        /// </summary>
        public bool RAHasPC1
        {
            get { return GetFailureModePatternInUse("RA", GetPatchContinue("RA", 1)); }
            set { SetFailureModePatternInUse("RAHasPC1", GetFailureModeName("Lifespan.Generic.PatchContinueSingular", 1), false, value, GetPatchContinue("RA", 1)); }
        }

        public bool RAPC1IsByExample
        {
            get { return GetPatchContinue("RA", 1)?.ContinueFailureType == ContinueFailuresType.ByExample; }
            set { SetContinueFailureType("RA", 1, ContinueFailuresType.ByExample); }
        }

        public bool RAPC1IsByFailuresInPeriods
        {
            get { return GetPatchContinue("RA", 1)?.ContinueFailureType == ContinueFailuresType.ByFailuresInPeriods; }
            set { SetContinueFailureType("RA", 1, ContinueFailuresType.ByFailuresInPeriods); }
        }

        public bool RAHasPC2
        {
            get { return GetFailureModePatternInUse("RA", GetPatchContinue("RA", 2)); }
            set { SetFailureModePatternInUse("RAHasPC2", GetFailureModeName("Lifespan.Generic.PatchContinueSingular", 2), false, value, GetPatchContinue("RA", 2)); }
        }

        public bool RAPC2IsByExample
        {
            get { return GetPatchContinue("RA", 2)?.ContinueFailureType == ContinueFailuresType.ByExample; }
            set { SetContinueFailureType("RA", 2, ContinueFailuresType.ByExample); }
        }

        public bool RAPC2IsByFailuresInPeriods
        {
            get { return GetPatchContinue("RA", 2)?.ContinueFailureType == ContinueFailuresType.ByFailuresInPeriods; }
            set { SetContinueFailureType("RA", 2, ContinueFailuresType.ByFailuresInPeriods); }
        }

        public bool RAHasPC3
        {
            get { return GetFailureModePatternInUse("RA", GetPatchContinue("RA", 3)); }
            set { SetFailureModePatternInUse("RAHasPC3", GetFailureModeName("Lifespan.Generic.PatchContinueSingular", 3), false, value, GetPatchContinue("RA", 3)); }
        }

        public bool RAPC3IsByExample
        {
            get { return GetPatchContinue("RA", 3)?.ContinueFailureType == ContinueFailuresType.ByExample; }
            set { SetContinueFailureType("RA", 3, ContinueFailuresType.ByExample); }
        }

        public bool RAPC3IsByFailuresInPeriods
        {
            get { return GetPatchContinue("RA", 3)?.ContinueFailureType == ContinueFailuresType.ByFailuresInPeriods; }
            set { SetContinueFailureType("RA", 3, ContinueFailuresType.ByFailuresInPeriods); }
        }

        /// <summary>
        /// The new asset's slots follow the same rules as CA and RA, through GetAsset's default
        /// branch.
        /// </summary>
        public bool NAHasUR1
        {
            get { return GetFailureModePatternInUse("NA", GetUnplannedReplace("NA", 1)); }
            set { SetFailureModePatternInUse("NAHasUR1", GetFailureModeName("Lifespan.Generic.UnplannedReplaceSingular", 1), true, value, GetUnplannedReplace("NA", 1)); }
        }

        public bool NAUR1IsCumulative
        {
            get { return GetUnplannedReplace("NA", 1)?.UnplannedRiskType == BasicUnplannedReplace.RiskType.Cumulative; }
            set { SetUnplannedRiskType("NA", 1, BasicUnplannedReplace.RiskType.Cumulative); }
        }

        public bool NAUR1IsUnderlyingRandomRate
        {
            get { return GetUnplannedReplace("NA", 1)?.UnplannedRiskType == BasicUnplannedReplace.RiskType.UnderlyingRandomRate; }
            set { SetUnplannedRiskType("NA", 1, BasicUnplannedReplace.RiskType.UnderlyingRandomRate); }
        }

        public bool NAHasUR2
        {
            get { return GetFailureModePatternInUse("NA", GetUnplannedReplace("NA", 2)); }
            set { SetFailureModePatternInUse("NAHasUR2", GetFailureModeName("Lifespan.Generic.UnplannedReplaceSingular", 2), true, value, GetUnplannedReplace("NA", 2)); }
        }

        public bool NAUR2IsCumulative
        {
            get { return GetUnplannedReplace("NA", 2)?.UnplannedRiskType == BasicUnplannedReplace.RiskType.Cumulative; }
            set { SetUnplannedRiskType("NA", 2, BasicUnplannedReplace.RiskType.Cumulative); }
        }

        public bool NAUR2IsUnderlyingRandomRate
        {
            get { return GetUnplannedReplace("NA", 2)?.UnplannedRiskType == BasicUnplannedReplace.RiskType.UnderlyingRandomRate; }
            set { SetUnplannedRiskType("NA", 2, BasicUnplannedReplace.RiskType.UnderlyingRandomRate); }
        }

        public bool NAHasPC1
        {
            get { return GetFailureModePatternInUse("NA", GetPatchContinue("NA", 1)); }
            set { SetFailureModePatternInUse("NAHasPC1", GetFailureModeName("Lifespan.Generic.PatchContinueSingular", 1), false, value, GetPatchContinue("NA", 1)); }
        }

        public bool NAPC1IsByExample
        {
            get { return GetPatchContinue("NA", 1)?.ContinueFailureType == ContinueFailuresType.ByExample; }
            set { SetContinueFailureType("NA", 1, ContinueFailuresType.ByExample); }
        }

        public bool NAPC1IsByFailuresInPeriods
        {
            get { return GetPatchContinue("NA", 1)?.ContinueFailureType == ContinueFailuresType.ByFailuresInPeriods; }
            set { SetContinueFailureType("NA", 1, ContinueFailuresType.ByFailuresInPeriods); }
        }

        public bool NAHasPC2
        {
            get { return GetFailureModePatternInUse("NA", GetPatchContinue("NA", 2)); }
            set { SetFailureModePatternInUse("NAHasPC2", GetFailureModeName("Lifespan.Generic.PatchContinueSingular", 2), false, value, GetPatchContinue("NA", 2)); }
        }

        public bool NAPC2IsByExample
        {
            get { return GetPatchContinue("NA", 2)?.ContinueFailureType == ContinueFailuresType.ByExample; }
            set { SetContinueFailureType("NA", 2, ContinueFailuresType.ByExample); }
        }

        public bool NAPC2IsByFailuresInPeriods
        {
            get { return GetPatchContinue("NA", 2)?.ContinueFailureType == ContinueFailuresType.ByFailuresInPeriods; }
            set { SetContinueFailureType("NA", 2, ContinueFailuresType.ByFailuresInPeriods); }
        }

        public bool NAHasPC3
        {
            // The last patch continue slot of the new asset. Its pair of type flags follows below.
            get { return GetFailureModePatternInUse("NA", GetPatchContinue("NA", 3)); }
            set { SetFailureModePatternInUse("NAHasPC3", GetFailureModeName("Lifespan.Generic.PatchContinueSingular", 3), false, value, GetPatchContinue("NA", 3)); }
        }

        public bool NAPC3IsByExample
        {
            get { return GetPatchContinue("NA", 3)?.ContinueFailureType == ContinueFailuresType.ByExample; }
            set { SetContinueFailureType("NA", 3, ContinueFailuresType.ByExample); }
        }

        public bool NAPC3IsByFailuresInPeriods
        {
            get { return GetPatchContinue("NA", 3)?.ContinueFailureType == ContinueFailuresType.ByFailuresInPeriods; }
            set { SetContinueFailureType("NA", 3, ContinueFailuresType.ByFailuresInPeriods); }
        }
        #endregion

        #region Falling performance
        private bool GetFallingPerformanceIsEditable(string prefix)
        {
            LifespanAsset asset = GetAsset(prefix);
            // Only the decision lock and the HasFallingPerformanceCashflows switch apply, as there
            // are no numbered slots here.
            return DecisionIsEditable && asset != null && asset.HasFallingPerformanceCashflows;
        }

        public bool CAFallingPerformanceIsEditable
        {
            get { return GetFallingPerformanceIsEditable("CA"); }
        }

        public bool RAFallingPerformanceIsEditable
        {
            get { return GetFallingPerformanceIsEditable("RA"); }
        }

        public bool NAFallingPerformanceIsEditable
        {
            get { return GetFallingPerformanceIsEditable("NA"); }
        }
        #endregion

        #region Results
        /// <summary>
        /// A named entry of an asset's results, or null until that asset is calculated and its
        /// results analysed, or when the entry is missing or null (as Preferred or Current may be).
        /// </summary>
        private static LifespanResultsEntry GetNamedResult<T>(bool isCalculated, LifespanAssetResults<T> results, NamedResultEntryEnum namedResult) where T : LifespanResultsEntry, System.Runtime.Serialization.ISerializable
        {
            // ResultsAnalysed and HasNamedResult are checked before NamedResultsExpected is
            // indexed. A study that is calculated but not analysed therefore yields null rather
            // than a failed lookup.
            return isCalculated && results != null && results.ResultsAnalysed && results.HasNamedResult(namedResult)
                ? results.NamedResultsExpected[namedResult]
                : null;
        }

        private LifespanResultsEntry GetNewAssetResult(NamedResultEntryEnum namedResult)
        {
            // A calculated flag of false hides whatever results object the study still holds.
            return LifespanStudy == null ? null : GetNamedResult(LifespanStudy.IsNewAssetCalculated, LifespanStudy.NewAssetResults, namedResult);
        }

        private LifespanResultsEntry GetCurrentAssetResult(NamedResultEntryEnum namedResult)
        {
            return LifespanStudy == null ? null : GetNamedResult(LifespanStudy.IsCurrentAssetCalculated, LifespanStudy.CurrentAssetResults, namedResult);
        }

        public double? CARecommendedTiming
        {
            // Null results pass through the ?. chain as null, so the grid shows a blank cell until
            // calculation.
            get { return GetCurrentAssetResult(NamedResultEntryEnum.Recommended)?.Interval; }
        }

        public double? CATotalBusinessImpactAtRecommended
        {
            // The expected value of the total business impact at the recommended entry.
            get { return GetCurrentAssetResult(NamedResultEntryEnum.Recommended)?.Total.Expected; }
        }

        public double? CAOptimumTiming
        {
            get { return GetCurrentAssetResult(NamedResultEntryEnum.Optimum)?.Interval; }
        }

        public double? CATotalBusinessImpactAtOptimum
        {
            get { return GetCurrentAssetResult(NamedResultEntryEnum.Optimum)?.Total.Expected; }
        }

        public double? CAConstrainedOptimumTiming
        {
            // Timing of the Constrained named entry. It is refreshed only when the current asset
            // is recalculated.
            get { return GetCurrentAssetResult(NamedResultEntryEnum.Constrained)?.Interval; }
        }

        public double? CATotalBusinessImpactAtSelected
        {
            // Only the impact at the Selected entry is exposed, not its timing.
            // SelectedCurrentAssetReplacementInterval changes refresh it.
            get { return GetCurrentAssetResult(NamedResultEntryEnum.Selected)?.Total.Expected; }
        }

        public double? NARecommendedTiming
        {
            get { return GetNewAssetResult(NamedResultEntryEnum.Recommended)?.Interval; }
        }

        public double? NATotalBusinessImpactAtRecommended
        {
            get { return GetNewAssetResult(NamedResultEntryEnum.Recommended)?.Total.Expected; }
        }

        public double? NAOptimumTiming
        {
            get { return GetNewAssetResult(NamedResultEntryEnum.Optimum)?.Interval; }
        }

        public double? NATotalBusinessImpactAtOptimum
        {
            get { return GetNewAssetResult(NamedResultEntryEnum.Optimum)?.Total.Expected; }
        }

        public double? NAConstrainedOptimumTiming
        {
            get { return GetNewAssetResult(NamedResultEntryEnum.Constrained)?.Interval; }
        }

        /// <summary>
        /// Refreshed both by IsNewAssetCalculated and by SelectedCyclicInterval changes.
        /// </summary>
        public double? NATotalBusinessImpactAtSelected
        {
            get { return GetNewAssetResult(NamedResultEntryEnum.Selected)?.Total.Expected; }
        }
        #endregion

        /// <summary>
        /// One lumpy cashflow schedule of the row seen by period, for the grid's cells bound as
        /// {prefix}LumpyValues[pattern][period] and {prefix}LumpyEditables[pattern][period]. The
        /// cashflow of a period is the schedule's one at that time point; a missing schedule or
        /// period reads as no cashflow, and a write to it is dropped.
        /// </summary>
        public class LumpyCashflowPeriods<T>
        {
            /// <summary>
            /// May be null, and every period then reads as no cashflow.
            /// </summary>
            private readonly LumpyCashflowSchedule schedule;
            /// <summary>
            /// Receives null for a missing period, so it must accept null, as both readers built by
            /// the row do.
            /// </summary>
            private readonly Func<TimeRate, T> read;
            /// <summary>
            /// Null for read-only wrappers such as those of the editables lists.
            /// </summary>
            private readonly Action<TimeRate, T> write;

            public LumpyCashflowPeriods(LumpyCashflowSchedule schedule, Func<TimeRate, T> read, Action<TimeRate, T> write)
            {
                this.schedule = schedule;
                this.read = read;
                this.write = write;
            }

            private TimeRate GetCashflow(int period)
            {
                // Scans the cashflows on every index access. Each time point is converted to a
                // 16-bit integer before matching, and the first match wins. A time point outside
                // the Int16 range makes Convert throw an OverflowException.
                return schedule?.Cashflows.FirstOrDefault(c => Convert.ToInt16(c.TimePoint) == period);
            }

            public T this[int period]
            {
                get
                {
                    // Always calls read, even for a missing schedule or period, passing it null.
                    return read(GetCashflow(period));
                }
                set
                {
                    TimeRate cashflow = GetCashflow(period);
                    // The write is dropped when the period has no cashflow or the wrapper has no
                    // writer.
                    if (cashflow != null && write != null)
                    {
                        write(cashflow, value);
                    }
                }
            }
        }
    }
}
