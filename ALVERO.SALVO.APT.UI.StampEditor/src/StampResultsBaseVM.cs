/*
 * Extends the work bank view model with a link to the scenario results controller. It listens for
 * the controller's totals notifications and turns them into calls of the virtual TotalsChanged,
 * which derived view models override to refresh themselves. The controller and its filter view
 * models are not stored here; they are read through the storyboard adaptor on each access.
 */
using DevExpress.Xpf.Charts;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Utils;
using System.ComponentModel;
using System.Windows;
using ALVERO.SALVO.APT.UI.Core;
namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public class StampResultsBaseVM : StampWorkBankVM
    {


        /// <summary>
        /// The handler is detached before base.Dispose because the base clears the adaptor, after
        /// which ScenarioResultsController returns null and the subscription could no longer be
        /// removed.
        /// </summary>
        public override void Dispose()
        {
            if (ScenarioResultsController != null)
            {
                ScenarioResultsController.PropertyChanged -= ScenarioResultsController_PropertyChanged;
            }

            base.Dispose();
        }

        public StampResultsBaseVM(ViewModelDefaults defaults, UnitOfWork uow,
                                                     StoryboardPageInstance pageInstance,
                                                     StampDecision decision,
                                                     StampEditorViewModel stampEditorVM,
                                                     StampStoryboardAdaptor adaptor, bool isScenarioLevel = false) : base(defaults, uow, pageInstance, decision, stampEditorVM, adaptor, isScenarioLevel)
        {
            // Needs an adaptor with a controller at construction time; Dispose removes the
            // subscription made here.
            ScenarioResultsController.PropertyChanged += ScenarioResultsController_PropertyChanged;
        }


        private void ScenarioResultsController_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // "TotalsRefreshed" calls TotalsChanged(false) and "TotalsRefreshedFull" calls
            // TotalsChanged(true); all other property names are ignored.
            switch (e.PropertyName)
            {
                case "TotalsRefreshed":
                    TotalsChanged(false);
                    break;
                case "TotalsRefreshedFull":
                    TotalsChanged(true);
                    break;
            }
        }

        #region bindable view models

        public StampScenarioResultsPreFilterViewModel FilterPreVM
        {
            get { return ScenarioResultsController.FilterPreVM; }
        }

        public StampScenarioResultsTotalsFilterViewModel FilterTotalsVM
        {
            get { return ScenarioResultsController.FilterTotalsVM; }
        }

        public StampScenarioResultsController ScenarioResultsController
        {
            get { return stampStoryboardAdaptor?.ScenarioResultsController; }
        }

        #endregion

        public string UseObjectiveTimeLabel
        {
            get { return ALVERO.SALVO.Common.DefaultManager.StampDefaults.UseObjectiveHorizonLabel; }
        }

        /// <summary>
        /// Must be implemented on inherited VMs 
        /// </summary>
        public virtual void TotalsChanged(bool fullRefresh)
        {
        }

        public bool UseObjectiveHorizon
        {
            get { return stampStoryboardAdaptor.UseObjectiveHorizon; }
            set { stampStoryboardAdaptor.UseObjectiveHorizon = value; }
        }
    }     
} 
