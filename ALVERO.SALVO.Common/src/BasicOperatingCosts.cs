using System;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Operating costs given by two points (a straight line) or three points (a curve) of a
    /// cashflow schedule; the curve through them gives the cost at any time.
    /// </summary>
    [Serializable]
    public abstract class BasicOperatingCosts : BasicLumpyCashflowSchedule
    {
        private bool straightLine = true;
        private string cashflowName;

        [NonSerialized]
        private OperatingCostsCurve curve;

        protected BasicOperatingCosts()
        {
        }

        protected BasicOperatingCosts(Session session)
            : base(session)
        {
        }

        protected BasicOperatingCosts(Session session, bool initialise)
            : base(session, initialise)
        {
            if (initialise && Cashflows.Count == 0)
            {
                for (int i = 1; i <= 3; i++)
                {
                    Cashflows.Add(new TimeRate(session, 0, 0, i));
                }
            }
        }

        /// <summary>
        /// True: a straight line through the first two points; false: a curve through three.
        /// </summary>
        public bool StraightLine
        {
            get { return straightLine; }
            set
            {
                straightLine = value;
                curve = null;
                OnPropertyChanged(nameof(StraightLine));
            }
        }

        public virtual string CashflowName
        {
            get { return cashflowName; }
            set { cashflowName = value; OnPropertyChanged(nameof(CashflowName), true, false); }
        }

        private TimeRate Point(int index) => Cashflows.OrderBy(c => c.Order).Skip(index).FirstOrDefault();

        [NonPersistent, XmlIgnore]
        public TimeRate TimeRate1 => Point(0);

        [NonPersistent, XmlIgnore]
        public TimeRate TimeRate2 => Point(1);

        [NonPersistent, XmlIgnore]
        public TimeRate TimeRate3 => Point(2);

        /// <summary>
        /// Whether any cost point is given as a range.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool IsRange => Cashflows.Any(c => c.Rate != null && c.Rate.IsRange);

        [NonPersistent, XmlIgnore]
        public OperatingCostsCurve Curve => curve ?? (curve = new OperatingCostsCurve(this));

        /// <summary>
        /// The cost rate at a time (the expected value of the curve).
        /// </summary>
        public double GetCurveYValue(double xValue)
        {
            return Curve.YValue(xValue);
        }

        /// <summary>
        /// Checks the points, the messages starting with messageIntro.
        /// </summary>
        public void Validate(string messageIntro,
            string timeLanguageCode = "General.Validation.Fragments.Time",
            string rateLanguageCode = "General.Validation.Fragments.Rate")
        {
            ClearErrorsAndWarnings();
            new BasicOperatingCostsValidator().Validate(this, messageIntro, timeLanguageCode, rateLanguageCode);
        }
    }
}
