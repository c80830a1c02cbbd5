/*
 * Links one StampDecision to a parent StampDecision as its feeder and validates the pair. Errors
 * are recorded on this object and keyed by the checked property names. DisplayName and SourceID
 * pass through from the wrapped decision. The duplicate check reads the parent's FeederStamps
 * collection, which is the other side of the FeederStamps association.
 */
using DevExpress.Xpo;
using System;
using System.Linq;

using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// A wrapper to a stamp that represents it as a feeder to a parent stamp.
    /// </summary>
    public class FeederStamp : OrganisationalObject, IValidateAndNotify, IStampPersistBase
    {

        public FeederStamp(Session session) : base(session)
        {
           
        }

        /// <summary>
        /// Both decisions are needed before Validate runs, because it reads them without null
        /// checks.
        /// </summary>
        public FeederStamp(Session session, StampDecision feederStamp, StampDecision parentStamp) : base(session)
        {
            StampDecision = feederStamp;
            ParentStampDecision = parentStamp;
        }

        public StampDecision StampDecision { get; set; }

        [Association("FeederStamps", typeof(StampDecision))]
        public StampDecision ParentStampDecision { get; set; }

        public override string DisplayName => StampDecision?.DisplayName;

        public string SourceID => StampDecision?.SourceID ?? string.Empty;

        /// <summary>
        /// Clears the error keys it owns before checking again, so a corrected value loses its old
        /// message. The start-date check runs only when the planning horizon is at least the
        /// parent's, so at most one of those two errors appears.
        /// </summary>
        public override void Validate()
        {
            base.Validate();
            ClearErrors(nameof(StampDecision.PlanningHorizon));
            ClearErrors(nameof(StampDecision.StampStartDate));
            ClearErrors(nameof(StampDecision.TempSourceID));
            ClearErrors(nameof(SourceID));

            // Planning horizon must be longer than the parent stamp
            if (StampDecision.PlanningHorizon < ParentStampDecision.PlanningHorizon)
            {
                AddErrorLocalised(nameof(StampDecision.PlanningHorizon), "General.Validation.Stamp.InsufficientTimeWindowWarning");
            }
            else
            {
                // Stamp must not start after the parent
                if (StampDecision.StampStartDate > ParentStampDecision.StampStartDate)
                {
                    AddErrorLocalised(nameof(StampDecision.StampStartDate), "Stamp.OtherStamps.OtherStamps.FailedImportStartTooLate", false, StampDecision.StampStartDate.ToString());
                }
            }

            // Checks TempSourceID for a value, while the duplicate check below compares SourceID.
            // A null, empty or whitespace-only TempSourceID fails.
            if(string.IsNullOrWhiteSpace(StampDecision.TempSourceID))
            {
                AddErrorLocalised(nameof(StampDecision.TempSourceID), "General.Validation.Stamp.MissingSourceIDTitle", false);
            }

            // Get the subset with the same SourceID
            var matches = ParentStampDecision.FeederStamps.Where(fs => fs.SourceID == this.SourceID);

            // A count above one means two or more of the parent's feeders share this SourceID. A
            // feeder whose StampDecision is null takes part with an empty SourceID.
            if (matches.Any() && matches.Count() > 1)
            {
                ClearErrors(nameof(SourceID));
                AddErrorLocalised(nameof(SourceID), "StampDecision.Validation.OtherStamps.DuplicateSourceID", true, SourceID);
            }

        }
    }
}
