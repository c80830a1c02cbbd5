/*
 * An attached property that groups scroll viewers by name. Two static maps record each viewer's
 * group and the viewer each element attached through. When one viewer scrolls horizontally, every
 * other viewer in its group moves to the same offset. If an element's scroll viewer is not in the
 * visual tree yet when the group is set, attaching is retried once on Loaded. Vertical scrolling
 * is not synchronised.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Attached scroll group: grids (or any controls holding a scroll viewer) given the same
    /// group name scroll horizontally together. Setting the group to null takes a control out.
    /// </summary>
    public static class DataGridScrollSynchroniser
    {
        /// <summary>
        /// Both maps are static and keep an entry for a control until its group is set to null.
        /// </summary>
        private static readonly Dictionary<ScrollViewer, string> viewers = new Dictionary<ScrollViewer, string>();
        private static readonly Dictionary<FrameworkElement, ScrollViewer> attached = new Dictionary<FrameworkElement, ScrollViewer>();

        public static readonly DependencyProperty ScrollGroupProperty = DependencyProperty.RegisterAttached(
            "ScrollGroup", typeof(string), typeof(DataGridScrollSynchroniser), new PropertyMetadata(null, OnScrollGroupChanged));

        public static string GetScrollGroup(DependencyObject element) => (string)element.GetValue(ScrollGroupProperty);

        public static void SetScrollGroup(DependencyObject element, string value) => element.SetValue(ScrollGroupProperty, value);

        private static void OnScrollGroupChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is FrameworkElement element))
            {
                return;
            }
            // Detaching first means a change of group never leaves a second ScrollChanged handler
            // or a stale map entry.
            Detach(element);
            if (e.NewValue is string group)
            {
                if (!Attach(element, group))
                {
                    // No scroll viewer was found yet, for example before the template is applied,
                    // so attaching is tried again once the element loads.
                    element.Loaded += Element_Loaded;
                }
            }
        }

        private static void Element_Loaded(object sender, RoutedEventArgs e)
        {
            var element = (FrameworkElement)sender;
            // The handler removes itself, so the retry happens only once.
            element.Loaded -= Element_Loaded;
            string group = GetScrollGroup(element);
            // The group may have been cleared before the element loaded; in that case nothing is
            // attached.
            if (group != null)
            {
                Attach(element, group);
            }
        }

        private static bool Attach(FrameworkElement element, string group)
        {
            ScrollViewer viewer = element as ScrollViewer ?? FindScrollViewer(element);
            if (viewer == null)
            {
                return false;
            }
            // Indexer assignment replaces any earlier entry for the same viewer or element instead
            // of throwing.
            viewers[viewer] = group;
            attached[element] = viewer;
            viewer.ScrollChanged += Viewer_ScrollChanged;
            return true;
        }

        private static void Detach(FrameworkElement element)
        {
            element.Loaded -= Element_Loaded;
            if (attached.TryGetValue(element, out ScrollViewer viewer))
            {
                viewer.ScrollChanged -= Viewer_ScrollChanged;
                viewers.Remove(viewer);
                attached.Remove(element);
            }
        }

        private static void Viewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Changes with no horizontal movement are ignored. For example, grid A scrolling from
            // 0 to 120 moves every other grid in A's group to 120.
            if (e.HorizontalChange == 0 || !(sender is ScrollViewer source) || !viewers.TryGetValue(source, out string group))
            {
                return;
            }
            // ToList takes a snapshot because scrolling another viewer raises its own
            // ScrollChanged, which runs this handler again.
            foreach (var viewer in viewers.Where(v => v.Value == group && v.Key != source).Select(v => v.Key).ToList())
            {
                // Skipping viewers already at the offset ends that repeat: the nested call finds
                // the source already in place and scrolls nothing.
                if (viewer.HorizontalOffset != source.HorizontalOffset)
                {
                    viewer.ScrollToHorizontalOffset(source.HorizontalOffset);
                }
            }
        }

        private static ScrollViewer FindScrollViewer(DependencyObject parent)
        {
            // Searches the children depth first, and the first scroll viewer found is used.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                var viewer = child as ScrollViewer ?? FindScrollViewer(child);
                if (viewer != null)
                {
                    return viewer;
                }
            }
            return null;
        }
    }
}
