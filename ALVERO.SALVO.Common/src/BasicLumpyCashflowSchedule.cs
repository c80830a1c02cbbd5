/*
 * Keeps a schedule of independent per-period cashflows, each a TimeRate holding a time point and a
 * min/expected/max rate, stored as an XPO association collection. SetupCashflows fills missing
 * integer time points up to a horizon, and the SeedCashflows overloads then overwrite every
 * interval-th existing point. Setting IsLoaded to true, whether from the constructors, XPO's
 * OnLoaded or binary deserialization, tidies each rate and subscribes OnObjectChanged to every
 * cashflow. A collection handler then keeps those subscriptions matched to additions and removals.
 * The schedule can be summed, compared, written to binary or XML, and validated per period and in
 * total.
 */
#region Using
using System;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.Licensing;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
#endregion
namespace ALVERO.SALVO.Common
{
    // Cashflow profile where all cashflows are completely independent
    [Serializable]
    public abstract class BasicLumpyCashflowSchedule : Model, IEquatable<BasicLumpyCashflowSchedule>, IXmlSerializable, ISupportsNonFinancial, ISerializable
    {
        #region SetupCashflows
        /// <summary>
        /// Adds a zero-rate TimeRate for each whole time point from 0 up to, but not including,
        /// horizonUI that has no entry yet. A horizon of 3.5 checks 0, 1, 2 and 3. Existing entries
        /// are left as they are, and entries beyond the horizon are never removed.
        /// </summary>
        public void SetupCashflows(double horizonUI)
        {
            for (int i = 0; i < horizonUI; i++)
            {
                //If the time point doesn't already exist in the array this means that a new one needs to be created
                if (this.Cashflows.FirstOrDefault(c => Convert.ToInt32(c.TimePoint) == i) == null)
                {
                    this.Cashflows.Add(new TimeRate(this.Session, i, 0, i + 1));
                }
            }
        }
        #endregion

        #region SeedCashflows
        /// <summary>
        /// Overwrites existing cashflows with a single amount at every interval-th period from
        /// start through horizon. Points with no matching entry are skipped, not created, so
        /// SetupCashflows is normally run first. Interval must be positive or idx never advances.
        /// </summary>
        public void SeedCashflows(double horizon, int start, int interval, double amount, bool zeroBasedTime)
        {
            int offset = 0;
            // With zero-based time the searched point shifts down by one. For start 3, interval 2
            // and horizon 7, idx runs 2, 4, 6 and matches points 2, 4, 6, or 1, 3, 5 when
            // zero-based.
            if (zeroBasedTime)
            {
                offset = -1;
            }

            if (start <= horizon)
            {
                for (int idx = start - 1; idx <= horizon; idx += interval)
                {
                    var q = from c in Cashflows
                            where Convert.ToInt32(c.TimePoint) == idx + offset
                            select c;

                    TimeRate tr = q.FirstOrDefault();

                    if (tr != null)
                    {
                        // Reset receives idx itself, not idx + offset.
                        tr.Reset(idx, amount);
                    }
                }
            }
        }

        /// <summary>
        /// Same walk over periods as the single-amount overload, but each matched cashflow is reset
        /// to a min/expected/max range.
        /// </summary>
        public void SeedCashflows(double horizon, int start, int interval, double min, double expected, double max, bool zeroBasedTime)
        {
            int offset = 0;
            if (zeroBasedTime)
            {
                offset = -1;
            }

            if (start <= horizon)
            {
                for (int idx = start - 1; idx <= horizon; idx += interval)
                {
                    var q = from c in Cashflows
                            where Convert.ToInt32(c.TimePoint) == idx + offset
                            select c;

                    TimeRate tr = q.FirstOrDefault();

                    if (tr != null)
                    {
                        tr.Reset(idx, min, expected, max);
                    }
                }
            }
        }
        #endregion    

        #region BasicLumpyCashflowSchedule
        protected BasicLumpyCashflowSchedule()
            : base()
        { }

        protected BasicLumpyCashflowSchedule(Session session) : base(session) { }

        /// <summary>
        /// Assigning IsLoaded runs the loaded hook when initialise is true, so handlers are wired
        /// before the object is used.
        /// </summary>
        protected BasicLumpyCashflowSchedule(Session session, bool initialise)
            : base(session)
        {
            Description = string.Empty;
            IsLoaded = initialise;
        }

