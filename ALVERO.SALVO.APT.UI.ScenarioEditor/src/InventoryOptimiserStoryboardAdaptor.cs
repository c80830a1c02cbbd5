/*
 * Connects an inventory optimiser study and its decision to the scenario editor's storyboard. The
 * spares-or-stock setting decides which pages appear, which guidance subsection they use and which
 * results view model is shown. The constructor hands the inventory optimiser storyboard definition
 * to the base and subscribes to PropertyChanged on both the decision and the study. A change to
 * the study's IsSpares runs SetupStoryboardInstance(false) and refreshes the population,
 * refurbishment and results pages. The RefreshPageInstances override creates or reuses each page's
 * single instance and picks its view model. The refreshing flag it sets makes study changes raised
 * during a refresh go unanswered.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Page visibility here depends on two sources: Decision.ModuleSubType for the population and
    /// refurbishment pages, and the study's IsSpares for the sensitivity and breakpoint pages.
    /// </summary>
    public class InventoryOptimiserStoryboardAdaptor : StudyStoryboardAdaptor
    {
        /// <summary>
        /// Backing field for Decision; the setter subscribes to its PropertyChanged.
        /// </summary>
        private InventoryOptimiserDecision decision;
        private InventoryOptimiserStudy inventoryOptimiserStudy;
        /// <summary>
        /// True only while RefreshPageInstances runs; the study change handler ignores changes
        /// while it is set.
        /// </summary>
        private bool refreshing;

        /// <summary>
        /// Decision is assigned before the study, and both setters subscribe a handler only when
        /// given a non-null object.
        /// </summary>
        public InventoryOptimiserStoryboardAdaptor(ViewModelDefaults defaults, UnitOfWork uow, InventoryOptimiserDecision decision, 
                                                   Scenario scenario, InventoryOptimiserStudy inventoryOptimiserStudy)
            : base("InventoryOptimiser", uow, inventoryOptimiserStudy, InventoryOptimiserStoryboardDefinition.GetInventoryOptimiserStoryboard())
        {
            Defaults = defaults;
            Decision = decision;
            Scenario = scenario;
            InventoryOptimiserStudy = inventoryOptimiserStudy;
        }

        public InventoryOptimiserDecision Decision
        {
            get { return this.decision; }
            set
            {
                this.decision = value;

                if (value != null)
                {
                    Decision.PropertyChanged += Decision_PropertyChanged;
                }
            }
        }

        public InventoryOptimiserStudy InventoryOptimiserStudy {
            get { return this.inventoryOptimiserStudy; }
            set {
                this.inventoryOptimiserStudy = value;

                if (value != null)
                {
                    InventoryOptimiserStudy.PropertyChanged += InventoryOptimiserStudy_PropertyChanged;
                }
            }
        }

        private void Decision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Only an IsSpares change leads to work. Refreshing ScenarioResults after the flag flips
        /// lets the results page switch between its spares and stock view models.
        /// </summary>
        private void InventoryOptimiserStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!this.refreshing)
            {
                string propertyName = e.PropertyName;

				if (propertyName == "IsSpares")
				{
					this.SetupStoryboardInstance(false);
					this.RefreshPageByDefinition((int)InventoryOptimiserStoryboardItemTypeEnum.Population);
					this.RefreshPageByDefinition((int)InventoryOptimiserStoryboardItemTypeEnum.Refurbishment);
					this.RefreshPageByDefinition((int)InventoryOptimiserStoryboardItemTypeEnum.ScenarioResults);
				}
			}
		}

        public override void UpdateStudyDefaults(ViewModelDefaults defaults)
        {
            base.UpdateStudyDefaults(defaults);
        }

        /// <summary>
        /// Decides whether a definition item gets a page and a view model, then creates or reuses
        /// the single page instance in pageList. ScenarioResults is handled differently:
        /// newScenario sends it back into view-model selection on every refresh, even when the page
        /// already has one.
        /// </summary>
        protected override void RefreshPageInstances(StoryboardDefinitionItem sdi, List<StoryboardPageInstance> pageList)
        {
            try
            {
                refreshing = true;
                StoryboardPageInstance pageInstance = null;
                StoryBoardViewModel storyboardViewModel = null;
                bool shouldPageBeShown = true;
                bool shouldViewModelBeShown = true;
                bool newScenario = false; //should trigger new Scenario instance to be generated if one has been updated

                switch ((InventoryOptimiserStoryboardItemTypeEnum)sdi.ItemType)
                {
                    case InventoryOptimiserStoryboardItemTypeEnum.Population: //inventory parameters
                        {
                            // Population and refurbishment pages appear only when the decision is
                            // for spares. A stock decision hides both.
                            shouldPageBeShown = this.Decision.ModuleSubType == ModuleSubTypeEnum.Spares;
                            // The view model follows page visibility, so a stock decision builds
                            // neither page nor view model for these items.
                            shouldViewModelBeShown = shouldPageBeShown;
                            //No need for calculate or regenerate
                        }
                        break;
                    case InventoryOptimiserStoryboardItemTypeEnum.Refurbishment: //Refurbishment
                        {
                            shouldPageBeShown = this.Decision.ModuleSubType == ModuleSubTypeEnum.Spares;
                            shouldViewModelBeShown = shouldPageBeShown;
                            //No need for calculate or regenerate
                        }
                        break;
                    case InventoryOptimiserStoryboardItemTypeEnum.ScenarioResults:
                        {
                            // Forces the view-model block below to run on each refresh, where the
                            // current results view model is kept or swapped for the current mode.
                            newScenario = true;
                            //always fetch new instances for these pages
                            shouldPageBeShown = true;
                            shouldViewModelBeShown = true;
                        }
                        break;
                    case InventoryOptimiserStoryboardItemTypeEnum.ScenarioSensitivityResults:
                        {
                            // Example: when IsSpares is false, neither the sensitivity page nor
                            // the breakpoint page is created.
                            shouldPageBeShown = InventoryOptimiserStudy.IsSpares;
                            shouldViewModelBeShown = InventoryOptimiserStudy.IsSpares;
                        }
                        break;
                    case InventoryOptimiserStoryboardItemTypeEnum.ScenarioBreakpointResults:
                        {
                            shouldPageBeShown = InventoryOptimiserStudy.IsSpares;
                            shouldViewModelBeShown = InventoryOptimiserStudy.IsSpares;
                        }
                        break;
                    case InventoryOptimiserStoryboardItemTypeEnum.ScenarioHeader:
                        break;
                    case InventoryOptimiserStoryboardItemTypeEnum.Demand:
                        break;
                }

                // When the page should not be shown, pageList is left exactly as it is and no page
                // or view model is made.
                if (shouldPageBeShown) //if page should be displayed at all
                {
                    // The first refresh creates the page, sets its caption and asset type once,
                    // and adds it. Later refreshes reuse pageList[0].
                    if (!pageList.Any())//page does not contain instances of the contentViewModel
                    {
                        pageInstance = GetPageInstance(sdi); //create new instance to be displayed (stored in pageList)
                        pageInstance.HeaderCaption = sdi.DisplayTitle;

                        switch ((InventoryOptimiserStoryboardItemTypeEnum)sdi.ItemType)
                        {
                            case InventoryOptimiserStoryboardItemTypeEnum.ScenarioHeader:
                                pageInstance.AssetTypeString = "ScenarioDefinition";
                                break;
                            case InventoryOptimiserStoryboardItemTypeEnum.Population:
                                pageInstance.AssetTypeString = "InventoryOptimiserAsset";
                                break;
                            case InventoryOptimiserStoryboardItemTypeEnum.ScenarioResults:
                                //only should update on opening the page
                                pageInstance.AssetTypeString = "Results";
                                break;
							case InventoryOptimiserStoryboardItemTypeEnum.Refurbishment:
								pageInstance.AssetTypeString = "InventoryOptimiserAsset";
								break;
							case InventoryOptimiserStoryboardItemTypeEnum.ScenarioSensitivityResults:
								pageInstance.AssetTypeString = "Results";
								break;
							case InventoryOptimiserStoryboardItemTypeEnum.ScenarioConclusion:
								pageInstance.AssetTypeString = "Results";
								break;
							case InventoryOptimiserStoryboardItemTypeEnum.ScenarioBreakpointResults:
								pageInstance.AssetTypeString = "Results";
								break;
							default:
								pageInstance.AssetTypeString = "InventoryOptimiserAsset";
								break;
						}

						pageList.Add(pageInstance);
                    }
                    else
                    {
                        pageInstance = pageList[0];
                    }

					// Re-evaluated on every refresh, so an existing page follows the current
					// decision. For example, a decision that is not spares gives "STOCK".
					if (this.Decision.IsSpares)
					{
						pageInstance.GuidanceSubsection = "SPARES";
					}
					else
					{
						pageInstance.GuidanceSubsection = "STOCK";
					}

					//now define the viewModel associated with that page instance
					if (shouldViewModelBeShown)
                    {


                        // Ordinary pages get a view model only while they have none;
                        // ScenarioResults enters here every time because newScenario is true.
                        if (newScenario || pageInstance.ContentViewModel == null) //create a new viewModel instance to be displayed within the page above
                        {
                            switch ((InventoryOptimiserStoryboardItemTypeEnum)sdi.ItemType)
                            {
                                case InventoryOptimiserStoryboardItemTypeEnum.ScenarioHeader: //no underlying InventoryOptimiser object
                                    storyboardViewModel = new ScenarioHeaderViewModel(Defaults, Uow, pageInstance, Scenario);
                                    break;
                                case InventoryOptimiserStoryboardItemTypeEnum.Population:
                                    storyboardViewModel = new InventoryOptimiserPopulationViewModel(Defaults, Uow, pageInstance, this.InventoryOptimiserStudy);
                                    break;
                                case InventoryOptimiserStoryboardItemTypeEnum.Demand:
                                    storyboardViewModel = new InventoryOptimiserDemandViewModel(Defaults, Uow, pageInstance, this.Decision, InventoryOptimiserStudy);
                                    break;
                                case InventoryOptimiserStoryboardItemTypeEnum.ConsequencesOfUnavailability:
                                    storyboardViewModel = new InventoryOptimiserConsequencesViewModel(Defaults, Uow, pageInstance, this.InventoryOptimiserStudy);
                                    break;
                                case InventoryOptimiserStoryboardItemTypeEnum.PurchasingAndLeadtimes:
                                    storyboardViewModel = new InventoryOptimiserPurchasingViewModel(Defaults, Uow, pageInstance, this.Decision, this.InventoryOptimiserStudy);
                                    break;
                                case InventoryOptimiserStoryboardItemTypeEnum.Refurbishment:
                                    storyboardViewModel = new InventoryOptimiserRefurbishmentViewModel(Defaults, Uow, pageInstance, this.InventoryOptimiserStudy);
                                    break;
                                case InventoryOptimiserStoryboardItemTypeEnum.HoldingCosts:
                                    storyboardViewModel = new InventoryOptimiserHoldingCostsViewModel(Defaults, Uow, pageInstance, InventoryOptimiserStudy);
                                    break;
                                case InventoryOptimiserStoryboardItemTypeEnum.ScenarioResults: //shouldViewModelBeShown determines whether to draw this page or not
                                    //Spares or Stock results...

                                    if (this.InventoryOptimiserStudy.IsSpares)
                                    {
                                        if (pageInstance.ContentViewModel == null || !(pageInstance.ContentViewModel is InventoryOptimiserScenarioSparesResultsViewModel))
                                        {
                                            storyboardViewModel = new InventoryOptimiserScenarioSparesResultsViewModel(Defaults, Uow, pageInstance, Scenario);
                                        }
                                    }

                                    // Tried only if no spares view model was just built. Example:
                                    // a page holding a spares view model after the study switches
                                    // to stock gets a new stock view model.
                                    if (storyboardViewModel == null && this.InventoryOptimiserStudy.IsStock)
                                    {
                                        if (pageInstance.ContentViewModel == null || !(pageInstance.ContentViewModel is InventoryOptimiserScenarioStockResultsViewModel))
                                        {
                                            storyboardViewModel = new InventoryOptimiserScenarioStockResultsViewModel(Defaults, Uow, pageInstance, this.Decision, InventoryOptimiserStudy);
                                        }
                                    }

                                    // Reached when the page already holds the view model for the
                                    // current mode, or when neither IsSpares nor IsStock is true.
                                    // In that case the current content is kept.
                                    if (storyboardViewModel == null) //only want to do this when results page is not new
                                    {
                                        storyboardViewModel = pageInstance.ContentViewModel as StoryBoardViewModel;
                                    }
                                    break;
                                case InventoryOptimiserStoryboardItemTypeEnum.ScenarioSensitivityResults:
                                    storyboardViewModel = new InventoryOptimiserScenarioSparesResultsSensitivityViewModel(Defaults, Uow, pageInstance, this.Decision, this.Scenario);
                                    break;
                                case InventoryOptimiserStoryboardItemTypeEnum.ScenarioBreakpointResults:
                                    storyboardViewModel = new InventoryOptimiserScenarioSparesResultsBreakpointViewModel(Defaults, Uow, pageInstance, this.Decision, this.InventoryOptimiserStudy);
                                    break;
                                case InventoryOptimiserStoryboardItemTypeEnum.ScenarioConclusion: //no underlying InventoryOptimiser object
                                    storyboardViewModel = new InventoryOptimiserScenarioResultsConclusionsViewModel(Defaults, Uow, pageInstance, Scenario);
                                    break;
                                default:
                                    storyboardViewModel = new StoryBoardViewModel(Defaults, Uow, pageInstance);
                                    break;
                            }

                            // On the results path this may be the existing view model, which then
                            // has its asset type copied again. It is null only when no view model
                            // was built or kept.
                            if (storyboardViewModel != null) //initial value of null means that no new copy of the viewModel instance was generated, therefore skipping this step - e.g. results pages
                            {
                                storyboardViewModel.AssetTypeString = pageInstance.AssetTypeString;
                            }

                            // Assigned even when the results view model is the one already held,
                            // so the page's content is rewritten on every results refresh.
                            pageInstance.ContentViewModel = storyboardViewModel;
                        }
                    }

                    // Runs for every shown page on each refresh, whether or not its view model
                    // changed.
                    pageInstance.RefreshStoryboardProperties();
                }
            }
            finally
            {
                refreshing = false;
            }
        }

        /// <summary>
        /// Builds one frame instance per definition frame through GetFrameInstance, keeping the
        /// input order; no frames gives an empty list.
        /// </summary>
        protected override List<StoryboardPageFrameInstance> GetFrameInstances(StoryboardPageInstance page, List<StoryboardDefinitionItemFrame> frames)
        {
            List<StoryboardPageFrameInstance> result = new List<StoryboardPageFrameInstance>();

            foreach (StoryboardDefinitionItemFrame sif in frames)
            {
                result.Add(GetFrameInstance(sif, page));
            }

            return result;
        }
    }
}
