// Plain stand-in for AvalonDock's DockingManager (AvalonDock), written for this project: it shows
// the content of the documents in its layout (one document as it is, several as tabs).
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Markup;
using AvalonDock.Layout;

namespace AvalonDock
{
    /// <summary>Shows the documents of its Layout.</summary>
    [ContentProperty(nameof(Layout))]
    public class DockingManager : ContentControl
    {
        private LayoutRoot layout;

        public LayoutRoot Layout
        {
            get { return layout; }
            set
            {
                layout = value;
                var documents = new List<LayoutDocument>();
                layout?.RootPanel?.CollectDocuments(documents);
                if (documents.Count == 1)
                {
                    Content = documents[0].Content;
                    return;
                }
                var tabs = new TabControl();
                foreach (LayoutDocument document in documents)
                {
                    tabs.Items.Add(new TabItem { Header = document.Title, Content = document.Content });
                }
                Content = tabs;
            }
        }
    }
}
