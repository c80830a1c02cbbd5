using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// The plain-language statements about results (observations) that the studies and decisions
    /// build with place-holders: [C] for the currency symbol, [T] for the time unit (plural) and
    /// [TS] for the time unit (singular).
    /// </summary>
    public static class Observation
    {
        /// <summary>
        /// The statements with their place-holders filled in.
        /// </summary>
        public static List<string> ProcessRawObservations(IEnumerable<string> rawObservations, string currencySymbol, string timeUnitPluralLabel, string timeUnitSingularLabel)
        {
            if (rawObservations == null)
            {
                return new List<string>();
            }
            return rawObservations.Select(o => o.Replace("[C]", currencySymbol).Replace("[TS]", timeUnitSingularLabel).Replace("[T]", timeUnitPluralLabel)).ToList();
        }
    }
}