        protected BasicLumpyCashflowSchedule(Session session, string description, XPCollection<TimeRate> cashflows)
            : base(session)
        {
            Description = description;
            // Setting IsLoaded to true wires change handlers on whatever Cashflows currently
            // holds.
            IsLoaded = true;
        }


        /// <summary>
        /// Runs after XPO has loaded the object, so the hook sees the persisted cashflows.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            IsLoaded = true;
        }

        /// <summary>
        /// Turns a range whose Min and Max are both zero back into a single value. Each TimeRate
        /// gets the schedule's loaded state and forwards its property changes to OnObjectChanged,
        /// and collection changes are hooked so cashflows added later are covered too.
        /// </summary>
        private void BasicLumpyCashflowScheduleOnLoaded()
        {
            foreach (TimeRate tr in Cashflows)
            {
                if (tr.Rate.IsRange && (tr.Rate.Min == 0 && tr.Rate.Max == 0))
                {
                    tr.Rate.IsRange = false;
                }
                tr.IsLoaded = IsLoaded;
                tr.PropertyChanged += new PropertyChangedEventHandler(OnObjectChanged);
            }
            Cashflows.CollectionChanged += new XPCollectionChangedEventHandler(Cashflows_CollectionChanged);
        }

        public override bool IsLoaded
        {
            get => base.IsLoaded;
            set
            {
                base.IsLoaded = value;
                // Only a true value runs the hook; setting false just stores the flag.
                if (value)
                    BasicLumpyCashflowScheduleOnLoaded();
            }
        }

        /// <summary>
        /// Subscribes a cashflow after it is added and unsubscribes it before removal, so removed
        /// rates stop raising changes on this schedule. Unsubscribing with a new delegate works
        /// because delegates compare by target and method.
        /// </summary>
        private void Cashflows_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
        {
            TimeRate tr = e.ChangedObject as TimeRate;
            if (e.CollectionChangedType == XPCollectionChangedType.AfterAdd && tr != null)
            {
                tr.PropertyChanged += new PropertyChangedEventHandler(OnObjectChanged);
            }
            if (e.CollectionChangedType == XPCollectionChangedType.BeforeRemove && tr != null)
            {
                tr.PropertyChanged -= new PropertyChangedEventHandler(OnObjectChanged);
            }
        }
        #endregion

        #region Properties
        //Provides a way for UI to access NonFinancial - ensuring the available value if null
        [NonPersistent]
        public IDecisionNonFinancial NonFinancialForUI
        {
            get
            {
                // Falls back to the default non-financial whenever none is set or its definition
                // is missing, so the UI never gets null.
                return NonFinancial != null && NonFinancial.NonFinancialDefinition != null ? NonFinancial : DecisionNonFinancial.DefaultDecisionNonFinancial;
            }
            set
            {
                // Anything other than a DecisionNonFinancial with a definition is stored as null,
                // and the change is raised under the NonFinancial name.
                if (value != null && value is DecisionNonFinancial dnf && dnf.NonFinancialDefinition != null)
                    nonFinancial = dnf;
                else
                    nonFinancial = null;
                OnPropertyChanged(nameof(NonFinancial));
            }
        }

        public DecisionNonFinancial NonFinancial { get => nonFinancial; set => nonFinancial = value; }

        private DecisionNonFinancial nonFinancial;

        public string Description { get => description; set { description = value; OnPropertyChanged("Description"); } }
        private string description;

        [Association(typeof(TimeRate))]
        public XPCollection<TimeRate> Cashflows { get { return cashflows ?? (cashflows = GetCollection<TimeRate>("Cashflows")); } }
        private XPCollection<TimeRate> cashflows;

        [NonPersistent]
        public string tempDecisionNonFinancialName = null;
        #endregion

        #region Method - GetCurveXValues
        public double[,] GetCurveXValues()
        {
            // X values are the time points in collection order, built as a Matrix and converted to
            // double[,].
            return new Matrix(Cashflows.Select(e => e.TimePoint));
        }
        #endregion

