/*
 * A List of IVector items whose text form puts each item's own ToString on a separate line.
 */
namespace ALVERO.SALVO.Maths
{
    public class VectorCollection<T> : System.Collections.Generic.List<T> where T : IVector
    {
        /// <summary>
        /// Each read copies the list into a new array snapshot.
        /// </summary>
        T[] _items
        {
            get
            {
                return System.Linq.Enumerable.ToArray(this);
            }
        }

        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            foreach (var vec in this)
            {
                builder.AppendLine(vec.ToString());
            }
            return builder.ToString();
        }
    }
}
