using System.Collections.Generic;
using System.Windows.Media;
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
            IsEnabledBindingPaths.Add(propertyIsEditableBinding);
        }

        /// <summary>
        /// Editable where the row properties at all the given paths are true.
        /// </summary>
        public ColumnLayoutPattern(bool translateName, string columnName, string columnBindingPath, ColumnDataType columnDataType, string propertyIsEditableBinding, GroupHeaderLayoutPattern groupHeaderPattern)
            : this(translateName, columnName, columnBindingPath, columnDataType, propertyIsEditableBinding, groupHeaderPattern, HorizontalContentAlignmentEnum.Default)
        {
        }

        public ColumnLayoutPattern(bool translateName, string columnName, string columnBindingPath, ColumnDataType columnDataType, string propertyIsEditableBinding, string isEnabledBinding, GroupHeaderLayoutPattern groupHeaderPattern)
            : this(translateName, columnName, columnBindingPath, columnDataType, propertyIsEditableBinding, isEnabledBinding, groupHeaderPattern, HorizontalContentAlignmentEnum.Default)
        {
        }

        public ColumnLayoutPattern(bool translateName, string columnName, string columnBindingPath, ColumnDataType columnDataType, string propertyIsEditableBinding, string isEnabledBinding, GroupHeaderLayoutPattern groupHeaderPattern, HorizontalContentAlignmentEnum horizontalContentAlignment)
            : this(translateName, columnName, columnBindingPath, columnDataType, propertyIsEditableBinding, groupHeaderPattern, horizontalContentAlignment)
        {
            IsEnabledBindingPaths.Add(isEnabledBinding);
        }

        public ColumnLayoutPattern(bool translateName, string columnName, string columnBindingPath, ColumnDataType columnDataType, string propertyIsEditableBinding, string isEnabledBinding1, string isEnabledBinding2, GroupHeaderLayoutPattern groupHeaderPattern)
            : this(translateName, columnName, columnBindingPath, columnDataType, propertyIsEditableBinding, isEnabledBinding1, groupHeaderPattern)
        {
            IsEnabledBindingPaths.Add(isEnabledBinding2);
        }

        public ColumnLayoutPattern(bool translateName, string columnName, string columnBindingPath, ColumnDataType columnDataType, bool propertyIsEditable, GroupHeaderLayoutPattern groupHeaderPattern)
            : this(translateName, columnName, columnBindingPath, columnDataType, propertyIsEditable, groupHeaderPattern, HorizontalContentAlignmentEnum.Default)
        {
        }

        /// <summary>
        /// A separator column under the group header: no value, not editable.
        /// </summary>
        public ColumnLayoutPattern(GroupHeaderLayoutPattern groupHeaderPattern)
            : this(false, string.Empty, null, ColumnDataType.DataGridSeparatorColumn, false, groupHeaderPattern, HorizontalContentAlignmentEnum.Default)
        {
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
        /// Paths of the row properties that must all be true for the cell to be edited; empty
        /// when the column's fixed flag applies.
        /// </summary>
        [NonPersistent]
        public List<string> IsEnabledBindingPaths { get; } = new List<string>();

        /// <summary>
        /// Paths of the row properties any of which, when true, makes the cell read-only.
        /// </summary>
        [NonPersistent]
        public List<string> IsReadOnlyBindingPaths { get; } = new List<string>();

        /// <summary>
        /// Cells of the column are styled as cumulative (ranked) results.
        /// </summary>
        [NonPersistent]
        public bool AddCumulativeStyle { get; set; }
        public bool PropertyIsEditable { get => propertyIsEditable; set { propertyIsEditable = value; OnPropertyChanged(nameof(PropertyIsEditable), true, false); } }
        [NonPersistent]
        public GroupHeaderLayoutPattern GroupHeaderPattern { get => groupHeaderPattern; set { groupHeaderPattern = value; OnPropertyChanged(nameof(GroupHeaderPattern), true, false, false); } }
        public HorizontalContentAlignmentEnum HorizontalContentAlignment { get => horizontalContentAlignment; set { horizontalContentAlignment = value; OnPropertyChanged(nameof(HorizontalContentAlignment), true, false); } }
    }

    /// <summary>
    /// The up to three levels of group headers above a column (translation keys, or texts), each
    /// with its colour.
    /// </summary>
    public class GroupHeaderLayoutPattern
    {
        private readonly bool translate = true;

        public GroupHeaderLayoutPattern(string level1Header = "", string level2Header = "", string level3Header = "")
        {
            Level1Header = level1Header;
            Level2Header = level2Header;
            Level3Header = level3Header;
        }

        /// <summary>
        /// One header (a translation key) over the column; the colours of the three levels.
        /// </summary>
        public GroupHeaderLayoutPattern(string level1Header, Color level1Color, Color level2Color, Color level3Color)
            : this(true, level1Header, level1Color, "", level2Color, "", level3Color)
        {
        }

        /// <summary>
        /// The three headers as texts shown as given.
        /// </summary>
        public GroupHeaderLayoutPattern(string level1Header, Color level1Color, string level2Header, Color level2Color, string level3Header, Color level3Color)
            : this(false, level1Header, level1Color, level2Header, level2Color, level3Header, level3Color)
        {
        }

        public GroupHeaderLayoutPattern(bool translate, string level1Header, Color level1Color, string level2Header, Color level2Color, string level3Header, Color level3Color)
            : this(level1Header, level2Header, level3Header)
        {
            this.translate = translate;
            Level1Color = level1Color;
            Level2Color = level2Color;
            Level3Color = level3Color;
        }

        public string Level1Header { get; set; }
        public string Level2Header { get; set; }
        public string Level3Header { get; set; }

        public Color Level1Color { get; set; }
        public Color Level2Color { get; set; }
        public Color Level3Color { get; set; }

        public string Level1DisplayName => DisplayName(Level1Header);
        public string Level2DisplayName => DisplayName(Level2Header);
        public string Level3DisplayName => DisplayName(Level3Header);

        private string DisplayName(string header)
        {
            return translate ? TranslationManager.GetTranslation(header) : header;
        }
    }
}
