// Plain stand-in for DevExpress.Xpf.Bars (DevExpress's WPF control suite), written for this project:
// the menu item (and the command it runs) that grid views list among their cell menu additions.
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Xpf.Bars
{
    public abstract class BarItem : FrameworkContentElement
    {
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register(nameof(Content), typeof(object), typeof(BarItem), new PropertyMetadata(null));

        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(BarItem), new PropertyMetadata(null));

        public object Content
        {
            get { return GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        /// <summary>The command the item runs when clicked.</summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }
    }

    public class BarButtonItem : BarItem
    {
    }
}
