// Plain stand-in for the report library's DevExpress.Utils types, written for this project:
// only the value types the report designer code sets.
namespace DevExpress.Utils
{
    /// <summary>A control's location in report units.</summary>
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }

    public enum HorzAlignment
    {
        Default,
        Center
    }
}
