/*
 * Backs the planned-task page of a change-evaluator scenario. It takes the study and decision from
 * the given scenario, registers two partial validation rules (local cost properties, then task
 * start dates) and validates once. Study change notices are relayed: a discount-rate change
 * re-announces the rate and the override flag, and a cost type switched to Periodic makes sure a
 * lumpy schedule exists, seeds it if it is empty, then validates again. The class also formats the
 * decision's investment drivers and offers a command that copies costs from another source into
 * the planned task.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using DevExpress.Xpo;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class ChangeEvaluatorPlanningDetailsViewModel : StoryBoardViewModel
    {
        Scenario selectedScenario;
        ChangeEvaluatorDecision selectedChangeEvaluatorDecision;
        ChangeEvaluatorStudy changeEvaluatorStudy;
        public ChangeEvaluatorPlanningDetailsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            // Starts the copy source as an empty string, so the copy command never passes null for
            // it.
            copyFromOtherSource = "";

            this.HandlesOwnEnabledFields = true;
            this.HeaderCaption = "PLANNED TASK";
            // Assigns the caption again on a language change, so the HeaderCaption setter runs
            // again with the same key.
            TranslationManager.Instance.LanguageChanged += new EventHandler(Instance_LanguageChanged);
            EnterpriseDefaults = ChangeEvaluatorDefaultManager.EnterpriseDefaults;
            SelectedScenario = scenario;
            // A direct cast, so a scenario whose Study is not a ChangeEvaluatorStudy throws here;
            // the decision below uses as and becomes null if it is another type.
            ChangeEvaluatorStudy = (ChangeEvaluatorStudy)scenario.Study;
            SelectedChangeEvaluatorDecision = scenario.DecisionVersion as ChangeEvaluatorDecision;

            // Properties covered by ValidateLocalProperties, each mapped to itself.
            Dictionary<string, string> properties = new Dictionary<string, string>();
            properties.Add("TaskName", "TaskName");
            properties.Add("ChangeEvaluatorStudy", "ChangeEvaluatorStudy");
            properties.Add("Cost1", "Cost1");
            properties.Add("Cost2", "Cost2");
            properties.Add("Cost3", "Cost3");
            properties.Add("DowntimeCost", "DowntimeCost");
            properties.Add("CustomCost", "CustomCost");
            properties.Add("Cost1Offset", "Cost1Offset");
            properties.Add("Cost2Offset", "Cost2Offset");
            properties.Add("Cost3Offset", "Cost3Offset");
            properties.Add("DowntimeCostOffset", "DowntimeCostOffset");
            properties.Add("DiscountRatePercentPerYear", "DiscountRatePercentPerYear");
            properties.Add("DetailedCosts", "DetailedCosts");
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, ChangeEvaluatorStudy,
                ChangeEvaluatorStudy.ValidateLocalProperties, properties));

            // Assigning a new dictionary leaves the map already given to the first rule as it was;
            // this one feeds the date rule only.
            properties = new Dictionary<string, string>();
            properties.Add("EarliestProjectStartDate", "EarliestProjectStartDate");
            properties.Add("ProjectStartDate", "ProjectStartDate");
            properties.Add("LatestProjectStartDate", "LatestProjectStartDate");
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, ChangeEvaluatorStudy,
                ChangeEvaluatorStudy.ValidateTaskDates, properties));

            // The study is added only after both rules are registered, so the Validate call that
            // follows runs both of them.
            bindingGroup.Items.Add(new BindingGroupItem(ChangeEvaluatorStudy, false, true));
            bindingGroup.Validate();
        }

        void Instance_LanguageChanged(object sender, EventArgs e)
        {
            this.HeaderCaption = "PLANNED TASK";
        }

        public Scenario SelectedScenario
        {
            get { return selectedScenario; }
            set { selectedScenario = value; OnPropertyChanged("SelectedScenario"); }
        }

        public ChangeEvaluatorDecision SelectedChangeEvaluatorDecision
        {
            get { return selectedChangeEvaluatorDecision; }
            set { selectedChangeEvaluatorDecision = value; OnPropertyChanged("SelectedChangeEvaluatorDecision"); }
        }

        public ChangeEvaluatorStudy ChangeEvaluatorStudy
        {
            get { return changeEvaluatorStudy; }
            set
            {
                changeEvaluatorStudy = value;
                if (changeEvaluatorStudy != null)
                    changeEvaluatorStudy.PropertyChanged += ChangeEvaluatorStudy_PropertyChanged;
                OnPropertyChanged("ChangeEvaluatorStudy");
            }
        }

        /// <summary>
        /// Protected and virtual, so a derived page can extend or replace this relay.
        /// </summary>
        protected virtual void ChangeEvaluatorStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("DiscountRatePercentPerYear"))
            {
                OnPropertyChanged("DiscountRatePercentPerYear");
                OnPropertyChanged("HasDiscountRateOverride");
            }
            // Cost-type changes arrive as nested names such as "Cost1.CostType"; the prefix checks
            // below pick which cost they belong to.
            if (e.PropertyName.EndsWith(".CostType"))
            {
                if (e.PropertyName.StartsWith("Cost1"))
                {
                    // Only a switch to Periodic acts. Switching away leaves any existing lumpy
                    // schedule in place.
                    if (changeEvaluatorStudy.Cost1.CostType == CostsTypeEnum.Periodic)
                    {
                        // Creates the schedule on first need, inside this view model's unit of
                        // work.
                        if (changeEvaluatorStudy.Cost1Lumpy == null)
                            changeEvaluatorStudy.Cost1Lumpy = new ChangeEvaluatorLumpyCashflowSchedule(this.Uow);
                        PopulateLumpyCashflow(changeEvaluatorStudy.Cost1Lumpy);
                    }
                }
                if (e.PropertyName.StartsWith("Cost2"))
                {
                    if (changeEvaluatorStudy.Cost2.CostType == CostsTypeEnum.Periodic)
                    {
                        if (changeEvaluatorStudy.Cost2Lumpy == null)
                            changeEvaluatorStudy.Cost2Lumpy = new ChangeEvaluatorLumpyCashflowSchedule(this.Uow);
                        PopulateLumpyCashflow(changeEvaluatorStudy.Cost2Lumpy);
                    }
                }
                if (e.PropertyName.StartsWith("Cost3"))
                {
                    if (changeEvaluatorStudy.Cost3.CostType == CostsTypeEnum.Periodic)
                    {
                        if (changeEvaluatorStudy.Cost3Lumpy == null)
                            changeEvaluatorStudy.Cost3Lumpy = new ChangeEvaluatorLumpyCashflowSchedule(this.Uow);
                        PopulateLumpyCashflow(changeEvaluatorStudy.Cost3Lumpy);
                    }
                }
                if (e.PropertyName.StartsWith("DowntimeCost"))
                {
                    // For downtime, the cost type is read from its Duration part.
                    if (changeEvaluatorStudy.DowntimeCost.Duration.CostType == CostsTypeEnum.Periodic)
                    {
                        if (changeEvaluatorStudy.DowntimeLumpy == null)
                            changeEvaluatorStudy.DowntimeLumpy = new ChangeEvaluatorLumpyCashflowSchedule(this.Uow);
                        PopulateLumpyCashflow(changeEvaluatorStudy.DowntimeLumpy);
                    }
                }
                // Validates again after any cost-type change, even when no schedule was created or
                // seeded.
                this.bindingGroup.Validate();
            }
        }

        /// <summary>
        /// Seeds only a schedule that has no entries; one with any cashflows is left as it is. The
        /// loop includes PlanningHorizon, so a horizon of 5 gives six points, 0 to 5, each spanning
        /// i to i+1 with a zero rate.
        /// </summary>
        private void PopulateLumpyCashflow(ChangeEvaluatorLumpyCashflowSchedule lumpyCashflow)
        {
            if (!lumpyCashflow.Cashflows.Any())
            {
                for (int i = 0; i <= ChangeEvaluatorStudy.PlanningHorizon;i++ )
                {
                    if (lumpyCashflow.Cashflows.FirstOrDefault(c => System.Convert.ToInt16(c.TimePoint) == i) == null)
                    {
                        // The rate is a zero min/expected/max range created in the study's
                        // session.
                        TimeRate tr = new TimeRate(Uow, i, 0, i+1) { Rate = new SampleRange(ChangeEvaluatorStudy.Session, 0, 0, 0) };
                        lumpyCashflow.Cashflows.Add(tr);
                    }
                }
                // Validates again because the schedule's contents have changed.
                this.bindingGroup.Validate();
            }
        }

        /// <summary>
        /// Passes straight through to the study. The setter also announces HasDiscountRateOverride,
        /// because that flag depends on this value.
        /// </summary>
        public double DiscountRatePercentPerYear
        {
            get { return ChangeEvaluatorStudy.DiscountRatePercentPerYear; }
            set
            {
                ChangeEvaluatorStudy.DiscountRatePercentPerYear = value;
                OnPropertyChanged("DiscountRatePercentPerYear");
                OnPropertyChanged("HasDiscountRateOverride");
            }
        }

        public bool HasDiscountRateOverride
        {
            // A NaN rate on the study counts as no override; any other value that differs from the
            // decision's rate counts as one. For example, study 7 and decision 5 give true, and a
            // study rate of NaN gives false.
            get { return !Double.IsNaN(ChangeEvaluatorStudy.DiscountRatePercentPerYear) && ChangeEvaluatorStudy.DiscountRatePercentPerYear != SelectedChangeEvaluatorDecision.DiscountRatePercentPerYear; }
        }

        public override string ToolTip
        {
            get
            {
                // A disabled page shows no tooltip.
                if (IsEnabled) return "Planned task"; else return "";
            }
        }

        public string DecisionDrivers
        {
            get
            {
                // Drivers are stored separated by "||", with or without a trailing separator;
                // "A||B||" and "A||B" both become "A, B". Null or empty gives an empty string.
                string drivers = SelectedChangeEvaluatorDecision.InvestmentDrivers;
                if (!string.IsNullOrEmpty(drivers))
                {
                    if (drivers.EndsWith("||"))
                        //strip off last 2 characters
                        return drivers.Substring(0, drivers.Length - 2).Replace("||", ", ");
                    else
                        return drivers.Replace("||", ", ");
                }
                return string.Empty;
            }
        } //DecisionDrivers

        public string PrimaryInvestmentDriverName
        {
            // Joins a translated "Primary" fragment with the configured driver name, separated by
            // a space.
            get { return TranslationManager.GetTranslation("General.Misc.Fragments.Primary") + " " + DefaultManager.InvestmentDriverDefaults.InvestmentDriverName; }
        }

        public string ActiveInvestmentDrivers
        {
            // Same pattern as above, using the translated "Active" label and the plural driver
            // name.
            get { return TranslationManager.GetTranslation("General.Enum.PersonStatusType.Active") + " " + DefaultManager.InvestmentDriverDefaults.InvestmentDriverNamePlural; }
        }

        public bool HasDrivers
        {
            get { return !string.IsNullOrEmpty(SelectedChangeEvaluatorDecision.InvestmentDrivers); }
        } //HasDrivers

        private string copyFromOtherSource;
        /// <summary>
        /// Identifies the source whose costs the copy command takes; it is passed unchanged to
        /// CopyCostsFromOther.
        /// </summary>
        public string CopyFromOtherSource
        {
            get { return copyFromOtherSource; }
            set { copyFromOtherSource = value; OnPropertyChanged("CopyFromOtherSource"); }
        }

        protected DelegateCommand<string> copyCostsFromCommand;
        public ICommand CopyCostsFromCommand
        {
            get
            {
                // Created on first access; every later get returns the same command instance.
                if (copyCostsFromCommand == null)
                    copyCostsFromCommand = new DelegateCommand<string>(CopyCostsFromCommandExecute, CopyCostsFromCommandCanExecute);
                return copyCostsFromCommand;
            }
        }

        public bool CopyCostsFromCommandCanExecute(string parameter)
        {
            // The command is always available; the parameter is ignored.
            return true;
        }

        private void CopyCostsFromCommandExecute(string parameter)
        {
            // Copies into the target "Planned" from the chosen source, and passes the command
            // parameter through.
            ChangeEvaluatorStudy.CopyCostsFromOther(CopyFromOtherSource, "Planned", parameter);
        }
    } //class ChangeEvaluatorPlanningDetailsViewModel
}
