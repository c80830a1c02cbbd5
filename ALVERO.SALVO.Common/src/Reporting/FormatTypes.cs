namespace ALVERO.SALVO.Common.Reporting
{
    /// <summary>
    /// The display formats a property can ask for (DisplayFormatTypeAttribute).
    /// </summary>
    public enum FormatTypes
    {
        MonetaryNoCents,
        IntegerThousandsGrouping
    }
}
