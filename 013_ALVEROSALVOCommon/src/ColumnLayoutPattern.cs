using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Description of one grid column of the batch editors: its (translated) name, the binding
    /// path of its value, data type, editability (fixed or bound per row), alignment and the group
    /// header it sits under.
    /// </summary>
    public class ColumnLayoutPattern : Model
    {
        public enum HorizontalContentAlignmentEnum
        {
            Default,
            Left,
            Center,
            Right,
        }

        private string columnName;
        private string columnBindingPath;
        private ColumnDataType columnDataType;
        private string isReadOnlyBindingPaths;
        private bool propertyIsEditable;
        private GroupHeaderLayoutPattern groupHeaderPattern;
        private HorizontalContentAlignmentEnum horizontalContentAlignment;

        public ColumnLayoutPattern()
        {
        }

        public ColumnLayoutPattern(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Editability bound per row through the property at propertyIsEditableBinding.
        /// </summary>
        public ColumnLayoutPattern(bool translateName, string columnName, string columnBindingPath, ColumnDataType columnDataType, string propertyIsEditableBinding, GroupHeaderLayoutPattern groupHeaderPattern, HorizontalContentAlignmentEnum horizontalContentAlignment)
            : this(translateName, columnName, columnBindingPath, columnDataType, true, groupHeaderPattern, horizontalContentAlignment)
        {
            IsReadOnlyBindingPaths = propertyIsEditableBinding;
        }

        /// <summary>
        /// Editability fixed for the whole column.
        /// </summary>
        public ColumnLayoutPattern(bool translateName, string columnName, string columnBindingPath, ColumnDataType columnDataType, bool propertyIsEditable, GroupHeaderLayoutPattern groupHeaderPattern, HorizontalContentAlignmentEnum horizontalContentAlignment)
        {
            ColumnName = translateName ? TranslationManager.GetTranslation(columnName) : columnName;
            ColumnBindingPath = columnBindingPath;
            ColumnDataType = columnDataType;
            PropertyIsEditable = propertyIsEditable;
            GroupHeaderPattern = groupHeaderPattern;
            HorizontalContentAlignment = horizontalContentAlignment;
        }

        public string ColumnName { get => columnName; set { columnName = value; OnPropertyChanged(nameof(ColumnName), true, false); } }
        public string ColumnBindingPath { get => columnBindingPath; set { columnBindingPath = value; OnPropertyChanged(nameof(ColumnBindingPath), true, false); } }
        public ColumnDataType ColumnDataType { get => columnDataType; set { columnDataType = value; OnPropertyChanged(nameof(ColumnDataType), true, false); } }

        /// <summary>
        /// Path of the row property that tells whether the cell can be edited; empty when the
        /// column's fixed flag applies.
        /// </summary>
        public string IsReadOnlyBindingPaths { get => isReadOnlyBindingPaths; set { isReadOnlyBindingPaths = value; OnPropertyChanged(nameof(IsReadOnlyBindingPaths), true, false); } }
        public bool PropertyIsEditable { get => propertyIsEditable; set { propertyIsEditable = value; OnPropertyChanged(nameof(PropertyIsEditable), true, false); } }
        [NonPersistent]
        public GroupHeaderLayoutPattern GroupHeaderPattern { get => groupHeaderPattern; set { groupHeaderPattern = value; OnPropertyChanged(nameof(GroupHeaderPattern), true, false, false); } }
        public HorizontalContentAlignmentEnum HorizontalContentAlignment { get => horizontalContentAlignment; set { horizontalContentAlignment = value; OnPropertyChanged(nameof(HorizontalContentAlignment), true, false); } }
    }

    /// <summary>
    /// The up to three levels of group headers above a column (translation keys).
    /// </summary>
    public class GroupHeaderLayoutPattern
    {
        public GroupHeaderLayoutPattern(string level1Header = "", string level2Header = "", string level3Header = "")
        {
            Level1Header = level1Header;
            Level2Header = level2Header;
            Level3Header = level3Header;
        }

        public string Level1Header { get; set; }
        public string Level2Header { get; set; }
        public string Level3Header { get; set; }
    }
}
