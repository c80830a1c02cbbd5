/*
 * Holds an asset's end-of-life cost inputs: a decommissioning cost block, a recovery cost, two
 * custom lump sums and a depreciation rate in percent. Each child is assigned through a setter
 * that subscribes OnObjectChanged, so edits inside a child propagate, and IsLoaded is pushed down
 * to DecommissioningCosts. Curve lazily builds an EndOfLifeCurve over this object. Validate checks
 * the decommissioning and recovery values and, when the recovery value is not negative, requires
 * the depreciation percent to lie between 0 and 100. Binary and XML serialisation write and read
 * the same five values in the same order.
 */
using System;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// End Of Life Costs
    /// </summary>
    [Serializable]
    public class EndOfLife : Model, IValidation, System.Runtime.Serialization.ISerializable, System.Xml.Serialization.IXmlSerializable
    {
        /// <summary>
        /// Created only by the (session, initialise) constructor or by deserialisation; the
        /// session-only constructor leaves it null.
        /// </summary>
        private BasicCosts decommissioningCosts;
        private LumpSum decommissioningCustomCost;
        private LumpSum recoveryCustomCost;
        private LumpSum recoveryCost;
        /// <summary>
        /// Stored as a percentage, so 12.5 means 12.5 percent; DepreciationRate divides by 100 to
        /// give the fraction 0.125.
        /// </summary>
        private double depreciationRatePercent;
        /// <summary>
        /// Built on first access of Curve and excluded from binary serialisation.
        /// </summary>
        [NonSerialized]
        EndOfLifeCurve curve;

        #region "Public Constructors"

        /// <summary>
        /// Parameterless constructor used for e.g. XML serialisation
        /// </summary>
        protected EndOfLife()
        {
        }

        /// <summary>
        /// Initialises this block
        /// </summary>
        /// <param name="session">Session under which to create this block</param>
        public EndOfLife(Session session)
            : base(session)
        {
            // Only the three lump sums are created here, so DecommissioningCosts must be assigned
            // before IsLoaded is set or Validate runs, as both use it directly.
            CommonInitialise();
        }

        /// <summary>
        /// Initialises this block
        /// </summary>
        /// <param name="session">Session under which to create this block</param>
        /// <param name="initialise">If True then some default values will be applied.
        /// This is used for default report settings, but not for the UI screens</param>
        public EndOfLife(Session session, bool initialise)
            : base(session)
        {
            CommonInitialise();
            // DecommissioningCosts must exist before IsLoaded is set, because the IsLoaded setter
            // configures that block directly.
            SetupCollections();
            IsLoaded = initialise;
        }

        #endregion

        /// <summary>
        /// Assigns through the property setters so each lump sum is hooked to OnObjectChanged.
        /// </summary>
        private void CommonInitialise()
        {
            DecommissioningCustomCost = new LumpSum(Session);
            RecoveryCustomCost = new LumpSum(Session);
            RecoveryCost = new LumpSum(Session);
        }

        private void SetupCollections()
        {
            DecommissioningCosts = new BasicCosts(Session, true);
        }

        #region "Public Properties"

        /// <summary>
        /// Set/get the <b>Decommissioning Costs</b>
        /// </summary>
        public BasicCosts DecommissioningCosts
        {
            get
            {
                return decommissioningCosts;
            }
            set
            {
                decommissioningCosts = value;
                // This is a basic costs item, aggregated by this object
                if (value != null)
                {
                    // Subscribing forwards changes within the block to this object's listeners.
                    decommissioningCosts.PropertyChanged += OnObjectChanged;
                }
                OnPropertyChanged("DecommissioningCosts", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Set/get the <b>Decommissioning Custom Cost</b>
        /// </summary>
        public LumpSum DecommissioningCustomCost
        {
            // No caching of 'Session' as collection needs to be re-instantiated during serialisation
            get
            {
                return decommissioningCustomCost;
            }
            set
            {
                decommissioningCustomCost = value;
                if (value != null)
                {
                    decommissioningCustomCost.PropertyChanged += OnObjectChanged;
                }
                OnPropertyChanged("DecommissioningCustomCost", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Set/get the <b>Recovery Custom Cost</b>
        /// </summary>
        public LumpSum RecoveryCustomCost
        {
            // No caching of 'Session' as collection needs to be re-instantiated during serialisation
            get
            {
                return recoveryCustomCost;
            }
            set
            {
                recoveryCustomCost = value;
                if (value != null)
                {
                    recoveryCustomCost.PropertyChanged += OnObjectChanged;
                }
                OnPropertyChanged("RecoveryCustomCost", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Set/get the <b>RecoveryCost</b>.
        /// This was previously a non-persistent CostRange, but changed for Currency
        /// </summary>
        public LumpSum RecoveryCost
        {
            // No caching of 'Session' as collection needs to be re-instantiated during serialisation
            get
            {
                return recoveryCost;
            }
            set
            {
                recoveryCost = value;
                // This is a Lump Sum that is aggregated by this object
                if (value != null)
                {
                    recoveryCost.PropertyChanged += OnObjectChanged;
                }
                OnPropertyChanged("RecoveryCost", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Set/get the <b>Depreciation Rate, %</b>
        /// </summary>
        public double DepreciationRatePercent
        {
            get
            {
                return depreciationRatePercent;
            }
            set
            {
                // No equality check, so every assignment raises a change, including the one made
                // during deserialisation.
                depreciationRatePercent = value;
                OnPropertyChanged("DepreciationRatePercent", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Get the <b>Depreciation Rate</b>
        /// </summary>
        [NonPersistent]
        public double DepreciationRate => DepreciationRatePercent / 100;

        /// <summary>
        /// Set/get the <b>Loaded</b> flag
        /// </summary>
        public override bool IsLoaded
        {
            get
            {
                return base.IsLoaded;
            }
            set
            {
                base.IsLoaded = value;
                // Each time the flag is set, IncreasesAllowsDecreasingValues is set to false on
                // the decommissioning block before the flag is forwarded to it.
                DecommissioningCosts.IncreasesAllowsDecreasingValues = false;
                DecommissioningCosts.IsLoaded = value;
            }
        }

        [NonPersistent]
        [XmlIgnore]
        public EndOfLifeCurve Curve
        {
            get
            {
                if (curve == null)
                {
                    // Created once per instance and given this object.
                    curve = new EndOfLifeCurve(this);
                }
                return curve;
            }
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Validates this block, collecting errors
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            // Decommissioning Costs validation
            DecommissioningCosts.ClearErrorsAndWarnings();
            // Both blocks are cleared before validation so each call collects only the current
            // results.
            RecoveryCost.ClearErrorsAndWarnings();
            DecommissioningCosts.Validate();
            RecoveryCost.Validate();
            // These values can never be zero or negative
            RecoveryCost.ValidateInRange(0, double.MaxValue);

            // Child errors are added under localised field-name keys, so each message is tied to
            // the matching input.
            AddErrorRangeLocalised(DecommissioningCosts.ValidationErrors, "DecommissioningCosts", "General.EndOfLife.DecommissioningCosts.FieldName", false);
            AddErrorRangeLocalised(RecoveryCost.ValidationErrors, "RecoveryCost", "General.EndOfLife.RecoveryCost.FieldName", false);
            // The recovery cost is cast to SampleRange and compared with 0; only when it is zero
            // or positive is the percent checked, so 120 or -5 adds an error while 0 and 100 pass.
            if ((SampleRange) RecoveryCost >= 0)
            {
                // Need to Validate Depreciation rate if the RecoveryCost is NOT a cost!
                if( this.DepreciationRatePercent < 0 || this.DepreciationRatePercent > 100)
                {
                    // Invalid
                    AddErrorLocalised("DepreciationRatePercent", "General.Validation.EndOfLife.DepreciationZero100", false);
                }
            }
        }

        #endregion

        #region "Serialization Methods"

        // Serialisation is still required to support
        // older models (5+ years old)

        // This region is only for the availablity output
        // serialisation of other Errors structures.

        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctxt)
        {
            // The order here (percent, recovery, decommissioning block, decommissioning custom,
            // recovery custom) must match the reads in the deserialisation constructor.
            SerializationWriter writer = SerializationWriter.GetWriter();
            writer.Write(DepreciationRatePercent);
            writer.WriteObject(RecoveryCost);
            writer.WriteObject(DecommissioningCosts);
            writer.WriteObject(DecommissioningCustomCost);
            writer.WriteObject(RecoveryCustomCost);
            writer.AddToInfo(info);
        }

        /// <summary>
        /// Takes the Session from the streaming context; each setter re-attaches change handlers to
        /// the restored children.
        /// </summary>
        public EndOfLife(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            SerializationReader reader = SerializationReader.GetReader(info);
            DepreciationRatePercent = reader.ReadDouble();
            RecoveryCost = reader.ReadObject(Session, null) as LumpSum;
            DecommissioningCosts = reader.ReadObject(Session, null) as BasicCosts;
            DecommissioningCustomCost = reader.ReadObject(Session, null) as LumpSum;
            RecoveryCustomCost = reader.ReadObject(Session, null) as LumpSum;
        }

        #endregion


        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }
        public void ReadXml(System.Xml.XmlReader reader)
        {
            // Nothing is read unless the reader is on an element; element names match those
            // written by WriteXml.
            if (reader.MoveToContent() == System.Xml.XmlNodeType.Element)
            {
                this.DepreciationRatePercent = reader.ReadDouble("DepreciationRatePercent");
                this.RecoveryCost = reader.ReadObject<ALVERO.SALVO.Common.LumpSum>(this.Session, "RecoveryCost");
                this.DecommissioningCosts = reader.ReadObject<ALVERO.SALVO.Common.BasicCosts>(this.Session, "DecommissioningCosts");
                this.DecommissioningCustomCost = reader.ReadObject<ALVERO.SALVO.Common.LumpSum>(this.Session, "DecommissioningCustomCost");
                this.RecoveryCustomCost = reader.ReadObject<ALVERO.SALVO.Common.LumpSum>(this.Session, "RecoveryCustomCost");
            }
        }
        /// <summary>
        /// Writes the same five named values, in the same order, that ReadXml expects.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.Write("DepreciationRatePercent", this.DepreciationRatePercent);
            writer.WriteObject("RecoveryCost", this.RecoveryCost);
            writer.WriteObject("DecommissioningCosts", this.DecommissioningCosts);
            writer.WriteObject("DecommissioningCustomCost", this.DecommissioningCustomCost);
            writer.WriteObject("RecoveryCustomCost", this.RecoveryCustomCost);
        }
    }
}
