/*
 * Names decision fields numbered 0 to 6 in declaration order. Each Description is a dotted key
 * taken from another screen's area, such as General.DecisionHeader, General.LibraryManager or
 * Stamp.WorkBank, rather than a key of its own.
 */
namespace ALVERO.SALVO.Common
{
    using System.ComponentModel;
    using DevExpress.Xpo;
    using System.Xml.Serialization;

    public enum AuditFieldEnum
    {
        [Description("General.DecisionHeader.DecisionStatus.Header")]
        DecisionStatus,
        [Description("General.DecisionHeader.KeyDates.NextReviewDate")]
        NextReviewDate,
        [Description("General.DecisionHeader.KeyDates.LastReviewDate")]
        LastReviewDate,
        [Description("General.LibraryManager.LibraryControl.DecisionName")]
        DecisionName,
        [Description("Stamp.WorkBank.DecisionVersion")]
        DecisionVersion,
        [Description("Stamp.WorkBank.DecisionReference")]
        DecisionRef,
        [Description("General.DecisionHeader.KeyDates.Created")]
        Created
    }
}
