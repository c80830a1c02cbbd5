/*
 * Provides the view model for a scenario header page, where the user can replace the open scenario
 * with a copy of another scenario from the same decision. The constructor sets the selected
 * scenario and its decision, and the other-scenario properties are read from that decision's
 * scenario list. The copy command deletes the selected scenario, clones the chosen one into its
 * place under the old name, description and base or predicted role, then duplicates the source
 * scenario's storyboard. When the storyboard is duplicated, its sub-item IDs are redirected from
 * the source study's items to the matching items of the cloned study.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class ScenarioHeaderViewModel : StoryBoardViewModel
    {
        #region " Variables "

        /// <summary>
        /// Holds the decision that owns the selected scenario; OtherScenarios and HasOtherScenarios
        /// read their scenario list from it, so it must be set before they are read.
        /// </summary>
        private DecisionVersion selectedDecisionVersion;
        private Scenario selectedScenario;
        private Scenario scenarioToCopy;
        /// <summary>
        /// Created on first read of CopyOtherScenarioCommand and reused after that, so bindings
        /// always receive the same command object.
        /// </summary>
        protected DelegateCommand copyOtherScenarioCommand = null;

        #endregion



        #region " Constructors "

        /// <summary>
        /// Reads scenario.DecisionVersion without a null check, so a null scenario fails here.
        /// </summary>
        public ScenarioHeaderViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            SelectedScenario = scenario;
            SelectedDecision = scenario.DecisionVersion;
        }

        #endregion



        #region " Public Properties "

        public DecisionVersion SelectedDecision
        {
            get { return selectedDecisionVersion; }
            set
            {
                selectedDecisionVersion = value;
                OnPropertyChanged("SelectedDecisionVersion");
            }
        }


        public Scenario SelectedScenario
        {
            get { return selectedScenario; }
            set
            {
                selectedScenario = value;
                OnPropertyChanged("SelectedScenario");
            }
        }

        public Scenario ScenarioToCopy
        {
            get { return scenarioToCopy; }
            set
            {
                scenarioToCopy = value;
                OnPropertyChanged("ScenarioToCopy");
            }
        }

        /// <summary>
        /// Returns a deferred query, so it is re-evaluated against the current SelectedScenario and
        /// scenario list each time it is enumerated, and items that are not Scenario are skipped.
        /// </summary>
        public IEnumerable<Scenario> OtherScenarios
        {
            get
            {
                var query = from s in SelectedDecision.Scenarios
                            where (s is Scenario) && s != SelectedScenario
                            select s as Scenario;

                return query;
            }
        }

        /// <summary>
        /// Counts every entry in the list, including the selected scenario, so a value above one
        /// means at least one other entry exists.
        /// </summary>
        public bool HasOtherScenarios
        {
            get { return SelectedDecision.Scenarios.Count > 1; }
        }

        #endregion



        #region " Commands "

        public ICommand CopyOtherScenarioCommand
        {
            get
            {
                if (copyOtherScenarioCommand == null)
                {
                    copyOtherScenarioCommand = new DelegateCommand
                        (new System.Action(CopyOtherScenarioExecute),
                         new System.Func<bool>(CopyOtherScenarioCanExecute));
                }

                return copyOtherScenarioCommand;
            }
        }

        /// <summary>
        /// Requires a chosen source scenario, and compares names rather than references, so a
        /// different scenario with the same name as the selected one also disables the command.
        /// </summary>
        public bool CopyOtherScenarioCanExecute()
        {

            if (!(HasOtherScenarios && ScenarioToCopy != null)) return false;

            return (ScenarioToCopy.Name != SelectedScenario?.Name);
        }

        private void CopyOtherScenarioExecute()
        {
            // Nothing is changed unless the user answers Yes in the translated confirmation box
            // that names the source scenario.
            if (System.Windows.MessageBox.Show(TranslationManager.GetTranslation("General.ScenarioDetails.ScenarioDetails.CopyMessage", new object[] { ScenarioToCopy.Name }),
                TranslationManager.GetTranslation("General.ScenarioDetails.ScenarioDetails.CopyMessageTitle"), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                //delete scenario
                foreach (Scenario s in SelectedDecision.Scenarios) s.IsSelected = false;


                // The name, description and list position are captured before deletion because
                // IndexOf would return -1 once the scenario is removed.
                var scenarioName = SelectedScenario.Name;
                var scenarioDescription = SelectedScenario.Description;
                var scenarioIndex = SelectedDecision.Scenarios.IndexOf(SelectedScenario);

                // Base and predicted roles are matched by name; for example, if the selected
                // scenario is "A" and the predicted scenario is also named "A", the role is moved
                // to the new copy later.
                bool isPredictedScenario = scenarioName == SelectedDecision.PredictedScenario?.Name;
                bool isBaseScenario = scenarioName == SelectedDecision.BaseScenario?.Name;

                // Both role references are cleared before the delete so that the decision does not
                // keep pointing at the removed scenario.
                if (isPredictedScenario)
                {
                    SelectedDecision.PredictedScenario = null;
                }

                if (isBaseScenario)
                {
                    SelectedDecision.BaseScenario = null;
                }

                // The object is deleted and also taken out of the decision's list, so later
                // IndexOf and Count calls no longer see it.
                SelectedScenario.Delete();
                SelectedDecision.Scenarios.Remove(SelectedScenario);


                //clone scenario
                var newScenario = ScenarioToCopy.Clone(scenarioIndex) as Scenario;

                // The clone takes over the replaced scenario's identity, so to the user the
                // scenario appears to keep its name while its content comes from ScenarioToCopy.
                newScenario.Name = scenarioName;
                newScenario.Description = scenarioDescription;

                // Points the cloned study at this decision's non-financial items and resets its
                // predicted value before it is put into any role.
                newScenario.Study.RewireDecisionNonFinancials(SelectedDecision.AvailableNonFinancials);
                newScenario.Study.ResetPredictedValue(false);

                if (isPredictedScenario)
                {
                    SelectedDecision.PredictedScenario = newScenario;
                }

                if (isBaseScenario)
                {
                    SelectedDecision.BaseScenario = newScenario;
                }

                //clone storyboard
                CloneStoryboard(ScenarioToCopy, newScenario);

                // For lifespan decisions, the cloned current asset (when present) and new asset
                // are attached to this decision.
                var selectedLifespanDecision = SelectedDecision as LifespanDecision;
                if (selectedLifespanDecision != null)
                {
                    var newScenarioStudy = newScenario.Study as LifespanStudy;
                    if (newScenarioStudy != null)
                    {
                        if (newScenarioStudy.HasCurrentAsset) newScenarioStudy.CurrentAsset.SetLifespanDecision(selectedLifespanDecision);
                        newScenarioStudy.NewAsset.SetLifespanDecision(selectedLifespanDecision);
                    }
                }

                // Selecting the new scenario last makes its bindings refresh only after the clone,
                // roles and storyboard are complete.
                newScenario.IsSelected = true;
                SelectedScenario = newScenario;
            }
        }

        private void CloneStoryboard(Scenario old, Scenario newS)
        {
            // Only the first storyboard bound to the source study is copied; if there is none, the
            // new scenario has no storyboard.
            var oldSSI = new XPQuery<StoryboardInstance>(Uow).Where(si => si.AssociatedID == old.Study.UniqueID).FirstOrDefault();
            if (oldSSI != null)
            {
                // A serialise and deserialise round trip into the same unit of work produces a
                // separate copy of the storyboard, including its page and frame instances.
                var newSSI = SerialisationUtils.XmlDeserialise<StoryboardInstance>(SerialisationUtils.XmlSerialise(oldSSI), Uow);
                if (newS != null)
                    newSSI.AssociatedID = newS.Study.UniqueID;
                
                // After the copy, sub IDs still point at the source study's items, so each item
                // type is matched to its counterpart in the new study and the ID is replaced.
                if (old.Study is LifespanStudy)
                {
                    var oldStudy = old.Study as LifespanStudy;
                    var newStudy = newS.Study as LifespanStudy;

                    // Current and refurbished assets are remapped only when the new study has
                    // them, while the new asset is always remapped.
                    if(newStudy.HasCurrentAsset) CloneStoryboardUpdateLifespanAssetGuids(newSSI, oldStudy.CurrentAsset, newStudy.CurrentAsset);
                    if (newStudy.HasRefurbishedCurrentAsset) CloneStoryboardUpdateLifespanAssetGuids(newSSI, oldStudy.RefurbishedCurrentAsset, newStudy.RefurbishedCurrentAsset);
                    CloneStoryboardUpdateLifespanAssetGuids(newSSI, oldStudy.NewAsset, newStudy.NewAsset);
                }
                else if(old.Study is MaintenanceStudy)
                {
                    var oldStudy = old.Study as MaintenanceStudy;
                    var newStudy = newS.Study as MaintenanceStudy;

                    //Deal with Patch Continues
                    foreach (var pc in oldStudy.PatchContinues)
                    {
                        // Page instances whose sub ID equals the old patch continue's UniqueID are
                        // given the UniqueID of the new item with the same DisplayName; if no item
                        // matches, the old ID is left unchanged.
                        var spiPCList = newSSI.StoryboardPageInstances.Where(spi => spi.AssociatedSubID == pc.UniqueID);
                        foreach (var spiPC in spiPCList)
                        {
                            var newPc = newStudy.PatchContinues.FirstOrDefault(npc => npc.DisplayName == pc.DisplayName);
                            if (newPc != null) spiPC.AssociatedSubID = newPc.UniqueID;
                        }
                    }

                    //Deal with Unplanned Replaces
                    foreach (var ur in oldStudy.UnplannedReplaces)
                    {
                        var spiURList = newSSI.StoryboardPageInstances.Where(spi => spi.AssociatedSubID == ur.UniqueID);
                        foreach (var spiUR in spiURList)
                        {
                            var newUR = newStudy.UnplannedReplaces.FirstOrDefault(nur => nur.DisplayName == ur.DisplayName);
                            if (newUR != null) spiUR.AssociatedSubID = newUR.UniqueID;
                        }
                    }

                    //Deal with Smooth Cashflow Schedules
                    foreach (var scs in oldStudy.SmoothCashflowSchedules)
                    {
                        // Smooth cashflow schedules are bound to frame instances, not page
                        // instances, and in maintenance studies they are matched by CashflowName.
                        var spfiSCSList = newSSI.StoryboardPageFrameInstances.Where(spfi => spfi.AssociatedSubID == scs.UniqueID);
                        foreach (var spfiSCS in spfiSCSList)
                        {
                            var newSCS = newStudy.SmoothCashflowSchedules.FirstOrDefault(nsc => nsc.CashflowName == scs.CashflowName);
                            if (newSCS != null) spfiSCS.AssociatedSubID = newSCS.UniqueID;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same ID remapping to one asset's items, matching patch continues and
        /// unplanned replaces by DisplayName, so with duplicate names the first match wins.
        /// </summary>
        private static void CloneStoryboardUpdateLifespanAssetGuids(StoryboardInstance newSSI, LifespanAsset oldAsset, LifespanAsset newAsset)
        {
            //Deal with Patch Continues
            foreach (var pc in oldAsset.PatchContinues)
            {
                var spiPCList = newSSI.StoryboardPageInstances.Where(spi => spi.AssociatedSubID == pc.UniqueID);
                foreach (var spiPC in spiPCList)
                {
                    var newPc = newAsset.PatchContinues.FirstOrDefault(npc => npc.DisplayName == pc.DisplayName);
                    if (newPc != null) spiPC.AssociatedSubID = newPc.UniqueID;
                }
            }

            //Deal with Unplanned Replaces
            foreach (var ur in oldAsset.UnplannedReplaces)
            {
                var spiURList = newSSI.StoryboardPageInstances.Where(spi => spi.AssociatedSubID == ur.UniqueID);
                foreach (var spiUR in spiURList)
                {
                    var newUR = newAsset.UnplannedReplaces.FirstOrDefault(nur => nur.DisplayName == ur.DisplayName);
                    if (newUR != null) spiUR.AssociatedSubID = newUR.UniqueID;
                }
            }

            //Deal with Smooth Cashflow Schedules
            foreach (var scs in oldAsset.SmoothCashflowSchedules)
            {
                var spfiSCSList = newSSI.StoryboardPageFrameInstances.Where(spfi => spfi.AssociatedSubID == scs.UniqueID);
                foreach (var spfiSCS in spfiSCSList)
                {
                    // Unlike the maintenance branch, asset cashflow schedules are matched by
                    // Description rather than CashflowName.
                    var newSCS = newAsset.SmoothCashflowSchedules.FirstOrDefault(nsc => nsc.Description == scs.Description);
                    if (newSCS != null) spfiSCS.AssociatedSubID = newSCS.UniqueID;
                }
            }
        }

        #endregion
    }
}
