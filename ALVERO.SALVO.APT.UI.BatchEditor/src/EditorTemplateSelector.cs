/*
 * Picks the cell template for a batch grid row. For the three selected-level columns it returns a
 * combo template only when the row's decision is editable and its enable flags allow that column;
 * otherwise it returns the default cell template. Other columns and rows that are not batch rows
 * get null. Templates are found by key in the container's resources.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using ALVERO.SALVO.InventoryOptimiser;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    public class EditorTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var cell = (GridCellData)item;

            if (cell.RowData.Row is InventoryOptimiserBatchRow row)
            {
                switch (cell.Column.FieldName)
                {
                    // Reorder level is editable only when EnableReorderLevel renders as "Y".
                    case "SelectedReorderLevel":
                            if (row.EnableReorderLevel.ToString() == "Y" && row.DecisionIsEditable)
                                return ((FrameworkElement)container).FindResource("selectedReorderLevelCombo") as DataTemplate;
                            else
                                return ((FrameworkElement)container).FindResource("DefaultCellTemplate") as DataTemplate;
                    case "SelectedReorderQuantity":
                            if (row.EnableReorderQuantity.ToString() == "Y" && row.DecisionIsEditable)
                                return ((FrameworkElement)container).FindResource("selectedReorderQuantityCombo") as DataTemplate;
                            else 
                                return ((FrameworkElement)container).FindResource("DefaultCellTemplate") as DataTemplate;

                    // Target level depends on the reorder-quantity flag being "N". So for an
                    // editable decision, exactly one of the reorder-quantity and target-level
                    // combos is offered.
                    case "SelectedTargetLevel":
                            if (row.EnableReorderQuantity.ToString() == "N" && row.DecisionIsEditable)
                                return ((FrameworkElement)container).FindResource("selectedTargetLevelCombo") as DataTemplate;
                            else
                                return ((FrameworkElement)container).FindResource("DefaultCellTemplate") as DataTemplate;
                    
                    default:
                        break;
                }
            }
            // Null means this selector chooses no template for the cell.
            return null;
        }
    }
}
