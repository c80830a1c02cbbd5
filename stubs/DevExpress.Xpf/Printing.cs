// Plain stand-in for DevExpress.Xpf.Printing and DevExpress.Xpf.DocumentViewer (DevExpress's WPF
// control suite), written for this project: a preview window that holds the document it is given and
// the zoom asked for; it lays out no pages.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.DocumentViewer;

namespace DevExpress.Xpf.DocumentViewer
{
    public enum ZoomMode
    {
        ActualSize,
        FitToVisible
    }
}

namespace DevExpress.Xpf.Printing
{
    public class DocumentPreviewControl : Control
    {
        public static readonly DependencyProperty DocumentSourceProperty =
            DependencyProperty.Register(nameof(DocumentSource), typeof(object), typeof(DocumentPreviewControl), new PropertyMetadata(null));

        public static readonly DependencyProperty ZoomModeProperty =
            DependencyProperty.Register(nameof(ZoomMode), typeof(ZoomMode), typeof(DocumentPreviewControl), new PropertyMetadata(ZoomMode.ActualSize));

        public object DocumentSource
        {
            get { return GetValue(DocumentSourceProperty); }
            set { SetValue(DocumentSourceProperty, value); }
        }

        public ZoomMode ZoomMode
        {
            get { return (ZoomMode)GetValue(ZoomModeProperty); }
            set { SetValue(ZoomModeProperty, value); }
        }
    }

    public class DocumentPreviewWindow : Window
    {
        public DocumentPreviewWindow()
        {
            PreviewControl = new DocumentPreviewControl();
            Content = PreviewControl;
        }

        public DocumentPreviewControl PreviewControl { get; }
    }
}
