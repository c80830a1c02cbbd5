/*
 * Defines two layout patterns for combo-box grid columns, each a ColumnLayoutPattern subclass that
 * fixes the column data type and the default horizontal alignment. EnumComboBoxColumnLayoutPattern
 * also records an enum Type, while ComboBoxColumnLayoutPattern records item source, display member
 * and selected value member paths. Each class has four constructors. Editability is either a
 * binding path string or a fixed bool, and group headers are either a ready
 * GroupHeaderLayoutPattern or three level strings. Every constructor forwards the shared values to
 * the base before setting the class's own properties.
 */
using System;
using System.Windows;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Column pattern tagged ColumnDataType.DataGridEnumComboBoxColumn that carries an enum Type
    /// alongside the base settings.
    /// </summary>
    public class EnumComboBoxColumnLayoutPattern : ColumnLayoutPattern
    {
        private Type enumType;

        /// <summary>
        /// Editability is given as a binding path string, with a prebuilt group header pattern.
        /// </summary>
        public EnumComboBoxColumnLayoutPattern(bool translateName, Type enumType, string columnName, string selectedValuePath, string propertyIsEditableBinding, GroupHeaderLayoutPattern groupHeaderPattern)
        : base(translateName,
               columnName,
               selectedValuePath,
               ColumnDataType.DataGridEnumComboBoxColumn,
               propertyIsEditableBinding,
               groupHeaderPattern,
               ColumnLayoutPattern.HorizontalContentAlignmentEnum.Default)
        {
            this.EnumType = enumType;
        }

        /// <summary>
        /// Same as above, but editability is a fixed bool, which selects the base constructor's
        /// bool overload.
        /// </summary>
        public EnumComboBoxColumnLayoutPattern(bool translateName, Type enumType, string columnName, string selectedValuePath, bool propertyIsEditable, GroupHeaderLayoutPattern groupHeaderPattern)
        : base(translateName,
               columnName,
               selectedValuePath,
               ColumnDataType.DataGridEnumComboBoxColumn,
               propertyIsEditable,
               groupHeaderPattern,
               ColumnLayoutPattern.HorizontalContentAlignmentEnum.Default)
        {
            this.EnumType = enumType;
        }

        /// <summary>
        /// The header strings default to empty and are wrapped in a new GroupHeaderLayoutPattern,
        /// so a call with only the required arguments still gives the base a header pattern object.
        /// </summary>
        public EnumComboBoxColumnLayoutPattern(bool translateName, Type enumType, string columnName, string selectedValuePath, string propertyIsEditableBinding, string level1Header = "", string level2Header = "", string level3Header = "")
        : base(translateName,
               columnName,
               selectedValuePath,
               ColumnDataType.DataGridEnumComboBoxColumn,
               propertyIsEditableBinding,
               new GroupHeaderLayoutPattern(level1Header, level2Header, level3Header),
               ColumnLayoutPattern.HorizontalContentAlignmentEnum.Default)
        {
            this.EnumType = enumType;
        }

        /// <summary>
        /// Bool editability with the three level header strings; otherwise identical to the
        /// string-binding overload above.
        /// </summary>
        public EnumComboBoxColumnLayoutPattern(bool translateName, Type enumType, string columnName, string selectedValuePath, bool propertyIsEditable, string level1Header = "", string level2Header = "", string level3Header = "")
        : base(translateName,
               columnName,
               selectedValuePath,
               ColumnDataType.DataGridEnumComboBoxColumn,
               propertyIsEditable,
               new GroupHeaderLayoutPattern(level1Header, level2Header, level3Header),
               ColumnLayoutPattern.HorizontalContentAlignmentEnum.Default)
        {
            this.EnumType = enumType;
        }

        /// <summary>
        /// Plain field-backed property. Unlike the path properties of ComboBoxColumnLayoutPattern,
        /// its setter does not call OnPropertyChanged, so a change after construction raises no
        /// notification.
        /// </summary>
        public Type EnumType
        {
            get
            {
                return this.enumType;
            }
            set
            {
                this.enumType = value;
            }
        }

    }
    /// <summary>
    /// Column pattern tagged ColumnDataType.DataGridComboBoxColumn that carries three path strings
    /// on top of the base's selectedValuePath.
    /// </summary>
    public class ComboBoxColumnLayoutPattern : ColumnLayoutPattern
    {
        private string itemSourcePath;
        private string displayMemberPath;
        private string selectedValueMemberPath;

        /// <summary>
        /// The paths are assigned through their property setters rather than the fields. Each
        /// backing field starts as null, so each non-null path raises OnPropertyChanged during
        /// construction.
        /// </summary>
        public ComboBoxColumnLayoutPattern(bool translateName, string columnName, string selectedValuePath, string itemSourcePath, string displayMemberPath, string selectedValueMemberPath, string propertyIsEditableBinding, GroupHeaderLayoutPattern groupHeaderPattern)
        : base(translateName,
               columnName,
               selectedValuePath,
               ColumnDataType.DataGridComboBoxColumn,
               propertyIsEditableBinding,
               groupHeaderPattern,
               ColumnLayoutPattern.HorizontalContentAlignmentEnum.Default)
        {
            this.ItemSourcePath = itemSourcePath;
            this.DisplayMemberPath = displayMemberPath;
            this.SelectedValueMemberPath = selectedValueMemberPath;
        }

        /// <summary>
        /// Bool editability with a prebuilt header pattern; the three paths are set the same way.
        /// </summary>
        public ComboBoxColumnLayoutPattern(bool translateName, string columnName, string selectedValuePath, string itemSourcePath, string displayMemberPath, string selectedValueMemberPath, bool propertyIsEditable, GroupHeaderLayoutPattern groupHeaderPattern)
        : base(translateName,
               columnName,
               selectedValuePath,
               ColumnDataType.DataGridComboBoxColumn,
               propertyIsEditable,
               groupHeaderPattern,
               ColumnLayoutPattern.HorizontalContentAlignmentEnum.Default)
        {
            this.ItemSourcePath = itemSourcePath;
            this.DisplayMemberPath = displayMemberPath;
            this.SelectedValueMemberPath = selectedValueMemberPath;
        }

        /// <summary>
        /// The level header strings default to empty and are wrapped in a new
        /// GroupHeaderLayoutPattern before the base call.
        /// </summary>
        public ComboBoxColumnLayoutPattern(bool translateName, string columnName, string selectedValuePath, string itemSourcePath, string displayMemberPath, string selectedValueMemberPath, string propertyIsEditableBinding, string level1Header = "", string level2Header = "", string level3Header = "")
        : base(translateName,
               columnName,
               selectedValuePath,
               ColumnDataType.DataGridComboBoxColumn,
               propertyIsEditableBinding,
               new GroupHeaderLayoutPattern(level1Header, level2Header, level3Header),
               ColumnLayoutPattern.HorizontalContentAlignmentEnum.Default)
        {
            this.ItemSourcePath = itemSourcePath;
            this.DisplayMemberPath = displayMemberPath;
            this.SelectedValueMemberPath = selectedValueMemberPath;
        }

        /// <summary>
        /// Bool editability plus level header strings; the only difference from the overload above
        /// is which base constructor receives editability.
        /// </summary>
        public ComboBoxColumnLayoutPattern(bool translateName, string columnName, string selectedValuePath, string itemSourcePath, string displayMemberPath, string selectedValueMemberPath, bool propertyIsEditable, string level1Header = "", string level2Header = "", string level3Header = "")
        : base(translateName,
               columnName,
               selectedValuePath,
               ColumnDataType.DataGridComboBoxColumn,
               propertyIsEditable,
               new GroupHeaderLayoutPattern(level1Header, level2Header, level3Header),
               ColumnLayoutPattern.HorizontalContentAlignmentEnum.Default)
        {
            this.ItemSourcePath = itemSourcePath;
            this.DisplayMemberPath = displayMemberPath;
            this.SelectedValueMemberPath = selectedValueMemberPath;
        }

        public string ItemSourcePath
        {
            get
            {
                return this.itemSourcePath;
            }
            set
            {
                // String != compares contents, so assigning an equal string, or null over null,
                // skips notification. For example, setting "Items" twice notifies only on the
                // first set.
                if (this.itemSourcePath != value)
                {
                    this.itemSourcePath = value;
                    // Notification goes through the base class with five true flags whose effect
                    // is defined there.
                    this.OnPropertyChanged("ItemSourcePath", true, true, true, true, true);
                }
            }
        }

        public string DisplayMemberPath
        {
            get
            {
                return this.displayMemberPath;
            }
            set
            {
                if (this.displayMemberPath != value)
                {
                    this.displayMemberPath = value;
                    // Same change check and base notification as ItemSourcePath.
                    this.OnPropertyChanged("DisplayMemberPath", true, true, true, true, true);
                }
            }
        }

        public string SelectedValueMemberPath
        {
            get
            {
                return this.selectedValueMemberPath;
            }
            set
            {
                if (this.selectedValueMemberPath != value)
                {
                    this.selectedValueMemberPath = value;
                    // Same pattern again; all three path properties notify with identical flags.
                    this.OnPropertyChanged("SelectedValueMemberPath", true, true, true, true, true);
                }
            }
        }
    }
}
