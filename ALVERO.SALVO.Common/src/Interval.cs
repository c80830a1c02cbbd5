using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A range of values from LeftEdge to RightEdge, each edge included or excluded: the Maths
    /// Range under the name the validators use.
    /// </summary>
    public class Interval<T> : Range<T> where T : System.IComparable
    {
        public Interval(T leftEdge, T rightEdge, bool excludingLeftEdge = false, bool excludingRightEdge = false)
            : base(leftEdge, rightEdge, excludingLeftEdge, excludingRightEdge)
        {
        }
    }
}
