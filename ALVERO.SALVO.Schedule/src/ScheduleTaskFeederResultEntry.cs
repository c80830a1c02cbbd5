/*
 * Holds one interval's cost and reliability figures for a schedule task, as an XPO-persisted
 * object that can also travel in binary and XML form. The internal constructor derives Interval,
 * Risked, Direct, DowntimePlanned and Total from an inspection result and scaling factors, while a
 * public one takes ready-made values. The binary path writes values through SerializationWriter
 * and reads them back in the same fixed order. The XML path writes and reads each value by element
 * name. The ScheduleTask link is written by neither path, so deserialization does not restore it.
 */
using System;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using ALVERO.SALVO.Maintenance;
using System.Runtime.Serialization;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Schedule
{
    /// <summary>
    /// Through DeferredDeletion(false), XPO deletes this object from storage outright instead of
    /// flagging it as deleted.
    /// </summary>
    [Serializable]
    [DeferredDeletion(false)]
    public class ScheduleTaskFeederResultEntry : SimpleModel, ISerializable, IXmlSerializable
    {
        /// <summary>
        /// Public field holding the owning task through an XPO association; neither serialization
        /// path writes or reads it.
        /// </summary>
        [Association]
        public ScheduleTask ScheduleTask;


        public ScheduleTaskFeederResultEntry(Session session)
            : base(session)
        {
        }
        public ScheduleTaskFeederResultEntry(Session session, bool initialise)
            : base(session)
        {
        }

        /// <summary>
        /// Sets only the eight given values; Tag, EndOfLife, Penalty, PVInfinity and the other
        /// figures keep their defaults. Total is taken as passed, not recomputed from Risked and
        /// Direct.
        /// </summary>
        public ScheduleTaskFeederResultEntry(Session session, int interval, double risked, double direct, double downtimePlanned, double operating, double performance, double amortised, double total)
            : base(session)
        {
            Interval = interval;
            Risked = risked;
            Direct = direct;
            DowntimePlanned = downtimePlanned;
            Operating = operating;
            Performance = performance;
            Amortised = amortised;
            Total = total;
        }

        /// <summary>
        /// Worked example with inspection Interval 24 and Total 10, a time multiplier of 2, a
        /// currency multiplier of 1, taskCost 120 and 3 assets: Interval is 12, Risked is 10 × 1 ×
        /// 2 × 3 = 60, Direct is 120 × 1 × 3 / 12 = 30, and Total is 90. Operating, Performance,
        /// Amortised and the remaining figures stay at their defaults.
        /// </summary>
        internal ScheduleTaskFeederResultEntry(Session session, double taskCost, double downtimePlanned, InspectionResultsEntryS inspectionResult, double currencyMultiplier, double timeMultiplierScheduleToTask, double numberOfAssets)
            : base(session)
        {
            // Rounds to the nearest integer. A result of 0 is kept, and the Direct division below
            // uses 1 for it so it stays finite. For example, an interval of 24 with a multiplier
            // of 2 gives 12.
            Interval = Convert.ToInt32(((double)inspectionResult.Interval) / timeMultiplierScheduleToTask);//Schedule time units to Maintenance time units

            // Risked is multiplied by the same time multiplier that Interval was divided by; with
            // a multiplier of 1, neither value changes.
            Risked = inspectionResult.Total * currencyMultiplier * timeMultiplierScheduleToTask * numberOfAssets;//Apply the number of this group of equipment, so the contribution is the mean.
            // Direct divides by the rounded Interval, so the rounding above also shifts Direct.
            // For example, an unrounded 12.4 becomes 12, and 12 is the divisor.
            Direct = taskCost * currencyMultiplier * numberOfAssets / (Interval == 0 ? 1 : Interval);//Apply the number of this group of equipment, so the contribution is the mean.
            DowntimePlanned = downtimePlanned * numberOfAssets;//Apply the number of this group of equipment.
            Total = Risked + Direct; //Let the Total = Cost plus the Risked.
        }

        public int Interval { get; set; }
        public string Tag { get; set; }
        public Double Risked { get; set; }
        public Double Total { get; set; }
        public Double Direct { get; set; }
        public Double DowntimePlanned { get; set; }
        public Double Operating { get; set; }
        public Double Performance { get; set; }
        public Double Amortised { get; set; }
        public Double EndOfLife { get; set; }
        public Double PremiumShine { get; set; }
        public Double PremiumCompliance { get; set; }
        public Double DowntimeDuration { get; set; }
        public Double Unplanned { get; set; }
        public Double PatchContinue { get; set; }
        public Double OperationalFailurePredict { get; set; }
        public Double OperationalFailureDetect { get; set; }
        public Double PermissibleLimitFailure { get; set; }
        public Double ProbabilityOfFailure { get; set; }
        public Double TotalFailureRate { get; set; }
        public Double MTBF { get; set; }
        public Double PerformanceLossPercent { get; set; }
        public Double MaxImpactDataUncertainty { get; set; }
        public Double Penalty { get; set; }
        /// <summary>
        /// Nullable. The binary path uses the nullable read and write calls for this value only,
        /// and plain ones for every other double.
        /// </summary>
        public double? PVInfinity { get; set; }
        public override string ToString()
        {
            // For an entry with Interval 12, this gives "@12:" followed by the base class's text.
            return "@" + Interval.ToString() + ":" + base.ToString();
        }

        /// <summary>
        /// Read-only alias of Total that is not serialized separately, so after any read it holds
        /// whatever Total holds.
        /// </summary>
        public double TotalImpact => Total;

        #region ISerializable Members

        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Builds the writer with WriteObjectData and adds it to info. The order written there
            // is the order ReadObjectData expects back.
            this.WriteObjectData().AddToInfo(info);
        }

        /// <summary>
        /// The streaming context must carry the Session in its Context, since the "as" cast gives
        /// null for anything else. IsLoaded is set only after all values have been read.
        /// </summary>
        public ScheduleTaskFeederResultEntry(SerializationInfo info, StreamingContext ctxt)
            : this(ctxt.Context as Session)
        {
            this.ReadObjectData(info, ctxt);

            IsLoaded = true;
        }

        /// <summary>
        /// Writes values in a fixed order that ReadObjectData must mirror type for type. Adding,
        /// removing or moving a value means changing both methods together, or the reads fall out
        /// of step with the writes.
        /// </summary>
        public SerializationWriter WriteObjectData()
        {
            var w = SerializationWriter.GetWriter();        
            w.Write(Amortised);
            w.Write(Direct);
            w.Write(DowntimeDuration);
            w.Write(DowntimePlanned);
            w.Write(EndOfLife);
            w.Write(Interval);
            w.Write(MaxImpactDataUncertainty);
            w.Write(MTBF);
            w.Write(Operating);
            w.Write(OperationalFailureDetect);
            w.Write(OperationalFailurePredict);
            w.Write(PatchContinue);
            w.Write(Penalty);
            w.Write(Performance);
            w.Write(PerformanceLossPercent);
            w.Write(PermissibleLimitFailure);
            w.Write(PremiumCompliance);
            w.Write(PremiumShine);
            w.Write(ProbabilityOfFailure);
            w.WriteNullableDouble(PVInfinity);
            w.Write(Risked);
            w.Write(Tag);
            w.Write(Total);
            w.Write(TotalFailureRate);
            w.Write(Unplanned);
            return w;
        }

        protected SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Reads in exactly the order WriteObjectData writes: Interval as Int32, PVInfinity as
            // nullable, Tag as string, and the rest as doubles.
            var r = SerializationReader.GetReader(info);       
            Amortised = r.ReadDouble();
            Direct = r.ReadDouble();
            DowntimeDuration = r.ReadDouble();
            DowntimePlanned = r.ReadDouble();
            EndOfLife = r.ReadDouble();
            Interval = r.ReadInt32();
            MaxImpactDataUncertainty = r.ReadDouble();
            MTBF = r.ReadDouble();
            Operating = r.ReadDouble();
            OperationalFailureDetect = r.ReadDouble();
            OperationalFailurePredict = r.ReadDouble();
            PatchContinue = r.ReadDouble();
            Penalty = r.ReadDouble();
            Performance = r.ReadDouble();
            PerformanceLossPercent = r.ReadDouble();
            PermissibleLimitFailure = r.ReadDouble();
            PremiumCompliance = r.ReadDouble();
            PremiumShine = r.ReadDouble();
            ProbabilityOfFailure = r.ReadDouble();
            PVInfinity = r.ReadNullableDouble();
            Risked = r.ReadDouble();
            Tag = r.ReadString();
            Total = r.ReadDouble();
            TotalFailureRate = r.ReadDouble();
            Unplanned = r.ReadDouble();
            return r;
        }
        #endregion

        #region IXmlSerializable Members

        /// <summary>
        /// Returns null, as IXmlSerializable implementations conventionally do when they supply no
        /// schema.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // Reads values only when the content is an element; otherwise every value keeps what
            // it already held.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Each value is read by its element name, paired with the names WriteXml uses.
                // Renaming an element on only one side breaks that pairing.
                Amortised = reader.ReadDouble("Amortised");
                Direct = reader.ReadDouble("Direct");
                DowntimeDuration = reader.ReadDouble("DowntimeDuration");
                DowntimePlanned = reader.ReadDouble("DowntimePlanned");
                EndOfLife = reader.ReadDouble("EndOfLife");
                Interval = reader.ReadInt32("Interval");
                MaxImpactDataUncertainty = reader.ReadDouble("MaxImpactDataUncertainty");
                MTBF = reader.ReadDouble("MTBF");
                Operating = reader.ReadDouble("Operating");
                OperationalFailureDetect = reader.ReadDouble("OperationalFailureDetect");
                OperationalFailurePredict = reader.ReadDouble("OperationalFailurePredict");
                PatchContinue = reader.ReadDouble("PatchContinue");
                Penalty = reader.ReadDouble("Penalty");
                Performance = reader.ReadDouble("Performance");
                PerformanceLossPercent = reader.ReadDouble("PerformanceLossPercent");
                PermissibleLimitFailure = reader.ReadDouble("PermissibleLimitFailure");
                PremiumCompliance = reader.ReadDouble("PremiumCompliance");
                PremiumShine = reader.ReadDouble("PremiumShine");
                ProbabilityOfFailure = reader.ReadDouble("ProbabilityOfFailure");
                PVInfinity = reader.ReadNullableDouble("PVInfinity");
                Risked = reader.ReadDouble("Risked");
                Tag = reader.ReadString("Tag", "");
                Total = reader.ReadDouble("Total");
                TotalFailureRate = reader.ReadDouble("TotalFailureRate");
                Unplanned = reader.ReadDouble("Unplanned");
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            // Writes the same names, in the same order, that ReadXml reads back. PVInfinity is
            // passed as a nullable value.
            writer.Write("Amortised", Amortised);
            writer.Write("Direct", Direct);
            writer.Write("DowntimeDuration", DowntimeDuration);
            writer.Write("DowntimePlanned", DowntimePlanned);
            writer.Write("EndOfLife", EndOfLife);
            writer.Write("Interval", Interval);
            writer.Write("MaxImpactDataUncertainty", MaxImpactDataUncertainty);
            writer.Write("MTBF", MTBF);
            writer.Write("Operating", Operating);
            writer.Write("OperationalFailureDetect", OperationalFailureDetect);
            writer.Write("OperationalFailurePredict", OperationalFailurePredict);
            writer.Write("PatchContinue", PatchContinue);
            writer.Write("Penalty", Penalty);
            writer.Write("Performance", Performance);
            writer.Write("PerformanceLossPercent", PerformanceLossPercent);
            writer.Write("PermissibleLimitFailure", PermissibleLimitFailure);
            writer.Write("PremiumCompliance", PremiumCompliance);
            writer.Write("PremiumShine", PremiumShine);
            writer.Write("ProbabilityOfFailure", ProbabilityOfFailure);
            writer.Write("PVInfinity", PVInfinity);
            writer.Write("Risked", Risked);
            writer.Write("Tag", Tag);
            writer.Write("Total", Total);
            writer.Write("TotalFailureRate", TotalFailureRate);
            writer.Write("Unplanned", Unplanned);
        }
        #endregion

    }
}
