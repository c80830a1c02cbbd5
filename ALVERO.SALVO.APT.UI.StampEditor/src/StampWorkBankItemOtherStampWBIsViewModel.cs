/*
 * Lets a user pull work bank items and manual task cashflows from a feeder decision into the
 * selected target StampDecision, and edit how the feeder's measures, resources, attributes and
 * drivers map onto the target's. Choosing a feeder clears every cached dropdown list and
 * selection. The next read of SelectedFeederStampMap then finds that feeder's saved StampMap by
 * Oid, or builds one with automatic name matches. The add and remove commands edit that map and
 * rewrite FeederStampMapsJSON on the target decision each time. BuildWorkBankCommandExecute then
 * replaces the earlier import for that feeder, scaling and shifting cashflows with the map's
 * multipliers and the start-date offset. The handler on the target's FeederStamps deletes imported
 * rows when a feeder is removed.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using System.Windows;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// The base class receives the defaults, unit of work and page instance. Its Uow is cast to an
    /// XPO Session whenever new cashflows or cloned work bank items are created, so everything
    /// written by an import belongs to that unit of work.
    /// </summary>
    public class StampWorkBankItemOtherStampWBIsViewModel: StoryBoardViewModel
    {
        /// <summary>
        /// Read only when the build command is first created, where its MainVM is passed to the
        /// command.
        /// </summary>
        private StampEditorViewModel stampEditorVM;

        /// <summary>
        /// Reading SelectedFeederStampMap here runs its lazy getter, which creates and stores the
        /// map before the view binds.
        /// </summary>
        public StampWorkBankItemOtherStampWBIsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance,StampDecision decision,StampEditorViewModel stampEditorVM) : base(defaults, uow, pageInstance)
        {
            // Stored before the decision is assigned, since the decision setter already attaches
            // the collection handler that needs a live view model.
            this.stampEditorVM = stampEditorVM;
            // Assigned through the property, not the field, so the FeederStamps handler is
            // attached for the constructor's decision as well.
            SelectedStampDecision = decision;
            //Force bind
            var x = SelectedFeederStampMap;
        }



        /// <summary>
        /// Holds the target decision. Every import, cashflow delete and JSON rewrite in this class
        /// writes into it.
        /// </summary>
        private StampDecision selectedStampDecision;
        public StampDecision SelectedStampDecision
        {
            get
            {
                return selectedStampDecision;
            }
            set
            {
                // The handler is removed from the previous decision so that removing its feeders
                // no longer deletes items here.
                if (selectedStampDecision != null)
                {
                    // unhook event handler from previous value
                    ((System.Collections.Specialized.INotifyCollectionChanged)selectedStampDecision.FeederStamps).CollectionChanged -= FeederStamps_CollectionChanged;
                }
                // The field is replaced between the unhook and the hook, so exactly one decision's
                // FeederStamps is watched at a time.
                selectedStampDecision = value;
       
                // A null decision leaves no handler attached, and removing feeders from any
                // collection then deletes nothing here.
                if (value != null)
                {
                    ((System.Collections.Specialized.INotifyCollectionChanged)selectedStampDecision.FeederStamps).CollectionChanged += FeederStamps_CollectionChanged;
                }

                OnPropertyChanged("SelectedStamp");
            }
        }

        /// <summary>
        /// When a feeder is removed from the target, every work bank item and manual cashflow that
        /// came from it is deleted from both the session and the collection. Matching is by the
        /// removed feeder's SourceID, and other actions on the collection are ignored.
        /// </summary>
        private void FeederStamps_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                // A single Remove notice can carry several feeders in OldItems, and each one is
                // handled in turn.
                foreach (var item in e.OldItems)
                {
                    // OldItems of a FeederStamps collection are expected to hold FeederStamp
                    // objects; any other type makes this cast throw.
                    var sd = (FeederStamp)item;
                    // ToList takes a copy first, so removing items does not change the sequence
                    // being looped over.
                    foreach (var t in SelectedStampDecision.MasterWorkBankItems.Where(t => t.SourceID == sd.SourceID).ToList())
                    {
                        // Delete marks the XPO object as deleted in its session. Removing it from
                        // the collection as well keeps the in-memory list from still listing it.
                        t.Delete();
                        SelectedStampDecision.MasterWorkBankItems.Remove(t);
                    }
                    foreach (var cf in selectedStampDecision.ManualTaskCashflows.Where(cf => cf.SourceID == sd.SourceID).ToList())
                    {
                        cf.Delete();
                        SelectedStampDecision.ManualTaskCashflows.Remove(cf);
                    }
                }
            }
        }



        /// <summary>
        /// Defaults to true. The import below decides what to replace from the map's SourceID, not
        /// from this flag.
        /// </summary>
        public bool ReplaceAllTasksOnImport { get; set; } = true;

        /// <summary>
        /// True only once a feeder is chosen and that feeder has a decision loaded; a FeederStamp
        /// with a null StampDecision counts as nothing to show.
        /// </summary>
        public bool ShowSelectedFeederStampWorkbankItems
        {
            get
            {
                return SelectedFeederStampDecision?.StampDecision != null;
            }
        }

        /// <summary>
        /// Uses the same test as ShowSelectedFeederStampWorkbankItems, so the mapping section and
        /// the item list appear and disappear together.
        /// </summary>
        public bool ShowMappingSection
        {
            get
            {
                return SelectedFeederStampDecision?.StampDecision != null;
            }
        }

        /// <summary>
        /// Skips items already marked deleted in the session and keeps only those flagged
        /// IsImportedTask. Items cloned from a feeder by the import are excluded because the clone
        /// clears that flag.
        /// </summary>
        public IEnumerable<IWorkBankItemInfo> ManualTasks
        {
            get
            {
                return SelectedStampDecision.MasterWorkBankItems.Where(m => !m.IsDeleted && m.IsImportedTask).Cast<IWorkBankItemInfo>();
            }
        }

        /// <summary>
        /// Switching feeder clears every cached dropdown and selection, so lists from the previous
        /// feeder are never shown. It also raises change notices for every dependent property and
        /// revalidates the maps.
        /// </summary>
        private FeederStamp selectedFeederStampDecision;
        /// <summary>
        /// Every dependent cache is cleared here, before any change notice is raised. A bound view
        /// that re-reads a list in response therefore rebuilds it for the new feeder.
        /// </summary>
        public FeederStamp SelectedFeederStampDecision
        {
            get
            {
                return selectedFeederStampDecision;
            }
            set
            {
                // The field is set before the map cache is cleared. The map getter reads this
                // feeder when it runs again.
                selectedFeederStampDecision = value;
                // Setting this to null makes the next read of SelectedFeederStampMap find or
                // create the map for the new feeder.
                selectedFeederStampMap = null;

                //Reset Mappings
                newNonFinancialDropdownList = null;
                existingNonFinancialDropdownList = null;
                // The selections are cleared through their setters, which also raise
                // NFMultiplierString and ShowNFConversion; the same holds for the resource pair
                // below.
                SelectedFeederStampNonFinancial = null;
                SelectedExistingNonFinancial = null;

                newResourceDropdownList = null;
                existingResourceDropdownList = null;
                SelectedFeederStampResource = null;
                SelectedExistingResource = null;

                newAttributeDropdownList = null;
                existingAttributeDropdownList = null;
                SelectedFeederStampAttribute = null;
                SelectedExistingAttribute = null;

                newDriverDropdownList = null;
                existingDriverDropdownList = null;
                SelectedFeederStampDriver = null;
                SelectedExistingDriver = null;

                // The null checks cover a cleared feeder, a feeder with no decision and a decision
                // with no items. All three lead to an empty candidate list rather than a null one.
                if (SelectedFeederStampDecision?.StampDecision?.MasterWorkBankItems?.Any() == true)
                {
                    // By default every item of the feeder decision is a candidate, with no
                    // IsDeleted filter as FeederStampTasks applies. The new ObservableCollection
                    // holds its own list of references, so removing a candidate does not touch the
                    // feeder's collection.
                    SelectedCandidateWorkBankItems = new ObservableCollection<IWorkBankItemInfo>(SelectedFeederStampDecision?.StampDecision.MasterWorkBankItems);
                }
                else
                {
                    // An empty, non-null collection keeps the import's Any check on
                    // SelectedCandidateWorkBankItems from failing when the feeder has no items.
                    SelectedCandidateWorkBankItems = new ObservableCollection<IWorkBankItemInfo>();
                }
                OnPropertyChanged("SelectedFeederStampDecision");
                OnPropertyChanged("ShowSelectedFeederStampWorkbankItems");
                // A view bound to this property reads the getter again after this notice, and that
                // read is where the feeder's map is found or created.
                OnPropertyChanged("SelectedFeederStampMap");

                OnPropertyChanged("NewNonFinancialDropdownList");
                OnPropertyChanged("ExistingNonFinancialDropdownList");
                OnPropertyChanged("SelectedFeederStampNonFinancial");
                OnPropertyChanged("SelectedExistingNonFinancial");

                OnPropertyChanged("NewResourceDropdownList");
                OnPropertyChanged("ExistingResourceDropdownList");
                OnPropertyChanged("SelectedFeederStampResource");
                OnPropertyChanged("SelectedExistingResource");

                OnPropertyChanged("NewAttributeDropdownList");
                OnPropertyChanged("ExistingAttributeDropdownList");
                OnPropertyChanged("SelectedFeederStampAttribute");
                OnPropertyChanged("SelectedExistingAttribute");

                OnPropertyChanged("NewDriverDropdownList");
                OnPropertyChanged("ExistingDriverDropdownList");
                OnPropertyChanged("SelectedFeederStampDriver");
                OnPropertyChanged("SelectedExistingDriver");

                // The label and visibility properties are computed on read and store nothing, so
                // raising their names is the only way the view learns they changed.
                OnPropertyChanged("CurrencyMultiplierString");
                OnPropertyChanged("NFMultiplierString");
                OnPropertyChanged("RSMultiplierString");
                OnPropertyChanged("ShowMappingSection");
                OnPropertyChanged("FeederHasNonFinancials");
                OnPropertyChanged("FeederHasResources");
                OnPropertyChanged("FeederHasAttributes");
                OnPropertyChanged("FeederHasDrivers");
                OnPropertyChanged("ShowCurrencyConversion");
                OnPropertyChanged("ShowNFConversion");
                OnPropertyChanged("ShowRSConversion");
                OnPropertyChanged("SelectedCandidateWorkBankItems");
                // Re-checks every saved map, not only the selected one, because uniqueness of
                // SourceIDInTarget is judged across the whole list.
                ValidateMaps();

            }
        }

        /// <summary>
        /// Built lazily. The saved map for this feeder is found by its Oid, or else a new map is
        /// created with every multiplier set to 1. Non-financial measures, resources, attributes
        /// and drivers that match by name are mapped automatically. The getter adds the new map to
        /// FeederStampMaps and writes the JSON, so merely reading this property can change the
        /// decision.
        /// </summary>
        private StampMap selectedFeederStampMap;
        public StampMap SelectedFeederStampMap
        {
            get
            {
                // With no feeder, or a feeder without a decision, the getter returns null and
                // builds nothing. The cached field is left unchanged.
                if (SelectedFeederStampDecision == null || SelectedFeederStampDecision.StampDecision == null)
                {
                    return null;
                }

                // A cached map is returned without searching again. The feeder setter and the
                // property setter are the only places that replace it.
                if (selectedFeederStampMap == null)
                {
                    if (FeederStampMaps != null && FeederStampMaps.Any())
                    {
                        // The search is by the feeder decision's Oid, not by SourceID. A map keeps
                        // being found after the import has overwritten its SourceID with
                        // SourceIDInTarget.
                        selectedFeederStampMap = FeederStampMaps?.FirstOrDefault(fsm => fsm.SourceOid == SelectedFeederStampDecision.StampDecision.Oid);
                    }
                    if (selectedFeederStampMap == null)
                    {
                        // SourceID starts as the FeederStamp's SourceID and SourceIDInTarget as
                        // the feeder decision's TempSourceID. The import compares these two to
                        // decide between a full and a partial replace. All three multipliers start
                        // at 1.
                        selectedFeederStampMap = new StampMap() { SourceID = SelectedFeederStampDecision?.SourceID, SourceIDInTarget = SelectedFeederStampDecision?.StampDecision.TempSourceID, NonFinancialsSourceToTargetDisplay = new ObservableCollection<StampNonFinancialMapping>(), ResourcesSourceToTargetDisplay = new ObservableCollection<StampNonFinancialMapping>(), AttributesSourceToTarget = new ObservableCollection<StampAttributeMapping>(), DriversSourceToTarget = new ObservableCollection<StampDriverMapping>(), CurrencyMultiplierSourceToTarget = 1, NFMultiplierSourceToTarget = 1, RSMultiplierSourceToTarget = 1, SourceOid = SelectedFeederStampDecision.StampDecision.Oid };

                        //Work out mappings for NFs and RS
                        foreach (var newNF in SelectedFeederStampDecision?.StampDecision?.AvailableNonFinancials)
                        {
                            // An automatic match needs the same name, the same unit and the same
                            // resource flag. Because the units are equal, the multiplier is 1.
                            var nf = SelectedStampDecision?.AvailableNonFinancials?.FirstOrDefault(nf => nf.Name == newNF.Name && nf.Unit == newNF.Unit && nf.IsResource == newNF.IsResource);
                            // A feeder measure with no exact match on name, unit and resource flag
                            // is not mapped here. It stays in the "new" dropdown for manual
                            // mapping.
                            if (nf != null)
                            {
                                var mapping = new StampNonFinancialMapping() { SourceName = newNF.Name, SourceMetricID = newNF.MetricId, TargetName = nf.Name, TargetMetricID = nf.MetricId, SourceUnit = newNF.Unit, TargetUnit = nf.Unit, MultiplierSourceToTarget = 1 };
                                // The resource flag sends the mapping to the resource list or to
                                // the non-financial list, and the two lists are kept apart
                                // everywhere else too.
                                if (newNF.IsResource)
                                {
                                    selectedFeederStampMap.ResourcesSourceToTargetDisplay.Add(mapping);
                                }
                                else
                                {
                                    selectedFeederStampMap.NonFinancialsSourceToTargetDisplay.Add(mapping);
                                }
                            }
                        }

                        //Work out mappings for Attributes
                        var feederAttribs = (SelectedFeederStampDecision.StampDecision.CustomLabels ?? string.Empty).Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries); ;
                        // Both sides' CustomLabels are "||"-separated lists. A null value is
                        // treated as empty, so a decision without labels gets no attribute
                        // mappings.
                        var recAttribs = (SelectedStampDecision.CustomLabels ?? string.Empty).Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries); ;
                        // Matching is exact and case-sensitive, and a target attribute gets the
                        // same name as its source. For example, feeder labels "Age||Size" against
                        // target "Size" give one mapping, Size to Size.
                        foreach (var attrib in feederAttribs)
                        {
                            if (!string.IsNullOrEmpty(attrib) && recAttribs.Contains(attrib))
                            {
                                var mapping = new StampAttributeMapping() { SourceAttribute = attrib, TargetAttribute = attrib };
                                selectedFeederStampMap.AttributesSourceToTarget.Add(mapping);
                            }
                        }

                        //Work out mappings for Drivers
                        var feederDrivers = SelectedFeederStampDecision.StampDecision.MasterWorkBankItems.GroupBy(cwbi => cwbi.PrimaryDriver).Select(kvp => kvp.Key);
                        // Target drivers come from the global investment driver labels, as in
                        // ExistingDriverDropdownList, and not from the target decision.
                        var recDrivers = DefaultManager.InvestmentDriverDefaults.InvestmentDriverLabels.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries); ;
                        // GroupBy yields each distinct PrimaryDriver once, null included. The
                        // IsNullOrEmpty check then drops the null or empty key. Matching against
                        // the global labels is exact.
                        foreach (var driver in feederDrivers)
                        {
                            if (!string.IsNullOrEmpty(driver) && recDrivers.Contains(driver))
                            {
                                var mapping = new StampDriverMapping() { SourceDriver = driver, TargetDriver = driver };
                                selectedFeederStampMap.DriversSourceToTarget.Add(mapping);
                            }
                        }

                        // This is evaluated before the new map is added. If other maps already use
                        // this SourceID, a counter is appended to the target-side ID. For example,
                        // with one earlier map the name becomes "X (0)".
                        var existingMaps = FeederStampMaps.Where(m => m.SourceID == SelectedFeederStampDecision.SourceID);
                        if (existingMaps.Any())
                        {
                            // The getter is called again here, but the field is already set, so it
                            // returns the new map without rebuilding. With two earlier maps for
                            // this SourceID the suffix is " (1)".
                            SelectedFeederStampMap.SourceIDInTarget = SelectedFeederStampMap.SourceIDInTarget + $" ({existingMaps.Count() - 1})";
                        }
                        // The new map is stored in the shared list before the JSON is rebuilt, so
                        // the saved text includes it.
                        FeederStampMaps.Add(SelectedFeederStampMap);

                        // A map created by simply reading this property is written straight into
                        // the target decision's JSON.
                        SelectedStampDecision.FeederStampMapsJSON = RebuildFeederStampsJSON();
                    }

                    // Runs for a map found in the saved list as well as for a new one, so a map
                    // loaded from JSON gets its errors before the command's IsValid check.
                    ValidateMaps();
                    // Raised from inside the getter, with the field already set. A binding that
                    // reads the property again gets the cached map and does not loop.
                    OnPropertyChanged("SelectedFeederStampMap");


                    OnPropertyChanged("NewNonFinancialDropdownList");
                    OnPropertyChanged("ExistingNonFinancialDropdownList");


                    OnPropertyChanged("NewResourceDropdownList");
                    OnPropertyChanged("ExistingResourceDropdownList");

                    OnPropertyChanged("NewAttributeDropdownList");
                    OnPropertyChanged("ExistingAttributeDropdownList");

                    OnPropertyChanged("NewDriverDropdownList");
                    OnPropertyChanged("ExistingDriverDropdownList");
                }

                // Can still be null when FeederStampMaps is empty and the lookup found nothing.
                // That case is covered because a new map is then created above.
                return selectedFeederStampMap;
            }
            set
            {
                // An assigned map is not added to FeederStampMaps and the JSON is not rewritten.
                // It is only validated and shown.
                selectedFeederStampMap = value;
                ValidateMaps();
                OnPropertyChanged("SelectedFeederStampMap");
                OnPropertyChanged("NewNonFinancialDropdownList");
                OnPropertyChanged("ExistingNonFinancialDropdownList");
                OnPropertyChanged("NewResourceDropdownList");
                OnPropertyChanged("ExistingResourceDropdownList");
                OnPropertyChanged("NewAttributeDropdownList");
                OnPropertyChanged("ExistingAttributeDropdownList");
                OnPropertyChanged("NewDriverDropdownList");
                OnPropertyChanged("ExistingDriverDropdownList");
            }
        }

        /// <summary>
        /// SourceIDInTarget must be unique across maps from different feeder Oids. Every map in
        /// conflict is flagged on "SourceID", which blocks BuildWorkBank through IsValid.
        /// </summary>
        public void ValidateMaps()
        {
            // Each map is compared with every map, so the cost grows with the square of the number
            // of feeders ever mapped. In practice that number stays small.
            foreach (var sm in FeederStampMaps)
            {
                // ClearErrors runs after Validate, so whatever Validate recorded under SourceID is
                // discarded and replaced by the check below.
                sm.Validate();
                sm.ClearErrors("SourceID");
                // A clash needs an equal SourceIDInTarget and a different SourceOid. For example,
                // maps for Oids 1 and 2 both named "X" are both flagged. Two maps with the same
                // Oid are never flagged against each other.
                if (FeederStampMaps.FirstOrDefault(m => m.SourceIDInTarget == sm.SourceIDInTarget && m.SourceOid != sm.SourceOid) != null)
                {
                    sm.AddErrorLocalised("SourceID", "General.Validation.Stamp.MissingSourceID");
                }
            }
        }

        /// <summary>
        /// Loaded lazily from the decision's JSON. JSON that cannot be read yields an empty list,
        /// and the old data is then overwritten the next time the JSON is rebuilt.
        /// </summary>
        private List<StampMap> feederStampMaps;
        public List<StampMap> FeederStampMaps
        {
            get
            {
                if (feederStampMaps == null)
                {
                    // The list is read once per view model and then cached. Changing
                    // SelectedStampDecision afterwards does not reload it.
                    if (!string.IsNullOrEmpty(SelectedStampDecision?.FeederStampMapsJSON))
                    {
                        try
                        {
                            // The catch covers both malformed text and JSON such as "null", where
                            // the reader's loop fails on a null list.
                            feederStampMaps = ReadFeederStampMapsFromJson(SelectedStampDecision.FeederStampMapsJSON);
                        }
                        catch
                        {
                            feederStampMaps = new List<StampMap>();
                        }
                    }
                    else
                    {
                        feederStampMaps = new List<StampMap>();
                    }
                }
                return feederStampMaps;
            }
            set
            {
                // Assigning a list does not rewrite the JSON or validate. Callers that need those
                // must call RebuildFeederStampsJSON and ValidateMaps themselves.
                if (feederStampMaps != value)
                {
                    feederStampMaps = value;
                }
            }
        }


        public IEnumerable<IWorkBankItemInfo> FeederStampTasks
        {
            get
            {
                // Returns null, not an empty sequence, when no feeder decision is loaded.
                return SelectedFeederStampDecision?.StampDecision?.MasterWorkBankItems.Where(m => !m.IsDeleted && m.IsImportedTask).Cast<IWorkBankItemInfo>();
            }
        }

        /// <summary>
        /// The XPO association attribute names FeederStamp. The getter simply exposes the target
        /// decision's collection, or null with no decision.
        /// </summary>
        [DevExpress.Xpo.Association(typeof(FeederStamp))]
        public IEnumerable<FeederStamp> FeederStamps
        {
            get
            {
                return SelectedStampDecision?.FeederStamps;
            }
        }

        public IWorkBankItemInfo SelectedCandidateWorkBankItem { get; set; }

        /// <summary>
        /// Counts manual cashflows from all feeders and from the target itself, not only the
        /// selected feeder's.
        /// </summary>
        public int TaskCashflowCount { get { return SelectedStampDecision.ManualTaskCashflows.Count; } }


        /// <summary>
        /// Replaced with a new collection on each feeder change. The import selects feeder items
        /// that share an AssetID and PlannedTaskID with an entry here.
        /// </summary>
        public ObservableCollection<IWorkBankItemInfo> SelectedCandidateWorkBankItems { get; set; }




        public string CurrencyMultiplierString
        {
            get
            {
                // The label names the feeder decision's currency symbol as source and this view
                // model's CurrencySymbol as target. It is built only while a feeder decision is
                // loaded.
                if (SelectedFeederStampDecision?.StampDecision != null)
                {
                    return $"{TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.CurrencyMultiplier")} ({TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.Source")} ({SelectedFeederStampDecision.StampDecision.DefaultCurrencySymbol}) {TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.ToTarget")} ({CurrencySymbol}))";
                }
                return null;
            }
        }

        public string NFMultiplierString
        {
            get
            {
                if (SelectedFeederStampDecision?.StampDecision != null)
                {
                    // Until both a source and a target measure are picked there are no units to
                    // show, so the shorter label without units is returned.
                    if (SelectedFeederStampNonFinancial == null || SelectedExistingNonFinancial == null)
                    {
                        return $"{TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.NonFinancialUnitMultiplier")} ({TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.SourceToTarget")})";

                    }
                    return $"{TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.NonFinancialUnitMultiplier")} ({TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.Source")} ({SelectedFeederStampNonFinancial.Unit}) {TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.ToTarget")} ({SelectedExistingNonFinancial.Unit}))";
                }
                return null;
            }
        }

        public string RSMultiplierString
        {
            get
            {
                if (SelectedFeederStampDecision?.StampDecision != null)
                {
                    // Uses the selected resources, not the non-financial selections, to decide
                    // between the generic label and the one with units.
                    if (SelectedFeederStampResource == null || SelectedExistingResource == null)
                    {
                        return $"{TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.NonFinancialUnitMultiplier")} ({TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.SourceToTarget")})";

                    }
                    return $"{TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.NonFinancialUnitMultiplier")} ({TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.Source")} ({SelectedFeederStampResource.Unit}) {TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.ToTarget")} ({SelectedExistingResource.Unit}))";
                }
                return null;
            }
        }

        public bool FeederHasNonFinancials
        {
            get
            {
                if (SelectedFeederStampDecision?.StampDecision != null)
                {
                    // Only measures not flagged as resources count, so a feeder that has only
                    // resources returns false here.
                    return SelectedFeederStampDecision.StampDecision.AvailableNonFinancials.Any(nf => !nf.IsResource);
                }
                return false;
            }
        }

        public bool FeederHasResources
        {
            get
            {
                if (SelectedFeederStampDecision?.StampDecision != null)
                {
                    return SelectedFeederStampDecision.StampDecision.AvailableNonFinancials.Any(nf => nf.IsResource);
                }
                return false;
            }
        }

        public bool FeederHasAttributes
        {
            get
            {
                if (SelectedStampDecision != null)
                {
                    // Needs both a target decision and a loaded feeder decision with non-empty
                    // CustomLabels. It returns true on the first label left after splitting on
                    // "||".
                    if (SelectedFeederStampDecision?.StampDecision != null && !string.IsNullOrEmpty(SelectedFeederStampDecision.StampDecision.CustomLabels))
                    {
                        var feederAttribs = SelectedFeederStampDecision.StampDecision.CustomLabels.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var attrib in feederAttribs)
                        {
                            if (!string.IsNullOrEmpty(attrib))
                            {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
        }

        public bool FeederHasDrivers
        {
            get
            {
                // "is true" makes a null result from the conditional access chain, with no feeder
                // or no decision, read as false.
                return SelectedFeederStampDecision?.StampDecision?.MasterWorkBankItems.Any(cwbi => !string.IsNullOrEmpty(cwbi.PrimaryDriver)) is true;
            }
        }

        public bool ShowCurrencyConversion
        {
            get
            {
                return SelectedFeederStampDecision?.StampDecision != null;
            }
        }

        public bool ShowNFConversion
        {
            get
            {
                // The conversion row appears only when the feeder has non-financial measures and
                // both sides of a new mapping are picked.
                return FeederHasNonFinancials && SelectedFeederStampNonFinancial != null && SelectedExistingNonFinancial != null;
            }
        }

        public bool ShowRSConversion
        {
            get
            {
                return FeederHasResources && SelectedFeederStampResource != null && SelectedExistingResource != null;
            }
        }

        public string PrimaryDriverLabel
        {
            get
            {
                // The driver term comes from the global investment driver defaults, so the label
                // follows whatever name is configured there.
                return $"{TranslationManager.GetTranslation("General.Misc.Fragments.Primary")} {DefaultManager.InvestmentDriverDefaults.InvestmentDriverName}";
            }
        }

        /// <summary>
        /// Saves every feeder map as indented JSON. ReadFeederStampMapsFromJson reads it back, so a
        /// field added to one side must also be added to the other.
        /// </summary>
        public string RebuildFeederStampsJSON()
        {
            // Maps for every feeder ever opened are written, not just the selected one, so
            // switching feeders loses no earlier mapping.
            var jsonObjects = new List<StampMapJsonObject>();
            foreach (var map in FeederStampMaps)
            {
                // StampMapJsonObject uses AttributeSourceToTarget and DriverSourceToTarget,
                // without the plural, where StampMap uses AttributesSourceToTarget and
                // DriversSourceToTarget. The JSON keys follow the JSON object's names.
                var jsonObj = new StampMapJsonObject
                {
                    SourceID = map.SourceID,
                    SourceIDInTarget = map.SourceIDInTarget,
                    CurrencyMultiplierSourceToTarget = map.CurrencyMultiplierSourceToTarget,
                    NonFinancialsSourceToTargetDisplay = map.NonFinancialsSourceToTargetDisplay,
                    NFMultiplierSourceToTarget = map.NFMultiplierSourceToTarget,
                    ResourcesSourceToTargetDisplay = map.ResourcesSourceToTargetDisplay,
                    RSMultiplierSourceToTarget = map.RSMultiplierSourceToTarget,
                    AttributeSourceToTarget = map.AttributesSourceToTarget,
                    SourceOid = map.SourceOid,
                    DriverSourceToTarget = map.DriversSourceToTarget
                };

                jsonObjects.Add(jsonObj);
            }

            // With default System.Text.Json options, property names are written as declared and
            // matched case-sensitively on read. Renaming a StampMapJsonObject property makes older
            // saved text load without that value.
            var options = new JsonSerializerOptions
            {
                WriteIndented = true
            };

            return JsonSerializer.Serialize(jsonObjects, options);
        }

        /// <summary>
        /// The inverse of RebuildFeederStampsJSON. Any deserialisation error reaches the caller;
        /// FeederStampMaps catches it.
        /// </summary>
        public List<StampMap> ReadFeederStampMapsFromJson(string jsonString)
        {

            // Returns null for the JSON literal "null", and the loop below then throws.
            List<StampMapJsonObject> jsonObjects = JsonSerializer.Deserialize<List<StampMapJsonObject>>(jsonString);

            List<StampMap> maps = new List<StampMap>();
            // The mapping collections are handed across as they are, with no check. A map read
            // from old text may have null collections where newer code expects lists.
            foreach (var jsonObj in jsonObjects)
            {
                var map = new StampMap
                {
                    SourceID = jsonObj.SourceID,
                    SourceIDInTarget = jsonObj.SourceIDInTarget,
                    CurrencyMultiplierSourceToTarget = jsonObj.CurrencyMultiplierSourceToTarget,
                    NonFinancialsSourceToTargetDisplay = jsonObj.NonFinancialsSourceToTargetDisplay,
                    NFMultiplierSourceToTarget = jsonObj.NFMultiplierSourceToTarget,
                    ResourcesSourceToTargetDisplay = jsonObj.ResourcesSourceToTargetDisplay,
                    RSMultiplierSourceToTarget = jsonObj.RSMultiplierSourceToTarget,
                    AttributesSourceToTarget = jsonObj.AttributeSourceToTarget,
                    SourceOid = jsonObj.SourceOid,
                    DriversSourceToTarget = jsonObj.DriverSourceToTarget

                };

                maps.Add(map);
            }

            return maps;
        }

        #region BUILD WORK BANK

        protected ALVERODelegateCommand buildWorkBankCommand;

        public ICommand BuildWorkBankCommand
        {
            get
            {
                if (buildWorkBankCommand == null)
                {
                    // Created once and cached, so the MainVM captured here is the one the editor
                    // had at first access.
                    buildWorkBankCommand = new ALVERODelegateCommand(stampEditorVM.MainVM, true, new Action(BuildWorkBankCommandExecute), new Func<Boolean>(BuildWorkBankCommandCanExecute));
                }

                return buildWorkBankCommand;
            }
        }
        public Boolean BuildWorkBankCommandCanExecute()
        {
            // WPF polls CanExecute, and reading SelectedFeederStampMap can create a map and write
            // JSON. Evaluating this check alone can therefore change the target decision.
            return (SelectedFeederStampDecision != null && SelectedFeederStampMap != null && SelectedFeederStampMap.IsValid);
        }
        /// <summary>
        /// Imports the chosen feeder tasks and their manual cashflows into the target decision.
        /// Steps, in order: confirm unmatched measures, collect the chosen feeder items, delete the
        /// earlier import for this feeder, shift and scale the cashflows, clone the new items,
        /// remap attributes and drivers, then save the maps as JSON. Deletion comes before adding,
        /// so a second import for the same feeder replaces the first instead of duplicating it.
        /// </summary>
        internal void BuildWorkBankCommandExecute()
        {

            // With no loaded feeder decision the command does nothing and no flags are reset.
            if (SelectedFeederStampDecision?.StampDecision != null)
            {
                // The dropdown lists still hold feeder measures with no mapping, so a non-empty
                // list means some feeder cashflows will be skipped on import.
                var doImport = true;
                // Only one warning is shown. Unmatched resources are checked only when every
                // non-financial measure is matched.
                if (NewNonFinancialDropdownList.Any())
                {
                    // Anything but OK, including closing the box, cancels the import. Nothing has
                    // been deleted or changed at this point.
                    if (MessageBox.Show(TranslationManager.GetTranslation("General.Validation.Stamp.UnmatchedNonFinancial"), TranslationManager.GetTranslation("General.Validation.Stamp.UnmatchedNonFinancialTitle"), MessageBoxButton.OKCancel, MessageBoxImage.Warning) != MessageBoxResult.OK)
                    {
                        doImport = false;
                    }
                }
                else if (NewResourceDropdownList.Any())
                {
                    if (MessageBox.Show(TranslationManager.GetTranslation("General.Validation.Stamp.UnmatchedResource"), TranslationManager.GetTranslation("General.Validation.Stamp.UnmatchedResourceTitle"), MessageBoxButton.OKCancel, MessageBoxImage.Warning) != MessageBoxResult.OK)
                    {
                        doImport = false;
                    }
                }
                // All deletions, additions and JSON writes below happen only after the warnings
                // have been accepted.
                if (doImport)
                {
                    // Holds the feeder's own item objects, not the candidate entries. The cashflow
                    // flags set further down are written on these feeder objects.
                    var selected = new List<StampCandidateWorkBankItem>();
                    // Walks the feeder's full list, deleted items included. Clones are therefore
                    // added in the feeder's order and not in the candidate list's order.
                    foreach (var feederItem in SelectedFeederStampDecision.StampDecision.MasterWorkBankItems)
                    {
                        // Feeder items are matched to the candidate selection by AssetID and
                        // PlannedTaskID, not by reference.
                        if (SelectedCandidateWorkBankItems.Any(cwbi => cwbi.AssetID == feederItem.AssetID && cwbi.PlannedTaskID == feederItem.PlannedTaskID))
                        {
                            selected.Add(feederItem);
                        }
                    }
                    // The feeder's SourceID is read before it is overwritten further down. All the
                    // deletes below match on this old value, so changing the order would leave the
                    // previous import in place.
                    var oldSourceID = SelectedFeederStampMap.SourceID;
                    // Filled by one of the two queries below. A non-empty result is deleted from
                    // the session and removed from the target's list.
                    var existingWBItems = new List<StampCandidateWorkBankItem>();
                    // If the map has been given a new SourceIDInTarget, every item from the old
                    // source is removed, because none of them would match the new ID. Otherwise
                    // only items no longer selected are removed, and items still selected are kept
                    // as they are.
                    if (SelectedFeederStampMap.SourceIDInTarget != oldSourceID)
                    {
                        // Example: with SourceID "A" and SourceIDInTarget "B", every item tagged
                        // "A" is deleted, and the selected ones are cloned again under "B".
                        existingWBItems = SelectedStampDecision.MasterWorkBankItems.Where(t => t.SourceID == oldSourceID).ToList();
                    }
                    else
                    {
                        // Example: with SourceID and SourceIDInTarget both "A", an item tagged "A"
                        // that is still a candidate is kept, and one no longer selected is
                        // deleted.
                        existingWBItems = SelectedStampDecision.MasterWorkBankItems.Where(t => t.SourceID == oldSourceID && !selected.Any(kvp => t.AssetID == kvp.AssetID && t.PlannedTaskID == kvp.PlannedTaskID)).ToList();
                    }
                    // ToList above took a snapshot, so removing items here does not disturb the
                    // loop.
                    foreach (var t in existingWBItems)
                    {
                        t.Delete();
                        SelectedStampDecision.MasterWorkBankItems.Remove(t);
                    }

                    // Every manual cashflow from the old source is always removed. The ones for
                    // the selected tasks are rebuilt below from the feeder with the current
                    // multipliers, so none are left at stale values.
                    foreach (var cf in SelectedStampDecision.ManualTaskCashflows.Where(cf => cf.SourceID == oldSourceID).ToList())
                    {
                        // Matched by the old SourceID alone. Cashflows for kept items go too and
                        // are rebuilt in the loop below.
                        cf.Delete();
                        SelectedStampDecision.ManualTaskCashflows.Remove(cf);
                    }

                    // Shifts only the periods of "Pre" cashflows and the upgrade years of cloned
                    // items. It stays 0 when the feeder has no start date or starts on the same
                    // date as the target.
                    int TaskYearOffset = 0;
                    // Comparing nullable dates means a target with no start date and a feeder with
                    // one still get an offset.
                    if (SelectedFeederStampDecision.StampDecision.StampStartDate != null && SelectedFeederStampDecision.StampDecision.StampStartDate != SelectedStampDecision.StampStartDate)
                    {
                        // The feeder's start date is converted into a period of the target
                        // decision. For example, if the feeder starts three periods after the
                        // target, the offset is 3 and a "Pre" cashflow in local period 2 lands in
                        // period 5.
                        TaskYearOffset = SelectedStampDecision.ConvertDateToPeriod((DateTime)SelectedFeederStampDecision.StampDecision.StampStartDate, forImportFromOtherStamp: true);
                    }

                    // From here on the feeder and its map both carry the target-side ID. New items
                    // and cashflows are tagged with it, and the attribute and driver passes below
                    // select items by it.
                    SelectedFeederStampDecision.StampDecision.SourceID = SelectedFeederStampMap.SourceIDInTarget;
                    SelectedFeederStampMap.SourceID = SelectedFeederStampMap.SourceIDInTarget;
                    // Each selected item's cashflows are rebuilt from the feeder, even for items
                    // kept by the partial delete, because their old cashflows were all removed
                    // above.
                    foreach (var selectedItem in selected)
                    {
                        // Cashflows are taken from the feeder decision, never from earlier copies
                        // in the target, so repeating an import does not compound the multipliers.
                        var cashflows = SelectedFeederStampDecision.StampDecision.ManualTaskCashflows.Where(cf => cf.AssetID == selectedItem.AssetID && cf.PlannedTaskID == selectedItem.PlannedTaskID).ToList();
                        // Items with no feeder cashflows keep whatever manual flags they already
                        // had.
                        if (cashflows.Any())
                        {
                            // Set on the feeder's item before it is cloned below, so a new clone
                            // starts with manual cashflows switched on.
                            selectedItem.HasManualCashflows = true;
                            selectedItem.UseManualCashflows = true;
                            foreach (var newCashflow in cashflows)
                            {
                                // Stays null when a measure has no mapping, and then nothing is
                                // added for that cashflow.
                                StampTaskCashflow cf = null;
                                // A Measure of "0" or empty means a currency cashflow. It is
                                // scaled by the currency multiplier and stored with Measure "0".
                                // For example, 1000 at a multiplier of 0.8 is stored as 800.
                                if (newCashflow.Measure == "0" || String.IsNullOrEmpty(newCashflow.Measure))
                                {
                                    // Only "Pre" cashflows get the offset. For example, with
                                    // offset 3 a "Pre" cashflow in period 2 lands in period 5,
                                    // while any other tag keeps period 2.
                                    if (newCashflow.Tag == "Pre")
                                    {
                                        // Each new cashflow carries SourceIDInTarget, so the next
                                        // import and the FeederStamps handler find it by that ID.
                                        cf = new StampTaskCashflow((Session)Uow, newCashflow.AssetID, newCashflow.PlannedTaskID, newCashflow.Tag, newCashflow.LocalPeriodNumber + TaskYearOffset, newCashflow.Category, "0", (double)SelectedFeederStampMap.CurrencyMultiplierSourceToTarget * newCashflow.Amount, SelectedFeederStampMap.SourceIDInTarget);
                                    }
                                    else
                                    {
                                        cf = new StampTaskCashflow((Session)Uow, newCashflow.AssetID, newCashflow.PlannedTaskID, newCashflow.Tag, newCashflow.LocalPeriodNumber, newCashflow.Category, "0", (double)SelectedFeederStampMap.CurrencyMultiplierSourceToTarget * newCashflow.Amount, SelectedFeederStampMap.SourceIDInTarget);
                                    }
                                    // Cashflows whose shifted period falls before the target
                                    // start, below 0, are dropped. The single exception is a
                                    // "Residual" in period -1, which is kept.
                                    if (cf.LocalPeriodNumber >= 0 || (cf.LocalPeriodNumber == -1 && cf.Tag == "Residual"))
                                    {
                                        // Example: with offset -2, a "Pre" cashflow in period 1
                                        // becomes -1 and is dropped. A "Residual" already in
                                        // period -1 is kept, because only "Pre" is shifted.
                                        SelectedStampDecision.ManualTaskCashflows.Add(cf);
                                    }
                                }
                                else
                                {
                                    // Receives the parsed number when Measure is numeric and stays
                                    // 0 otherwise. It is read only on the numeric path.
                                    int id = 0;
                                    StampNonFinancialMapping unit = null;
                                    // A numeric Measure is looked up by metric ID. Anything else
                                    // is matched by name, ignoring case. Non-financial mappings
                                    // are tried first and resource mappings second, and a cashflow
                                    // with no mapping in either is skipped without notice.
                                    bool isNF = int.TryParse(newCashflow.Measure, out id);

                                    // "isNF" only records whether Measure parsed as a whole
                                    // number, so a name-based Measure takes the other branch.
                                    if (isNF)
                                    {
                                        // The first mapping with that source metric ID wins, if
                                        // more than one exists.
                                        unit = SelectedFeederStampMap?.NonFinancialsSourceToTargetDisplay?.FirstOrDefault(m => m.SourceMetricID == id);
                                    }
                                    else
                                    {
                                        unit = SelectedFeederStampMap?.NonFinancialsSourceToTargetDisplay?.FirstOrDefault(m => m.SourceName.ToUpper() == newCashflow.Measure.ToUpper());
                                    }
                                    // A found non-financial mapping is used and the resource list
                                    // is never consulted for this cashflow.
                                    if (unit != null)
                                    {
                                        if (newCashflow.Tag == "Pre")
                                        {
                                            // The new Measure is the target metric ID as text, and
                                            // the amount is scaled by that mapping's own
                                            // multiplier, not by the map-wide NF multiplier. For
                                            // example, 50 at 0.5 becomes 25.
                                            cf = new StampTaskCashflow((Session)Uow, newCashflow.AssetID, newCashflow.PlannedTaskID, newCashflow.Tag, newCashflow.LocalPeriodNumber + TaskYearOffset, newCashflow.Category, unit.TargetMetricID.ToString(), unit.MultiplierSourceToTarget * newCashflow.Amount, SelectedFeederStampMap.SourceIDInTarget);
                                        }
                                        else
                                        {
                                            cf = new StampTaskCashflow((Session)Uow, newCashflow.AssetID, newCashflow.PlannedTaskID, newCashflow.Tag, newCashflow.LocalPeriodNumber, newCashflow.Category, unit.TargetMetricID.ToString(), unit.MultiplierSourceToTarget * newCashflow.Amount, SelectedFeederStampMap.SourceIDInTarget);
                                        }
                                        // For non-financial and resource cashflows only periods of
                                        // 0 or later are kept. The period -1 "Residual" exception
                                        // applies only to currency cashflows.
                                        if (cf.LocalPeriodNumber >= 0)
                                        {
                                            // A "Pre" cashflow shifted below period 0 is dropped
                                            // here, whatever its tag.
                                            SelectedStampDecision.ManualTaskCashflows.Add(cf);
                                        }
                                    }
                                    else
                                    {
                                        // Same lookup as above, against the resource mappings.
                                        if (isNF)
                                        {
                                            unit = SelectedFeederStampMap?.ResourcesSourceToTargetDisplay?.FirstOrDefault(m => m.SourceMetricID == id);
                                        }
                                        else
                                        {
                                            unit = SelectedFeederStampMap?.ResourcesSourceToTargetDisplay?.FirstOrDefault(m => m.SourceName.ToUpper() == newCashflow.Measure.ToUpper());
                                        }
                                        if (unit != null)
                                        {
                                            if (newCashflow.Tag == "Pre")
                                            {
                                                cf = new StampTaskCashflow((Session)Uow, newCashflow.AssetID, newCashflow.PlannedTaskID, newCashflow.Tag, newCashflow.LocalPeriodNumber + TaskYearOffset, newCashflow.Category, unit.TargetMetricID.ToString(), unit.MultiplierSourceToTarget * newCashflow.Amount, SelectedFeederStampMap.SourceIDInTarget);
                                            }
                                            else
                                            {
                                                cf = new StampTaskCashflow((Session)Uow, newCashflow.AssetID, newCashflow.PlannedTaskID, newCashflow.Tag, newCashflow.LocalPeriodNumber, newCashflow.Category, unit.TargetMetricID.ToString(), unit.MultiplierSourceToTarget * newCashflow.Amount, SelectedFeederStampMap.SourceIDInTarget);
                                            }
                                            // Uses the same cut-off at period 0 as the
                                            // non-financial path.
                                            if (cf.LocalPeriodNumber >= 0)
                                            {
                                                SelectedStampDecision.ManualTaskCashflows.Add(cf);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Only selected items not already present under the old source are cloned.
                    // Items kept by the partial delete above are not added a second time.
                    foreach (var newRow in selected.Where(kvp => !SelectedStampDecision.MasterWorkBankItems.Any(t => t.SourceID == oldSourceID && t.AssetID == kvp.AssetID && t.PlannedTaskID == kvp.PlannedTaskID)).ToList())
                    {
                        // The clone is bound to this view model's unit of work, so it is saved
                        // with the target decision and not with the feeder.
                        var item = SerialisationUtils.BinaryClone<StampCandidateWorkBankItem>((Session)Uow, newRow);
                        // References to the decision version, scenario and asset are copied over
                        // only for items that were native to the feeder. Items the feeder itself
                        // imported keep whatever the clone holds.
                        if (!item.IsImportedTask)
                        {
                            // These copy references from the feeder item onto the clone.
                            item.DecisionVersion = newRow.DecisionVersion;
                            item.Scenario = newRow.Scenario;
                            item.Asset = newRow.Asset;
                        }
                        // Items with a feeder study keep their upgrade years unchanged. Only items
                        // without one move by the start-date offset.
                        if (TaskYearOffset != 0 && !item.HasFeederStudy)
                        {
                            // The same offset used for "Pre" periods is added to all three upgrade
                            // values. For example, with offset 3 an earliest upgrade of 4 becomes
                            // 7.
                            item.EarliestUpgrade += TaskYearOffset;
                            item.PreferredUpgrade += TaskYearOffset;
                            item.LatestUpgrade += TaskYearOffset;
                        }

                        // The driver is mapped from the feeder item's PrimaryDriver at clone time.
                        // An unmapped driver keeps the cloned value.
                        var driver = SelectedFeederStampMap.DriversSourceToTarget.FirstOrDefault(m => m.SourceDriver == newRow.PrimaryDriver);
                        if (driver != null)
                        {
                            item.PrimaryDriver = driver.TargetDriver;
                        }


                        // The clone is flagged as coming from a feeder and not as an imported
                        // task. This keeps it out of ManualTasks, which lists only items with
                        // IsImportedTask set.
                        item.IsImportedTask = false;
                        item.IsFromFeederStamp = true;
                        // Tagged with the target-side ID, the same value the attribute and driver
                        // passes below filter on.
                        item.SourceID = SelectedFeederStampMap.SourceIDInTarget;

                        // Only added to the target's list here. Saving depends on the unit of work
                        // the clone was created in.
                        SelectedStampDecision.MasterWorkBankItems.Add(item);
                    }

                    // The flag is set whenever an attribute dropdown is rebuilt or a mapping is
                    // added or removed. Attributes are rebuilt from the feeder's original item,
                    // and any key with no mapping is dropped. Both feeder and target items are
                    // matched by AssetID and PlannedTaskID.
                    if(AttributeMapHasChanged)
                    {
                        //Attributes changed, update existing items
                        foreach (var cwbi in SelectedStampDecision.MasterWorkBankItems.Where(x => x.SourceID == SelectedFeederStampDecision.StampDecision.SourceID))
                        {
                            // Attributes are always rebuilt from the feeder's item, so earlier
                            // mapping results in the target are never mapped a second time.
                            var originalWBI = SelectedFeederStampDecision.StampDecision.MasterWorkBankItems.FirstOrDefault(w => w.AssetID == cwbi.AssetID && w.PlannedTaskID == cwbi.PlannedTaskID);

                            // Items whose feeder original has no attributes keep whatever
                            // attributes they already have.
                            if (originalWBI != null && !string.IsNullOrEmpty(originalWBI.AssetAttributes))
                            {
                                // AssetAttributes holds a JSON object of attribute name to value.
                                // If two source attributes map to the same target name, Add
                                // throws.
                                var recAttributes = JsonSerializer.Deserialize<Dictionary<string, string>>(originalWBI.AssetAttributes);
                                // Built fresh, so attributes the map does not cover are left out
                                // of the result.
                                var updatedAssetAttributes = new Dictionary<string, string>();
                                foreach (var kvp in recAttributes)
                                {
                                    var map = SelectedFeederStampMap?.AttributesSourceToTarget?.FirstOrDefault(m => m.SourceAttribute == kvp.Key);
                                    if (map != null)
                                    {
                                        updatedAssetAttributes.Add(map.TargetAttribute, kvp.Value);
                                    }
                                }

                                // Overwrites the item's attributes with the mapped set, which can
                                // be an empty JSON object when nothing maps.
                                cwbi.AssetAttributes = JsonSerializer.Serialize(updatedAssetAttributes);
                            }
                        }
                    }
                    // Cleared whether or not the pass ran. A later dropdown rebuild or mapping
                    // edit sets it again.
                    AttributeMapHasChanged = false;

                    // Drivers are rebuilt from the feeder's original item. An unmapped driver
                    // falls back to the feeder's own value, so removing a mapping undoes it here.
                    if(DriverMapHasChanged)
                    {
                        // Uses the feeder decision's SourceID, which was set to SourceIDInTarget
                        // above, so both clones and kept items are covered.
                        foreach (var cwbi in SelectedStampDecision.MasterWorkBankItems.Where(x => x.SourceID == SelectedFeederStampDecision.StampDecision.SourceID))
                        {
                            var originalWBI = SelectedFeederStampDecision.StampDecision.MasterWorkBankItems.FirstOrDefault(w => w.AssetID == cwbi.AssetID && w.PlannedTaskID == cwbi.PlannedTaskID);
                            if (originalWBI != null)
                            {
                                var map = SelectedFeederStampMap.DriversSourceToTarget.FirstOrDefault(m => m.SourceDriver == originalWBI.PrimaryDriver);
                                if (map != null)
                                {
                                    cwbi.PrimaryDriver = map.TargetDriver;
                                }
                                else
                                {
                                    // Without a mapping the item gets the feeder's driver back,
                                    // which reverses a mapping removed since the last import.
                                    cwbi.PrimaryDriver = originalWBI.PrimaryDriver;
                                }
                            }
                        }
                    }
                    // Cleared after the pass, like the attribute flag.
                    DriverMapHasChanged = false;

                    // Saves the updated SourceID and any map edits in the target decision.
                    SelectedStampDecision.FeederStampMapsJSON = RebuildFeederStampsJSON();

                    // Validation runs last, after the target's items, cashflows and JSON are all
                    // final.
                    SelectedStampDecision.ValidateFeederStamps();
                    SelectedStampDecision.ValidateMasterWorkbank();
                }
            }

        }
        #endregion

        #region Mapping
        #region NonFinancial

        private ObservableCollection<DecisionNonFinancial> newNonFinancialDropdownList = null;
        public ObservableCollection<DecisionNonFinancial> NewNonFinancialDropdownList
        {
            get
            {
                // Returns null with no feeder decision. Callers such as the import call Any on it
                // only after checking for a loaded feeder decision.
                if (SelectedFeederStampDecision == null || SelectedFeederStampDecision.StampDecision == null)
                {
                    return null;
                }
                if (newNonFinancialDropdownList == null)
                {
                    // Lists feeder non-financial measures that are not resources and not yet
                    // mapped. The list is cached until it is set to null.
                    newNonFinancialDropdownList = new ObservableCollection<DecisionNonFinancial>(SelectedFeederStampDecision.StampDecision.AvailableNonFinancials.Where(x => !x.IsResource && !SelectedFeederStampMap.NonFinancialsSourceToTargetDisplay.Any(z => z.SourceMetricID == x.MetricId)));
                }
                // The same cached instance is returned until a mapping edit or a feeder change
                // sets the field to null.
                return newNonFinancialDropdownList;
            }
        }

        private ObservableCollection<DecisionNonFinancial> existingNonFinancialDropdownList = null;
        public ObservableCollection<DecisionNonFinancial> ExistingNonFinancialDropdownList
        {
            get
            {
                if (SelectedStampDecision == null || SelectedFeederStampDecision == null || SelectedFeederStampDecision.StampDecision == null)
                {
                    return null;
                }
                if (existingNonFinancialDropdownList == null)
                {
                    // A target measure already used as the target of any mapping is hidden, as are
                    // all resources.
                    existingNonFinancialDropdownList = new ObservableCollection<DecisionNonFinancial>(SelectedStampDecision.AvailableNonFinancials.Where(x => !x.IsResource && !SelectedFeederStampMap.NonFinancialsSourceToTargetDisplay.Any(z => z.TargetMetricID == x.MetricId)));
                }
                return existingNonFinancialDropdownList;
            }
        }

        private DecisionNonFinancial selectedFeederStampNonFinancial;
        /// <summary>
        /// Drives the units shown in NFMultiplierString and, with SelectedExistingNonFinancial, the
        /// add command's check.
        /// </summary>
        public DecisionNonFinancial SelectedFeederStampNonFinancial
        {
            get
            {
                return selectedFeederStampNonFinancial;
            }
            set
            {
                // No notice is raised for this property itself, only for the label and visibility
                // that depend on it.
                selectedFeederStampNonFinancial = value;
                OnPropertyChanged("NFMultiplierString");
                OnPropertyChanged("ShowNFConversion");
            }
        }

        private DecisionNonFinancial selectedExistingNonFinancial;
        public DecisionNonFinancial SelectedExistingNonFinancial
        {
            get
            {
                return selectedExistingNonFinancial;
            }
            set
            {
                selectedExistingNonFinancial = value;
                OnPropertyChanged("NFMultiplierString");
                OnPropertyChanged("ShowNFConversion");
            }
        }

        /// <summary>
        /// Set by the add command to the mapping just made, and used by the remove command as the
        /// mapping to delete.
        /// </summary>
        public StampNonFinancialMapping SelectedNonFinancialMapping { get; set; }

        protected DelegateCommand addNonFinancialMappingCommand;
        public ICommand AddNonFinancialMappingCommand
        {
            get
            {
                if (addNonFinancialMappingCommand == null)
                {
                    // Created once on first read and cached in the field.
                    addNonFinancialMappingCommand = new DelegateCommand(new Action(AddNonFinancialMappingExecute), new Func<Boolean>(AddNonFinancialMappingCanExecute));
                }

                return addNonFinancialMappingCommand;
            }
        }
        public Boolean AddNonFinancialMappingCanExecute()
        {
            // The multiplier must also have a value. It is stored with the mapping and reset to 1
            // after each add.
            return (SelectedFeederStampNonFinancial != null && SelectedExistingNonFinancial != null && SelectedFeederStampMap.NFMultiplierSourceToTarget != null);
        }
        void AddNonFinancialMappingExecute()
        {
            // Checked again because Execute can be called without CanExecute having been asked
            // first.
            if (SelectedFeederStampNonFinancial != null && SelectedExistingNonFinancial != null && SelectedFeederStampMap.NFMultiplierSourceToTarget != null)
            {
                var map = new StampNonFinancialMapping()
                {
                    SourceName = SelectedFeederStampNonFinancial.Name,
                    SourceMetricID = SelectedFeederStampNonFinancial.MetricId,
                    TargetName = SelectedExistingNonFinancial.Name,
                    TargetMetricID = SelectedExistingNonFinancial.MetricId,
                    SourceUnit = SelectedFeederStampNonFinancial.Unit,
                    TargetUnit = SelectedExistingNonFinancial.Unit,
                    MultiplierSourceToTarget = SelectedFeederStampMap.NFMultiplierSourceToTarget.Value
                };
                // Uses the field, which the getter has filled by the time both selections exist,
                // since the dropdowns that feed them read the map.
                selectedFeederStampMap.NonFinancialsSourceToTargetDisplay.Add(map);
                // Both lists are cleared so the next read drops the pair just mapped.
                newNonFinancialDropdownList = null;
                existingNonFinancialDropdownList = null;
                // The map-wide multiplier only serves as the input for the next mapping. Each
                // stored mapping keeps its own copy.
                selectedFeederStampMap.NFMultiplierSourceToTarget = 1;

                SelectedNonFinancialMapping = map;

                // Every edit is saved into the target decision at once, not held until import.
                SelectedStampDecision.FeederStampMapsJSON = RebuildFeederStampsJSON();

                // Re-raising the map refreshes bindings to its mapping lists, which this class
                // adds to in place.
                OnPropertyChanged("SelectedFeederStampMap");

                OnPropertyChanged("NewNonFinancialDropdownList");
                OnPropertyChanged("ExistingNonFinancialDropdownList");
                OnPropertyChanged("SelectedNonFinancialMapping");
            }
        }


        protected DelegateCommand removeNonFinancialMappingCommand;
        public ICommand RemoveNonFinancialMappingCommand
        {
            get
            {
                if (removeNonFinancialMappingCommand == null)
                {
                    removeNonFinancialMappingCommand = new DelegateCommand(new Action(RemoveNonFinancialMappingExecute), new Func<Boolean>(RemoveNonFinancialMappingCanExecute));
                }

                return removeNonFinancialMappingCommand;
            }
        }
        public Boolean RemoveNonFinancialMappingCanExecute()
        {
            // Enabled whenever a mapping is selected, whether or not it still belongs to the
            // current map.
            return (SelectedNonFinancialMapping != null);
        }
        void RemoveNonFinancialMappingExecute()
        {
            if (SelectedNonFinancialMapping != null)
            {
                // After removal the source and target measures show up again in the rebuilt
                // dropdowns.
                SelectedFeederStampMap.NonFinancialsSourceToTargetDisplay.Remove(SelectedNonFinancialMapping);
                newNonFinancialDropdownList = null;
                existingNonFinancialDropdownList = null;

                SelectedStampDecision.FeederStampMapsJSON = RebuildFeederStampsJSON();

                OnPropertyChanged("SelectedFeederStampMap");
                OnPropertyChanged("NewNonFinancialDropdownList");
                OnPropertyChanged("ExistingNonFinancialDropdownList");
                OnPropertyChanged("SelectedNonFinancialMapping");
            }
        }


        #endregion

        #region Resource

        private ObservableCollection<DecisionNonFinancial> newResourceDropdownList = null;
        public ObservableCollection<DecisionNonFinancial> NewResourceDropdownList
        {
            get
            {
                if (SelectedFeederStampDecision == null || SelectedFeederStampDecision.StampDecision == null)
                {
                    return null;
                }
                if (newResourceDropdownList == null)
                {
                    // Mirrors the non-financial list but keeps only resources, matched against the
                    // resource mappings.
                    newResourceDropdownList = new ObservableCollection<DecisionNonFinancial>(SelectedFeederStampDecision.StampDecision.AvailableNonFinancials.Where(x => x.IsResource && !SelectedFeederStampMap.ResourcesSourceToTargetDisplay.Any(z => z.SourceMetricID == x.MetricId)));
                }
                return newResourceDropdownList;
            }
        }

        private ObservableCollection<DecisionNonFinancial> existingResourceDropdownList = null;
        public ObservableCollection<DecisionNonFinancial> ExistingResourceDropdownList
        {
            get
            {
                if (SelectedStampDecision == null || SelectedFeederStampDecision == null || SelectedFeederStampDecision.StampDecision == null)
                {
                    return null;
                }
                if (existingResourceDropdownList == null)
                {
                    // Target resources already used as the target of any resource mapping are
                    // hidden.
                    existingResourceDropdownList = new ObservableCollection<DecisionNonFinancial>(SelectedStampDecision.AvailableNonFinancials.Where(x => x.IsResource && !SelectedFeederStampMap.ResourcesSourceToTargetDisplay.Any(z => z.TargetMetricID == x.MetricId)));
                }
                return existingResourceDropdownList;
            }
        }

        private DecisionNonFinancial selectedFeederStampResource;
        public DecisionNonFinancial SelectedFeederStampResource
        {
            get
            {
                return selectedFeederStampResource;
            }
            set
            {
                // Feeds RSMultiplierString and ShowRSConversion, as the non-financial selections
                // do for theirs.
                selectedFeederStampResource = value;
                OnPropertyChanged("RSMultiplierString");
                OnPropertyChanged("ShowRSConversion");
            }
        }

        private DecisionNonFinancial selectedExistingResource;
        public DecisionNonFinancial SelectedExistingResource
        {
            get
            {
                return selectedExistingResource;
            }
            set
            {
                selectedExistingResource = value;
                OnPropertyChanged("RSMultiplierString");
                OnPropertyChanged("ShowRSConversion");
            }
        }

        /// <summary>
        /// Set by the add command and read by the remove command.
        /// </summary>
        public StampNonFinancialMapping SelectedResourceMapping { get; set; }

        protected DelegateCommand addResourceMappingCommand;
        public ICommand AddResourceMappingCommand
        {
            get
            {
                if (addResourceMappingCommand == null)
                {
                    addResourceMappingCommand = new DelegateCommand(new Action(AddResourceMappingExecute), new Func<Boolean>(AddResourceMappingCanExecute));
                }

                return addResourceMappingCommand;
            }
        }
        public Boolean AddResourceMappingCanExecute()
        {
            // The map's resource multiplier must be set, just as for non-financial mappings.
            return (SelectedFeederStampResource != null && SelectedExistingResource != null && SelectedFeederStampMap.RSMultiplierSourceToTarget != null);
        }
        void AddResourceMappingExecute()
        {
            if (SelectedFeederStampResource != null && SelectedExistingResource != null && SelectedFeederStampMap.RSMultiplierSourceToTarget != null)
            {
                var map = new StampNonFinancialMapping()
                {
                    SourceName = SelectedFeederStampResource.Name,
                    SourceMetricID = SelectedFeederStampResource.MetricId,
                    TargetName = SelectedExistingResource.Name,
                    TargetMetricID = SelectedExistingResource.MetricId,
                    SourceUnit = SelectedFeederStampResource.Unit,
                    TargetUnit = SelectedExistingResource.Unit,
                    MultiplierSourceToTarget = SelectedFeederStampMap.RSMultiplierSourceToTarget.Value
                };
                // Stored with its own copy of the multiplier, which is then reset to 1 for the
                // next pair.
                selectedFeederStampMap.ResourcesSourceToTargetDisplay.Add(map);
                newResourceDropdownList = null;
                existingResourceDropdownList = null;
                selectedFeederStampMap.RSMultiplierSourceToTarget = 1;
                SelectedResourceMapping = map;

                // Saved into the target decision straight away, as every mapping edit is.
                SelectedStampDecision.FeederStampMapsJSON = RebuildFeederStampsJSON();

                OnPropertyChanged("SelectedFeederStampMap");

                OnPropertyChanged("NewResourceDropdownList");
                OnPropertyChanged("ExistingResourceDropdownList");
                OnPropertyChanged("SelectedResourceMapping");
            }
        }


        protected DelegateCommand removeResourceMappingCommand;
        public ICommand RemoveResourceMappingCommand
        {
            get
            {
                if (removeResourceMappingCommand == null)
                {
                    removeResourceMappingCommand = new DelegateCommand(new Action(RemoveResourceMappingExecute), new Func<Boolean>(RemoveResourceMappingCanExecute));
                }

                return removeResourceMappingCommand;
            }
        }
        public Boolean RemoveResourceMappingCanExecute()
        {
            return (SelectedResourceMapping != null);
        }
        void RemoveResourceMappingExecute()
        {
            if (SelectedResourceMapping != null)
            {
                // Removes the mapping by reference from the current map's resource list. The freed
                // measures reappear once the dropdowns are rebuilt.
                SelectedFeederStampMap.ResourcesSourceToTargetDisplay.Remove(SelectedResourceMapping);
                newResourceDropdownList = null;
                existingResourceDropdownList = null;
                SelectedStampDecision.FeederStampMapsJSON = RebuildFeederStampsJSON();

                OnPropertyChanged("SelectedFeederStampMap");
                OnPropertyChanged("NewResourceDropdownList");
                OnPropertyChanged("ExistingResourceDropdownList");
                OnPropertyChanged("SelectedResourceMapping");
            }
        }

        #endregion

        #region Attributes

        private ObservableCollection<string> newAttributeDropdownList = null;
        public ObservableCollection<string> NewAttributeDropdownList
        {
            get
            {
                if (SelectedFeederStampDecision == null || SelectedFeederStampDecision.StampDecision == null)
                {
                    return null;
                }
                if (newAttributeDropdownList == null)
                {
                    // Built from the feeder's labels, skipping any label already mapped as a
                    // source.
                    newAttributeDropdownList = new ObservableCollection<string>();
                    if (!string.IsNullOrWhiteSpace(SelectedFeederStampDecision.StampDecision.CustomLabels))
                    {
                        string[] labels = SelectedFeederStampDecision.StampDecision.CustomLabels.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries); ;
                        for (int i = 0; i < labels.Length; i++)
                        {
                            var label = labels[i];
                            // The Contains check removes duplicate labels. The Any check hides a
                            // label that already has a mapping.
                            if (!newAttributeDropdownList.Contains(label) && !string.IsNullOrEmpty(label) && !SelectedFeederStampMap.AttributesSourceToTarget.Any(z => z.SourceAttribute == label))
                            {
                                newAttributeDropdownList.Add(label);
                            }
                        }
                    }
                    // Rebuilding either attribute list marks the attribute map as changed. This
                    // also happens on a feeder switch, so the next import reapplies attributes.
                    AttributeMapHasChanged = true;
                }
                return newAttributeDropdownList;
            }
        }


        private ObservableCollection<string> existingAttributeDropdownList = null;
        public ObservableCollection<string> ExistingAttributeDropdownList
        {
            get
            {
                if (SelectedStampDecision == null || SelectedFeederStampDecision == null || SelectedFeederStampDecision.StampDecision == null)
                {
                    return null;
                }
                if (existingAttributeDropdownList == null)
                {
                    existingAttributeDropdownList = new ObservableCollection<string>();
                    // Built from the target decision's labels, hiding any label already used as a
                    // mapping target.
                    if (!string.IsNullOrWhiteSpace(SelectedStampDecision.CustomLabels))
                    {
                        string[] labels = SelectedStampDecision.CustomLabels.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries); ;
                        for (int i = 0; i < labels.Length; i++)
                        {
                            var label = labels[i];
                            if (!existingAttributeDropdownList.Contains(label) && !string.IsNullOrEmpty(label) && !SelectedFeederStampMap.AttributesSourceToTarget.Any(z => z.TargetAttribute == label))
                            {
                                existingAttributeDropdownList.Add(label);
                            }
                        }
                    }
                    AttributeMapHasChanged = true;
                }
                return existingAttributeDropdownList;
            }
        }

        private string selectedFeederStampAttribute;
        /// <summary>
        /// Unlike the non-financial selections, these raise their own change notices, since the add
        /// and remove commands set them in code.
        /// </summary>
        public string SelectedFeederStampAttribute
        {
            get
            {
                return selectedFeederStampAttribute;
            }
            set
            {
                selectedFeederStampAttribute = value;
                OnPropertyChanged("SelectedFeederStampAttribute");
            }
        }

        private string selectedExistingAttribute;
        public string SelectedExistingAttribute
        {
            get
            {
                return selectedExistingAttribute;
            }
            set
            {
                selectedExistingAttribute = value;
                OnPropertyChanged("SelectedExistingAttribute");
            }
        }
        public StampAttributeMapping SelectedAttributeMapping { get; set; }

        protected DelegateCommand addAttributeMappingCommand;
        public ICommand AddAttributeMappingCommand
        {
            get
            {
                if (addAttributeMappingCommand == null)
                {
                    addAttributeMappingCommand = new DelegateCommand(new Action(AddAttributeMappingExecute), new Func<Boolean>(AddAttributeMappingCanExecute));
                }

                return addAttributeMappingCommand;
            }
        }
        public Boolean AddAttributeMappingCanExecute()
        {
            // Attribute mappings carry no multiplier, so a picked source and target are enough.
            return (SelectedFeederStampAttribute != null && SelectedExistingAttribute != null);
        }
        void AddAttributeMappingExecute()
        {
            if (SelectedFeederStampAttribute != null && SelectedExistingAttribute != null)
            {
                var map = new StampAttributeMapping()
                {
                    SourceAttribute = SelectedFeederStampAttribute,
                    TargetAttribute = SelectedExistingAttribute
                };
                // Exact label strings are stored. The import matches them against the attribute
                // keys in each item's JSON.
                selectedFeederStampMap.AttributesSourceToTarget.Add(map);
                newAttributeDropdownList = null;
                existingAttributeDropdownList = null;
                SelectedAttributeMapping = map;
                // Both pickers are emptied after adding, because the chosen labels vanish from the
                // rebuilt lists.
                SelectedFeederStampAttribute = null;
                SelectedExistingAttribute = null;

                // Tells the next import to rewrite attributes on every item already imported for
                // this feeder.
                AttributeMapHasChanged = true;

                SelectedStampDecision.FeederStampMapsJSON = RebuildFeederStampsJSON();

                OnPropertyChanged("SelectedFeederStampMap");

                OnPropertyChanged("NewAttributeDropdownList");
                OnPropertyChanged("ExistingAttributeDropdownList");
                OnPropertyChanged("SelectedAttributeMapping");
                OnPropertyChanged("SelectedFeederStampAttribute");
                OnPropertyChanged("SelectedExistingAttribute");
            }
        }


        protected DelegateCommand removeAttributeMappingCommand;
        public ICommand RemoveAttributeMappingCommand
        {
            get
            {
                if (removeAttributeMappingCommand == null)
                {
                    removeAttributeMappingCommand = new DelegateCommand(new Action(RemoveAttributeMappingExecute), new Func<Boolean>(RemoveAttributeMappingCanExecute));
                }

                return removeAttributeMappingCommand;
            }
        }
        public Boolean RemoveAttributeMappingCanExecute()
        {
            return (SelectedAttributeMapping != null);
        }
        void RemoveAttributeMappingExecute()
        {
            if (SelectedAttributeMapping != null)
            {
                // Read before the mapping is removed, so the pair can be put back into the pickers
                // afterwards.
                string fromSrc = SelectedAttributeMapping.SourceAttribute;
                string toTarg = SelectedAttributeMapping.TargetAttribute;
                SelectedFeederStampMap.AttributesSourceToTarget.Remove(SelectedAttributeMapping);
                newAttributeDropdownList = null;
                existingAttributeDropdownList = null;

                // The removed pair is put back into the selections so it can be mapped again
                // straight away.
                SelectedFeederStampAttribute = fromSrc;
                SelectedExistingAttribute = toTarg;

                // Set so the next import rebuilds attributes without the removed pairing.
                AttributeMapHasChanged = true;

                SelectedStampDecision.FeederStampMapsJSON = RebuildFeederStampsJSON();

                OnPropertyChanged("SelectedFeederStampMap");
                OnPropertyChanged("NewAttributeDropdownList");
                OnPropertyChanged("ExistingAttributeDropdownList");
                OnPropertyChanged("SelectedAttributeMapping");

            }
        }
        #endregion

        #region Drivers

        private ObservableCollection<string> newDriverDropdownList = null;
        public ObservableCollection<string> NewDriverDropdownList
        {
            get
            {
                if (SelectedFeederStampDecision == null || SelectedFeederStampDecision.StampDecision == null)
                {
                    return null;
                }
                if (newDriverDropdownList == null)
                {
                    // Drivers are collected from the feeder's items, not from a label list, so
                    // only drivers actually in use are offered.
                    newDriverDropdownList = new ObservableCollection<string>();

                    foreach (var cwbi in SelectedFeederStampDecision.StampDecision.MasterWorkBankItems)
                    {
                        // Each driver appears once, empty drivers are skipped, and drivers already
                        // mapped as a source are hidden.
                        if (!newDriverDropdownList.Contains(cwbi.PrimaryDriver) && !string.IsNullOrEmpty(cwbi.PrimaryDriver) && !SelectedFeederStampMap.DriversSourceToTarget.Any(z => z.SourceDriver == cwbi.PrimaryDriver))
                        {
                            newDriverDropdownList.Add(cwbi.PrimaryDriver);
                        }
                    }


                    // As with attributes, rebuilding a driver list marks the driver mapping for
                    // reapplication on the next import.
                    DriverMapHasChanged = true;
                }
                return newDriverDropdownList;
            }
        }

        private ObservableCollection<string> existingDriverDropdownList = null;
        public ObservableCollection<string> ExistingDriverDropdownList
        {
            get
            {
                if (SelectedStampDecision == null || SelectedFeederStampDecision == null || SelectedFeederStampDecision.StampDecision == null)
                {
                    return null;
                }
                if (existingDriverDropdownList == null)
                {
                    existingDriverDropdownList = new ObservableCollection<string>();
                    // Target drivers come from the global investment driver labels, separated by
                    // "||", and not from the target decision.
                    string[] labels = DefaultManager.InvestmentDriverDefaults.InvestmentDriverLabels.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries); ;
                    // Labels already used as a mapping target are skipped, and so are duplicates.
                    for (int i = 0; i < labels.Length; i++)
                    {
                        var label = labels[i];
                        if (!existingDriverDropdownList.Contains(label) && !string.IsNullOrEmpty(label) && !SelectedFeederStampMap.DriversSourceToTarget.Any(z => z.TargetDriver == label))
                        {
                            existingDriverDropdownList.Add(label);
                        }
                    }
                    // Set here too, so building either driver list marks the driver map for the
                    // next import.
                    DriverMapHasChanged = true;
                }
                return existingDriverDropdownList;
            }
        }

        private string selectedFeederStampDriver;
        /// <summary>
        /// Raises its own notice, since the driver commands set it in code.
        /// </summary>
        public string SelectedFeederStampDriver
        {
            get
            {
                return selectedFeederStampDriver;
            }
            set
            {
                selectedFeederStampDriver = value;
                OnPropertyChanged("SelectedFeederStampDriver");
            }
        }

        private string selectedExistingDriver;
        public string SelectedExistingDriver
        {
            get
            {
                return selectedExistingDriver;
            }
            set
            {
                selectedExistingDriver = value;
                OnPropertyChanged("SelectedExistingDriver");
            }
        }
        public StampDriverMapping SelectedDriverMapping { get; set; }

        protected DelegateCommand addDriverMappingCommand;
        public ICommand AddDriverMappingCommand
        {
            get
            {
                if (addDriverMappingCommand == null)
                {
                    addDriverMappingCommand = new DelegateCommand(new Action(AddDriverMappingExecute), new Func<Boolean>(AddDriverMappingCanExecute));
                }

                return addDriverMappingCommand;
            }
        }
        public Boolean AddDriverMappingCanExecute()
        {
            // Driver mappings carry no multiplier, so both picks are the whole precondition.
            return (SelectedFeederStampDriver != null && SelectedExistingDriver != null);
        }
        void AddDriverMappingExecute()
        {
            if (SelectedFeederStampDriver != null && SelectedExistingDriver != null)
            {
                var map = new StampDriverMapping()
                {
                    SourceDriver = SelectedFeederStampDriver,
                    TargetDriver = SelectedExistingDriver
                };
                // Uses exact strings. The import compares them with each feeder item's
                // PrimaryDriver.
                selectedFeederStampMap.DriversSourceToTarget.Add(map);
                newDriverDropdownList = null;
                existingDriverDropdownList = null;
                SelectedDriverMapping = map;
                SelectedFeederStampDriver = null;
                SelectedExistingDriver = null;

                // Makes the next import reapply drivers to items already imported for this feeder.
                DriverMapHasChanged = true;

                SelectedStampDecision.FeederStampMapsJSON = RebuildFeederStampsJSON();

                OnPropertyChanged("SelectedFeederStampMap");

                OnPropertyChanged("NewDriverDropdownList");
                OnPropertyChanged("ExistingDriverDropdownList");
                OnPropertyChanged("SelectedDriverMapping");
                OnPropertyChanged("SelectedFeederStampDriver");
                OnPropertyChanged("SelectedExistingDriver");
            }
        }


        protected DelegateCommand removeDriverMappingCommand;
        public ICommand RemoveDriverMappingCommand
        {
            get
            {
                if (removeDriverMappingCommand == null)
                {
                    removeDriverMappingCommand = new DelegateCommand(new Action(RemoveDriverMappingExecute), new Func<Boolean>(RemoveDriverMappingCanExecute));
                }

                return removeDriverMappingCommand;
            }
        }
        public Boolean RemoveDriverMappingCanExecute()
        {
            return (SelectedDriverMapping != null);
        }
        void RemoveDriverMappingExecute()
        {
            if (SelectedDriverMapping != null)
            {
                string fromSrc = SelectedDriverMapping.SourceDriver;
                string toTarg = SelectedDriverMapping.TargetDriver;
                SelectedFeederStampMap.DriversSourceToTarget.Remove(SelectedDriverMapping);
                newDriverDropdownList = null;
                existingDriverDropdownList = null;
                // The removed pair is put back into the pickers, as with attributes, so it can be
                // mapped again at once.
                SelectedFeederStampDriver = fromSrc;
                SelectedExistingDriver = toTarg;

                DriverMapHasChanged = true;

                // Saved at once, so the target decision's JSON no longer contains the removed
                // driver mapping.
                SelectedStampDecision.FeederStampMapsJSON = RebuildFeederStampsJSON();

                OnPropertyChanged("SelectedFeederStampMap");

                OnPropertyChanged("NewDriverDropdownList");
                OnPropertyChanged("ExistingDriverDropdownList");
                OnPropertyChanged("SelectedDriverMapping");
            }
        }


        /// <summary>
        /// Both start true, so the first import always reapplies attributes and drivers.
        /// </summary>
        public bool AttributeMapHasChanged { get; set; } = true;
        /// <summary>
        /// Cleared only by the import, after its driver pass.
        /// </summary>
        public bool DriverMapHasChanged { get; set; } = true;

        /// <summary>
        /// The driver name comes from the global investment driver defaults, so these headings
        /// follow the configured driver term.
        /// </summary>
        public string DriverMappingHeader { get { return $"{DefaultManager.InvestmentDriverDefaults.InvestmentDriverName} {TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.MappingHeader")}"; } }
        public string SourceDriverLabel { get { return $"{TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.Source")} {DefaultManager.InvestmentDriverDefaults.InvestmentDriverName}"; } }
        public string TargetDriverLabel { get { return $"{TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.Target")} {DefaultManager.InvestmentDriverDefaults.InvestmentDriverName}"; } }

        #endregion
        #endregion
    }
}
