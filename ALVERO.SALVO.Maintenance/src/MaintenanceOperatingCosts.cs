using System.Collections.Generic;
using DevExpress.Xpo;
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Maintenance
{
    //This is the Maintenance Alternative Operating Costs
    // We derive it from the generic BasicOperatingCosts
    // but for the sake of easy serialisation and linking into the MaintenanceStudy
    // we need to derive the object just for the 'serialisation wrappers' - such as 
    // the XmlSerializer and XPO persistent object that we use for client-server communication

    // The ISerializable interface lets us decide the serialisation protocols for .NET Remoting

    // The Xml interface lets us decide the format for loading and save .xml files

    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class MaintenanceOperatingCosts : BasicOperatingCosts, ISerializable, IXmlSerializable
    {
        /// <summary>
        /// Expected, minimum and maximum series are kept apart so the chart can draw the range
        /// around the expected line.
        /// </summary>
        private ObservableCollection<KeyValuePair<double, double>> dataForGraphExpected;
        private ObservableCollection<KeyValuePair<double, double>> dataForGraphMin;
        private ObservableCollection<KeyValuePair<double, double>> dataForGraphMax;

        [Association]
        public MaintenanceStudy MaintenanceStudy; //For relationship browsing

        ObservableCollection<ChartSeriesSettings> chartRange;

        #region Construction for and Deserialisation
        //We have a protected no-arg constructor for XPO use only
        // This will never be called by our code - but is required by XPO
        protected MaintenanceOperatingCosts() { }

        /// <summary>
        /// Every constructor that code uses must create the three graph collections, because
        /// UpdateDataForGraph fills them in place and the graph properties return them directly.
        /// </summary>
        public MaintenanceOperatingCosts(Session session) : base(session)
        {
            dataForGraphExpected = new ObservableCollection<KeyValuePair<double, double>>();
            dataForGraphMin = new ObservableCollection<KeyValuePair<double, double>>();
            dataForGraphMax = new ObservableCollection<KeyValuePair<double, double>>();
        }

        public MaintenanceOperatingCosts(Session session, bool initialise) : base(session, initialise)
        {
            dataForGraphExpected = new ObservableCollection<KeyValuePair<double, double>>();
            dataForGraphMin = new ObservableCollection<KeyValuePair<double, double>>();
            dataForGraphMax = new ObservableCollection<KeyValuePair<double, double>>();

            // Marks the object as loaded straight away, because it was initialised here rather
            // than read from storage.
            IsLoaded = true;
        }

        //Custom serialisation - for .NET remoting
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // The fields are written in a fixed order with no names. The deserialising constructor
            // must read them back in exactly this order, so any change must be made in both
            // places.
            SerializationWriter sw = SerializationWriter.GetWriter();

            sw.Write(StraightLine);
            sw.WriteObject(Cashflows); //In the Base Class (BasicOperatingCosts) object
            // NonFinancial is stored by name only, and an empty string stands for "none". The
            // object is linked again after loading, using that name.
            sw.Write(NonFinancial == null ? "" : NonFinancial.Name);
            sw.Write(CashflowName);

            sw.AddToInfo(info);
        }

        public MaintenanceOperatingCosts(SerializationInfo info, StreamingContext ctxt) 
            : this(ctxt.Context as Session)
        {
            // Reads the fields in the same order as GetObjectData writes them. It chains to the
            // Session constructor so the graph collections exist before OnLoaded runs.
            SerializationReader sr = SerializationReader.GetReader(info);

            StraightLine = sr.ReadBoolean();
            sr.ReadXPCollection<TimeRate>(Session, Cashflows);
            // The name is held until loading finishes, when it is used to relink NonFinancial.
            tempDecisionNonFinancialName = sr.ReadString();//Link following load 
            CashflowName = sr.ReadString();

            OnLoaded();
        }

        //Custom XML serialisation - for .XML save and load
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // If the reader is not on an element, nothing is read and the object keeps its
            // constructed defaults.
            if (reader.MoveToContent() != XmlNodeType.Element)
                return;

            // Missing elements fall back to these defaults, so files written without a field still
            // load.
            StraightLine = reader.ReadBoolean("StraightLine", false);
            reader.ReadXPCollection<TimeRate>(Cashflows, "Cashflows");
            tempDecisionNonFinancialName = reader.ReadString("NonFinancialName", "");
            CashflowName = reader.ReadString("CashflowName", "");
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.Write("StraightLine", StraightLine);
            writer.Write("Cashflows", Cashflows);
            writer.Write("NonFinancialName", NonFinancial == null ? "" : NonFinancial.Name);
            writer.Write("CashflowName", CashflowName);
        }

        #endregion

        #region Graphing
        [NonPersistent]
        public ObservableCollection<KeyValuePair<double, double>> DataForGraphExpected
        {
            get { return dataForGraphExpected; }
        }

        [NonPersistent]
        public ObservableCollection<KeyValuePair<double, double>> DataForGraphMin
        {
            get { return dataForGraphMin; }
        }

        [NonPersistent]
        public ObservableCollection<KeyValuePair<double, double>> DataForGraphMax
        {
            get { return dataForGraphMax; }
        }
        [NonPersistent]
        [XmlIgnore]
        public ObservableCollection<ChartSeriesSettings> ChartRange
        {
            // The collection is created on first access, so callers never get null.
            get 
            {
                if (chartRange == null)
                {
                    chartRange = new ObservableCollection<ChartSeriesSettings>();
                } 

                return chartRange; 
            }
        }

        public void UpdateDataForGraph()
        {
            //Update the graph
            Curve.Reset();
            // A straight-line cost uses two time points and ends at TimeRate2. Otherwise the curve
            // runs to TimeRate3. The number of sample points changes to match: 5 or 13.
            double tpUpper = (StraightLine ? TimeRate2.TimePoint : TimeRate3.TimePoint);
            // The lower bound is clamped to at most zero, so the chart always includes the origin.
            // For example, TimeRate1 at 3 gives a start of 0.
            Curve.UpdateDataForGraphingSensitive(dataForGraphExpected, dataForGraphMin, dataForGraphMax, Math.Min(TimeRate1.TimePoint, 0), tpUpper, StraightLine ? 5 : 13);
            OnPropertyChanged("DataForGraph", false, false, false);
        }
        #endregion
    }
}
