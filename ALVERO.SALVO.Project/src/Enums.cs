/*
 * Enumerations for the project change evaluator: time units, project classes, result and
 * result-entry kinds, cashflow graph options, storyboard items, study objectives and task types.
 * Members with a Description attribute hold dotted keys of the same form as those passed to
 * TranslationManager.GetTranslation in this project.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.Project
{
    /// <summary>
    /// Values are explicit and Year is 12, so this enum cannot be cast to or from
    /// ProjectCashflowGraphTimeUnitEnum, whose Year is 2.
    /// </summary>
    public enum ProjectTimeUnit
    {
        Month = 1,
        Year = 12
    }


    /// <summary>
    /// No explicit values are given, so Major, Normal and Minor are 0, 1 and 2 by declaration
    /// order, and reordering them changes their numbers.
    /// </summary>
    public enum ProjectClass
    {
        Major,
        Normal,
        Minor
    }


    public enum ProjectResultEntryType
    {
        ProjectCost = 0,
        CumulativeNPV = 1,
        DiscountFactor = 2,
        NonFinancial = 3
    }

    /// <summary>
    /// Numbered 0 to 14 without gaps. ProjectClass here is a result kind, separate from the
    /// ProjectClass enum above.
    /// </summary>
    public enum ProjectResultType
    {
        Current_TotalImpact = 0,
        After_TotalImpact = 1,
        CostOfChange_Total = 2,
        BenefitsOfChange = 3,
        NonFinancial_BenefitsOfChange = 4,
        PerformanceImprovement = 5,
        TotalBenefit = 6,
        DiscPayBack = 7,
        PremPaidForSafety = 8,
        PremPaidForShine = 9,
        RateOfReturn = 10,
        NPV = 11,
        EAV = 12,
        ProfitabilityIndex = 13,
        ProjectClass = 14,
    }


    public enum ProjectCashflowGraphTimeUnitEnum
    {
        [Description("ChangeEvaluator.Enum.CashflowGraphTimeUnit.Month")]
        Month = 1,
        [Description("ChangeEvaluator.Enum.CashflowGraphTimeUnit.Year")]
        Year = 2
    }


    public enum ProjectCashflowGraphFinancialTypeEnum
    {
        [Description("ChangeEvaluator.Enum.CashflowGraphFinancialType.Discounted")]
        Discounted = 1,
        [Description("ChangeEvaluator.Enum.CashflowGraphFinancialType.Undiscounted")]
        Undiscounted = 2,
    }


    /// <summary>
    /// Numbers are fixed explicitly. CurrentRisks, AfterRisks and the two OperatingIncomes items
    /// sit at 19 to 22, after ScenarioConclusion, so numeric order does not follow the
    /// Current/After grouping.
    /// </summary>
    public enum ChangeEvaluatorStoryboardItemTypeEnum
    {
        ScenarioHeader = 0,
        PlanningDetails = 1,
        CurrentSituation = 2,
        CurrentRisk1 = 3,
        CurrentRisk2 = 4,
        CurrentRisk3 = 5,
        CurrentOperatingCosts = 6,
        CurrentPerformance = 7,
        AfterSituation = 8,
        AfterRisk1 = 9,
        AfterRisk2 = 10,
        AfterRisk3 = 11,
        AfterOperatingCosts = 12,
        AfterPerformance = 13,
        Compliance = 14,
        ScenarioResults = 15,
        CostBenefitResults = 16,
        CashflowResults = 17,
        ScenarioConclusion = 18,
        CurrentRisks = 19,
        AfterRisks = 20,
        CurrentOperatingIncomes = 21,
        AfterOperatingIncomes = 22,
    }


    /// <summary>
    /// ChangeEvaluatorBusiness gives every new study BusinessJustification.
    /// </summary>
    public enum ChangeEvaluatorObjectiveEnum
    {
        [Description("ChangeEvaluator.Enum.Objective.AbsoluteLegal")]
        AbsoluteLegal = 0,
        [Description("ChangeEvaluator.Enum.Objective.BusinessJustification")]
        BusinessJustification = 1,
        [Description("ChangeEvaluator.Enum.Objective.WelfareAndIntangibles")]
        WelfareAndIntangibles = 2
    }

    public enum ChangeEvaluatorTaskTypeEnum
    {
        [Description("ChangeEvaluator.Enum.TaskType.Project")]
        Project = 0,
        [Description("ChangeEvaluator.Enum.TaskType.ChangeRequest")]
        ChangeRequest = 1,
        [Description("ChangeEvaluator.Enum.TaskType.ChangeProposal")]
        ChangeProposal = 2
    }
}
