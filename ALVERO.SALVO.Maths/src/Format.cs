using System;

namespace ALVERO.SALVO.Maths
{
    /// <summary>
    /// Class of static formats methods
    /// </summary>
    public static class Format
    {
        /// <summary>
        /// Prefixes run from 10^-24 to 10^24. Index 8 is the unprefixed entry.
        /// </summary>
        static string[] prefix_const = { " y", " z", " a", " f", " p", " n", " u", " m", " " , " k", " M", " G", " T", " P", " E", " Z", " Y" };

        /// <summary>
        /// Calculates an SI format value for the given value with a specified level of significant digits
        /// </summary>
        public static string SI(double value, short significantDigits = 3, string units = "")
        {
            // Zero is treated as unprefixed, and magnitudes outside the table range are held to
            // the end entries of the array.
            double comma = (value == 0) ? 0 : Math.Log10(Math.Abs(value));

            if (comma < 0)
            {
                // Subtracting 3 from negative exponents makes truncation toward zero act like a
                // floor. For 0.005: log10 is about -2.3, minus 3 gives -5.3, then /3 truncates to
                // -1, which is milli, giving "5 m".
                comma = comma + (-3);
            }

            // The 0.001 offset keeps exact powers such as 1000 from falling just under 1 through
            // rounding.
            short siPrefix = (short)Math.Max(-8, Math.Min(8, (comma / (double)3) + 0.001));


            string suffix = prefix_const[siPrefix + 8];
            double cooef = Math.Pow(10, (siPrefix * 3));

            double normalisedValue = value / cooef;

            if (significantDigits < 1) { significantDigits = 1; }
            if (significantDigits > 15) { significantDigits = 15; }

            string format = "G" + significantDigits.ToString();

            return ((normalisedValue.ToString(format) + suffix + units));
        }
    }
}
