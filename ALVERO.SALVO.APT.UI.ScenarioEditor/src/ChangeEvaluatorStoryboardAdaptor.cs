/*
 * Builds and keeps current the pages of a change-evaluator storyboard for one scenario, decision
 * and study. For each page item type it decides whether the page is enabled, which asset type
 * string and header it gets, and which content view model it holds. The constructor wires the
 * decision and study through their property setters, so their PropertyChanged events feed two
 * handlers that map each changed property to the page types it affects. Those handlers flip
 * IsEnabled on existing view models, call the inherited SetupStoryboardInstance(false), then ask
 * for pages to be refreshed, and RefreshPageInstances does the per-page work. A refreshing flag,
 * raised for the whole of RefreshPageInstances, makes the study handler ignore events fired during
 * a refresh.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Page item types are read as ChangeEvaluatorStoryboardItemTypeEnum values cast to and from
    /// int. Each StoryboardDefinitionItem.ItemType in the definition handed to the base must
    /// therefore match a member of that enum for the switches below to pick it up; unmatched types
    /// fall to the default branches.
    /// </summary>
    public class ChangeEvaluatorStoryboardAdaptor : StudyStoryboardAdaptor
    {
        /// <summary>
        /// Backing field for Decision; write it only through the property so the PropertyChanged
        /// subscription follows the current object.
        /// </summary>
        private ChangeEvaluatorDecision decision;
        /// <summary>
        /// Backing field for ChangeEvaluatorStudy; write it only through the property so the
        /// PropertyChanged subscription follows the current object.
        /// </summary>
        private ChangeEvaluatorStudy changeEvaluatorStudy;
        /// <summary>
        /// True only while RefreshPageInstances runs and cleared in its finally block.
        /// ChangeEvaluatorStudy_PropertyChanged drops every event raised in that window, so
        /// building or updating pages cannot set off a nested rebuild from the study. Events from
        /// Decision are not filtered by it.
        /// </summary>
        bool refreshing = false;
        /// <summary>
        /// Hands the base the storyboard name, unit of work, study and the static storyboard
        /// definition. It then assigns Decision and ChangeEvaluatorStudy through their setters
        /// rather than the fields, which is what subscribes this adaptor to their PropertyChanged
        /// events. Defaults and Scenario are later passed into the content view models that
        /// RefreshPageInstances creates.
        /// </summary>
        public ChangeEvaluatorStoryboardAdaptor(ViewModelDefaults defaults, UnitOfWork uow, ChangeEvaluatorDecision decision, Scenario scenario, ChangeEvaluatorStudy changeEvaluatorStudy)
            : base("ChangeEvaluator", uow, changeEvaluatorStudy, ChangeEvaluatorStoryboardDefinition.GetChangeEvaluatorStoryboard())
        {
            this.Defaults = defaults;
            this.Decision = decision;
            this.Scenario = scenario;
            this.ChangeEvaluatorStudy = changeEvaluatorStudy;
        }
        /// <summary>
        /// Swapping the decision detaches the handler from the old object before attaching it to
        /// the new one, so only the current decision can refresh the planning page. Assigning the
        /// same instance again does nothing, which keeps the handler from being attached twice, and
        /// assigning null only detaches.
        /// </summary>
        public ChangeEvaluatorDecision Decision
        {
            get => this.decision;
            set
            {
                if (this.decision != value)
                {
                    if(this.decision !=null)
                    {
                        this.decision.PropertyChanged -= Decision_PropertyChanged;
                    }
                    this.decision = value;
                    if (value != null)
                    {
                        this.decision.PropertyChanged += Decision_PropertyChanged;
                    }
                }

            }
        }
        /// <summary>
        /// Only a PlannedTaskName change matters, because that name is formatted into the
        /// PlanningDetails header caption in RefreshPageInstances. Refreshing that one page
        /// rebuilds the caption; any other property is ignored.
        /// </summary>
        private void Decision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(ChangeEvaluatorDecision.PlannedTaskName):
                    RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.PlanningDetails);
                    break;
            }
        }
        /// <summary>
        /// Same detach-then-attach pattern as Decision, so at most one study drives the page
        /// handler. The setter only changes the field and the subscription; it does not hand the
        /// new study to the base class.
        /// </summary>
        public ChangeEvaluatorStudy ChangeEvaluatorStudy
        {
            get => this.changeEvaluatorStudy;
            set
            {
                if (this.changeEvaluatorStudy != value)
                {
                    if(this.changeEvaluatorStudy !=null)
                    {
                        this.changeEvaluatorStudy.PropertyChanged -= ChangeEvaluatorStudy_PropertyChanged;
                    }
                    this.changeEvaluatorStudy = value;
                    if (value != null)
                    {
                        this.changeEvaluatorStudy.PropertyChanged += ChangeEvaluatorStudy_PropertyChanged;
                    }
                }
            }
        }
        /// <summary>
        /// Maps a changed study property to the storyboard pages it affects, with the steps for a
        /// flag change in a fixed order. ToggleVMEnabled first pushes the new flag into view models
        /// that already exist, then SetupStoryboardInstance(false) runs, then each affected page is
        /// refreshed so RefreshPageInstances can create a view model for a page that had none while
        /// its flag was off. Example: IsStudyChangesPerformance going from false to true leaves a
        /// CurrentPerformance page without a view model untouched in ToggleVMEnabled, and the later
        /// refresh sees isEnabled true and creates its ChangeEvaluatorPerformanceViewModel.
        /// </summary>
        private void ChangeEvaluatorStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(!refreshing)
            {
                switch (e.PropertyName)
                {
                    // Compliance has no flag of its own in RefreshPageInstances, where it is
                    // always enabled, so these two flags only rebuild and refresh that page
                    // without any toggling.
                    case nameof(ChangeEvaluatorStudy.IsStudyChangesShine):
                    case nameof(ChangeEvaluatorStudy.IsStudyChangesCompliance):
                        SetupStoryboardInstance(false);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.Compliance);
                        break;
                    // Either cost flag toggles both cost pages, because ToggleVMEnabled and
                    // RefreshPageInstances read IsStudyChangesOperatingCostsAny rather than the
                    // flag that changed.
                    case nameof(ChangeEvaluatorStudy.IsStudyChangesOperatingCosts):
                    case nameof(ChangeEvaluatorStudy.IsStudyChangesOperatingCostsDiscrete):
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.CurrentOperatingCosts);
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.AfterOperatingCosts);
                        SetupStoryboardInstance(false);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentOperatingCosts);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.AfterOperatingCosts);
                        break;
                    // Same as the cost flags: either income flag toggles both income pages, which
                    // read IsStudyChangesOperatingIncomesAny.
                    case nameof(ChangeEvaluatorStudy.IsStudyChangesOperatingIncomes):
                    case nameof(ChangeEvaluatorStudy.IsStudyChangesOperatingIncomesDiscrete):
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.CurrentOperatingIncomes);
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.AfterOperatingIncomes);
                        SetupStoryboardInstance(false);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentOperatingIncomes);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.AfterOperatingIncomes);
                        break;
                    case nameof(ChangeEvaluatorStudy.IsStudyChangesPerformance):
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.CurrentPerformance);
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.AfterPerformance);
                        SetupStoryboardInstance(false);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentPerformance);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.AfterPerformance);
                        break;
                    // The overall risk flag touches all eight risk pages. The two summary pages
                    // follow IsStudyChangesRisk, while each numbered risk page is re-read against
                    // its own flag, so turning risk on does not by itself enable a numbered page
                    // whose own flag is off.
                    case nameof(ChangeEvaluatorStudy.IsStudyChangesRisk):
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisks);
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.AfterRisks);
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk1);
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk2);
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk3);
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk1);
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk2);
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk3);
                        SetupStoryboardInstance(false);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisks);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk1);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk2);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk3);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.AfterRisks);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk1);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk2);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk3);
                        break;

                    // Each numbered risk page reacts to its own flag, to the risk object being
                    // replaced, and to the literal dotted name for its Name. The Name case matters
                    // because RefreshPageInstances copies that Name into the page header, so a
                    // rename is only shown after a refresh. A dotted string matches only when the
                    // event's PropertyName is exactly that text.
                    case nameof(ChangeEvaluatorStudy.IsStudyChangesCurrentRisk1):
                    case nameof(ChangeEvaluatorStudy.CurrentRisk1):
                    case "CurrentRisk1.Name":
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk1);
                        SetupStoryboardInstance(false);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk1);
                        break;
                    case nameof(ChangeEvaluatorStudy.IsStudyChangesCurrentRisk2):
                    case nameof(ChangeEvaluatorStudy.CurrentRisk2):
                    case "CurrentRisk2.Name":
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk2);
                        SetupStoryboardInstance(false);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk2);
                        break;
                    case nameof(ChangeEvaluatorStudy.IsStudyChangesCurrentRisk3):
                    case nameof(ChangeEvaluatorStudy.CurrentRisk3):
                    case "CurrentRisk3.Name":
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk3);
                        SetupStoryboardInstance(false);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk3);
                        break;
                    case nameof(ChangeEvaluatorStudy.IsStudyChangesAfterRisk1):
                    case nameof(ChangeEvaluatorStudy.AfterRisk1):
                    case "AfterRisk1.Name":
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk1);
                        SetupStoryboardInstance(false);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk1);
                        break;
                    case nameof(ChangeEvaluatorStudy.IsStudyChangesAfterRisk2):
                    case nameof(ChangeEvaluatorStudy.AfterRisk2):
                    case "AfterRisk2.Name":
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk2);
                        SetupStoryboardInstance(false);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk2);
                        break;
                    case nameof(ChangeEvaluatorStudy.IsStudyChangesAfterRisk3):
                    case nameof(ChangeEvaluatorStudy.AfterRisk3):
                    case "AfterRisk3.Name":
                        ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk3);
                        SetupStoryboardInstance(false);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk3);
                        break;
                    // New results touch only the four result pages, without
                    // SetupStoryboardInstance or any enable toggling, since RefreshPageInstances
                    // never disables those pages.
                    case nameof(ChangeEvaluatorStudy.ChangeEvaluatorResults):
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.ScenarioResults);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.CostBenefitResults);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.CashflowResults);
                        RefreshPageByDefinition((int)ChangeEvaluatorStoryboardItemTypeEnum.ScenarioConclusion);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sets IsEnabled on the content view model of the first page for the given item type,
        /// reading the same study flag that RefreshPageInstances uses for that type. It does
        /// nothing when no definition key has that type, the key has no pages, the study is null or
        /// the page has no StoryBoardViewModel yet. It never creates or removes a view model, and
        /// types without a case here, such as Compliance or the result pages, leave the view model
        /// as it is.
        /// </summary>
        private void ToggleVMEnabled(ChangeEvaluatorStoryboardItemTypeEnum storyboardEnum)
        {
            // The key lookup is a linear scan by ItemType, and only the first match is used if
            // several definition items share a type.
            StoryboardDefinitionItem sbdi = this.StoryboardInstanceDict.Keys.FirstOrDefault(sdi => sdi.ItemType == (int)storyboardEnum);
            if (sbdi != null)
            {
                // Only the first page is considered, matching the single page per list that
                // RefreshPageInstances maintains.
                StoryboardPageInstance page = this.StoryboardInstanceDict[sbdi].FirstOrDefault();
                if(this.ChangeEvaluatorStudy != null && page != null && page.ContentViewModel is StoryBoardViewModel vm)
                {
                    switch (storyboardEnum)
                    {
                        case ChangeEvaluatorStoryboardItemTypeEnum.CurrentOperatingCosts:
                        case ChangeEvaluatorStoryboardItemTypeEnum.AfterOperatingCosts:
                            vm.IsEnabled = this.ChangeEvaluatorStudy.IsStudyChangesOperatingCostsAny;
                            break;
                        case ChangeEvaluatorStoryboardItemTypeEnum.CurrentOperatingIncomes:
                        case ChangeEvaluatorStoryboardItemTypeEnum.AfterOperatingIncomes:
                            vm.IsEnabled = this.ChangeEvaluatorStudy.IsStudyChangesOperatingIncomesAny;
                            break;
                        case ChangeEvaluatorStoryboardItemTypeEnum.CurrentPerformance:
                        case ChangeEvaluatorStoryboardItemTypeEnum.AfterPerformance:
                            vm.IsEnabled = this.ChangeEvaluatorStudy.IsStudyChangesPerformance;
                            break;
                        case ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisks:
                        case ChangeEvaluatorStoryboardItemTypeEnum.AfterRisks:
                            vm.IsEnabled = this.ChangeEvaluatorStudy.IsStudyChangesRisk;
                            break;
                        case ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk1:
                            vm.IsEnabled = this.ChangeEvaluatorStudy.IsStudyChangesCurrentRisk1;
                            break;
                        case ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk2:
                            vm.IsEnabled = this.ChangeEvaluatorStudy.IsStudyChangesCurrentRisk2;
                            break;
                        case ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk3:
                            vm.IsEnabled = this.ChangeEvaluatorStudy.IsStudyChangesCurrentRisk3;
                            break;
                        case ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk1:
                            vm.IsEnabled = this.ChangeEvaluatorStudy.IsStudyChangesAfterRisk1;
                            break;
                        case ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk2:
                            vm.IsEnabled = this.ChangeEvaluatorStudy.IsStudyChangesAfterRisk2;
                            break;
                        case ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk3:
                            vm.IsEnabled = this.ChangeEvaluatorStudy.IsStudyChangesAfterRisk3;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds nothing to the inherited behaviour; it only forwards the defaults to the base.
        /// </summary>
        public override void UpdateStudyDefaults(ViewModelDefaults defaults)
        {
            base.UpdateStudyDefaults(defaults);
        }
        /// <summary>
        /// Brings the one page of a definition item up to date. It decides include and isEnabled
        /// from the item type and study flags, and creates the page on the first call with its
        /// caption and asset type string. On every call it rewrites the dynamic captions, builds
        /// the content view model once if the page is enabled, and refreshes the page's storyboard
        /// properties. The whole body runs with refreshing set.
        /// </summary>
        protected override void RefreshPageInstances(StoryboardDefinitionItem sdi, List<StoryboardPageInstance> pageList)
        {
            try
            {
                this.refreshing = true;
                StoryboardPageInstance spi = null;
                StoryBoardViewModel contentViewModel = null;
                // Both default to true, so item types without a case in the switch below
                // (ScenarioHeader, PlanningDetails and every result page) are included and get a
                // view model. In every branch include stays true.
                bool include = true;
                bool isEnabled = true;
                switch ((ChangeEvaluatorStoryboardItemTypeEnum)sdi.ItemType)
                {
                    // CurrentSituation gets no content view model from this method because
                    // isEnabled is false, yet its page is still forced enabled further down.
                    case ChangeEvaluatorStoryboardItemTypeEnum.CurrentSituation:
                        include = true;
                        isEnabled = false;
                        break;
                    // The risk and operating pages mirror ToggleVMEnabled by reading the same
                    // study flag, so a page built here and one toggled later agree on its state.
                    case ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisks:
                        include = true;
                        isEnabled = ChangeEvaluatorStudy.IsStudyChangesRisk;
                        break;
                    case ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk1:
                        include = true;
                        isEnabled = ChangeEvaluatorStudy.IsStudyChangesCurrentRisk1;
                        break;
                    case ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk2:
                        include = true;
                        isEnabled = ChangeEvaluatorStudy.IsStudyChangesCurrentRisk2;
                        break;
                    case ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk3:
                        include = true;
                        isEnabled = ChangeEvaluatorStudy.IsStudyChangesCurrentRisk3;
                        break;
                    case ChangeEvaluatorStoryboardItemTypeEnum.CurrentOperatingCosts:
                        include = true;
                        isEnabled = ChangeEvaluatorStudy.IsStudyChangesOperatingCostsAny;
                        break;
                    case ChangeEvaluatorStoryboardItemTypeEnum.CurrentOperatingIncomes:
                        include = true;
                        isEnabled = ChangeEvaluatorStudy.IsStudyChangesOperatingIncomesAny;
                        break;
                    case ChangeEvaluatorStoryboardItemTypeEnum.CurrentPerformance:
                        include = true;
                        isEnabled = ChangeEvaluatorStudy.IsStudyChangesPerformance;
                        break;
                    // AfterSituation is always enabled and needs no flag, as is Compliance below.
                    case ChangeEvaluatorStoryboardItemTypeEnum.AfterSituation:
                        include = true;
                        isEnabled = true;
                        break;
                    case ChangeEvaluatorStoryboardItemTypeEnum.AfterRisks:
                        include = true;
                        isEnabled = ChangeEvaluatorStudy.IsStudyChangesRisk;
                        break;
                    case ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk1:
                        include = true;
                        isEnabled = ChangeEvaluatorStudy.IsStudyChangesAfterRisk1;
                        break;
                    case ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk2:
                        include = true;
                        isEnabled = ChangeEvaluatorStudy.IsStudyChangesAfterRisk2;
                        break;
                    case ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk3:
                        include = true;
                        isEnabled = ChangeEvaluatorStudy.IsStudyChangesAfterRisk3;
                        break;
                    case ChangeEvaluatorStoryboardItemTypeEnum.AfterOperatingCosts:
                        include = true;
                        isEnabled = ChangeEvaluatorStudy.IsStudyChangesOperatingCostsAny;
                        break;
                    case ChangeEvaluatorStoryboardItemTypeEnum.AfterOperatingIncomes:
                        include = true;
                        isEnabled = ChangeEvaluatorStudy.IsStudyChangesOperatingIncomesAny;
                        break;
                    case ChangeEvaluatorStoryboardItemTypeEnum.AfterPerformance:
                        include = true;
                        isEnabled = ChangeEvaluatorStudy.IsStudyChangesPerformance;
                        break;
                    case ChangeEvaluatorStoryboardItemTypeEnum.Compliance:
                        include = true;
                        isEnabled = true;
                        break;

                    // Explicit no-op: these two types keep the defaults of true.
                    case ChangeEvaluatorStoryboardItemTypeEnum.ScenarioHeader:
                    case ChangeEvaluatorStoryboardItemTypeEnum.PlanningDetails:
                        break;
                }

                if (include)
                {
                    // A page is created only when the list is empty, so its caption from
                    // DisplayTitle and its asset type string are fixed at creation. Later
                    // refreshes reuse pageList[0] and keep both, apart from the captions rewritten
                    // below.
                    if (!pageList.Any())
                    {
                        spi = this.GetPageInstance(sdi);
                        spi.HeaderCaption = sdi.DisplayTitle;
                        // Chooses the asset type string by page group. Any type not listed falls
                        // to the default branch, which covers CurrentSituation and every Current
                        // page.
                        switch ((ChangeEvaluatorStoryboardItemTypeEnum)sdi.ItemType) {
                            case ChangeEvaluatorStoryboardItemTypeEnum.ScenarioHeader:
                                spi.AssetTypeString = "ScenarioDefinition";
                                break;
                            case ChangeEvaluatorStoryboardItemTypeEnum.Compliance:
                                spi.AssetTypeString = "OpportunitiesConstraintsShine";
                                break;
                            case ChangeEvaluatorStoryboardItemTypeEnum.AfterSituation:
                            case ChangeEvaluatorStoryboardItemTypeEnum.AfterOperatingCosts:
                            case ChangeEvaluatorStoryboardItemTypeEnum.AfterOperatingIncomes:
                            case ChangeEvaluatorStoryboardItemTypeEnum.AfterPerformance:
                            case ChangeEvaluatorStoryboardItemTypeEnum.AfterRisks:
                            case ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk1:
                            case ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk2:
                            case ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk3:
                                spi.AssetTypeString = "ChangeEvaluatorAfter";
                                break;
                            case ChangeEvaluatorStoryboardItemTypeEnum.PlanningDetails:
                            case ChangeEvaluatorStoryboardItemTypeEnum.ScenarioResults:
                            case ChangeEvaluatorStoryboardItemTypeEnum.CostBenefitResults:
                            case ChangeEvaluatorStoryboardItemTypeEnum.CashflowResults:
                            case ChangeEvaluatorStoryboardItemTypeEnum.ScenarioConclusion:
                                spi.AssetTypeString = "Results";
                                break;
                            default:
                                spi.AssetTypeString = "ChangeEvaluatorCurrent";
                                break;

                        }
                        
                        // Adding to the caller's list is what makes the next refresh for this item
                        // reuse the page rather than create another one.
                        pageList.Add(spi);
                    }
                    else
                    {
                        spi = pageList[0]; //only 1 per page list (for now)
                    }

                    //Allow to open without blue bar
                    if (sdi.ItemType == (int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentSituation || 
                        sdi.ItemType == (int)ChangeEvaluatorStoryboardItemTypeEnum.AfterSituation)
                    {
                        // Set on every refresh, not only at creation, so these two pages stay
                        // enabled at page level whatever isEnabled value was chosen above.
                        spi.IsEnabled = true;
                    }
                    if (sdi.ItemType == (int)ChangeEvaluatorStoryboardItemTypeEnum.PlanningDetails)
                    {
                        // Rewritten on each refresh from the decision's PlannedTaskName through a
                        // translation key, which is why the Decision handler refreshes this page
                        // when that name changes. It reads this.Decision, so a decision has to be
                        // set before this page is refreshed.
                        spi.HeaderCaption = TranslationManager.GetTranslation("ChangeEvaluatorStoryboard.PlanningDetailsDynamic.Title", this.Decision.PlannedTaskName);
                    }
                    if(sdi.ItemType == (int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk1)
                    {
                        // Risk page captions come from the current risk object's Name on every
                        // refresh, and the study handler refreshes each page when that risk or its
                        // Name changes. Each of these lines reads the risk object directly, so it
                        // has to be non-null when its page is refreshed.
                        spi.HeaderCaption = this.ChangeEvaluatorStudy.CurrentRisk1.Name;
                    }
                    if (sdi.ItemType == (int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk2)
                    {
                        spi.HeaderCaption = this.ChangeEvaluatorStudy.CurrentRisk2.Name;
                    }
                    if (sdi.ItemType == (int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk3)
                    {
                        spi.HeaderCaption = this.ChangeEvaluatorStudy.CurrentRisk3.Name;
                    }
                    if (sdi.ItemType == (int)ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk1)
                    {
                        spi.HeaderCaption = this.ChangeEvaluatorStudy.AfterRisk1.Name;
                    }
                    if (sdi.ItemType == (int)ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk2)
                    {
                        spi.HeaderCaption = this.ChangeEvaluatorStudy.AfterRisk2.Name;
                    }
                    if (sdi.ItemType == (int)ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk3)
                    {
                        spi.HeaderCaption = this.ChangeEvaluatorStudy.AfterRisk3.Name;
                    }

                    // A view model is built only when the page is enabled and has none yet. A page
                    // refreshed while disabled keeps whatever view model it already had, and one
                    // that never had one stays empty until a refresh finds its flag on.
                    if (isEnabled)
                    {
                        if (spi.ContentViewModel == null)
                        {
                            switch ((ChangeEvaluatorStoryboardItemTypeEnum)sdi.ItemType)
                            {
                                case ChangeEvaluatorStoryboardItemTypeEnum.ScenarioHeader:
                                    contentViewModel = new ScenarioHeaderViewModel(this.Defaults, this.Uow, spi, this.Scenario);
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.PlanningDetails:
                                    contentViewModel = new ChangeEvaluatorPlanningDetailsViewModel(this.Defaults, this.Uow, spi, this.Scenario);
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisks:
                                    // Both risk summary pages receive the first risk of their own
                                    // side.
                                    contentViewModel = new ChangeEvaluatorCurrentRisksViewModel(this.Defaults, this.Uow, spi, this.ChangeEvaluatorStudy, this.ChangeEvaluatorStudy.CurrentRisk1);
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk1:
                                    // The three current and three after risk pages share one view
                                    // model type, told apart by the risk object and the short tag
                                    // string passed last.
                                    contentViewModel = new ChangeEvaluatorRiskedEventViewModel(this.Defaults, this.Uow, spi, this.ChangeEvaluatorStudy, this.ChangeEvaluatorStudy.CurrentRisk1, "CR1");
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk2:
                                    contentViewModel = new ChangeEvaluatorRiskedEventViewModel(this.Defaults, this.Uow, spi, this.ChangeEvaluatorStudy, this.ChangeEvaluatorStudy.CurrentRisk2, "CR2");
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk3:
                                    contentViewModel = new ChangeEvaluatorRiskedEventViewModel(this.Defaults, this.Uow, spi, this.ChangeEvaluatorStudy, this.ChangeEvaluatorStudy.CurrentRisk3, "CR3");
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.CurrentOperatingCosts:
                                    // Operating costs and incomes share one view model type. The
                                    // first flag is true for Current pages and false for After
                                    // pages, and the second is true for costs and false for
                                    // incomes.
                                    contentViewModel = new ChangeEvaluatorOperatingCostsViewModel(Defaults, this.Uow, spi, ChangeEvaluatorStudy, true, true, Decision);
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.CurrentOperatingIncomes:
                                    contentViewModel = new ChangeEvaluatorOperatingCostsViewModel(Defaults, this.Uow, spi, ChangeEvaluatorStudy, true, false, Decision);
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.CurrentPerformance:
                                    // The two performance pages differ only in the flag: true for
                                    // Current, false for After.
                                    contentViewModel = new ChangeEvaluatorPerformanceViewModel(Defaults, this.Uow, spi, ChangeEvaluatorStudy, true);
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.AfterSituation:
                                    contentViewModel = new ChangeEvaluatorAfterSituationViewModel(this.Defaults, this.Uow, spi, this.ChangeEvaluatorStudy);
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.AfterRisks:
                                    contentViewModel = new ChangeEvaluatorAfterRisksViewModel(this.Defaults, this.Uow, spi, this.ChangeEvaluatorStudy, this.ChangeEvaluatorStudy.AfterRisk1);
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk1:
                                    contentViewModel = new ChangeEvaluatorRiskedEventViewModel(this.Defaults, this.Uow, spi, this.ChangeEvaluatorStudy, this.ChangeEvaluatorStudy.AfterRisk1, "AR1");
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk2:
                                    contentViewModel = new ChangeEvaluatorRiskedEventViewModel(this.Defaults, this.Uow, spi, this.ChangeEvaluatorStudy, this.ChangeEvaluatorStudy.AfterRisk2, "AR2");
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk3:
                                    contentViewModel = new ChangeEvaluatorRiskedEventViewModel(this.Defaults, this.Uow, spi, this.ChangeEvaluatorStudy, this.ChangeEvaluatorStudy.AfterRisk3, "AR3");
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.AfterOperatingCosts:
                                    contentViewModel = new ChangeEvaluatorOperatingCostsViewModel(Defaults, this.Uow, spi, ChangeEvaluatorStudy, false, true, Decision);
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.AfterOperatingIncomes:
                                    contentViewModel = new ChangeEvaluatorOperatingCostsViewModel(Defaults, this.Uow, spi, ChangeEvaluatorStudy, false, false, Decision);
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.AfterPerformance:
                                    contentViewModel = new ChangeEvaluatorPerformanceViewModel(Defaults, this.Uow, spi, ChangeEvaluatorStudy, false);
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.Compliance:
                                    contentViewModel = new ChangeEvaluatorComplianceViewModel(Defaults, this.Uow, spi, ChangeEvaluatorStudy);
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.ScenarioResults:
                                    // The four result view models are built from the Scenario
                                    // rather than the study.
                                    contentViewModel = new ChangeEvaluatorScenarioResultsViewModel(Defaults, this.Uow, spi, Scenario);
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.CostBenefitResults:
                                    contentViewModel = new ChangeEvaluatorScenarioResultsCostBenefitViewModel(Defaults, this.Uow, spi, Scenario);
                                    break;
                                case ChangeEvaluatorStoryboardItemTypeEnum.CashflowResults:
                                    contentViewModel = new ChangeEvaluatorScenarioResultsCashflowViewModel(Defaults, this.Uow, spi, Scenario);
                                    // Registers the cashflow page as the default chart provider;
                                    // this happens only on the call that creates its view model.
                                    this.DefaultStudyChartProvider = spi;
                                    break;
                                    case ChangeEvaluatorStoryboardItemTypeEnum.ScenarioConclusion:
                                    contentViewModel = new ChangeEvaluatorScenarioResultsConclusionsViewModel(Defaults, this.Uow, spi, Scenario);
                                    break;
                                default:
                                    // Any type without its own case gets a plain
                                    // StoryBoardViewModel.
                                    contentViewModel = new StoryBoardViewModel(this.Defaults, this.Uow, spi);
                                    break;
                            }
                            if (contentViewModel != null)
                            {
                                // Copies the page's asset type string, so the view model carries
                                // the value chosen when the page was created.
                                contentViewModel.AssetTypeString = spi.AssetTypeString;
                            }
                            spi.ContentViewModel = contentViewModel;
                        }
                    }
                    //keep the page instance up to date
                    spi.RefreshStoryboardProperties();
                };
            }
            finally
            {
                // Cleared in finally so that an exception thrown while refreshing does not leave
                // the study handler ignoring every later event.
                this.refreshing = false;
            }
        }

        /// <summary>
        /// Builds one frame instance per frame definition through the inherited GetFrameInstance,
        /// in the order of the input list and with no filtering. An empty list yields an empty
        /// result.
        /// </summary>
        protected override List<StoryboardPageFrameInstance> GetFrameInstances(StoryboardPageInstance page, List<StoryboardDefinitionItemFrame> frames)
        {
            List<StoryboardPageFrameInstance> frameInstances = new List<StoryboardPageFrameInstance>();

            foreach (StoryboardDefinitionItemFrame f in frames)
            {
                frameInstances.Add(GetFrameInstance(f, page));
            }

            return frameInstances;
        }
    }
}
