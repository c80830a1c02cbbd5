/*
 * Models an interval over any IComparable type, each edge on its own either included or excluded.
 * The constructors and Create all pass through the virtual Reset, so a subclass that overrides
 * Reset controls how edges get stored. Contains does the membership test that SubsetOf and
 * SupersetOf build on. Equality and hashing use the two edges and both exclusion flags.
 */
using System;

namespace ALVERO.SALVO.Maths
{
    public class Range<T> : ICloneable, IEquatable<Range<T>>
        where T : IComparable
    {
        public virtual T LeftEdge { get; protected set; }
        public virtual T RightEdge { get; protected set; }
        public bool ExcludesLeftEdge { get; protected set; }
        public bool ExcludesRightEdge { get; protected set; }

        public bool IsOpen => ExcludesLeftEdge && ExcludesRightEdge;
        /// <summary>
        /// This is also true for an open range, since either excluded edge is enough.
        /// </summary>
        public bool IsHalfOpen => ExcludesLeftEdge || ExcludesRightEdge;
        protected bool IsLeftClosed => !ExcludesLeftEdge;
        protected bool IsRightClosed => !ExcludesRightEdge;
        public bool IsClosed => IsLeftClosed && IsRightClosed;

        /// <summary>
        /// True only for a closed range with equal edges, such as [3, 3].
        /// </summary>
        public bool HasOneElement
        {
            get
            {
                if (IsClosed)
                    return LeftEdge.Equals(RightEdge);
                else
                    return false;
            }
        }

        /// <summary>
        /// Only equal edges are tested, so (3, 3] and (3, 3) are empty while [3, 3] is not.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                if (ExcludesLeftEdge || ExcludesRightEdge)
                    return LeftEdge.Equals(RightEdge);
                else
                    return false;
            }
        }

        /// <summary>
        /// Leaves every member at its default, so Create calls Reset right after this.
        /// </summary>
        protected Range()
        {
        }

        public Range(Range<T> other)
        {
            this.Reset(other);
        }

        public Range(T leftEdge, T rightEdge, bool excludingLeftEdge = false, bool excludingRightEdge = false)
        {
            this.Reset(leftEdge, rightEdge, excludingLeftEdge, excludingRightEdge);
        }

        /// <summary>
        /// Strict containment: [0, 10] against [2, 5] gives true, because 0 and 10 lie outside [2,
        /// 5], but [0, 10] against itself gives false.
        /// </summary>
        public bool SupersetOf(Range<T> other)
        {
            return (Contains(other.RightEdge) && Contains(other.LeftEdge) && !other.Contains(LeftEdge) && !other.Contains(RightEdge));
        }

        public bool SubsetOf(Range<T> other)
        {
            return (other.Contains(LeftEdge) && other.Contains(RightEdge) && !Contains(other.RightEdge) && !Contains(other.LeftEdge));
        }

        /// <summary>
        /// Stores the edges and flags as given.
        /// </summary>
        public virtual void Reset(T leftEdge, T rightEdge, bool excludingLeftEdge, bool excludingRightEdge)
        {
            LeftEdge = leftEdge;
            RightEdge = rightEdge;
            ExcludesRightEdge = excludingRightEdge;
            ExcludesLeftEdge = excludingLeftEdge;
        }

        public virtual void Reset(Range<T> other)
        {
            Reset(other.LeftEdge, other.RightEdge, other.ExcludesLeftEdge, other.ExcludesRightEdge);
        }

        public static Range<T> Create(T leftEdge, T rightEdge, bool excludingLeftEdge = false, bool excludingRightEdge = false)
        {
            var result = new Range<T>();
            result.Reset(leftEdge, rightEdge, excludingLeftEdge, excludingRightEdge);
            return result;
        }

        /// <summary>
        /// A value left of LeftEdge misses both branches and reaches the final false. For [1, 5)
        /// and the value 5, the right edge is open, so 5.CompareTo(5) &gt; 0 fails and the result
        /// is false.
        /// </summary>
        public bool Contains(T value)
        {
            if (IsLeftClosed)
            {
                if (LeftEdge.CompareTo(value) <= 0)
                    if (IsRightClosed)
                        return (RightEdge.CompareTo(value) >= 0);
                    else
                        return (RightEdge.CompareTo(value) > 0);
            }
            else
            {
                if (LeftEdge.CompareTo(value) < 0)
                    if (IsRightClosed)
                        return (RightEdge.CompareTo(value) >= 0);
                    else
                        return (RightEdge.CompareTo(value) > 0);
            }
            return false;
        }

        public override string ToString()
        {
            // For example, "[1, 5)" for a range closed on the left and open on the right.
            return (ExcludesLeftEdge ? "(" : "[") + LeftEdge + ", " + RightEdge + (ExcludesRightEdge ? ")" : "]");
        }

        public override int GetHashCode()
        {
            // Ranges that are equal under Equals share all four inputs, so they get the same hash.
            return LeftEdge.GetHashCode() ^ IsLeftClosed.GetHashCode() ^ RightEdge.GetHashCode() ^ IsRightClosed.GetHashCode();
        }

        public virtual object Clone()
        {
            return Range<T>.Create(LeftEdge, RightEdge, ExcludesLeftEdge, ExcludesRightEdge);
        }

        public bool Equals(Range<T> other)
        {
            return (ExcludesLeftEdge.Equals(other.ExcludesLeftEdge)
                && ExcludesRightEdge.Equals(other.ExcludesRightEdge)
                && LeftEdge.Equals(other.LeftEdge)
                && RightEdge.Equals(other.RightEdge));
        }
    }
}
