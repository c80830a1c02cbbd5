using System.Windows;
using System.Windows.Controls;

namespace LANTENO.Utils.UI.WPF.Controls
{
    /// <summary>
    /// A GridSplitter that automatically hides its bottom control when it is hidden.
    /// </summary>
    public class HideableGridSplitter : GridSplitter
    {
        public HideableGridSplitter()
        {
            // Starts collapsed; the UpdateSizes call that follows returns early because Parent is
            // still null during construction.
            Visibility = Visibility.Collapsed;
            UpdateSizes();
            // Later size updates come only from IsVisible changes, so toggling Visibility while an
            // ancestor is hidden leaves the rows unchanged until the splitter actually appears or
            // disappears.
            IsVisibleChanged += new DependencyPropertyChangedEventHandler(HideableGridSplitter_IsVisibleChanged);
        }

        /// <summary>
        /// Handles the IsVisibleChanged event.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The DependencyPropertyChangedEventArgs.</param>
        private void HideableGridSplitter_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            UpdateSizes();
        }

        /// <summary>
        /// Updates the heights of the rows above and below the splitter.
        /// </summary>
        private void UpdateSizes()
        {
            // Only a direct Grid parent is handled; any other parent leaves the rows untouched.
            if (!(Parent is Grid grid))
            {
                return;
            }

            int row = Grid.GetRow(this);
            // Needs a row on each side, so row 0 or the last row is ignored.
            if (row < 1 || row + 1 >= grid.RowDefinitions.Count)
            {
                return;
            }

            RowDefinition topDefinition = grid.RowDefinitions[row - 1];
            RowDefinition bottomDefinition = grid.RowDefinitions[row + 1];

            // Both checks matter: Visibility can be Visible while an ancestor hides the splitter,
            // and then the bottom row still collapses.
            if (Visibility == Visibility.Visible && IsVisible)
            {
                topDefinition.Height = new GridLength(1, GridUnitType.Star);
                bottomDefinition.Height = new GridLength(1, GridUnitType.Star);
            }
            else
            {
                topDefinition.Height = new GridLength(1, GridUnitType.Star);
                // A zero pixel height hides the bottom row, so the top star row takes all the
                // space.
                bottomDefinition.Height = new GridLength(0);
            }
        }
    }
}