        #region Method - GetSum
        /// <summary>
        /// Adds up the chosen rate component of every cashflow at or before maxPeriod. With points
        /// 0, 1, 2 expecting 10, 20, 30 and maxPeriod 1, Expected gives 30. Any mode other than
        /// Min, Expected or Max yields 0.
        /// </summary>
        public double GetSum(double maxPeriod, SampleRangeValueType mode = SampleRangeValueType.Expected)
        {
            double sum = 0;
            for (int i = 0; i < Cashflows.Count; i++)
            {
                var x = Cashflows[i];
                if (x.TimePoint <= maxPeriod)
                {
                    switch (mode)
                    {
                        case SampleRangeValueType.Min:
                            sum += x.Rate.Min;
                            break;
                        case SampleRangeValueType.Expected:
                            sum += x.Rate.Expected;
                            break;
                        case SampleRangeValueType.Max:
                            sum += x.Rate.Max;
                            break;
                        default:
                            break;
                    }
                }
            }

            return sum;
        }
        #endregion

        #region IEquatable<BasicLumpyCashflowSchedule>
        public bool Equals(BasicLumpyCashflowSchedule other)
        {
            if (other == null) return false;

            // Cashflows are compared in order using TimeRate's equality; NonFinancial plays no
            // part.
            return
                Cashflows.SequenceEqual(other.Cashflows) &&
                string.Equals(Description, other.Description);

        }

        #endregion

        #region Serialization
        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter writer = WriteObjectData();
            writer.AddToInfo(info);
        }

        public SerializationWriter WriteObjectData()
        {
            // Write order is Description, Cashflows, then the non-financial name, with an empty
            // string when none is set. ReadObjectData must read in exactly this order.
            SerializationWriter writer = SerializationWriter.GetWriter();

            writer.Write(Description);
            writer.WriteObject(Cashflows);

            writer.Write(NonFinancial?.Name ?? "");
            return writer;
        }

        // The special constructor is used to deserialize values.
        protected BasicLumpyCashflowSchedule(SerializationInfo info, StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            ReadObjectData(info, ctxt);
            BasicLumpyCashflowScheduleOnLoaded();
        }

        public SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationReader reader = SerializationReader.GetReader(info);

            Description = reader.ReadString();
            reader.ReadXPCollection(Session, Cashflows);

            tempDecisionNonFinancialName = reader.ReadString();
            return reader;
        }
        #endregion

        #region IXmlSerializable 
        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            // Description and Cashflows are read only when the content is an element. The
            // non-financial name is read separately by ReadXmlPost231.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                Description = reader.ReadString(nameof(Description), "");
                reader.ReadXPCollection(Cashflows, nameof(Cashflows));
            }
        }

        public virtual void ReadXmlPost231(XmlReader reader)
        {
            tempDecisionNonFinancialName = reader.ReadString("NonFinancialName", "");
        }

        public virtual void WriteXmlPost231(XmlWriter writer)
        {
            writer.Write("NonFinancialName", NonFinancial?.Name ?? "");
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            writer.Write(nameof(Description), Description);

            writer.Write(nameof(Cashflows), Cashflows);
        }
        #endregion

        #region Validation
        public override void Validate()
        {
            // Repeated validation would otherwise add the same errors again.
            ClearErrorsAndWarnings(); //prevents duplicate errors
            base.Validate();

            SampleRangeCalc calc = new SampleRangeCalc();

            bool hasErrorPeriodMaxExpected = false;
            bool hasErrorPeriodExpectedMin = false;

            // Per-period checks report each kind of error at most once, however many periods break
            // it. Meanwhile calc accumulates every rate for the totals check below.
            foreach (var item in Cashflows)
            {
                calc += item.Rate.ForCalc();

                if (!hasErrorPeriodMaxExpected && item.Rate.Max < item.Rate.Expected)
                {
                    AddErrorLocalised(nameof(Cashflows), "General.Validation.LumpyCashflowSchedule.PeriodMax_MaxExpected");
                    hasErrorPeriodMaxExpected = true;
                }

                if (!hasErrorPeriodExpectedMin && item.Rate.Expected < item.Rate.Min)
                {
                    AddErrorLocalised(nameof(Cashflows), "General.Validation.LumpyCashflowSchedule.PeriodExpected_ExpectedMin");
                    hasErrorPeriodExpectedMin = true;
                }
            }

            // Totals can be out of order even when each period on its own looks fine, so the
            // summed range is checked separately.
            if (calc.Max < calc.Expected)
            {
                AddErrorLocalised(nameof(Cashflows), "General.Validation.LumpyCashflowSchedule.SumMax_MaxExpected", false);
            }

            if (calc.Expected < calc.Min)
            {
                AddErrorLocalised(nameof(Cashflows), "General.Validation.LumpyCashflowSchedule.SumExpected_ExpectedMin", false);
            }
        }
        #endregion
    }
}
