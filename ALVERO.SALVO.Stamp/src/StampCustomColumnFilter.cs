namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Filter object used displaying stamp custom column values
    /// </summary>
    public class StampCustomColumnFilter
    {
        public string ActualColumnName { get; set; }

        /// <summary>
        /// Always displaying a custom column on tables, 
        /// so the table column will contain the number of the column followed by the custom name.
        /// </summary>
        public string CustomColumnName { get; set; }

        /// <summary>
        /// Operator used to combine the column name with its appropriate value 
        /// </summary>
        public string CustomOperator => "=";

        /// <summary>
        /// Value for the filter
        /// </summary>
        public string CustomValue { get; set; }

        /// <summary>
        /// Displayed filter value combining the name, operator, and filter value.
        /// e.g. Area=Area 3
        /// </summary>
        public string DisplayValue => CustomColumnName + CustomOperator + CustomValue;

        public StampCustomColumnFilter() { }
    }
}
