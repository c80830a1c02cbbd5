using System.Xml.Serialization;

namespace ALVERO.SALVO.Common
{
    public enum CostTreatmentEnum
    {
        /// <summary>
        /// Values are explicit; keep these numbers when adding treatments.
        /// </summary>
        CapEx = 0, OpEx = 1, Discount = 2, RiskEx = 3, OtherEx = 4
    }
}
