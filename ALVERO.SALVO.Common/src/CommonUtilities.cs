using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Windows.Media.Imaging;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Small helpers shared by the modules: the clock, unit conversions, rounding and text.
    /// </summary>
    public static class CommonUtilities
    {
        /// <summary>
        /// The clock used for created/modified dates; the database layer sets its own. Without
        /// one the machine clock is used.
        /// </summary>
        public static ITimeProvider TimeProvider { get; set; }

        /// <summary>
        /// Set when the database is remote: the library then reads all permitted items at once
        /// rather than node by node.
        /// </summary>
        public static bool OptimiseForRemoteDb { get; set; }

        /// <summary>
        /// The product name and version the reports print: the program's AssemblyProduct and
        /// AssemblyInformationalVersion, else this library's name and version.
        /// </summary>
        public static string ProductTitle => ProductAttribute<System.Reflection.AssemblyProductAttribute>()?.Product ?? typeof(CommonUtilities).Assembly.GetName().Name;

        public static string ProductVersion => ProductAttribute<System.Reflection.AssemblyInformationalVersionAttribute>()?.InformationalVersion ?? typeof(CommonUtilities).Assembly.GetName().Version.ToString();

        private static T ProductAttribute<T>() where T : Attribute
        {
            return (System.Reflection.Assembly.GetEntryAssembly() ?? typeof(CommonUtilities).Assembly).GetCustomAttributes(typeof(T), false).OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// The file name with each character not allowed in file names replaced, e.g.
        /// "a/b.png" with "_" gives "a_b.png".
        /// </summary>
        public static string GetSafeFilename(string filename, string replacement)
        {
            return string.Join(replacement, filename.Split(System.IO.Path.GetInvalidFileNameChars()));
        }

        /// <summary>
        /// Reads a dotted binding path from the object by reflection, e.g. "Key", "Value[0]" or
        /// "A.B[2].C" (an index reads an item of a list or array). Null along the path, or an
        /// index past the end, gives null.
        /// </summary>
        public static object GetValueFromObject(object obj, string propertyPath)
        {
            object current = obj;
            foreach (string part in (propertyPath ?? string.Empty).Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (current == null)
                {
                    return null;
                }
                string name = part;
                int index = -1;
                int bracket = part.IndexOf('[');
                if (bracket >= 0 && part.EndsWith("]"))
                {
                    name = part.Substring(0, bracket);
                    index = int.Parse(part.Substring(bracket + 1, part.Length - bracket - 2));
                }
                if (name.Length > 0)
                {
                    System.Reflection.PropertyInfo property = current.GetType().GetProperty(name);
                    current = property?.GetValue(current, null);
                }
                if (index >= 0)
                {
                    System.Collections.IList list = current as System.Collections.IList;
                    current = list != null && index < list.Count ? list[index] : null;
                }
            }
            return current;
        }

        public static DateTime GetCurrentTime()
        {
            return TimeProvider != null ? TimeProvider.GetCurrentTime() : DateTime.Now;
        }

        /// <summary>
        /// The current time as coordinated universal time, the same on every machine.
        /// </summary>
        public static DateTime GetCurrentStandardTime()
        {
            return GetCurrentTime().ToUniversalTime();
        }

        /// <summary>
        /// How many downtime units make a year.
        /// </summary>
        public static double GetDowntimeUnitsPerYear(DowntimeUnitEnum unit)
        {
            switch (unit)
            {
                case DowntimeUnitEnum.Minute:
                    return 525600;
                case DowntimeUnitEnum.Hour:
                    return 8760;
                case DowntimeUnitEnum.Week:
                    return 52;
                case DowntimeUnitEnum.Day:
                default:
                    return 365;
            }
        }

        /// <summary>
        /// The usual number per year of a time unit given by name (year, quarter, month, week,
        /// day, hour, in any case, singular or plural); 1 for a name not known.
        /// </summary>
        public static double DefaultUnitsPerYear(string unitName)
        {
            var name = (unitName ?? string.Empty).Trim().ToLowerInvariant();
            if (name.EndsWith("s"))
            {
                name = name.Substring(0, name.Length - 1);
            }
            switch (name)
            {
                case "quarter":
                    return 4;
                case "month":
                    return 12;
                case "week":
                    return 52;
                case "day":
                    return 365;
                case "hour":
                    return 8760;
                case "year":
                default:
                    return 1;
            }
        }

        /// <summary>
        /// Rounds a value to a whole number, upward (roundUp) or to the nearest, and not below
        /// minimum. A tiny excess from floating point arithmetic does not round up.
        /// </summary>
        public static int ConvertToInt(double value, int minimum = 0, bool roundUp = true)
        {
            double rounded = roundUp ? Math.Ceiling(Math.Round(value, 9)) : Math.Round(value, MidpointRounding.AwayFromZero);
            if (double.IsNaN(rounded) || rounded < minimum)
            {
                return minimum;
            }
            if (rounded > int.MaxValue)
            {
                return int.MaxValue;
            }
            return (int)rounded;
        }

        /// <summary>
        /// False for the names of properties that only describe state (validation, display,
        /// calculated flags) and so leave the results of a calculation valid.
        /// </summary>
        public static bool ShouldInvalidateCalc(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                return true;
            }
            var name = propertyName.Substring(propertyName.LastIndexOf('.') + 1);
            return !NonCalculationProperties.Contains(name);
        }

        private static readonly HashSet<string> NonCalculationProperties = new HashSet<string>
        {
            "IsValid", "HasWarnings", "ValidationErrors", "ValidationWarnings", "ValidationErrorsString", "Error",
            "IsLoaded", "IsDisplayed", "IsSelected", "Calculated", "IsCalculated", "IsCurrentAssetCalculated", "IsNewAssetCalculated",
            "Name", "Description", "Note", "Notes", "UserConclusion", "DisplayName", "LastModifiedDate", "CreatedDate",
        };

        /// <summary>
        /// 1st, 2nd, 3rd, 4th ... 11th, 12th, 13th ... 21st.
        /// </summary>
        public static string Ordinal(this int number)
        {
            int lastTwo = Math.Abs(number) % 100;
            string suffix;
            if (lastTwo >= 11 && lastTwo <= 13)
            {
                suffix = "th";
            }
            else
            {
                switch (Math.Abs(number) % 10)
                {
                    case 1: suffix = "st"; break;
                    case 2: suffix = "nd"; break;
                    case 3: suffix = "rd"; break;
                    default: suffix = "th"; break;
                }
            }
            return number + suffix;
        }

        /// <summary>
        /// A name not among existingNames: baseName itself when free, else baseName with the
        /// lowest free number from 2 appended ("Scenario", "Scenario 2", ...). ignoreName, when
        /// given, does not count as taken (the item's own current name).
        /// </summary>
        public static string NextFreeName(IList<string> existingNames, string baseName, string ignoreName = null)
        {
            var taken = new HashSet<string>(existingNames.Where(n => n != null && n != ignoreName));
            if (!taken.Contains(baseName))
            {
                return baseName;
            }
            int number = 2;
            while (taken.Contains(baseName + " " + number))
            {
                number++;
            }
            return baseName + " " + number;
        }

        /// <summary>
        /// The text cut to at most maxLength characters, with "..." at the end when cut and
        /// addEllipsis.
        /// </summary>
        public static string Truncate(string text, int maxLength, bool addEllipsis = true)
        {
            if (text == null || text.Length <= maxLength)
            {
                return text;
            }
            if (addEllipsis && maxLength > 3)
            {
                return text.Substring(0, maxLength - 3) + "...";
            }
            return text.Substring(0, maxLength);
        }

        /// <summary>
        /// An image shipped as a resource of the named assembly.
        /// </summary>
        public static ImageSource GetImageSourceFromResource(string assemblyName, string resourcePath)
        {
            return new BitmapImage(new Uri($"pack://application:,,,/{assemblyName};component/{resourcePath}", UriKind.Absolute));
        }

        #region Library paths
        /// <summary>
        /// The path of an object in the library, root first (key 0): the names of the folders and
        /// asset groups above it and of itself; with includeDecision the reference of a decision
        /// on the way, with includeVersion the reference of a decision version, with includeBatch
        /// the name of a batch. The same path finds the same object in another library
        /// (GetObjectFromPath).
        /// </summary>
        public static Dictionary<int, string> GetObjectPath(OrganisationalObject obj, bool includeDecision = false, bool includeVersion = false, bool includeBatch = false)
        {
            var segments = new List<string>();
            for (var o = obj; o != null; o = o.Parent)
            {
                var segment = GetPathSegment(o, includeDecision, includeVersion, includeBatch);
                if (segment != null)
                {
                    segments.Insert(0, segment);
                }
            }
            return segments.Select((value, index) => new { index, value }).ToDictionary(s => s.index, s => s.value);
        }

        private static string GetPathSegment(OrganisationalObject o, bool includeDecision, bool includeVersion, bool includeBatch)
        {
            switch (o)
            {
                case OrganisationalUnit _:
                case AssetGroup _:
                    return o.DisplayName;
                case Decision decision:
                    return includeDecision ? decision.DecisionRef : null;
                case DecisionVersion version:
                    return includeVersion ? version.VersionRef : null;
                case Batch _:
                case InventoryOptimiserBatch _:
                    return includeBatch ? o.DisplayName : null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The object at the end of a path made by GetObjectPath, of the type given (and, for a
        /// decision version, of the module given), or null when the library has none there.
        /// Objects marked as deleted are passed over unless includeDeleted.
        /// </summary>
        public static OrganisationalObject GetObjectFromPath(Dictionary<int, string> path, Session session, OrganisationalObjectTypeEnum type, bool includeDeleted = false, ModuleTypeEnum? moduleType = null)
        {
            if (path == null || path.Count == 0 || session == null)
            {
                return null;
            }
            OrganisationalObject current = null;
            foreach (var segment in path.OrderBy(p => p.Key).Select(p => p.Value))
            {
                var children = new XPCollection<OrganisationalObject>(session, current == null
                    ? (CriteriaOperator)new UnaryOperator(UnaryOperatorType.IsNull, nameof(OrganisationalObject.Parent))
                    : new BinaryOperator(nameof(OrganisationalObject.Parent), current));
                current = children
                    .Where(c => includeDeleted || !c.MarkedAsDeleted)
                    .Where(c => !(c is DecisionVersion dv) || moduleType == null || dv.ModuleType == moduleType)
                    .FirstOrDefault(c => GetPathSegment(c, true, true, true) == segment);
                if (current == null)
                {
                    return null;
                }
            }
            return IsOfType(current, type) ? current : null;
        }

        private static bool IsOfType(OrganisationalObject o, OrganisationalObjectTypeEnum type)
        {
            switch (type)
            {
                case OrganisationalObjectTypeEnum.OrganisationalUnit: return o is OrganisationalUnit;
                case OrganisationalObjectTypeEnum.AssetGroup: return o is AssetGroup;
                case OrganisationalObjectTypeEnum.Decision: return o is Decision;
                case OrganisationalObjectTypeEnum.DecisionVersion: return o is DecisionVersion;
                case OrganisationalObjectTypeEnum.Scenario: return o is Scenario;
                case OrganisationalObjectTypeEnum.Batch: return o is Batch;
                case OrganisationalObjectTypeEnum.InventoryOptimiserBatch: return o is InventoryOptimiserBatch;
                default: return true;
            }
        }
        #endregion
    }
}
