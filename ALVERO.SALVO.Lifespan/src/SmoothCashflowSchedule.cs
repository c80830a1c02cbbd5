/*
 * Represents one named smooth operating-cost schedule attached to a LifespanAsset, built on
 * BasicOperatingCosts. It supplies graph data as expected, minimum and maximum series drawn from
 * the base Curve, along with sample x values for charting and validation under a translated label.
 * Both binary and XML serialization persist the description, the current-asset flag, the
 * straight-line flag, the Cashflows collection and the non-financial name, and each reader takes
 * them back in the order its writer wrote them.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Lifespan
{
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class SmoothCashflowSchedule : BasicOperatingCosts, IEquatable<SmoothCashflowSchedule>, ISerializable, IXmlSerializable
    {
        [Association]
        public LifespanAsset LifeSpanAsset;
        private string description = string.Empty;
        private bool areCurrentAssetCashFlows;

        /// <summary>
        /// Unlike the public constructors, this one leaves the three graph collections null.
        /// </summary>
        protected SmoothCashflowSchedule()
        {
            //needed for XPO and Xml Serialisation
        }

        public SmoothCashflowSchedule(Session session)
            : base(session)
        {
            dataForGraphExpected = new ObservableCollection<KeyValuePair<double, double>>();
            dataForGraphMin = new ObservableCollection<KeyValuePair<double, double>>();
            dataForGraphMax = new ObservableCollection<KeyValuePair<double, double>>();
        }

        public SmoothCashflowSchedule(Session session, bool initialise)
            : base(session, initialise)
        {
            dataForGraphExpected = new ObservableCollection<KeyValuePair<double, double>>();
            dataForGraphMin = new ObservableCollection<KeyValuePair<double, double>>();
            dataForGraphMax = new ObservableCollection<KeyValuePair<double, double>>();
            IsLoaded = initialise;
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
                OnPropertyChanged("Description");
            }
        }

        public override string CashflowName
        {
            // Reads the description field, so CashflowName and Description agree after either
            // setter runs; the setter also updates the base name.
            get => description;
            set
            {
                base.CashflowName = value;
                Description = value;
            }
        }

        public bool AreCurrentAssetCashFlows
        {
            get => areCurrentAssetCashFlows;
            set => areCurrentAssetCashFlows = value;
        }

        private ObservableCollection<KeyValuePair<double, double>> dataForGraphExpected;
        [NonPersistent]
        public ObservableCollection<KeyValuePair<double, double>> DataForGraphExpected
        {
            get { return dataForGraphExpected; }
        }

        private ObservableCollection<KeyValuePair<double, double>> dataForGraphMin;
        [NonPersistent]
        public ObservableCollection<KeyValuePair<double, double>> DataForGraphMin
        {
            get { return dataForGraphMin; }
        }

        private ObservableCollection<KeyValuePair<double, double>> dataForGraphMax;
        [NonPersistent]
        public ObservableCollection<KeyValuePair<double, double>> DataForGraphMax
        {
            get { return dataForGraphMax; }
        }

        private ObservableCollection<ChartSeriesSettings> chartRange;
        [NonPersistent]
        [XmlIgnore]
        public ObservableCollection<ChartSeriesSettings> ChartRange
        {
            get
            {
                // Created on first read; it is excluded from persistence and XML.
                if (chartRange == null)
                    chartRange = new ObservableCollection<ChartSeriesSettings>();
                return chartRange;
            }
        }

        public void UpdateDataForGraph()
        {
            // The base curve is reset before the three series are refilled.
            base.Curve.Reset();
            // A straight-line schedule ends at its second time point; any other shape ends at its
            // third.
            double dataMax = base.StraightLine ? base.TimeRate2.TimePoint : base.TimeRate3.TimePoint;
            // The start is the smaller of TimeRate1 and 0, so the graph starts no later than zero:
            // TimeRate1 at 3 starts at 0, and at -2 starts at -2. A straight line is sampled with
            // 5 points, and any other shape with 13.
            base.Curve.UpdateDataForGraphingSensitive(dataForGraphExpected, dataForGraphMin, dataForGraphMax,
                                                        Math.Min(base.TimeRate1.TimePoint, 0), dataMax, //0 means zero not min.
                                                        StraightLine ? 5 : 13);
            OnPropertyChanged("DataForGraph", false);
        }

        public bool TempValidate()
        {
            return StraightLine;
        }

        public override void Validate()
        {
            // The label is the translated singular name followed by the description in quotes, for
            // example name 'Pumping'. The two keys are passed to the base for the message
            // fragments.
            base.Validate(string.Format("{0} '{1}'", TranslationManager.GetTranslation("Lifespan.Generic.SmoothCashflowScheduleSingular"), Description), 
                "Lifespan.Validation.Fragments.Age", 
                "Lifespan.Misc.Fragments.Cashflow");
        }

        public bool Equals(SmoothCashflowSchedule other)
        {
            // A null other is unequal; otherwise the descriptions must match before the base
            // comparison runs.
            if (other == null) return false;
            return Description.Equals(other.Description)
                && base.Equals(other);
        }

        public double[,] GetCurveXValues()
        {
            // Samples 21 evenly spaced x values from the smallest cashflow time point up to 1.5
            // times the largest. For example, time points 2 and 10 give a step of (15 - 2) / 20 =
            // 0.65, so the values are 2, 2.65, and so on up to 15. Min and Max throw on an empty
            // Cashflows collection.
            const int pointsToChart = 21;
            double[,] xValues = new double[pointsToChart, 1];

            var timePointsOnly = Cashflows.Select(e => e.TimePoint);
            double threeTimesTime1points = timePointsOnly.Min();

            double rangeStep = (timePointsOnly.Max() * 1.5 - threeTimesTime1points) / (pointsToChart - 1);

            for (int i = 0; i < pointsToChart; i++)
            {
                xValues[i, 0] = threeTimesTime1points + (i * rangeStep);
            }

            return xValues;
        }

        public double[,] GetCurveYValues(Matrix xValues)
        {
            return (double[,])xValues.MatrixFun(GetCurveYValue);
        }

        #region Serialization methods

        /// <summary>
        /// Used for Binary Serialization of His class.
        /// </summary>
        /// <param name="info">See Microsoft Serialization documentation.</param>
        /// <param name="ctxt">See Microsoft Serialization documentation.</param>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Values are written in a fixed order, and the deserializing constructor reads them
            // back in that same order; keep both in step.
            SerializationWriter writer = SerializationWriter.GetWriter();
            writer.Write(Description);
            writer.Write(AreCurrentAssetCashFlows);
            writer.Write(StraightLine);

            writer.WriteObject(Cashflows);
            // NonFinancial is stored by name only, and the name is empty when none is set.
            writer.Write(NonFinancial?.Name ?? "");
            writer.AddToInfo(info);
        }

        /// <summary>
        /// Used for Binary Deserialization of His class.
        /// </summary>
        /// <param name="info">See Microsoft Serialization documentation.</param>
        /// <param name="ctxt">See Microsoft Serialization documentation.</param>
        public SmoothCashflowSchedule(SerializationInfo info, StreamingContext ctxt)
            : this(ctxt.Context as Session)
        {
            // Chaining to the session constructor creates the graph collections; the session comes
            // from the streaming context and is null if the context holds anything else.
            SerializationReader reader = SerializationReader.GetReader(info);
            Description = reader.ReadString();
            AreCurrentAssetCashFlows = reader.ReadBoolean();
            StraightLine = reader.ReadBoolean();

            reader.ReadXPCollection(Session, Cashflows);
            // Only the name is restored, into tempDecisionNonFinancialName; NonFinancial itself is
            // not set here.
            tempDecisionNonFinancialName = reader.ReadString();
            // OnLoaded runs only after every field, Cashflows included, has been read.
            OnLoaded();
        }

        #endregion Serialization methods

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // The schedule is left untouched unless the reader is positioned on an element.
            if (reader.MoveToContent() != XmlNodeType.Element)
                return;

            Description = reader.ReadString("Description", "");
            AreCurrentAssetCashFlows = reader.ReadBoolean("AreCurrentAssetCashFlows", false);
            StraightLine = reader.ReadBoolean("StraightLine", false);
            reader.ReadXPCollection(Cashflows, "Cashflows");
            tempDecisionNonFinancialName = reader.ReadString("NonFinancialName", "");

        }

        public void WriteXml(XmlWriter writer)
        {
            // Writes the same five values that ReadXml reads, under the same element names.
            writer.Write("Description", Description);
            writer.Write("AreCurrentAssetCashFlows", AreCurrentAssetCashFlows);
            writer.Write("StraightLine", StraightLine);
            writer.Write("Cashflows", Cashflows);
            writer.Write("NonFinancialName", NonFinancial?.Name ?? "");
        }
    }
}
