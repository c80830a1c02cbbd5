/*
 * Column kinds in two runs: grid column controls first, then value data types. Explicit values put
 * the first run out of declaration order, but every value stays distinct.
 */
namespace ALVERO.SALVO.Common
{
    public enum ColumnDataType
    {
        DataGridCheckBoxColumn,
        DataGridComboBoxColumn,
        DataGridHyperlinkColumn,
        DataGridTextColumn,
        DataGridTextColumnNumericInput=11,
        DataGridTextColumnNumericRounded=10,
        /// <summary>
        /// Setting this to 4 restarts the count, so the members after it take 5 to 9 and fill the
        /// gap below NumericRounded's 10. Library is 12, DatePicker 13, and the data types start at
        /// 14.
        /// </summary>
        DataGridTemplateColumn=4,
        DataGridSampleRangeColumn,
        DataGridBasicCostColumn,
        DataGridSmoothCashflowsColumn,
        DataGridSeparatorColumn,
        DataGridEnumComboBoxColumn,
        DataGridLibraryColumn=12,
        DataGridDatePickerColumn,
        // The data types of the batch grids' columns (the batch editor's column adaptors).
        String,
        Text,
        Int,
        UInt,
        Byte,
        Double,
        Decimal,
        Money,
        Currency,
        Percent,
        Bool,
        Date,
        DateTime,
        Enum,
        EnumDataType,
        ObjectDataType,
        NamedObject,
        Location,
        Image,
        ConditionProbability,
        ValueWithToleranceInt,
        ValueWithToleranceRepeatedByUnitType,
        AssetDecisionResults,
        DerivedDecisionData
    }
}
