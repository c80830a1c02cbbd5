/*
 * Formats range-validation messages from translated fragments, showing infinite edges as ∞.
 */
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Builds validation messages.
    /// </summary>
    public static class LanguageUtilities
    {
        /// <summary>
        /// "&lt;field&gt; (&lt;value&gt;) must be between &lt;min&gt; and &lt;max&gt;", with the
        /// edges named by their field names when given, and marked exclusive where excluded.
        /// </summary>
        public static string InRange(double leftEdge, double rightEdge, bool excludesLeftEdge, bool excludesRightEdge, double value, string fieldName, string minValueFieldName = "", string maxValueFieldName = "")
        {
            // A non-empty edge field name replaces the number, and the exclusive marker is still
            // appended after it when that edge is excluded.
            string min = string.IsNullOrEmpty(minValueFieldName) ? Format(leftEdge) : minValueFieldName;
            string max = string.IsNullOrEmpty(maxValueFieldName) ? Format(rightEdge) : maxValueFieldName;
            string between = TranslationManager.GetTranslation("General.Validation.Fragments.MustBeBetween");
            string exclusive = TranslationManager.GetTranslation("General.Validation.Fragments.Exclusive");
            string and = TranslationManager.GetTranslation("General.Validation.Fragments.And");
            // Example: edges 0 and double.MaxValue, left edge excluded, value 5 and field "Rate"
            // give "Rate (5) {between} 0 {exclusive} {and} ∞", where each brace stands for its
            // translated fragment.
            return $"{fieldName} ({Format(value)}) {between} {min}{(excludesLeftEdge ? " " + exclusive : "")} {and} {max}{(excludesRightEdge ? " " + exclusive : "")}";
        }

        /// <summary>
        /// Passes the range's edges and exclusion flags unchanged to the overload above.
        /// </summary>
        public static string InRange(Range<double> range, double value, string fieldName, string minValueFieldName = "", string maxValueFieldName = "")
        {
            return InRange(range.LeftEdge, range.RightEdge, range.ExcludesLeftEdge, range.ExcludesRightEdge, value, fieldName, minValueFieldName, maxValueFieldName);
        }

        private static string Format(double value)
        {
            // Edges at or beyond the double limits, including the infinities, print as ∞ or -∞.
            // All other values, NaN included, use the general "G" format of the current culture.
            if (value >= double.MaxValue)
            {
                return "∞";
            }
            if (value <= double.MinValue)
            {
                return "-∞";
            }
            return value.ToString("G");
        }
    }
}
