using System;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Members are numbered 0 to 9 in declaration order. Each Description key is the member name
    /// under ChangeEvaluator.Enum.ApprovalType; keep the two in step when adding a member.
    /// </summary>
    public enum ChangeEvaluatorApprovalTypeEnum
    {
        [System.ComponentModel.Description("ChangeEvaluator.Enum.ApprovalType.RequiredPaybackPeriod")]
        RequiredPaybackPeriod,

        [System.ComponentModel.Description("ChangeEvaluator.Enum.ApprovalType.RequiredIRR")]
        RequiredIRR,

        [System.ComponentModel.Description("ChangeEvaluator.Enum.ApprovalType.RequiredPI")]
        RequiredPI,

        [System.ComponentModel.Description("ChangeEvaluator.Enum.ApprovalType.RequiredNPV")]
        RequiredNPV,

        [System.ComponentModel.Description("ChangeEvaluator.Enum.ApprovalType.RequiredBCR")]
        RequiredBCR,

        [System.ComponentModel.Description("ChangeEvaluator.Enum.ApprovalType.RequiredBCRCompliance")]
        RequiredBCRCompliance,

        [System.ComponentModel.Description("ChangeEvaluator.Enum.ApprovalType.RequiredBCR2")]
        RequiredBCR2,

        [System.ComponentModel.Description("ChangeEvaluator.Enum.ApprovalType.RequiredBCR2Compliance")]
        RequiredBCR2Compliance,

        [System.ComponentModel.Description("ChangeEvaluator.Enum.ApprovalType.RequiredFYRR")]
        RequiredFYRR,

        // Named by the confidence chart (ChangeEvaluatorCharts.UpdateConfidenceChart), which can
        // chart the equivalent annual cost.
        [System.ComponentModel.Description("ChangeEvaluator.Enum.ApprovalType.EAC")]
        EAC,
    }
}
