/*
 * Keeps an approver's status numbers both as a parsed list and as a string joined with "||".
 * Reading StatusesList parses Statuses once and caches the result. Assigning StatusesList stores
 * the list and rewrites Statuses through RebuildStatuses.
 */
using System.Collections.Generic;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Approver columns are stored in the Person table rather than in a table of their own.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class Approver : Person
    {
        private List<object> statusesList;

        protected Approver()
        {
        }

        public Approver(Session session) : base(session)
        {
        }

        public Approver(Session session, bool initialise) : base(session)
        {
        }

        #region Non-Persistent Properties

        [NonPersistent]
        public List<object> StatusesList
        {
            get
            {
                // Create statusesList from string if statusesList is null
                if (statusesList == null)
                {
                    // Parsing happens only while the cache is null, so later direct changes to
                    // Statuses are not reflected here.
                    statusesList = new List<object>();

                    if (!string.IsNullOrWhiteSpace(Statuses))
                    {
                        // Split by a separator e.g. "2||3||4" - 2, 3, 4
                        foreach (string status in Statuses.Split(new[] { "||" }, System.StringSplitOptions.RemoveEmptyEntries))
                        {
                            // Entries that are not integers are dropped.
                            if (int.TryParse(status, out int intValue))
                            {
                                statusesList.Add(intValue);
                            }
                        }
                    }
                }

                return statusesList;
            }
            set
            {
                statusesList = value;

                RebuildStatuses(value);

                OnPropertyChanged("statusesList", true, true, true, true, true);
            }
        }

        #endregion

        public string Statuses { get; set; }

        public void RebuildStatuses(List<object> statusesList)
        {
            var sb = new System.Text.StringBuilder();

            // Each item must be an int, because the loop casts it. For example, [2, 3, 4] gives
            // "2||3||4||", and the parser's RemoveEmptyEntries ignores the trailing separator.
            foreach (int status in statusesList)
                sb.Append($"{status}||");

            var str = sb.ToString();

            // The string is cut to at most 100 characters.
            Statuses = str.Length > 100 ? str.Substring(0, 100) : str;
        }
    }
}
