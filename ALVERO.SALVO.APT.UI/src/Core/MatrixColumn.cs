using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;
using ALVERO.SALVO.Common;
using System.Collections;
using DevExpress.Xpo;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Describes one DataMatrix grid column: its binding paths, converter, width and style resource
    /// names.
    /// </summary>
    public class MatrixColumn : SimpleNotifyObject
    {
        public string Name { get; set; }
        public string StringFormat { get; set; }

        /// <summary>
        /// Index in the matrix for the row data.
        /// </summary>
        public string RowID { get; set; }

        /// <summary>
        /// True by default, so a column uses RowID for its binding unless this is turned off.
        /// </summary>
        private bool useRowIDForBinding = true;

        /// <summary>
        /// Indicates the converter should use the logic to use DataItem as the base of the path
        /// </summary>
        public bool UseRowIDForBinding
        {
            get { return useRowIDForBinding; }
            set { useRowIDForBinding = value; }
        }

        private IEnumerable itemsForSelection = null;

        /// <summary>
        /// For grid habilitated to select some items, this property is
        /// containing the collection of the items for selection
        /// </summary>
        public IEnumerable ItemsForSelection
        {
            get { return itemsForSelection; }
            set { itemsForSelection = value; }
        }

        private string itemSourcePath;

        /// <summary>
        /// For grid habilitated to select some items, this property is
        /// containing the path to the collection of the items for selection
        /// </summary>
        public string ItemSourcePath
        {
            get { return itemSourcePath; }
            set { itemSourcePath = value; }
        }

        private string displayMemberPath;

        /// <summary>
        /// For grid habilitated to select some items, the property is containing
        /// the path to item of collection to display
        /// </summary>
        public string DisplayMemberPath
        {
            get
            {
                // Returned with a leading dot so it can be appended directly to a base path. For
                // example, "Name" becomes ".Name"; null or empty gives "".
                return (string.IsNullOrEmpty(this.displayMemberPath) ? "" : "." + this.displayMemberPath);
            }
            set { displayMemberPath = value; }
        }

        private string itemDisplayMemberPath;

        /// <summary>
        /// For grid habilitated to select some items, the property is containing
        /// the path to item of collection to display
        /// </summary>
        public string ItemDisplayMemberPath
        {
            // Returned exactly as set, without the leading dot that DisplayMemberPath adds.
            get { return itemDisplayMemberPath; }
            set { itemDisplayMemberPath = value; }
        }

        private string selectedItemPath;

        /// <summary>
        /// For grid habilitated to select some items, the property is containing
        /// the path to item selected in datamatrix
        /// </summary>
        public string SelectedItemPath
        {
            get
            {
                // Uses the same dot-prefix rule as DisplayMemberPath: null or empty gives "".
                return (string.IsNullOrEmpty(this.selectedItemPath) ? "" : "." + this.selectedItemPath);
            }
            set { selectedItemPath = value; }
        }

        private string backgroundPath = null;

        /// <summary>
        /// Path to the datamatrix item holding the desired background color to set.
        /// </summary>
        public string BackgroundPath
        {
            // Unlike the paths above, only null gives "". An empty string gives ".", so use null
            // to mean no path.
            get { return (backgroundPath != null) ? "." + backgroundPath : ""; }
            set { backgroundPath = value; }
        }

        private string foregroundPath = null;

        /// <summary>
        /// Path to the datamatrix item holding the desired foreground color to set.
        /// </summary>
        public string ForegroundPath
        {
            // Uses the same rule as BackgroundPath: only null gives "", and an empty string gives
            // ".".
            get { return (foregroundPath != null) ? "." + foregroundPath : ""; }
            set { foregroundPath = value; }
        }

        private bool allowDashes = false;

        /// <summary>
        /// Does this column have Dashes that need to be handled.
        /// </summary>
        public bool AllowDashes
        {
            get { return allowDashes; }
            set { allowDashes = value; }
        }

        private bool isCheckbox;

        /// <summary>
        /// Inform that this is the Checkbox column. 
        /// </summary>
        public bool IsCheckbox
        {
            get { return isCheckbox; }
            set { isCheckbox = value; }
        }

        private bool isDropDown = false;

        /// <summary>
        /// Determines if this column has dropdown list (either Curve or Time View), and must be handled differently.
        /// </summary>
        public bool IsDropDown
        {
            get { return isDropDown; }
            set { isDropDown = value; }
        }

        private bool isInfoIcon;

        /// <summary>
        /// Inform that this is the InfoIcon column. 
        /// </summary>
        public bool IsInfoIcon
        {
            get { return isInfoIcon; }
            set { isInfoIcon = value; }
        }

        private IValueConverter converter;

        /// <summary>
        /// To perform conversions to and from the target property
        /// </summary>
        public IValueConverter Converter
        {
            get { return converter; }
            set { converter = value; }
        }

        /// <summary>
        /// Columns default to 4 star units, so columns left at the default share the remaining
        /// width equally. A column set to 2* gets half the width of each default column.
        /// </summary>
        DataGridLength width = new DataGridLength(4, DataGridLengthUnitType.Star);

        /// <summary>
        /// Expresses the length of the target column
        /// </summary>
        public DataGridLength Width
        {
            get { return width; }
            set { width = value; }
        }

        /// <summary>
        /// The style resource names start as empty strings rather than null.
        /// </summary>
        string columnHeaderStyleResourceName = string.Empty;

        /// <summary>
        /// Name of the style that should be applied to the column header.
        /// </summary>
        public string ColumnHeaderStyleResourceName
        {
            get { return columnHeaderStyleResourceName; }
            set { columnHeaderStyleResourceName = value; }
        }

        string cellStyleResourceName = string.Empty;

        /// <summary>
        /// Name of the style that should be applied to the data cell.
        /// </summary>
        public string CellStyleResourceName
        {
            get { return cellStyleResourceName; }
            set { cellStyleResourceName = value; }
        }

        string elementStyleResourceName = string.Empty;

        /// <summary>
        /// Name of the style that should be applied to read-only cell.
        /// </summary>
        public string ElementStyleResourceName
        {
            get { return elementStyleResourceName; }
            set { elementStyleResourceName = value; }
        }

        string editingElementStyleResourceName = string.Empty;

        /// <summary>
        /// Name of style that should be applied to the editing cell.
        /// </summary>
        public string EditingElementStyleResourceName
        {
            get { return editingElementStyleResourceName; }
            set { editingElementStyleResourceName = value; }
        }

        Style style = null;

        /// <summary>
        /// Style that should be applied to column cells.
        /// </summary>
        public Style Style
        {
            get { return style; }
            set { style = value; }
        }

        object converterParameter = null;

        /// <summary>
        /// Custom Converter parameter applied to converter.If no parameter is added,
        /// then build-in parameter is passed to converter.
        /// </summary>
        public object ConverterParameter
        {
            // Null means no custom parameter has been set.
            get { return converterParameter; }
            set { converterParameter = value; }
        }

        /// <summary>
        /// Increased flexibility for bindings.
        /// </summary>
        public BindingMode BindingMode { get; set; }
    }
}
