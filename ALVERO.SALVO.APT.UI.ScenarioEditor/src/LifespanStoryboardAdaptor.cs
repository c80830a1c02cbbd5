/*
 * Keeps the pages of a lifespan study's storyboard in step with the study and its assets. Setting
 * LifespanStudy subscribes to change events on the study and on its new, current and refurbished
 * current assets. Each change is answered by rebuilding the storyboard instance, refreshing pages
 * chosen by item type and a "NA", "CA" or "RA" discriminator, or toggling IsEnabled on a page's
 * view model. The RefreshPageInstances override decides for each definition item whether a page is
 * required and whether its content view model should be built, and builds that view model once.
 * Unplanned replace and patch continue items get one page per in-use record, keyed by the record's
 * UniqueID, and smooth cashflow pattern frames get one frame per schedule, kept current by
 * collection-change handlers.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Maths;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Storyboard adaptor for a lifespan study. It passes the name "Lifespan", the unit of work,
    /// the study and the storyboard from LifespanStoryboardDefinition.GetLifespanStoryboard to the
    /// base adaptor. It then adds lifespan-specific page, view-model and frame handling through its
    /// event handlers and the two overrides.
    /// </summary>
    public class LifespanStoryboardAdaptor : StudyStoryboardAdaptor
    {

        /// <summary>
        /// The base constructor runs first with the study and storyboard. The four properties are
        /// assigned afterwards, Decision before LifespanStudy. The setters of those two properties
        /// attach the change handlers, so no handler is active until this body has run.
        /// </summary>
        public LifespanStoryboardAdaptor(ViewModelDefaults defaults, UnitOfWork uow, LifespanDecision decision, Scenario scenario, LifespanStudy lifespanStudy) : base("Lifespan", uow, lifespanStudy, LifespanStoryboardDefinition.GetLifespanStoryboard())
        {
            Defaults = defaults;
            Decision = decision;
            Scenario = scenario;
            LifespanStudy = lifespanStudy;
        }

        private LifespanDecision decision;
        /// <summary>
        /// Assigning a non-null decision attaches decision_PropertyChanged to it. Assigning null
        /// stores null and attaches nothing. Decision is read without a null check in
        /// RefreshPageInstances for the refurbishment item types, so it must be set before those
        /// pages are refreshed.
        /// </summary>
        public LifespanDecision Decision
        {
            get { return decision; }
            set
            {
                decision = value;
                if (value != null)
                {
                    decision.PropertyChanged += decision_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// The body is empty, so property changes on the decision trigger no storyboard refresh
        /// from this adaptor.
        /// </summary>
        private void decision_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            
        }

        private LifespanStudy lifespanStudy;
        /// <summary>
        /// Storing a non-null study attaches the study handler, plus a handler on each asset that
        /// already exists at that moment. Assets assigned to the study later are attached in
        /// lifespanStudy_PropertyChanged, when their NewAsset, CurrentAsset or
        /// RefurbishedCurrentAsset notification arrives.
        /// </summary>
        public LifespanStudy LifespanStudy
        {
            get { return lifespanStudy; }
            set
            {
                lifespanStudy = value;
                if (value != null)
                {
                    lifespanStudy.PropertyChanged += lifespanStudy_PropertyChanged;
                    // The getter returns the field assigned just above, so these checks look at
                    // the new study and not a previous one.
                    if (LifespanStudy.NewAsset != null)
                    {
                        LifespanStudy.NewAsset.PropertyChanged += NewAsset_PropertyChanged;
                    }
                    if (LifespanStudy.CurrentAsset != null)
                    {
                        LifespanStudy.CurrentAsset.PropertyChanged += CurrentAsset_PropertyChanged;
                    }
                    if (LifespanStudy.RefurbishedCurrentAsset != null)
                    {
                        LifespanStudy.RefurbishedCurrentAsset.PropertyChanged += RefurbishedCurrentAsset_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Routes study-level notifications. A replaced asset gets its asset handler attached. Only
        /// a NewAsset change also rebuilds the storyboard instance here; CurrentAsset pages are
        /// refreshed through HasCurrentAsset instead. Both results notifications refresh the same
        /// six result pages, so a change to either result set redraws the new-asset and
        /// current-asset result pages alike.
        /// </summary>
        private void lifespanStudy_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {

                case "NewAsset":
                    if (LifespanStudy.NewAsset != null)
                    {
                        LifespanStudy.NewAsset.PropertyChanged += NewAsset_PropertyChanged;
                    }
                    // Passes true here and on HasRefurbishedCurrentAsset, whereas every
                    // asset-level change in Asset_PropertyChanged passes false.
                    SetupStoryboardInstance(true);
                    // RefreshVMs acts only for "CA" and "RA", so with "NA" its guard is false and
                    // the call returns without touching any page.
                    RefreshVMs("NA");
                    break;
                case "CurrentAsset":
                    if (LifespanStudy.CurrentAsset != null)
                    {
                        LifespanStudy.CurrentAsset.PropertyChanged += CurrentAsset_PropertyChanged;
                    }
                    break;
                case "HasCurrentAsset":
                    // Reaches the "CA" definition items only while CurrentAsset is non-null,
                    // because of the guard inside RefreshVMs.
                    RefreshVMs("CA");
                    break;
                case "RefurbishedCurrentAsset":
                    if (LifespanStudy.RefurbishedCurrentAsset != null)
                    {
                        LifespanStudy.RefurbishedCurrentAsset.PropertyChanged += RefurbishedCurrentAsset_PropertyChanged;
                    }
                    break;
                case "HasRefurbishedCurrentAsset":
                    // Rebuilds the instance, refreshes every "RA" definition item when the
                    // refurbished asset exists, and then refreshes the refurbishment
                    // operating-costs page by item type alone. That page's required and visible
                    // flags in RefreshPageInstances depend on the refurbishment flags and on
                    // CurrentAsset.
                    SetupStoryboardInstance(true);
                    RefreshVMs("RA");
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanRAOperatingCostsItemType);
                    break;
                case "NewAssetResults":
                    // All six result pages are refreshed by item type without a discriminator. The
                    // two current-asset result pages become required only when CurrentAsset is
                    // non-null.
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsItemType);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsNewAssetItemType);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsNewAssetSensitivityItemType);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsCurrentAssetItemType);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsCurrentAssetSensitivityItemType);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsConclusionsItemType);

                    break;
                case "CurrentAssetResults":
                    // Same six pages as for NewAssetResults, in the same order.
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsItemType);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsNewAssetItemType);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsNewAssetSensitivityItemType);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsCurrentAssetItemType);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsCurrentAssetSensitivityItemType);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsConclusionsItemType);

                    break;
            }
        }

        /// <summary>
        /// Forwards the change with the "NA" discriminator, which RefreshPageInstances maps to
        /// LifespanStudy.NewAsset.
        /// </summary>
        private void NewAsset_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Asset_PropertyChanged(e.PropertyName, "NA");
        }

        /// <summary>
        /// Forwards the change with the "RA" discriminator, which RefreshPageInstances maps to
        /// LifespanStudy.RefurbishedCurrentAsset.
        /// </summary>
        private void RefurbishedCurrentAsset_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Asset_PropertyChanged(e.PropertyName, "RA");
        }

        /// <summary>
        /// Forwards the change with the "CA" discriminator, which RefreshPageInstances maps to
        /// LifespanStudy.CurrentAsset.
        /// </summary>
        private void CurrentAsset_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Asset_PropertyChanged(e.PropertyName, "CA");
        }
        /// <summary>
        /// Turns a property name from one asset into page work for that asset's discriminator. The
        /// first test catches any name ending in "InUse", exactly "FailureModes", or ending in
        /// "UnplannedReplace.DisplayName" or "PatchContinue.DisplayName". These names are nested
        /// paths on the asset's records. They decide which per-record pages RefreshPageInstances
        /// creates and what header each page carries.
        /// </summary>
        private void Asset_PropertyChanged(string propertyName, string discriminator)
        {
            // Failure modes first cuz they affect continue/replace
            if (propertyName.EndsWith("InUse") || propertyName == "FailureModes" || propertyName.EndsWith("UnplannedReplace.DisplayName") || propertyName.EndsWith("PatchContinue.DisplayName"))
            {
                // Rebuilds the instance and then refreshes both per-record page kinds for this
                // asset. For example, setting an UnplannedReplace's InUse to true on the "CA"
                // asset leads to a page for that record on the next refresh of that item. The
                // return keeps such names from reaching the switch below.
                SetupStoryboardInstance(false);
                RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanUnplannedReplaceItemType, discriminator);
                RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanPatchContinueItemType, discriminator);

                return;
            }
            switch (propertyName)
            {
                // HasShine and HasConstraints share one compliance page per asset, enabled when
                // either flag is true. Only "CA" and "NA" have a compliance item here, so for "RA"
                // just SetupStoryboardInstance runs.
                case "HasShine":
                case "HasConstraints":
                    //Toggle the enabled state on the StoryboardPage VM                        
                    if (discriminator == "CA")
                    {
                        ToggleVMEnabled(discriminator, LifespanStoryboardItemTypeEnum.LifespanCACompliance);
                    }
                    else if (discriminator == "NA")
                    {
                        ToggleVMEnabled(discriminator, LifespanStoryboardItemTypeEnum.LifespanNACompliance);
                    }

                    // The view model is toggled before the instance is rebuilt, and the compliance
                    // page is refreshed after it. The same toggle, rebuild, refresh order is used
                    // in every case below.
                    SetupStoryboardInstance(false);

                    if (discriminator == "CA")
                    {
                        RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanCACompliance, discriminator);
                    }
                    else if (discriminator == "NA")
                    {
                        RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanNACompliance, discriminator);
                    }
                    break;
                // Besides the lumpy cashflows page, this also refreshes the asset's operating
                // costs page. Operating costs visibility in RefreshPageInstances reads
                // asset.HasOperatingCosts.
                case "HasLumpyCashflows":
                    //Toggle the enabled state on the StoryboardPage VM                        
                    ToggleVMEnabled(discriminator, LifespanStoryboardItemTypeEnum.LifespanLumpyCashflows);
                    SetupStoryboardInstance(false);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanOperatingCosts, discriminator);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanLumpyCashflows, discriminator);
                    break;
                // Mirrors the lumpy case for smooth operating cashflows: it toggles, rebuilds,
                // then refreshes the operating costs page and the smooth cashflows page.
                case "HasSmoothOperatingCashflows":
                    //Toggle the enabled state on the StoryboardPage VM
                    ToggleVMEnabled(discriminator, LifespanStoryboardItemTypeEnum.LifespanSmoothCashflows);
                    SetupStoryboardInstance(false);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanOperatingCosts, discriminator);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanSmoothCashflows, discriminator);
                    break;
                // Also refreshes the unplanned replace and patch continue items.
                // RefreshPageInstances builds their per-record pages only while the asset's
                // HasReliabilityCashflows is true.
                case "HasReliabilityCashflows":
                    //Toggle the enabled state on the StoryboardPage VM
                    ToggleVMEnabled(discriminator, LifespanStoryboardItemTypeEnum.LifespanReliability);
                    SetupStoryboardInstance(false);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanReliability, discriminator);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanUnplannedReplaceItemType, discriminator);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanPatchContinueItemType, discriminator);
                    break;
                // Toggles and refreshes only the falling performance page of this asset.
                case "HasFallingPerformanceCashflows":
                    //Toggle the enabled state on the StoryboardPage VM
                    ToggleVMEnabled(discriminator, LifespanStoryboardItemTypeEnum.LifespanFallingPerformance);
                    SetupStoryboardInstance(false);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanFallingPerformance, discriminator);
                    break;
                // Toggles and refreshes only the end-of-life depreciation page of this asset.
                case "HasEndOfLifeCashflows":
                    //Toggle the enabled state on the StoryboardPage VM
                    ToggleVMEnabled(discriminator, LifespanStoryboardItemTypeEnum.LifespanEndOfLifeDepreciation);
                    SetupStoryboardInstance(false);
                    RefreshPageByDefinition((int)LifespanStoryboardItemTypeEnum.LifespanEndOfLifeDepreciation, discriminator);
                    break;
                // Any other property name causes no storyboard work.
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets IsEnabled on the first page of the definition item that matches both discriminator
        /// and item type. Asset view models take one Has* flag of the matching asset. Compliance
        /// view models take HasConstraints OR HasShine. Example: "NA" with LifespanLumpyCashflows
        /// and NewAsset.HasLumpyCashflows false sets IsEnabled to false. If there is no matching
        /// definition, no page, or a null study, nothing happens.
        /// </summary>
        private void ToggleVMEnabled(string discriminator, LifespanStoryboardItemTypeEnum storyboardEnum)
        {
            // Searches the keys of StoryboardInstanceDict, so the item's definition must already
            // be in the dictionary. Discriminator and item type together pick a single asset's
            // item.
            var storyboardDef = StoryboardInstanceDict.Keys.FirstOrDefault(sdi => sdi.Discriminator == discriminator && sdi.ItemType == (int)storyboardEnum);
            if (storyboardDef != null)
            {
                // Only the first page is considered. For single-page items RefreshPageInstances
                // keeps at most one page per list, always at index 0.
                var storyboardPage = StoryboardInstanceDict[storyboardDef].FirstOrDefault();
                if (LifespanStudy != null && storyboardPage != null)
                {
                    if (storyboardPage.ContentViewModel is LifespanAssetViewModelBase)
                    {
                        var current = storyboardPage.ContentViewModel as LifespanAssetViewModelBase;
                        // The key was found by item type, so this switch sees the same value as
                        // storyboardEnum.
                        switch ((LifespanStoryboardItemTypeEnum)storyboardDef.ItemType)
                        {
                            case LifespanStoryboardItemTypeEnum.LifespanLumpyCashflows:
                                if (discriminator == "CA" && LifespanStudy.CurrentAsset != null)
                                {
                                    current.IsEnabled = LifespanStudy.CurrentAsset.HasLumpyCashflows;
                                    return;
                                }
                                else if (discriminator == "NA" && LifespanStudy.NewAsset != null)
                                {
                                    current.IsEnabled = LifespanStudy.NewAsset.HasLumpyCashflows;
                                    return;
                                }
                                // For "RA", or when the matching asset is null, the flag is left
                                // unchanged. The same holds for each break below.
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanSmoothCashflows:
                                if (discriminator == "CA" && LifespanStudy.CurrentAsset != null)
                                {
                                    current.IsEnabled = LifespanStudy.CurrentAsset.HasSmoothOperatingCashflows;
                                    return;
                                }
                                else if (discriminator == "NA" && LifespanStudy.NewAsset != null)
                                {
                                    current.IsEnabled = LifespanStudy.NewAsset.HasSmoothOperatingCashflows;
                                    return;
                                }
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanReliability:
                                if (discriminator == "CA" && LifespanStudy.CurrentAsset != null)
                                {
                                    current.IsEnabled = LifespanStudy.CurrentAsset.HasReliabilityCashflows;
                                    return;
                                }
                                else if (discriminator == "NA" && LifespanStudy.NewAsset != null)
                                {
                                    current.IsEnabled = LifespanStudy.NewAsset.HasReliabilityCashflows;
                                    return;
                                }
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanFallingPerformance:
                                if (discriminator == "CA" && LifespanStudy.CurrentAsset != null)
                                {
                                    current.IsEnabled = LifespanStudy.CurrentAsset.HasFallingPerformanceCashflows;
                                    return;
                                }
                                else if (discriminator == "NA" && LifespanStudy.NewAsset != null)
                                {
                                    current.IsEnabled = LifespanStudy.NewAsset.HasFallingPerformanceCashflows;
                                    return;
                                }
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanEndOfLifeDepreciation:
                                if (discriminator == "CA" && LifespanStudy.CurrentAsset != null)
                                {
                                    current.IsEnabled = LifespanStudy.CurrentAsset.HasEndOfLifeCashflows;
                                    return;
                                }
                                else if (discriminator == "NA" && LifespanStudy.NewAsset != null)
                                {
                                    current.IsEnabled = LifespanStudy.NewAsset.HasEndOfLifeCashflows;
                                    return;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // Reached for view models not derived from LifespanAssetViewModelBase.
                        // Only the two compliance view model types are changed, and the pattern
                        // match leaves any other type untouched.
                        if (discriminator == "CA" && LifespanStudy.CurrentAsset != null)
                        {

                            if (storyboardPage.ContentViewModel is CurrentAssetComplianceViewModel current)
                            {
                                // Enabled when the current asset has constraints or shine, the
                                // same rule RefreshPageInstances uses for compliance visibility.
                                current.IsEnabled = LifespanStudy.CurrentAsset.HasConstraints || LifespanStudy.CurrentAsset.HasShine;

                            }
                        }
                        else if (discriminator == "NA" && LifespanStudy.NewAsset != null)
                        {
                            if (storyboardPage.ContentViewModel is NewAssetComplianceViewModel current)
                            {
                                current.IsEnabled = LifespanStudy.NewAsset.HasConstraints || LifespanStudy.NewAsset.HasShine;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Refreshes every top-level definition item carrying this discriminator. The guard parses
        /// as ("CA" with a CurrentAsset) or ("RA" with a RefurbishedCurrentAsset), since &amp;&amp;
        /// binds tighter than ||. Every other discriminator, including "NA", returns at once.
        /// LifespanStudy must be non-null, as the guard reads it directly.
        /// </summary>
        private void RefreshVMs(string discriminator)
        {
            if (discriminator == "CA" && LifespanStudy.CurrentAsset != null || discriminator == "RA" && LifespanStudy.RefurbishedCurrentAsset != null)
            {
                foreach (StoryboardDefinitionItem sdi in Storyboard.ChildPagesRoot)
                {
                    if (sdi.Discriminator == discriminator)
                    {
                        // The instances are refreshed with false and then the links with true, for
                        // each matching item in turn.
                        RefreshStoryboardInstances(StoryboardInstance, sdi, false);
                        RefreshPageInstanceLinks(sdi, true);
                    }
                }
            }
        }
        /// <summary>
        /// Override that fills or updates pageList, the page instances of one definition item. The
        /// item's discriminator picks the asset and asset type: "CA" gives the current asset, "RA"
        /// the refurbished one, and any other value the new asset. Single-page items go through the
        /// first branch. Unplanned replace and patch continue items get one page per in-use record,
        /// and only while the asset has reliability cashflows.
        /// </summary>
        protected override void RefreshPageInstances(StoryboardDefinitionItem sdi, List<StoryboardPageInstance> pageList)
        {
            LifespanAsset asset = null;
            var assetType = LifespanAssetTypeEnum.New;
            switch (sdi.Discriminator)
            {
                case "CA":
                    asset = LifespanStudy.CurrentAsset;
                    assetType = LifespanAssetTypeEnum.Current;
                    break;
                case "RA":
                    asset = LifespanStudy.RefurbishedCurrentAsset;
                    assetType = LifespanAssetTypeEnum.RefurbishedCurrent;
                    break;
                // Also covers items whose discriminator is not "CA" or "RA", such as results or
                // assumptions pages. For those the new asset becomes the resolved asset even if
                // the item is not tied to it.
                default:
                    asset = LifespanStudy.NewAsset;
                    assetType = LifespanAssetTypeEnum.New;
                    break;
            }



            // The per-record item types are handled in the branch below.
            if (sdi.ItemType != (int)LifespanStoryboardItemTypeEnum.LifespanUnplannedReplaceItemType
                && sdi.ItemType != (int)LifespanStoryboardItemTypeEnum.LifespanPatchContinueItemType)
            {
                StoryboardPageInstance page = null;
                ALVERO.SALVO.APT.UI.Core.StoryBoardViewModel dvm = null;
                // Both default to true, so item types not listed in the switch get a page and a
                // view model whenever this runs. That includes assumptions, cyclic asset, new
                // asset cost and the non-current result pages.
                bool required = true;
                bool visiblity = true;
                // required decides whether a page instance exists. visiblity decides whether its
                // content view model is built. Example: "CA" lumpy cashflows with a CurrentAsset
                // whose HasLumpyCashflows is false gives required true and visiblity false, so the
                // page exists with no view model until the flag becomes true and the item is
                // refreshed.
                switch ((LifespanStoryboardItemTypeEnum)sdi.ItemType)
                {
                    case LifespanStoryboardItemTypeEnum.LifespanPreCyclicAsset:
                        required = LifespanStudy.CurrentAsset != null;
                        visiblity = LifespanStudy.CurrentAsset != null;
                        break;
                    // Required follows the decision's AllowRefurbishedCurrentAsset. Visibility
                    // also needs the study flag and a non-null refurbished asset, so a required
                    // page can stay without a view model.
                    case LifespanStoryboardItemTypeEnum.LifespanRefurbPreyclicAsset:
                        required = Decision.AllowRefurbishedCurrentAsset;
                        visiblity = LifespanStudy.HasRefurbishedCurrentAsset && LifespanStudy.RefurbishedCurrentAsset != null;
                        break;
                    case LifespanStoryboardItemTypeEnum.LifespanOperatingCosts:
                        required = asset != null;
                        // For the current asset, the page is visible even without
                        // HasOperatingCosts while the study has a refurbished current asset.
                        visiblity = asset != null && (asset.HasOperatingCosts || (assetType == LifespanAssetTypeEnum.Current && LifespanStudy.HasRefurbishedCurrentAsset));
                        break;
                    case LifespanStoryboardItemTypeEnum.LifespanSmoothCashflows:
                        required = asset != null;
                        visiblity = asset != null && asset.HasSmoothOperatingCashflows;
                        break;
                    case LifespanStoryboardItemTypeEnum.LifespanLumpyCashflows:
                        required = asset != null;
                        visiblity = asset != null && asset.HasLumpyCashflows;
                        break;
                    case LifespanStoryboardItemTypeEnum.LifespanRAOperatingCostsItemType:
                        // Required reads the decision's AllowRefurbishedCurrentAsset, while
                        // visibility reads the study's flag of the same name. Both also need a
                        // CurrentAsset.
                        required = Decision.AllowRefurbishedCurrentAsset && LifespanStudy.CurrentAsset != null;
                        visiblity = LifespanStudy.AllowRefurbishedCurrentAsset && LifespanStudy.CurrentAsset != null;
                        break;
                    case LifespanStoryboardItemTypeEnum.LifespanReliability:
                        required = asset != null;
                        visiblity = asset != null && asset.HasReliabilityCashflows;
                        break;
                    case LifespanStoryboardItemTypeEnum.LifespanFallingPerformance:
                        required = asset != null;
                        visiblity = asset != null && asset.HasFallingPerformanceCashflows;
                        break;
                    case LifespanStoryboardItemTypeEnum.LifespanEndOfLifeDepreciation:
                        required = asset != null;
                        visiblity = asset != null && asset.HasEndOfLifeCashflows;
                        break;
                    case LifespanStoryboardItemTypeEnum.LifespanNACompliance:
                    // Both compliance kinds use the asset chosen by the item's discriminator and
                    // become visible when that asset has shine or constraints.
                    case LifespanStoryboardItemTypeEnum.LifespanCACompliance:
                        required = asset != null;
                        visiblity = asset != null && (asset.HasShine || asset.HasConstraints);
                        break;

                    case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsCurrentAssetItemType:
                        required = LifespanStudy.CurrentAsset != null;
                        visiblity = LifespanStudy.CurrentAsset != null;
                        break;
                    case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsCurrentAssetSensitivityItemType:
                        required = LifespanStudy.CurrentAsset != null;
                        visiblity = LifespanStudy.CurrentAsset != null;
                        break;
                    default:
                        break;
                }

                // When not required, pageList is left exactly as it is. Pages made earlier are
                // neither removed nor refreshed.
                if (required)
                {
                    // A page is created only for an empty list. Its header and AssetTypeString are
                    // set once, at creation, and later calls reuse pageList[0] unchanged.
                    if (!pageList.Any())
                    {
                        page = GetPageInstance(sdi);
                        page.HeaderCaption = sdi.DisplayTitle;
                        // Compliance pages take fixed asset class names: the current compliance
                        // page uses the pre-cyclic class and the new compliance page uses the
                        // cyclic class. All six result pages share "Results".
                        switch ((LifespanStoryboardItemTypeEnum)sdi.ItemType)
                        {
                            case LifespanStoryboardItemTypeEnum.LifespanAssumptionsItemType:
                                page.AssetTypeString = "ScenarioDefinition";
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanPreCyclicAsset:
                                page.AssetTypeString = nameof(LifespanPreCyclicAsset);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanRefurbPreyclicAsset:
                                page.AssetTypeString = nameof(LifespanRefurbishedPreCyclicAsset);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanCACompliance:
                                page.AssetTypeString = nameof(LifespanPreCyclicAsset);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanNACompliance:
                                page.AssetTypeString = nameof(LifespanCyclicAsset);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsItemType:
                            case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsNewAssetItemType:
                            case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsNewAssetSensitivityItemType:
                            case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsCurrentAssetItemType:
                            case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsCurrentAssetSensitivityItemType:
                            case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsConclusionsItemType:
                                page.AssetTypeString = "Results";
                                break;
                            default:
                                // Falls back to the runtime type name of the resolved asset, or an
                                // empty string when that asset is null.
                                page.AssetTypeString = asset != null ? asset.GetType().Name : "";
                                break;
                        }

                        pageList.Add(page);
                    }
                    else
                    {
                        page = pageList[0];
                    }

                    // The view model is built only once per page. A later loss of visibility does
                    // not remove it, and later refreshes keep the existing one.
                    if (visiblity && page.ContentViewModel == null)
                    {
                        switch ((LifespanStoryboardItemTypeEnum)sdi.ItemType)
                        {
                            case LifespanStoryboardItemTypeEnum.LifespanAssumptionsItemType:
                                dvm = new ScenarioHeaderViewModel(Defaults, Uow, page, Scenario);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanPreCyclicAsset:
                                dvm = new CurrentAssetDetailsViewModel(Defaults, Uow, page, LifespanStudy.CurrentAsset, Scenario, LifespanStudy, Decision);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanRefurbPreyclicAsset:
                                dvm = new RefurbishedCurrentAssetDetailsViewModel(Defaults, Uow, page, LifespanStudy.RefurbishedCurrentAsset, Scenario, LifespanStudy, Decision);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanCyclicAsset:
                                dvm = new NewAssetDetailsViewModel(Defaults, Uow, page, LifespanStudy.NewAsset, Scenario, LifespanStudy, Decision);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanNewAssetCost:
                                dvm = new NewAssetCostsViewModel(Defaults, Uow, page, LifespanStudy.NewAsset, Scenario, LifespanStudy, Decision);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanOperatingCosts:
                                dvm = new AssetOperatingCostsViewModel(Defaults, Uow, page, asset, assetType, LifespanStudy, Decision);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanSmoothCashflows:
                                // The view model is subscribed to changes in its SelectedAsset's
                                // schedule collection, which keeps pattern frames in step through
                                // SmoothCashflowSchedules_CollectionChanged. It is also subscribed
                                // to property changes on SelectedAsset, so a newly assigned
                                // schedule collection is attached too.
                                dvm = new AssetSmoothCashflowsViewModel(Defaults, Uow, page, assetType, Scenario, asset, LifespanStudy, Decision);
                                (dvm as AssetSmoothCashflowsViewModel).SelectedAsset.SmoothCashflowSchedules.CollectionChanged += SmoothCashflowSchedules_CollectionChanged;
                                (dvm as AssetSmoothCashflowsViewModel).SelectedAsset.PropertyChanged += SelectedAsset_PropertyChanged;
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanLumpyCashflows:
                                dvm = new AssetLumpyCashflowsViewModel(Defaults, Uow, page, assetType, Scenario, asset, LifespanStudy, Decision);

                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanRAOperatingCostsItemType:
                                dvm = new AssetRefurbViewModel(Defaults, Uow, page, asset, LifespanStudy, assetType, Decision);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanReliability:
                                dvm = new AssetFailureModesViewModel(Defaults, Uow, page, assetType, asset, LifespanStudy, Decision);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanFallingPerformance:
                                dvm = new AssetFallingPerformanceViewModel(Defaults, Uow, page, assetType, asset, LifespanStudy, Decision);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanEndOfLifeDepreciation:
                                dvm = new AssetEndOfLifeViewModel(Defaults, Uow, page, assetType, asset, LifespanStudy, Decision);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanCACompliance:
                                dvm = new CurrentAssetComplianceViewModel(Defaults, Uow, page, LifespanStudy);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanNACompliance:
                                dvm = new NewAssetComplianceViewModel(Defaults, Uow, page, LifespanStudy);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsItemType:
                                dvm = new ScenarioResultsViewModel(Defaults, Uow, page, Scenario);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsNewAssetItemType:
                                dvm = new ScenarioResultsNewAssetViewModel(Defaults, Uow, page, Scenario, Decision);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsNewAssetSensitivityItemType:
                                dvm = new ScenarioResultsNewAssetSensitivityViewModel(Defaults, Uow, page, Scenario);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsCurrentAssetItemType:
                                dvm = new ScenarioResultsCurrentAssetViewModel(Defaults, Uow, page, Scenario, Decision);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsCurrentAssetSensitivityItemType:
                                dvm = new ScenarioResultsCurrentAssetSensitivityViewModel(Defaults, Uow, page, Scenario);
                                break;
                            case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsConclusionsItemType:
                                dvm = new ScenarioResultsConclusionsViewModel(Defaults, Uow, page, Scenario);
                                break;
                            // Item types without a dedicated view model get the plain storyboard
                            // view model.
                            default:
                                dvm = new ALVERO.SALVO.APT.UI.Core.StoryBoardViewModel(Defaults, Uow, page);
                                break;
                        }

                        if (dvm != null)
                        {
                            // Copies the page's asset type string onto the view model, so both
                            // hold the value chosen at page creation.
                            dvm.AssetTypeString = page.AssetTypeString;
                        }

                        page.ContentViewModel = dvm;

                    }
                    // Runs on every refresh of a required page, whether or not a view model was
                    // built in this call.
                    page.RefreshStoryboardProperties();
                }
            }
            else if (asset != null && asset.HasReliabilityCashflows)
            {
                // Per-record pages are produced only when the resolved asset exists and has
                // reliability cashflows. Otherwise pageList is left untouched, so earlier pages
                // remain.
                switch ((LifespanStoryboardItemTypeEnum)sdi.ItemType)
                {
                    case LifespanStoryboardItemTypeEnum.LifespanUnplannedReplaceItemType:
                        // Each in-use record is matched to an existing page through
                        // AssociatedSubID == UniqueID. Turning InUse off and on again reuses the
                        // same page. A record whose InUse is false gets no page here, and no page
                        // is removed here.
                        foreach (UnplannedReplace ur in asset.UnplannedReplaces)
                        {
                            if (ur.InUse)
                            {
                                StoryboardPageInstance page = null;
                                if (pageList.Exists(x => x.AssociatedSubID == ur.UniqueID))
                                {
                                    page = pageList.Find(x => x.AssociatedSubID == ur.UniqueID);
                                }
                                else
                                {
                                    page = GetPageInstance(sdi, ur.UniqueID);
                                }
                                // The header is reset on every refresh, so a changed DisplayName
                                // appears once the DisplayName notification has triggered a
                                // refresh.
                                page.HeaderCaption = ur.DisplayName;
                                // Need this cuz we don't use the sdi to set it - its filled using where ( all ) in the compliance page
                                page.AssetTypeString = asset.GetType().Name;
                                if (page.ContentViewModel == null)
                                {
                                    // The view model receives the single record and also the
                                    // asset's whole UnplannedReplaces collection.
                                    var dvm = new AssetUnplannedReplaceViewModel(Defaults, Uow, page, assetType, asset, ur, asset.UnplannedReplaces, LifespanStudy, Decision);
                                    page.ContentViewModel = dvm;
                                }
                                // A page found by Exists is already in the list. Only a page new
                                // from GetPageInstance is added, so no record is listed twice.
                                if (!pageList.Contains(page))
                                {
                                    pageList.Add(page);
                                }                                
                                page.RefreshStoryboardProperties();
                            }
                        }
                        break;
                    case LifespanStoryboardItemTypeEnum.LifespanPatchContinueItemType:
                        // Same page matching and creation as for unplanned replaces, applied to
                        // each in-use PatchContinue.
                        foreach (PatchContinue pc in asset.PatchContinues)
                        {
                            if (pc.InUse)
                            {
                                StoryboardPageInstance page = null;
                                if (pageList.Exists(x => x.AssociatedSubID == pc.UniqueID))
                                {
                                    page = pageList.Find(x => x.AssociatedSubID == pc.UniqueID);
                                }
                                else
                                {
                                    page = GetPageInstance(sdi, pc.UniqueID);
                                }
                                page.HeaderCaption = pc.DisplayName;
                                // Need this cuz we don't use the sdi to set it - its filled using where ( all ) in the compliance page
                                page.AssetTypeString = asset.GetType().Name;
                                if (page.ContentViewModel == null)
                                {
                                    // The flag passed after the record is true only when the
                                    // resolved asset type is Current.
                                    var dvm = new AssetPatchContinueViewModel(Defaults, Uow, page, assetType, asset, pc, assetType == LifespanAssetTypeEnum.Current, LifespanStudy, Decision);
                                    page.ContentViewModel = dvm;
                                }
                                if (!pageList.Contains(page))
                                {
                                    pageList.Add(page);
                                }                               
                            }
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// When an asset replaces its SmoothCashflowSchedules collection, the collection handler is
        /// attached to the new collection read from the sender. This keeps add and remove tracking
        /// working after the swap.
        /// </summary>
        private void SelectedAsset_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("SmoothCashflowSchedules"))
            {
                (sender as LifespanAsset).SmoothCashflowSchedules.CollectionChanged += SmoothCashflowSchedules_CollectionChanged;
            }
        }

        /// <summary>
        /// Override that expands three frame keys into one frame per smooth cashflow schedule of
        /// the named asset, each passed the schedule's UniqueID. Every other frame gives one
        /// instance. Example: frames [Title, NewAsset_SmoothCashflows_Pattern] with three new-asset
        /// schedules give four instances, and with none give one. The asset named by a pattern key
        /// must be non-null.
        /// </summary>
        protected override List<StoryboardPageFrameInstance> GetFrameInstances(StoryboardPageInstance page, List<StoryboardDefinitionItemFrame> frames)
        {
            List<StoryboardPageFrameInstance> frameList = new List<StoryboardPageFrameInstance>();
            //We need to create a subframe corresponding to each SmoothCashflow transition for the appropriate asset.
            foreach (StoryboardDefinitionItemFrame frame in frames)
            {
                // Keys are compared with exact, case-sensitive Equals, and each key names the
                // study asset it reads.
                if (frame.Key.Equals("CurrentAsset_SmoothCashflows_Pattern"))
                {
                    foreach (SmoothCashflowSchedule cfs in LifespanStudy.CurrentAsset.SmoothCashflowSchedules)
                    {
                        frameList.Add(GetFrameInstance(frame, page, cfs.UniqueID));
                    }
                }
                else if (frame.Key.Equals("RefurbishedCurrentAsset_SmoothCashflows_Pattern"))
                {
                    foreach (SmoothCashflowSchedule cfs in LifespanStudy.RefurbishedCurrentAsset.SmoothCashflowSchedules)
                    {
                        frameList.Add(GetFrameInstance(frame, page, cfs.UniqueID));
                    }
                }
                else if (frame.Key.Equals("NewAsset_SmoothCashflows_Pattern"))
                {
                    foreach (SmoothCashflowSchedule cfs in LifespanStudy.NewAsset.SmoothCashflowSchedules)
                    {
                        frameList.Add(GetFrameInstance(frame, page, cfs.UniqueID));
                    }
                }
                else
                {
                    frameList.Add(GetFrameInstance(frame, page));
                }
            }
            return frameList;
        }

        /// <summary>
        /// Keeps the "Pattern" frames of the smooth cashflows page in step with schedule adds and
        /// removes. The discriminator comes from the schedule's owning asset: a refurbished
        /// pre-cyclic asset gives "RA", a cyclic asset gives "NA", and anything else, including a
        /// null owner, gives "CA". Only AfterAdd and BeforeRemove are handled.
        /// </summary>
        private void SmoothCashflowSchedules_CollectionChanged(object sender, DevExpress.Xpo.XPCollectionChangedEventArgs e)
        {
            if (e.CollectionChangedType == DevExpress.Xpo.XPCollectionChangedType.AfterAdd)
            {
                if (e.ChangedObject is SmoothCashflowSchedule cfs)
                {
                    var discriminator = "CA";
                    if (cfs.LifeSpanAsset != null && cfs.LifeSpanAsset is LifespanRefurbishedPreCyclicAsset)
                    {
                        discriminator = "RA";
                    }
                    else if (cfs.LifeSpanAsset != null && cfs.LifeSpanAsset is LifespanCyclicAsset)
                    {
                        discriminator = "NA";
                    }
                    // FirstOrDefault on dictionary entries yields a default pair with a null Value
                    // when no entry matches. The Value check below therefore also covers a missing
                    // definition.
                    var smoothCFPages = StoryboardInstanceDict.Where(sdd => sdd.Key.ItemType == (int)LifespanStoryboardItemTypeEnum.LifespanSmoothCashflows && sdd.Key.Discriminator == discriminator).FirstOrDefault();
                    // Acts only when exactly one smooth cashflows page exists for that
                    // discriminator.
                    if (smoothCFPages.Value != null && smoothCFPages.Value.Count == 1)
                    {

                        var smoothCFPage = smoothCFPages.Value[0];
                        // Creates a frame for the new schedule under the definition's frame whose
                        // FrameNameInternal is "Pattern", tagged with the schedule's UniqueID, as
                        // GetFrameInstances does for a full build.
                        var frameDef = smoothCFPages.Key.ChildFrames.Where(f => f.FrameNameInternal == "Pattern").FirstOrDefault();
                        GetFrameInstance(frameDef, smoothCFPage, cfs.UniqueID);
                    }
                }
            }
            else if (e.CollectionChangedType == DevExpress.Xpo.XPCollectionChangedType.BeforeRemove)
            {
                if (e.ChangedObject is SmoothCashflowSchedule cfs)
                {

                    var discriminator = "CA";
                    if (cfs.LifeSpanAsset != null && cfs.LifeSpanAsset is LifespanRefurbishedPreCyclicAsset)
                    {
                        discriminator = "RA";
                    }
                    else if (cfs.LifeSpanAsset != null && cfs.LifeSpanAsset is LifespanCyclicAsset)
                    {
                        discriminator = "NA";
                    }
                    // Same lookup as the add branch, run before the schedule is removed from its
                    // collection.
                    var smoothCFPages = StoryboardInstanceDict.Where(sdd => sdd.Key.ItemType == (int)LifespanStoryboardItemTypeEnum.LifespanSmoothCashflows && sdd.Key.Discriminator == discriminator).FirstOrDefault();
                    if (smoothCFPages.Value != null && smoothCFPages.Value.Count == 1)
                    {
                        // Matching frames are gathered first and deleted afterwards, so nothing is
                        // deleted while ChildFrames is being enumerated.
                        var frameInstsToRemove = new List<StoryboardPageFrameInstance>();
                        foreach (var page in smoothCFPages.Value)
                        {
                            foreach (var frameInst in page.ChildFrames)
                            {
                                if (frameInst.AssociatedSubID == cfs.UniqueID)
                                {
                                    frameInstsToRemove.Add(frameInst);
                                }
                            }
                        }

                        foreach (var frameInst in frameInstsToRemove)
                        {
                            // Each frame is removed from the storyboard instance's frame
                            // collection only if it is present there, and Delete is then called on
                            // it in every case.
                            if (StoryboardInstance.StoryboardPageFrameInstances.Contains(frameInst))
                            {
                                StoryboardInstance.StoryboardPageFrameInstances.Remove(frameInst);
                            }
                            frameInst.Delete();
                        }
                    }
                }
            }

        }

    }
}
