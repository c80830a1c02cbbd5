/*
 * Builds the rows of a decision-list report from the organisational objects a user selected. The
 * constructor sorts the objects, flattens them through TSort together with their members and keeps
 * only the selected ones. It then loads every DecisionVersion from the unit of work and matches
 * the selected decision-version objects to those records by Oid. Each match becomes one
 * DecisionMetaData that holds a bulleted list of scenario names, the author's full name and a date
 * chosen by the filter type.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.Reports
{
    class DecisionListReportViewModel : ReportElementViewModelBase, IReportNoteProvider
    {
        private UnitOfWork Uow { get; set; }

        public DateFilterTypeEnum? DateFilterType { get; set; }

        public DecisionListReportViewModel(UnitOfWork uow, DateFilterTypeEnum? dateFilterType, IEnumerable<BasicOrganisationalObject> selectedOrganisationalObjects)
        {
            Uow = uow;

            DateFilterType = dateFilterType;
            // A null filter type defaults the property to Created.
            if (!dateFilterType.HasValue)
            {
                DateFilterType = DateFilterTypeEnum.Created;
            }

            // LINQ OrderBy is stable, so the second OrderBy is the primary key: objects sort by
            // ObjectOrder, and equal ObjectOrder values stay in DisplayName order. Members are
            // ordered the same way.
            selectedOrganisationalObjects = selectedOrganisationalObjects.OrderBy(b => b.DisplayName).OrderBy(b => b.ObjectOrder).TSort(b => b.Members.OrderBy(sb => sb.DisplayName).OrderBy(sb => sb.ObjectOrder), false).Where(b => b.IsSelected);

            Decisions = new List<DecisionMetaData>();
            // Every DecisionVersion is loaded into memory once, so each lookup below is a linear
            // in-memory search and not a query per object.
            var dvs = new XPQuery<DecisionVersion>(Uow).ToList();
            foreach (var selectedObject in selectedOrganisationalObjects.Where(x => x.ObjectType == typeof(DecisionVersion)))
            {
                var d = dvs.FirstOrDefault(dv => dv.Oid == selectedObject.Oid);
                if (d != null)
                {
                    var date = d.CreatedDate;
                    // The switch reads the parameter, not the property. When the parameter is null
                    // no case matches, so date keeps CreatedDate, which agrees with the Created
                    // default.
                    switch (dateFilterType)
                    {
                        case DateFilterTypeEnum.Created:
                            date = d.CreatedDate;
                            break;
                        case DateFilterTypeEnum.LastEdited:
                            date = d.LastModifiedDate;
                            break;
                        case DateFilterTypeEnum.ReviewDueDate:
                            date = d.NextReviewDate;
                            break;
                    }

                    // Two scenarios named A and B give "* A\n* B", and the author becomes "First
                    // Last" joined by one space.
                    var entry = new DecisionMetaData(d, string.Join("\n", d.Scenarios.Select(b => string.Format("* {0}", b.DisplayName))), string.Format("{0} {1}", d.DecisionAuthorFirstName, d.DecisionAuthorLastName), date);
                    this.Decisions.Add(entry);
                }
            }
        }

        public List<DecisionMetaData> Decisions { get; set; }

        public string ProductTitle => string.Format("{0}", CommonUtilities.ProductTitle);

        /// <summary>
        /// The getter always returns null and the setter discards its value, so this report
        /// supplies no notes.
        /// </summary>
        public Dictionary<string, string> Notes { get { return null; } set { } }
    }
}
