/*
 * A read-only DataGrid column that shows each cell as a drop-down button whose content depends on
 * the runtime type of the bound value. Cashflow schedule collections get a list of their
 * descriptions, and BasicCosts gets a variable cost editor. SampleRange gets an uncertain cost
 * control filled with its min, expected and max values. Any other value, null included, gives an
 * empty button.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows.Controls;
using System.Windows.Data;
using Xceed.Wpf.Toolkit;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    public class CustomDataGridBoundColumn : System.Windows.Controls.DataGridBoundColumn
    {
        protected override System.Windows.FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            var binding = (System.Windows.Data.Binding)Binding;
            if (binding.Source == null)
            {
                // The column's binding is shared by all rows, so instead of setting its Source, a
                // copy with the same path and converter is bound to this row's item.
                binding = new System.Windows.Data.Binding { Path = binding.Path, Converter = binding.Converter, ConverterParameter = binding.ConverterParameter, Source = dataItem };
            }
            // The value is null when the bound property is null. In that case the cell shows an
            // empty button.
            var obj = BindingEvaluator.GetValue(binding);
            var control = new DropDownButton();
            if (obj is ObservableCollection<SmoothCashflowSchedule>)
            {
                var lb = new ListBox();
                lb.ItemsSource = obj as ObservableCollection<SmoothCashflowSchedule>;
                lb.DisplayMemberPath = "Description";
                // For example, three schedules give the content "3 " followed by the translated
                // cashflows fragment.
                control.Content = (obj as ObservableCollection<SmoothCashflowSchedule>).Count.ToString() + " " + TranslationManager.GetTranslation("Batch.Misc.Fragments.Cashflows");
                control.DropDownContent = lb;
                return control;
            }
            // Matching on the type name string means a subclass with another name falls through to
            // the empty button.
            switch (obj?.GetType().Name)
            {
                case "BasicCosts":
                    var bcc = new VariableCostControl();
                    bcc.Cost= obj as BasicCosts;
                    control.Content = (obj as BasicCosts).ToString();
                    control.DropDownContent = bcc;
                    break;
                case "SampleRange":
                    var uscc = new UncertainCostControl();
                    uscc.Min = (obj as SampleRange).Min;
                    uscc.Expected = (obj as SampleRange).Expected;
                    uscc.Max = (obj as SampleRange).Max;
                    control.Content = (obj as SampleRange).ToString();
                    control.DropDownContent = uscc;
                    break;
            }
            return control;
        }
        /// <summary>
        /// Returning null means the column supplies no editor of its own.
        /// </summary>
        protected override System.Windows.FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            return null;
        }
    }
}
