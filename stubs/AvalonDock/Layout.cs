// Plain stand-in for AvalonDock's layout model (AvalonDock.Layout), written for this project: the
// root, panels, document pane groups, document panes and documents that a DockingManager's layout
// is written with in XAML; they only hold what the XAML gives them.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Markup;

namespace AvalonDock.Layout
{
    /// <summary>A part of the layout that may hold documents.</summary>
    public abstract class LayoutElement
    {
        internal abstract void CollectDocuments(List<LayoutDocument> documents);
    }

    /// <summary>A part of the layout that holds other parts.</summary>
    [ContentProperty(nameof(Children))]
    public abstract class LayoutGroup<T> : LayoutElement where T : LayoutElement
    {
        public ObservableCollection<T> Children { get; } = new ObservableCollection<T>();

        internal override void CollectDocuments(List<LayoutDocument> documents)
        {
            foreach (T child in Children)
            {
                child.CollectDocuments(documents);
            }
        }
    }

    [ContentProperty(nameof(RootPanel))]
    public class LayoutRoot
    {
        public LayoutPanel RootPanel { get; set; }
    }

    public class LayoutPanel : LayoutGroup<LayoutElement>
    {
    }

    public class LayoutDocumentPaneGroup : LayoutGroup<LayoutDocumentPane>
    {
    }

    public class LayoutDocumentPane : LayoutGroup<LayoutDocument>
    {
    }

    /// <summary>A document: its title and the content shown for it.</summary>
    [ContentProperty(nameof(Content))]
    public class LayoutDocument : LayoutElement
    {
        public string Title { get; set; }

        public object Content { get; set; }

        internal override void CollectDocuments(List<LayoutDocument> documents)
        {
            documents.Add(this);
        }
    }
}
