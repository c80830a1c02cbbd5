/*
 * Describes one selectable measure entry for display. It pairs a StampMeasureEnum with an integer
 * Id, a parent Id and a metric Id, and adds WPF brushes, a unit and a selectable flag.
 * DisplayNameFull builds the label shown with its unit, and ToString joins Id, name, measure and
 * metric for quick inspection.
 */
using ALVERO.SALVO.Lifespan;
using System.ComponentModel;
using ALVERO.SALVO.Maintenance;
using System.Windows;
using System.Windows.Media;

namespace ALVERO.SALVO.Stamp
{
    public class StampMeasureItem
    {
        public StampMeasureEnum Measure { get; set; } = StampMeasureEnum.None;

        public override string ToString()
        {
            return $"{Id} {DisplayName} {Measure} {MetricId}";
        }

        public int Id { get; set; }
        private string displayName;
        public string DisplayName { get => displayName; set => displayName = value; }
        public int ParentId { get; set; }
        public int MetricId { get; set; }
        /// <summary>
        /// The brushes default to white background and black text, so an item shows readably
        /// without any colours set.
        /// </summary>
        public Brush BackgroundColour { get; set; } = Brushes.White;
        public Brush ForegroundColour { get; set; } = Brushes.Black;
        public string Unit { get; set; }
        private bool isSelectable;
        public bool IsSelectable { get => isSelectable;
            set => isSelectable = value; }
        
        /// <summary>
        /// The DevExpress XPO NonPersistent attribute marks this computed label as not stored.
        /// </summary>
        [DevExpress.Xpo.NonPersistent()]
        public string DisplayNameFull 
        {
            get
            {
                // For example, DisplayName "Cost" with Unit "kg" gives "Cost (kg)". A null, empty
                // or whitespace-only Unit returns DisplayName unchanged, with no empty brackets.
                if (string.IsNullOrWhiteSpace(Unit))
                {
                    return DisplayName;
                }
                else
                {
                    return $"{DisplayName} ({Unit})";
                }
            }
        }
    }
}
