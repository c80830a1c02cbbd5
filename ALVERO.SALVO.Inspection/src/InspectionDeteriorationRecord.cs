using System;
using System.Linq;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Inspection
{
    /// <summary>
    /// One measured reading of the deterioration hard data of a failure prediction: where and when
    /// it was taken and what it read. FailurePrediction.ProcessRawDeteriorationRecords links each
    /// record to the previous one at the same location; the change between the two readings, over
    /// the time between them in the study's time units, is the deterioration rate fitted by
    /// FitLogNormal.
    /// </summary>
    public class InspectionDeteriorationRecord : Model
    {
        private string location;
        private DateTime date;
        private double? reading;
        private bool willBeSkipped;
        private InspectionDeteriorationRecord previousRecord;

        [Association]
        public FailurePrediction FailurePrediction;

        public InspectionDeteriorationRecord(Session session)
            : base(session)
        {
        }

        public InspectionDeteriorationRecord(Session session, bool initialise)
            : base(session)
        {
            Date = DateTime.Today;
            IsLoaded = initialise;
        }

        [Size(250)]
        public string Location
        {
            get { return location; }
            set
            {
                if (location != value)
                {
                    location = value;
                    OnPropertyChanged("Location", true, false, true);
                }
            }
        }

        public DateTime Date
        {
            get { return date; }
            set
            {
                if (date != value)
                {
                    date = value;
                    OnPropertyChanged("Date", true, false, true);
                }
            }
        }

        public double? Reading
        {
            get { return reading; }
            set
            {
                if (reading != value)
                {
                    reading = value;
                    OnPropertyChanged("Reading", true, false, true);
                }
            }
        }

        /// <summary>
        /// Set while processing for a record whose change cannot be used as a rate.
        /// </summary>
        [NonPersistent]
        public bool WillBeSkipped
        {
            get { return willBeSkipped; }
            set
            {
                if (willBeSkipped != value)
                {
                    willBeSkipped = value;
                    OnPropertyChanged("WillBeSkipped", true, false, false);
                }
            }
        }

        /// <summary>
        /// The record before this one at the same location, set while processing.
        /// </summary>
        [NonPersistent]
        public InspectionDeteriorationRecord PreviousRecord
        {
            get { return previousRecord; }
            set
            {
                previousRecord = value;
                OnPropertyChanged("ReadingDelta", true, false, false);
                OnPropertyChanged("DeltaPerTunit", true, false, false);
            }
        }

        /// <summary>
        /// This reading minus the previous one; null without a previous record or either reading.
        /// </summary>
        [NonPersistent]
        public double? ReadingDelta
        {
            get
            {
                if (PreviousRecord == null || !Reading.HasValue || !PreviousRecord.Reading.HasValue)
                    return null;
                return Reading.Value - PreviousRecord.Reading.Value;
            }
        }

        /// <summary>
        /// The change per time unit of the study: ReadingDelta over the time since the previous
        /// reading. Null without a delta or when no time has passed.
        /// </summary>
        [NonPersistent]
        public double? DeltaPerTunit
        {
            get
            {
                double? delta = ReadingDelta;
                if (delta == null)
                    return null;
                double tunits = (Date - PreviousRecord.Date).TotalDays / 365.25 * TimeUnitsPerYear;
                if (tunits <= 0)
                    return null;
                return delta.Value / tunits;
            }
        }

        /// <summary>
        /// The time units per year of the study holding this record's failure prediction; a year
        /// when there is none.
        /// </summary>
        private double TimeUnitsPerYear
        {
            get
            {
                InspectionStudy study = FailurePrediction == null ? null
                    : new XPQuery<InspectionStudy>(Session, true).FirstOrDefault(s => s.FailurePrediction == FailurePrediction);
                return study != null && study.CustomTimeUnitsPerYear > 0 ? study.CustomTimeUnitsPerYear : 1.0;
            }
        }

        /// <summary>
        /// A record needs a location and a reading; one without is reported and skipped.
        /// </summary>
        public override void Validate()
        {
            base.Validate();
            ClearErrors("Location");
            ClearErrors("Reading");

            if (string.IsNullOrWhiteSpace(Location))
                AddErrorLocalised("Location", "Inspection.Validation.DeteriorationRecord.LocationRequired");

            if (!Reading.HasValue)
                AddErrorLocalised("Reading", "Inspection.Validation.DeteriorationRecord.ReadingRequired");

            if (!IsValid)
                WillBeSkipped = true;
        }
    }
}
