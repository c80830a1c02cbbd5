using System;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    // N.B. This file contains some-but-not-all of the non-persisted Stamp source items.


    #region StampResultTaskOccurrence

    /// <summary>
    /// Transient occurrence object used for Stamp instances.
    /// This class is used for overcoming the fact that DevX will not persist
    /// a list of a specific object (i.e. <see cref="OccurrenceBase{TaskType}"/>).
    /// </summary>
    [NonPersistent]
    public class StampResultTaskOccurrence : OccurrenceBase<StampWorkBankItem>
    {

        /// <summary>
        /// Kept privately and exposed to the base class through TaskParams.
        /// </summary>
        private TimingsBase<StampWorkBankItem> taskParams;


        public override string ToString()
        {
            return $"StampResultTaskOccurrence Period={PeriodNumber}; range={EarliestPeriod}-{LatestPeriod}; T {Task?.ToString()}";
        }

        /// <summary>
        /// The Stamp result object. This is only used for identification purposes, like in 'IsEqual' contexts.
        /// </summary>
        [NonPersistent]
        public StampResult StampResult { get; set; }

        /// <summary>
        /// Constructor - set the associated Task Parameters object (instance of <see cref="StampResultTaskParams"/>).
        /// </summary>
        public StampResultTaskOccurrence(StampWorkBankItem item, int periodNum, StampResult stampResult, StampResultTaskParams taskParams) : base(item, periodNum)
        {
            this.StampResult = stampResult;
            this.taskParams = taskParams;
        }



        protected override TimingsBase<StampWorkBankItem> TaskParams
        {
            get
            {
                // The timings are exposed regardless of StampResult.
                return taskParams;
            }
        }
    }


    #endregion


    #region StampResultRule

    [Serializable]
    public class StampResultRule
    {
        private StampRule rule;
        private decimal amount;
        private int? periodNumber;
        private StampRuleValueResultEnum ruleResult = StampRuleValueResultEnum.None;

        /// <summary>
        /// Defaults to 1, so rule amounts are undiscounted unless a factor is set.
        /// </summary>
        public decimal DiscFact { get; set; } = decimal.One;

        public StampResultRule (StampRule rule)
        {
            Rule = rule;
        }
        public StampRule Rule { get => rule; set => rule = value; }
        public decimal Amount { get => amount; set => amount = value; }
        /// <summary>
        /// Highest and Lowest show no amount; the other types append the amount after applying
        /// DiscFact. An unknown type or a null rule gives an empty string.
        /// </summary>
        public string RuleAmount
        {
            get
            {
                if (Rule != null)
                {
                    switch (Rule.RuleType)
                    {
                        case StampRuleValueTypeOverallEnum.Highest:
                            return TranslationManager.GetTranslation("Stamp.Enum.StampRuleValue.Highest") + " " + Rule.UnitLeft;
                        case StampRuleValueTypeOverallEnum.Lowest:
                            return TranslationManager.GetTranslation("Stamp.Enum.StampRuleValue.Lowest") + " " + Rule.UnitLeft;
                        case StampRuleValueTypeOverallEnum.Max:
                            return TranslationManager.GetTranslation("Stamp.Enum.StampRuleValue.Max") + " " + Rule.UnitLeft + Rule.GetRuleValueAmount(DiscFact);
                        case StampRuleValueTypeOverallEnum.Min:
                            return TranslationManager.GetTranslation("Stamp.Enum.StampRuleValue.Min") + " " + Rule.UnitLeft + Rule.GetRuleValueAmount(DiscFact);
                        case StampRuleValueTypeOverallEnum.Target:
                            return TranslationManager.GetTranslation("Stamp.Enum.StampRuleValue.Target") + " " + Rule.UnitLeft + Rule.GetRuleValueAmount(DiscFact);
                        case StampRuleValueTypeOverallEnum.Range:
                            return TranslationManager.GetTranslation("Stamp.Enum.StampRuleValue.Range") + " " + Rule.UnitLeft + Rule.GetRuleValueAmount(DiscFact);
                    }
                }
                return string.Empty;
            }
        }
        public int? PeriodNumber { get => periodNumber; set => periodNumber = value; }
        public string PeriodNumberDisplay
        {
            get
            {
                if (periodNumber != null)
                {
                    // Uses the decision's own period names when it is reachable; otherwise falls
                    // back to a 1-based number.
                    if (Rule?.StampScenario?.StampDecision != null)
                        return Rule.StampScenario.StampDecision.GetPeriodName((int)periodNumber, SALVO.Common.PeriodDisplayTypeEnum.Short);
                }
                // Periods are 0-based internally, so period 0 displays as "1"; null displays as
                // empty.
                return periodNumber == null ? "" : (periodNumber + 1).ToString();
            }
        }
        public StampRuleValueResultEnum RuleResult { get => ruleResult; set => ruleResult = value; }
    }
    #endregion

    #region StampResultDependency

    [Serializable]
    public class StampResultDependency
    {
        private StampDependencyGroup dependencyGroup;
        private int? periodNumber = null;
        /// <summary>
        /// Starts as met; the generator must set false on a breach.
        /// </summary>
        private bool dependencyOK = true;
        public StampResultDependency(StampDependencyGroup dependencyGroup)
        {
            DependencyGroup = dependencyGroup;
        }
        public StampDependencyGroup DependencyGroup { get => dependencyGroup; set => dependencyGroup = value; }
        public int? PeriodNumber { get => periodNumber; set => periodNumber = value; }
        /// <summary>
        /// 0-based to 1-based, so period 4 displays "5".
        /// </summary>
        public string PeriodNumberDisplay => PeriodNumber != null ? (periodNumber + 1).ToString() : ""; 
        public bool DependencyOK { get => dependencyOK; set => dependencyOK = value; }
    }
    #endregion

    #region StampResultSimpleDependency
    /// <summary>
    /// Class to capture the results of a dependency failing to be met. Used only when generating the results
    /// as a way of transporting multiple dependency breaches back up to the main code base.
    /// </summary>
    [Serializable]
    public class StampResultSimpleDependency
    {
        #region Private Fields
        private int? periodNumber = null;
        private string dependencyStatement = "";
        /// <summary>
        /// Defaults to met, so a newly built instance records no breach.
        /// </summary>
        private bool dependencyOK = true;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the local period number that the dependency is not being met for.
        /// </summary>
        public int? PeriodNumber { get => periodNumber; set => periodNumber = value; }

        /// <summary>
        /// Displayable period number (i.e. the PeriodNumber + 1);
        /// </summary>
        public string PeriodNumberDisplay => PeriodNumber != null ? (periodNumber + 1).ToString() : "";

        /// <summary>
        /// Gets or sets the literal, translated statement explaining why the dependency is not met.
        /// </summary>
        public string DependencyStatement { get => dependencyStatement; set => dependencyStatement = value; }

        /// <summary>
        /// True if the dependency is met, false otherwise.
        /// </summary>
        public bool DependencyOK { get => dependencyOK; set => dependencyOK = value; }
        #endregion
    }
    #endregion

    #region Old Stamp Stuff

    // The following is used only during the plan gen stage.
    [NonPersistent]
    public class StampResultTaskParams : TimingsBase<StampWorkBankItem>
    {
        /// <summary>
        /// Adds nothing to the base timings except a StampResult link.
        /// </summary>
        public StampResultTaskParams(StampWorkBankItem task) : base(task)
        {

        }

        [NonPersistent]
        public StampResult StampResult { get; set; }


    }
    #endregion
}
