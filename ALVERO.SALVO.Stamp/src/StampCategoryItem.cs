/*
 * Holds one category entry for display: numeric identifiers, a category and metric, an optional
 * unit, display text and WPF brushes that default to a white background and black foreground.
 * DisplayNameFull is built from the name and unit on each read and is marked non-persistent for
 * XPO.
 */
using System.Windows.Media;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Just what it sounds like.
    /// </summary>
    public class StampCategoryItem
    {
        private string displayName;
        private bool isSelectable;

        /// <summary>
        /// Provides a readable string of the object with minimal reliance on the
        /// display text being translated and loaded.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1} {2} {3}", Id, DisplayName, Category, MetricId);
        }

        public int Id { get; set; }

        public string DisplayName
        {
            get => displayName; set
            {
                displayName = value;
            }
        }

        public int ParentId { get; set; }

        public StampCategoryEnum Category { get; set; } = StampCategoryEnum.None;

        public int MetricId { get; set; }

        public string Unit { get; set; }

        public Brush BackgroundColour { get; set; } = Brushes.White;

        public Brush ForegroundColour { get; set; } = Brushes.Black;

        public bool IsSelectable { get { return isSelectable; } set { isSelectable = value; } }

        [DevExpress.Xpo.NonPersistent]
        public string DisplayNameFull
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Unit))
                {
                    return DisplayName;
                }
                // For example, DisplayName "Energy" with Unit "kWh" gives "Energy (kWh)". A null,
                // empty or whitespace unit returns DisplayName alone, so no empty brackets appear.
                return DisplayName + " (" + Unit + ")";
            }
        }
    }
}
