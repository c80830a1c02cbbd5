/*
 * Decision statuses numbered 0 to 7 in declaration order, with Playpen at zero as the default of
 * an unset value. Each Description is a dotted key under General.Enum.DecisionStatus.
 */
namespace ALVERO.SALVO.Common
{
    using System.ComponentModel;

    public enum DecisionStatusEnum
    {
        [Description("General.Enum.DecisionStatus.Playpen")]
        Playpen,//=0

        [Description("General.Enum.DecisionStatus.Initial")]
        Initial,

        [Description("General.Enum.DecisionStatus.DataRefinements")]
        DataRefinements,

        [Description("General.Enum.DecisionStatus.CompletePendingAuthorisation")]
        CompletePendingAuthorisation,

        [Description("General.Enum.DecisionStatus.Authorised")]
        Authorised,

        [Description("General.Enum.DecisionStatus.Archived")]
        Archived,

        [Description("General.Enum.DecisionStatus.Template")]
        Template,

        /// <summary>
        /// Values follow position, so inserting a member anywhere but the end renumbers every later
        /// status.
        /// </summary>
        [Description("General.Enum.DecisionStatus.Custom")]
        Custom
    }
}
