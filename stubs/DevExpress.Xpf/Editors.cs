// Stand-in for DevExpress.Xpf.Editors and DevExpress.Xpf.Editors.Settings (DevExpress's WPF control
// suite), written for this project: editors that hold an edit value (and the items to pick it from),
// say when it changes, and show as the WPF control of the same kind (CheckBox, ComboBox, ListBox) kept
// in step with it; and the display settings a grid column carries.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;

namespace DevExpress.Xpf.Editors
{
    public class EditValueChangedEventArgs : RoutedEventArgs
    {
        public EditValueChangedEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }
        public object NewValue { get; }
    }

    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

    public class BaseEdit : Control
    {
        private FrameworkElement editor;
        public static readonly DependencyProperty EditValueProperty =
            DependencyProperty.Register(nameof(EditValue), typeof(object), typeof(BaseEdit),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => ((BaseEdit)d).OnEditValueChanged(e.OldValue, e.NewValue)));

        public object EditValue
        {
            get { return GetValue(EditValueProperty); }
            set { SetValue(EditValueProperty, value); }
        }

        public event EditValueChangedEventHandler EditValueChanged;

        protected override int VisualChildrenCount
        {
            get { return editor != null ? 1 : 0; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return editor;
        }

        /// <summary>Shows the WPF control that stands for the editor.</summary>
        protected void ShowEditor(FrameworkElement element)
        {
            editor = element;
            AddVisualChild(element);
        }

        /// <summary>Shows the editor's property on the WPF control (one way: the control's changes come back through its events).</summary>
        protected void ShowProperty(FrameworkElement element, DependencyProperty target, string path)
        {
            element.SetBinding(target, new Binding(path) { Source = this, Mode = BindingMode.OneWay });
        }

        protected virtual void OnEditValueChanged(object oldValue, object newValue)
        {
            EditValueChanged?.Invoke(this, new EditValueChangedEventArgs(oldValue, newValue) { Source = this });
        }
    }

    /// <summary>A check box whose edit value is its (possibly indeterminate) checked state.</summary>
    public class CheckEdit : BaseEdit
    {
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register(nameof(IsChecked), typeof(bool?), typeof(CheckEdit),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => d.SetCurrentValue(EditValueProperty, e.NewValue)));

        public CheckEdit()
        {
            SetCurrentValue(EditValueProperty, false);
            var box = new CheckBox();
            ShowProperty(box, ToggleButton.IsCheckedProperty, nameof(IsChecked));
            RoutedEventHandler toggled = (s, e) => SetCurrentValue(IsCheckedProperty, box.IsChecked);
            box.Checked += toggled;
            box.Unchecked += toggled;
            box.Indeterminate += toggled;
            ShowEditor(box);
        }

        public bool? IsChecked
        {
            get { return (bool?)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        protected override void OnEditValueChanged(object oldValue, object newValue)
        {
            SetCurrentValue(IsCheckedProperty, newValue as bool?);
            base.OnEditValueChanged(oldValue, newValue);
        }
    }

    /// <summary>A drop-down of items whose edit value is the item chosen; DisplayMember names the shown property.</summary>
    public class ComboBoxEdit : BaseEdit
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register(nameof(ItemsSource), typeof(System.Collections.IEnumerable), typeof(ComboBoxEdit), new PropertyMetadata(null));

        public static readonly DependencyProperty DisplayMemberProperty =
            DependencyProperty.Register(nameof(DisplayMember), typeof(string), typeof(ComboBoxEdit), new PropertyMetadata(null));

        public ComboBoxEdit()
        {
            var box = new ComboBox();
            ShowProperty(box, ItemsControl.ItemsSourceProperty, nameof(ItemsSource));
            ShowProperty(box, ItemsControl.DisplayMemberPathProperty, nameof(DisplayMember));
            ShowProperty(box, Selector.SelectedItemProperty, nameof(EditValue));
            box.SelectionChanged += (s, e) => SetCurrentValue(EditValueProperty, box.SelectedItem);
            ShowEditor(box);
        }

        public System.Collections.IEnumerable ItemsSource
        {
            get { return (System.Collections.IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public string DisplayMember
        {
            get { return (string)GetValue(DisplayMemberProperty); }
            set { SetValue(DisplayMemberProperty, value); }
        }
    }

    /// <summary>A list of items whose edit value is the item chosen; Clear drops the choice.</summary>
    public class ListBoxEdit : BaseEdit
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register(nameof(ItemsSource), typeof(System.Collections.IEnumerable), typeof(ListBoxEdit), new PropertyMetadata(null));

        public ListBoxEdit()
        {
            var list = new ListBox();
            ShowProperty(list, ItemsControl.ItemsSourceProperty, nameof(ItemsSource));
            ShowProperty(list, Selector.SelectedItemProperty, nameof(EditValue));
            list.SelectionChanged += (s, e) => SetCurrentValue(EditValueProperty, list.SelectedItem);
            ShowEditor(list);
        }

        public System.Collections.IEnumerable ItemsSource
        {
            get { return (System.Collections.IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public void Clear()
        {
            EditValue = null;
        }
    }
}

namespace DevExpress.Xpf.Editors.Settings
{
    public enum EditSettingsHorizontalAlignment
    {
        Default,
        Left,
        Center,
        Right,
        Stretch
    }

    public class BaseEditSettings : DependencyObject
    {
        public static readonly DependencyProperty DisplayFormatProperty =
            DependencyProperty.Register(nameof(DisplayFormat), typeof(string), typeof(BaseEditSettings), new PropertyMetadata(null));

        /// <summary>The .NET format string the cell text is shown with, e.g. "#0.00".</summary>
        public string DisplayFormat
        {
            get { return (string)GetValue(DisplayFormatProperty); }
            set { SetValue(DisplayFormatProperty, value); }
        }
    }

    public class TextEditSettings : BaseEditSettings
    {
    }
}
