/*
 * Holds one pre-cyclic lifespan result entry for a single replacement period. It carries a set of
 * SampleRangeCalc cost distributions on top of those of its base results entry, plus links to the
 * pre-cyclic results and study it belongs to. Data comes in through the constructors, the
 * ISerializable constructor (which calls ReadObjectData) or the clone methods, and goes out
 * through WriteObjectData/GetObjectData and the two GetResult methods, which map a
 * CurrentAssetResultEntryComponentEnum to a stored or derived calc. Several aggregate costs are
 * not stored at all but summed on every read from PatchContinueCosts and UnplannedCosts. Interval
 * and ReplacementPeriod are one value seen two ways, with ReplacementPeriod equal to Interval + 1,
 * and DeferredDeletion(false) tells XPO to delete rows outright rather than mark them deleted.
 */
namespace ALVERO.SALVO.Lifespan
{
    using System;
    using System.Runtime.Serialization;
    
    using DevExpress.Xpo;
    using ALVERO.SALVO.Common;
    using DevExpress.Xpo.DB.Helpers;
    using ALVERO.SALVO.Maths;

    /// <summary>
    /// Class to hold a summary result for a given age i.e. interval (because we don't know the current age)
    /// </summary>
    [DeferredDeletion(false)]
    public class LifespanPreCyclicResultsEntryDetached : LifespanResultsEntryDetached, ICloneable, ISerializable
    {

        #region Members

        /// <summary>
        /// XPO association end linking this entry to the pre-cyclic results set that owns it; it is
        /// a plain public field and is not part of WriteObjectData or ReadObjectData.
        /// </summary>
        [Association]
        public LifespanPreCyclicResults LifespanPreCyclicResults;

        /// <summary>
        /// XPO association end linking this entry to its study; like the field above, it is neither
        /// written nor read by the binary methods.
        /// </summary>
        [Association]
        public LifespanStudy LifespanStudy;

        #endregion

        #region Compulsory Constructors

        /// <summary>
        /// Diagnostic text only; nothing in this class parses it back.
        /// </summary>
        public override string ToString()
        {
            // Prints Interval rather than ReplacementPeriod, so an entry whose ReplacementPeriod
            // is 3.5 shows as "@2.5"; U and Tot use the calcs' own ToString output.
            return string.Format("<LifespanPreCyclicResultsEntryDetached>: @{0} U {1} Tot {2}", this.Interval, this.UnplannedCosts, this.Total);
        }


        /// <summary>
        /// Initialising constructor
        /// </summary>
        /// <param name="initialise"></param>
        public LifespanPreCyclicResultsEntryDetached(bool initialise)
            : base(initialise)
        {
            // Creates every embedded calc as an empty instance so each getter returns a non-null
            // object straight after construction; without this, GetResult on a fresh entry would
            // throw on .Expected.
            this.oneOffCost = new SampleRangeCalc();
            this.pV = new SampleRangeCalc();
            this.pvpc = new SampleRangeCalc();
            this.pVPremium = new SampleRangeCalc();
            this.refurbVPC1 = new SampleRangeCalc();
            this.refurbVPC2 = new SampleRangeCalc();
            this.refurbVREF = new SampleRangeCalc();
            this.refurbVF1 = new SampleRangeCalc();
            this.refurbVF2 = new SampleRangeCalc();
            this.refurbVR = new SampleRangeCalc();

            // The StAMP calcs are created the same way, so the Planned* and RefurbCost cases of
            // GetResult also work on a new entry.
            this.plannedDirectCostStAMP = new SampleRangeCalc();
            this.plannedPenaltyCostStAMP = new SampleRangeCalc();
            this.plannedDowntimeCostStAMP = new SampleRangeCalc();
            this.oneOffCostStAMP = new SampleRangeCalc();
            this.refurbCostStAMP = new SampleRangeCalc();

            // IsLoaded takes the caller's flag directly; the calcs above are created whether the
            // flag is true or false.
            this.IsLoaded = initialise;
        }

        /// <summary>
        /// Initialising constructor
        /// </summary>
        /// <param name="session"></param>
        public LifespanPreCyclicResultsEntryDetached(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Instantiates without creating sample range calcs, so
        /// they can be populated from read binary
        /// </summary>
        public LifespanPreCyclicResultsEntryDetached(Session session, bool initialise) : base(session, initialise)
        {
            // Same empty calcs as the session-less constructor, but tied to a Session through
            // base(session, initialise); CloneAndConvertSensitivityToExpected uses this overload
            // with true, and any field it does not overwrite keeps the empty instance made here.
            this.oneOffCost = new SampleRangeCalc();
            this.pV = new SampleRangeCalc();
            this.pvpc = new SampleRangeCalc();
            this.pVPremium = new SampleRangeCalc();
            this.refurbVPC1 = new SampleRangeCalc();
            this.refurbVPC2 = new SampleRangeCalc();
            this.refurbVREF = new SampleRangeCalc();
            this.refurbVF1 = new SampleRangeCalc();
            this.refurbVF2 = new SampleRangeCalc();
            this.refurbVR = new SampleRangeCalc();

            this.plannedDirectCostStAMP = new SampleRangeCalc();
            this.plannedPenaltyCostStAMP = new SampleRangeCalc();
            this.plannedDowntimeCostStAMP = new SampleRangeCalc();
            this.oneOffCostStAMP = new SampleRangeCalc();
            this.refurbCostStAMP = new SampleRangeCalc();
            // As in the other initialising constructor, IsLoaded is simply the initialise
            // argument.
            this.IsLoaded = initialise;
        }

        #endregion

        #region Binary serialisation methods.

        /// <summary>
        /// Signatures version 1 (3.0.8788) is 57 doubles from sample range calcs
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Delegates to WriteObjectData and copies the resulting payload into info, so the
            // field layout is defined in one place only.
            this.WriteObjectData().AddToInfo(info);
        }

        /// <summary>
        /// Signature version 1
        /// </summary>
        public override SerializationWriter WriteObjectData()
        {
            // Base-class data is written first and ReadObjectData reads base data first, so both
            // sides stay aligned. Then come ReplacementPeriod as a double (Interval + 1, e.g. 3.5
            // for Interval 2.5) and ResultsType as an Int32.
            SerializationWriter data = base.WriteObjectData();

            //Signature version 1
            data.Write(this.ReplacementPeriod);     // Double

            // in version 2
            data.Write((int)this.ResultsType);
            #region Do embedded members manually

            // The calcs are written as objects in a fixed order: OneOffCost, PV, PVPC, PVPremium,
            // then the refurb values in VF1, VF2, VPC1, VPC2, VR, VREF order, then four StAMP
            // calcs. ReadObjectData must read them back in exactly this sequence, or values land
            // in the wrong properties.
            data.WriteObject(this.OneOffCost);
            data.WriteObject(this.PV);
            data.WriteObject(this.PVPC);
            data.WriteObject(this.PVPremium);
            data.WriteObject(this.RefurbVF1);
            data.WriteObject(this.RefurbVF2);
            data.WriteObject(this.RefurbVPC1);
            data.WriteObject(this.RefurbVPC2);
            data.WriteObject(this.RefurbVR);
            data.WriteObject(this.RefurbVREF);
            // The StAMP calcs are NonPersistent for XPO, so this payload is how their values
            // travel.
            data.WriteObject(this.PlannedDirectCostStAMP);
            data.WriteObject(this.PlannedPenaltyCostStAMP);
            data.WriteObject(this.PlannedDowntimeCostStAMP);
            data.WriteObject(this.RefurbCostStAMP);

            #endregion

            // Returned so that a derived class can append its own fields after these, the same way
            // this class appends after its base.
            return data;
        }

        /// <summary>
        /// Required deserialisation ctor
        /// </summary>
        public LifespanPreCyclicResultsEntryDetached(SerializationInfo info, StreamingContext ctxt) : this(ctxt.Context as Session)
        {
            // Chains to the Session-only constructor, which creates no calcs, so every embedded
            // calc comes from ReadObjectData. The Session comes from the streaming context via an
            // as cast, so a context holding anything other than a Session gives null.
            this.ReadObjectData(info, ctxt);
        }

        /// <summary>
        /// Signatures version 1 (3.0.8788) 
        /// </summary>
        public override SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {

            // Base data is consumed first, mirroring WriteObjectData.
            SerializationReader data = base.ReadObjectData(info, ctxt);

            // Goes through the ReplacementPeriod setter, so a stored 3.5 gives Interval 2.5, and
            // any stored value below 1.0 gives Interval 0.
            this.ReplacementPeriod = data.ReadDouble();     // Double

            // in version 2            
            this.ResultsType = (LifespanResultsTypeEnum)data.ReadInt32();
            #region Do embedded members manually

            // Each ReadObject result is cast with as, so an object of another type becomes null
            // instead of throwing. The order matches WriteObjectData one for one. Assigning
            // through the public setters means the properties that call OnPropertyChanged raise
            // notifications while loading.
            this.OneOffCost = data.ReadObject(this.Session) as SampleRangeCalc;
            this.PV = data.ReadObject(this.Session) as SampleRangeCalc;
            this.PVPC = data.ReadObject(this.Session) as SampleRangeCalc;
            this.PVPremium = data.ReadObject(this.Session) as SampleRangeCalc;
            this.RefurbVF1 = data.ReadObject(this.Session) as SampleRangeCalc;
            this.RefurbVF2 = data.ReadObject(this.Session) as SampleRangeCalc;
            this.RefurbVPC1 = data.ReadObject(this.Session) as SampleRangeCalc;
            this.RefurbVPC2 = data.ReadObject(this.Session) as SampleRangeCalc;
            this.RefurbVR = data.ReadObject(this.Session) as SampleRangeCalc;
            this.RefurbVREF = data.ReadObject(this.Session) as SampleRangeCalc;
            this.PlannedDirectCostStAMP = data.ReadObject(this.Session) as SampleRangeCalc;
            this.PlannedPenaltyCostStAMP = data.ReadObject(this.Session) as SampleRangeCalc;
            this.PlannedDowntimeCostStAMP = data.ReadObject(this.Session) as SampleRangeCalc;
            this.RefurbCostStAMP = data.ReadObject(this.Session) as SampleRangeCalc;

            #endregion


            // Returned so that a derived reader continues from the current stream position.
            return data;
        }

        #endregion

        #region Non-persistent Properties

        #region Costs

        /// <summary>
        /// Read-write non-persistent property
        /// One Off PV
        /// </summary>
        private SampleRangeCalc oneOffCost;
        /// <summary>
        /// Setter raises OnPropertyChanged, unlike the StAMP properties below, so bound views
        /// refresh when this one is replaced; GetResult OneOffCost reads its Expected value.
        /// </summary>
        public SampleRangeCalc OneOffCost
        {
            get
            {
                return this.oneOffCost;
            }
            set
            {
                this.oneOffCost = value;
                this.OnPropertyChanged("OneOffCost");
            }
        }

        /// <summary>
        /// Read-write non-persistent property
        /// planned direct cost sampling and StAMP.
        /// </summary>
        private SampleRangeCalc plannedDirectCostStAMP;
        /// <summary>
        /// Marked NonPersistent, so XPO maps no column for it; its value is carried by the binary
        /// payload and read by GetResult PlannedDirectCosts. The setter raises no change
        /// notification.
        /// </summary>
        [NonPersistent]
        public SampleRangeCalc PlannedDirectCostStAMP
        {
            get
            {
                return this.plannedDirectCostStAMP;
            }
            set
            {
                this.plannedDirectCostStAMP = value;
            }
        }

        /// <summary>
        /// Read-write non-persistent property
        /// planned direct cost sampling and StAMP.
        /// </summary>
        private SampleRangeCalc plannedPenaltyCostStAMP;
        /// <summary>
        /// NonPersistent like the property above; backs the PlannedPenaltyCosts case of both
        /// GetResult methods, and assigning it raises no notification.
        /// </summary>
        [NonPersistent]
        public SampleRangeCalc PlannedPenaltyCostStAMP
        {
            get
            {
                return this.plannedPenaltyCostStAMP;
            }
            set
            {
                this.plannedPenaltyCostStAMP = value;
            }
        }

        /// <summary>
        /// Read-write non-persistent property
        /// planned direct cost sampling and StAMP.
        /// </summary>
        private SampleRangeCalc plannedDowntimeCostStAMP;
        /// <summary>
        /// NonPersistent; backs the PlannedDowntimeCosts case of both GetResult methods and is the
        /// third StAMP calc in the serialised sequence.
        /// </summary>
        [NonPersistent]
        public SampleRangeCalc PlannedDowntimeCostStAMP
        {
            get
            {
                return this.plannedDowntimeCostStAMP;
            }
            set
            {
                this.plannedDowntimeCostStAMP = value;
            }
        }


        private SampleRangeCalc oneOffCostStAMP;


        /// <summary>
        /// Read-write non-persistent property
        /// planned direct cost sampling and StAMP.
        /// </summary>
        private SampleRangeCalc refurbCostStAMP;
        /// <summary>
        /// NonPersistent; last calc in the serialised sequence and source of the RefurbCost case in
        /// both GetResult methods.
        /// </summary>
        [NonPersistent]
        public SampleRangeCalc RefurbCostStAMP
        {
            get
            {
                return this.refurbCostStAMP;
            }
            set
            {
                this.refurbCostStAMP = value;
            }
        }

        /// <summary>
        /// Read-write non-persistent property
        /// Total present value for lifespan option.
        /// </summary>
        private SampleRangeCalc pV;
        /// <summary>
        /// Setter notifies; backs the PV case of both GetResult methods and is written right after
        /// OneOffCost.
        /// </summary>
        public SampleRangeCalc PV
        {
            get
            {
                return this.pV;
            }
            set
            {
                this.pV = value;
                this.OnPropertyChanged("PV");
            }
        }

        /// <summary>
        /// Read-write non-persistent property
        /// commodity/replacement lifespan level PVPC result
        /// </summary>
        private SampleRangeCalc pvpc;
        /// <summary>
        /// Serialised and cloned, but no CurrentAssetResultEntryComponentEnum case maps to it, so
        /// it is reachable only through this property.
        /// </summary>
        public SampleRangeCalc PVPC
        {
            get
            {
                return this.pvpc;
            }
            set
            {
                this.pvpc = value;
                this.OnPropertyChanged("PVPC");
            }
        }

        /// <summary>
        /// Read-write non-persistent property
        /// commodity/replacement lifespan level PVPremium result
        /// </summary>
        private SampleRangeCalc pVPremium;
        /// <summary>
        /// Like PVPC, this has no GetResult case; it is serialised third among the PV group and
        /// converted by CloneAndConvertSensitivityToExpected.
        /// </summary>
        public SampleRangeCalc PVPremium
        {
            get
            {
                return this.pVPremium;
            }
            set
            {
                this.pVPremium = value;
                this.OnPropertyChanged("PVPremium");
            }
        }

        /// <summary>
        /// Read-write non-persistent property
        /// commodity/replacement lifespan level VPC1 result
        /// </summary>
        private SampleRangeCalc refurbVPC1;
        /// <summary>
        /// No GetResult case maps to it; it sits third in the refurb block of the serialised order
        /// (after VF1 and VF2).
        /// </summary>
        public SampleRangeCalc RefurbVPC1
        {
            get
            {
                return this.refurbVPC1;
            }
            set
            {
                this.refurbVPC1 = value;
                this.OnPropertyChanged("RefurbVPC1");
            }
        }

        /// <summary>
        /// Read-write non-persistent property
        /// commodity/replacement lifespan level VPC2 result
        /// </summary>
        private SampleRangeCalc refurbVPC2;
        /// <summary>
        /// No GetResult case maps to it; serialised directly after RefurbVPC1.
        /// </summary>
        public SampleRangeCalc RefurbVPC2
        {
            get
            {
                return this.refurbVPC2;
            }
            set
            {
                this.refurbVPC2 = value;
                this.OnPropertyChanged("RefurbVPC2");
            }
        }

        /// <summary>
        /// Read-write non-persistent property
        /// commodity/replacement lifespan level VREF result
        /// </summary>
        private SampleRangeCalc refurbVREF;
        /// <summary>
        /// The only refurb calc exposed through GetResult, under the RefurbVRef component; it is
        /// the last refurb value in the serialised order.
        /// </summary>
        public SampleRangeCalc RefurbVREF
        {
            get
            {
                return this.refurbVREF;
            }
            set
            {
                this.refurbVREF = value;
                this.OnPropertyChanged("RefurbVREF");
            }
        }

        /// <summary>
        /// Read-write non-persistent property
        /// commodity/replacement lifespan level VF1 result
        /// </summary>
        private SampleRangeCalc refurbVF1;
        /// <summary>
        /// No GetResult case maps to it; serialised first in the refurb block.
        /// </summary>
        public SampleRangeCalc RefurbVF1
        {
            get
            {
                return this.refurbVF1;
            }
            set
            {
                this.refurbVF1 = value;
                this.OnPropertyChanged("RefurbVF1");
            }
        }

        /// <summary>
        /// Read-write non-persistent property
        /// commodity/replacement lifespan level VF2 result
        /// </summary>
        private SampleRangeCalc refurbVF2;
        /// <summary>
        /// No GetResult case maps to it; serialised right after RefurbVF1.
        /// </summary>
        public SampleRangeCalc RefurbVF2
        {
            get
            {
                return this.refurbVF2;
            }
            set
            {
                this.refurbVF2 = value;
                this.OnPropertyChanged("RefurbVF2");
            }
        }

        /// <summary>
        /// Read-write non-persistent property
        /// commodity/replacement lifespan level VR result
        /// </summary>
        private SampleRangeCalc refurbVR;
        /// <summary>
        /// No GetResult case maps to it; serialised just before RefurbVREF.
        /// </summary>
        public SampleRangeCalc RefurbVR
        {
            get
            {
                return this.refurbVR;
            }
            set
            {
                this.refurbVR = value;
                this.OnPropertyChanged("RefurbVR");
            }
        }

        /// <summary>
        /// Read-write non-persistent property
        /// Custom costs picked up in Planned, Unplanned and PatchContinue (all subsets of Total)
        /// </summary>
        public override SampleRangeCalc CustomImpact
        {
            // Recomputed on every read as PatchContinueCosts plus UnplannedCosts via the
            // SampleRangeCalc + operator. The override has only a getter, so nothing is stored,
            // and a null part makes the read throw NullReferenceException.
            get
            {
                return this.PatchContinueCosts.CustomImpact + this.UnplannedCosts.CustomImpact;
            }
        }


        /// <summary>
        /// Read-write non-persistent property
        /// Direct  costs picked up in Planned, Unplanned and PatchContinue (all subsets of Total)
        /// </summary>
        public override SampleRangeCalc DirectCost
        {
            // Same pattern as CustomImpact. GetResult DirectCosts returns this sum, while
            // UnplannedDirectCosts and PatchContinueDirectCosts read the separate parts.
            get
            {
                return this.PatchContinueCosts.DirectCost + this.UnplannedCosts.DirectCost;
            }
        }

        /// <summary>
        /// Read-write non-persistent property
        /// Downtime penalty costs picked up in Planned, Unplanned and PatchContinue (all subsets of Total)
        /// </summary>
        public override SampleRangeCalc DowntimePenaltyCost
        {
            // Sum of both parts' DowntimePenaltyCost; the DowntimeCosts component reads this
            // combined value and the Unplanned/PatchContinue downtime components read the parts.
            get
            {
                return this.PatchContinueCosts.DowntimePenaltyCost + this.UnplannedCosts.DowntimePenaltyCost;
            }
        }

        /// <summary>
        /// Read-write non-persistent property
        /// Penalty costs picked up in Planned, Unplanned and PatchContinue (all subsets of Total)
        /// </summary>
        public override SampleRangeCalc PenaltyCost
        {
            // Sums PenaltyCost of both parts, whereas the UnplannedPenaltyCosts and
            // PatchContinuePenaltyCosts components read PerOccasionPenaltyCost, so those two parts
            // need not add up to this total.
            get
            {
                return this.PatchContinueCosts.PenaltyCost + this.UnplannedCosts.PenaltyCost;
            }
        }

        /// <summary>
        /// Read-write non-persistent property
        /// One-off penalty costs picked up in Planned, Unplanned and PatchContinue (all subsets of Total)
        /// </summary>
        public override SampleRangeCalc PerOccasionPenaltyCost
        {
            // Sum of both parts' PerOccasionPenaltyCost; no GetResult case reads this combined
            // value directly.
            get
            {
                return this.PatchContinueCosts.PerOccasionPenaltyCost + this.UnplannedCosts.PerOccasionPenaltyCost;
            }
        }

        /// <summary>
        /// Read-only non-persistent property
        /// Sum of the patch-and-continue and unplanned totals
        /// </summary>
        public SampleRangeCalc RiskAndReliabilityTotal
        {
            // Backs the ReliabilityTotal case in both GetResult methods; like the sums above it is
            // rebuilt on each read and throws if either part is null.
            get
            {
                return this.PatchContinueCosts.Total + this.UnplannedCosts.Total;
            }
        }
        #endregion

        #region Non-costs

        /// <summary>
        /// Read-write non-persistent property.  Replacement Period (i.e. time now at entry)
        /// </summary>
        public double ReplacementPeriod
        {
            // Derived, not stored: Interval 0 reads as 1.0 and Interval 2.5 reads as 3.5.
            get
            {
                return this.Interval + 1.0;


            }
            set
            {
                // Principle replacements periods start from 1.0
                // ie after normal refurb with unrequired sub interval/protracted planned replacement for non cyclic or Base case for cyclic
                //      ReplacementPeriod = 1
                // Planned replacements can be < 1, so when loading the replacement period back out on the UI add 1.0
                // when wanting to differentiate between lifespan options which are lower than Base case want max
                // (ReplacementPeriod - 1.0, 0);
                //
                // Clipping (<0 to 0) should only be done in spreadsheet generation after max applied
                // when the results are aggregated to the time now level. 
                // UI users want to see negative results.

                if (value >= 1.0)
                {
                    // A value of 4.0 sets Interval to 3.0, so the getter returns 4.0 again.
                    this.Interval = value - 1.0;           // used to do in actual ctor rather than get/set - it did not work
                }
                else
                {
                    // Any value below 1.0, e.g. 0.6 or -2, stores Interval 0, so the getter
                    // afterwards returns 1.0 rather than the value that was set.
                    this.Interval = 0.0;
                }
            }
        }

        /// <summary>
        /// Read-only non-persistent property.  Display text for the replacement period
        /// </summary>
        public override String DisplayInterval
        {
            // The three RTF result types show the study's RTF term text instead of a number; every
            // other ResultsType shows the rounded period.
            get
            {
                if (this.ResultsType == LifespanResultsTypeEnum.RTFMin ||
                    this.ResultsType == LifespanResultsTypeEnum.RTFExpected ||
                    this.ResultsType == LifespanResultsTypeEnum.RTFMax
                )
                {
                    return LifespanStudy.RTFTerm;
                }
                else
                {
                    // Rounds ReplacementPeriod with HybridRound using the arguments 5 and 3, then
                    // formats it with ToString() without a format or culture argument.
                    return MathTools.HybridRound(this.ReplacementPeriod, 5, 3).ToString();
                }
            }
        }

        /// <summary>
        /// Here to support chart dragging UI component where the intervals for time now
        /// are display as 0 to however many asset levels + 1.  Aggregate results have a
        /// custom DisplayInterval to reflect this.  We cannot just overwrite their intervals
        /// needs to be done in the UI though.
        /// This property returns the ReplacementPeriod.
        /// </summary>
        public override double IntervalForUI
        {
            // Returns ReplacementPeriod, so an entry at Interval 0 appears at 1.0 in the UI.
            get
            {
                return this.ReplacementPeriod;
            }
        }
        #endregion

        #endregion
        #region Get result methods

        /// <summary>
        /// Maps a component selector to one number. Interval and PlannedReplacementPeriod return
        /// raw doubles (e.g. 2.5 and 3.5), and every other listed case returns the Expected value
        /// of the matching stored or summed calc. Any enum value not listed throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public double GetResult(CurrentAssetResultEntryComponentEnum resultType)
        {
            switch (resultType)
            {
                case CurrentAssetResultEntryComponentEnum.Interval:
                    // Raw Interval, one less than the PlannedReplacementPeriod case below.
                    return this.Interval;

                case CurrentAssetResultEntryComponentEnum.PlannedReplacementPeriod:
                    return this.ReplacementPeriod;

                case CurrentAssetResultEntryComponentEnum.Total:
                    // Total is not overridden in this class, so it comes from the base entry.
                    return this.Total.Expected;

                case CurrentAssetResultEntryComponentEnum.DirectCosts:
                    // DirectCost is the summed patch-and-continue plus unplanned calc, built fresh
                    // for this call.
                    return this.DirectCost.Expected;

                case CurrentAssetResultEntryComponentEnum.PenaltyCosts:
                    return this.PenaltyCost.Expected;

                case CurrentAssetResultEntryComponentEnum.DowntimeCosts:
                    return this.DowntimePenaltyCost.Expected;

                case CurrentAssetResultEntryComponentEnum.DowntimeDuration:
                    return this.DowntimeDuration.Expected;

                case CurrentAssetResultEntryComponentEnum.CustomCosts:
                    return this.CustomImpact.Expected;

                case CurrentAssetResultEntryComponentEnum.SmoothCost:
                    return this.SmoothCost.Expected;

                case CurrentAssetResultEntryComponentEnum.LumpyCost:
                    return this.LumpyCost.Expected;

                case CurrentAssetResultEntryComponentEnum.OperatingCostAtReplacement:
                    return this.OperatingCostAtReplacement.Expected;

                case CurrentAssetResultEntryComponentEnum.UnplannedDirectCosts:
                    return this.UnplannedCosts.DirectCost.Expected;

                case CurrentAssetResultEntryComponentEnum.UnplannedPenaltyCosts:
                    // Reads PerOccasionPenaltyCost of the unplanned part, not its PenaltyCost, so
                    // it is not the unplanned share of the PenaltyCosts case above.
                    return this.UnplannedCosts.PerOccasionPenaltyCost.Expected;

                case CurrentAssetResultEntryComponentEnum.UnplannedDowntimeCosts:
                    return this.UnplannedCosts.DowntimePenaltyCost.Expected;

                case CurrentAssetResultEntryComponentEnum.SurvivalPercent:
                    return this.SurvivalPercent.Expected;

                case CurrentAssetResultEntryComponentEnum.AverageAchievedLife:
                    return this.AverageAchievedLife.Expected;

                case CurrentAssetResultEntryComponentEnum.Mtbf:
                    return this.Mtbf.Expected;

                case CurrentAssetResultEntryComponentEnum.PatchContinueDirectCosts:
                    return this.PatchContinueCosts.DirectCost.Expected;

                case CurrentAssetResultEntryComponentEnum.PatchContinuePenaltyCosts:
                    // Like the unplanned case, the patch-and-continue penalty reads
                    // PerOccasionPenaltyCost.
                    return this.PatchContinueCosts.PerOccasionPenaltyCost.Expected;

                case CurrentAssetResultEntryComponentEnum.PatchContinueDowntimeCosts:
                    return this.PatchContinueCosts.DowntimePenaltyCost.Expected;

                case CurrentAssetResultEntryComponentEnum.FallingPerformance:
                    return this.FallingPerformanceCost.Expected;

                case CurrentAssetResultEntryComponentEnum.FallingPerformanceEfficiencyPercentage:
                    return this.FallingPerformanceEfficiencyPercentage.Expected;

                case CurrentAssetResultEntryComponentEnum.FallingPerformanceAtReplacement:
                    return this.FallingPerformanceAtReplacement.Expected;

                case CurrentAssetResultEntryComponentEnum.FallingPerformanceAtReplacementEfficiencyPercentage:
                    return this.FallingPerformanceAtReplacementEfficiencyPercentage.Expected;

                case CurrentAssetResultEntryComponentEnum.OperatingCostTotal:
                    return this.OperatingCostTotal.Expected;

                case CurrentAssetResultEntryComponentEnum.ReliabilityTotal:
                    // ReliabilityTotal comes from the summed RiskAndReliabilityTotal property.
                    return this.RiskAndReliabilityTotal.Expected;

                case CurrentAssetResultEntryComponentEnum.PV:
                    return this.PV.Expected;

                case CurrentAssetResultEntryComponentEnum.RefurbVRef:
                    return this.RefurbVREF.Expected;

                case CurrentAssetResultEntryComponentEnum.OneOffCost:
                    return this.OneOffCost.Expected;

                case CurrentAssetResultEntryComponentEnum.EndOfLifeCost:
                    return this.EndOfLifeCost.Expected;

                case CurrentAssetResultEntryComponentEnum.UnplannedEndOfLife:
                    return this.UnplannedEndOfLifeCosts.Expected;

                case CurrentAssetResultEntryComponentEnum.PlannedDirectCosts:
                    // The Planned* and RefurbCost cases read the separate StAMP calcs of this
                    // class, not parts of the summed costs.
                    return this.PlannedDirectCostStAMP.Expected;

                case CurrentAssetResultEntryComponentEnum.PlannedPenaltyCosts:
                    return this.PlannedPenaltyCostStAMP.Expected;

                case CurrentAssetResultEntryComponentEnum.PlannedDowntimeCosts:
                    return this.PlannedDowntimeCostStAMP.Expected;

                case CurrentAssetResultEntryComponentEnum.RefurbCost:
                    return this.RefurbCostStAMP.Expected;

                default:
                    // Reached by any component with no case above, including values added to the
                    // enum later.
                    throw new ArgumentOutOfRangeException("Not valid result type.");
            }
        }

        /// <summary>
        /// Version of above which is aware of sensitivity results - is used by UI as well so must support that
        /// </summary>
        public SampleRangeCalc GetResultSensitive(CurrentAssetResultEntryComponentEnum resultType)
        {
            // Returns the whole calc so the caller can choose among sensitivity values. Interval,
            // PlannedReplacementPeriod and Total have no case here and fall to the throwing
            // default. Stored calcs are returned as the live instances, since SampleRangeCalc is a
            // reference type (it is cast with as), so a caller changing one changes this entry.
            switch (resultType)
            {

                case CurrentAssetResultEntryComponentEnum.DirectCosts:
                    // This and the other summed properties are rebuilt on each read, so here the
                    // caller gets a newly computed calc rather than stored state.
                    return this.DirectCost;

                case CurrentAssetResultEntryComponentEnum.PenaltyCosts:
                    return this.PenaltyCost;

                case CurrentAssetResultEntryComponentEnum.DowntimeCosts:
                    return this.DowntimePenaltyCost;

                case CurrentAssetResultEntryComponentEnum.DowntimeDuration:
                    return this.DowntimeDuration;

                case CurrentAssetResultEntryComponentEnum.CustomCosts:
                    return this.CustomImpact;

                case CurrentAssetResultEntryComponentEnum.SmoothCost:
                    return this.SmoothCost;

                case CurrentAssetResultEntryComponentEnum.LumpyCost:
                    return this.LumpyCost;

                case CurrentAssetResultEntryComponentEnum.OperatingCostAtReplacement:
                    return this.OperatingCostAtReplacement;

                case CurrentAssetResultEntryComponentEnum.UnplannedDirectCosts:
                    // Returns the unplanned part's own calc rather than a sum.
                    return this.UnplannedCosts.DirectCost;

                case CurrentAssetResultEntryComponentEnum.UnplannedPenaltyCosts:
                    // Uses PerOccasionPenaltyCost, matching GetResult.
                    return this.UnplannedCosts.PerOccasionPenaltyCost;

                case CurrentAssetResultEntryComponentEnum.UnplannedDowntimeCosts:
                    return this.UnplannedCosts.DowntimePenaltyCost;

                case CurrentAssetResultEntryComponentEnum.SurvivalPercent:
                    return this.SurvivalPercent;

                case CurrentAssetResultEntryComponentEnum.AverageAchievedLife:
                    return this.AverageAchievedLife;

                case CurrentAssetResultEntryComponentEnum.Mtbf:
                    return this.Mtbf;

                case CurrentAssetResultEntryComponentEnum.PatchContinueDirectCosts:
                    return this.PatchContinueCosts.DirectCost;

                case CurrentAssetResultEntryComponentEnum.PatchContinuePenaltyCosts:
                    return this.PatchContinueCosts.PerOccasionPenaltyCost;

                case CurrentAssetResultEntryComponentEnum.PatchContinueDowntimeCosts:
                    return this.PatchContinueCosts.DowntimePenaltyCost;

                case CurrentAssetResultEntryComponentEnum.FallingPerformance:
                    return this.FallingPerformanceCost;

                case CurrentAssetResultEntryComponentEnum.FallingPerformanceEfficiencyPercentage:
                    return this.FallingPerformanceEfficiencyPercentage;

                case CurrentAssetResultEntryComponentEnum.FallingPerformanceAtReplacement:
                    return this.FallingPerformanceAtReplacement;

                case CurrentAssetResultEntryComponentEnum.FallingPerformanceAtReplacementEfficiencyPercentage:
                    return this.FallingPerformanceAtReplacementEfficiencyPercentage;

                case CurrentAssetResultEntryComponentEnum.OperatingCostTotal:
                    return this.OperatingCostTotal;

                case CurrentAssetResultEntryComponentEnum.ReliabilityTotal:
                    // Summed on demand from the two part totals.
                    return this.RiskAndReliabilityTotal;

                case CurrentAssetResultEntryComponentEnum.PV:
                    return this.PV;

                case CurrentAssetResultEntryComponentEnum.RefurbVRef:
                    return this.RefurbVREF;

                case CurrentAssetResultEntryComponentEnum.OneOffCost:
                    return this.OneOffCost;

                case CurrentAssetResultEntryComponentEnum.EndOfLifeCost:
                    return this.EndOfLifeCost;

                case CurrentAssetResultEntryComponentEnum.UnplannedEndOfLife:
                    return this.UnplannedEndOfLifeCosts;

                case CurrentAssetResultEntryComponentEnum.PlannedDirectCosts:
                    // StAMP calcs are returned as the stored instances.
                    return this.PlannedDirectCostStAMP;

                case CurrentAssetResultEntryComponentEnum.PlannedPenaltyCosts:
                    return this.PlannedPenaltyCostStAMP;

                case CurrentAssetResultEntryComponentEnum.PlannedDowntimeCosts:
                    return this.PlannedDowntimeCostStAMP;

                case CurrentAssetResultEntryComponentEnum.RefurbCost:
                    return this.RefurbCostStAMP;


                default:
                    // Same rejection as GetResult for any unlisted component.
                    throw new ArgumentOutOfRangeException("Not valid result type.");
            }
        }

        #endregion
        #region Clone methods

        /// <summary>
        /// ICloneable copy produced by the XML helper; it is returned as object.
        /// </summary>
        public override object Clone()
        {
            return SerialisationUtils.XmlClone(this);
        }

        /// <summary>
        /// Typed copy made by the binary helper, which is given this entry's Session.
        /// </summary>
        public LifespanPreCyclicResultsEntryDetached CloneEntry()
        {
            return SerialisationUtils.BinaryClone<LifespanPreCyclicResultsEntryDetached>(this.Session, this);
        }

        /// <summary>
        /// Return a copy of this object with the valueTypeToConvert propagated
        /// to all shared value 
        /// </summary>
        /// <param name="valueTypeToConvert"></param>
        /// <returns></returns>
        public LifespanPreCyclicResultsEntryDetached CloneAndConvertSensitivityToExpected(SampleRangeValueType valueTypeToConvert)
        {
            // Uses the (Session, true) constructor so every calc exists; fields not assigned below
            // keep these empty instances.
            LifespanPreCyclicResultsEntryDetached clone = new LifespanPreCyclicResultsEntryDetached(this.Session, true);
            
            // The base class converts its own members into the clone first; the assignments below
            // then set this class's calcs.
            base.CloneAndConvertToSingle(valueTypeToConvert, clone);

            // ResultsType is copied unchanged; DisplayInterval on the clone depends on it.
            clone.ResultsType = this.ResultsType;

            #region Convert simple OperatingCostResults

            // EndOfLifeCost and EndOfLifeNPV are set again after the base call. Each
            // CloneAndConvertToSingle returns a new converted calc for valueTypeToConvert, so the
            // clone shares no calc with the source, and a null source calc makes this method
            // throw.
            clone.EndOfLifeCost = this.EndOfLifeCost.CloneAndConvertToSingle(valueTypeToConvert);
            clone.EndOfLifeNPV = this.EndOfLifeNPV.CloneAndConvertToSingle(valueTypeToConvert);
            clone.OneOffCost = this.OneOffCost.CloneAndConvertToSingle(valueTypeToConvert);

            // The PV group and refurb values are converted one by one; a new calc property must be
            // added here as well or the clone keeps an empty one.
            clone.PV = this.PV.CloneAndConvertToSingle(valueTypeToConvert);
            clone.PVPC = this.PVPC.CloneAndConvertToSingle(valueTypeToConvert);
            clone.PVPremium = this.PVPremium.CloneAndConvertToSingle(valueTypeToConvert);
            clone.RefurbVF1 = this.RefurbVF1.CloneAndConvertToSingle(valueTypeToConvert);
            clone.RefurbVF2 = this.RefurbVF2.CloneAndConvertToSingle(valueTypeToConvert);
            clone.RefurbVPC1 = this.RefurbVPC1.CloneAndConvertToSingle(valueTypeToConvert);
            clone.RefurbVPC2 = this.RefurbVPC2.CloneAndConvertToSingle(valueTypeToConvert);
            clone.RefurbVR = this.RefurbVR.CloneAndConvertToSingle(valueTypeToConvert);
            clone.RefurbVREF = this.RefurbVREF.CloneAndConvertToSingle(valueTypeToConvert);
            // The StAMP calcs are converted the same way.
            clone.PlannedDirectCostStAMP = this.PlannedDirectCostStAMP.CloneAndConvertToSingle(valueTypeToConvert);
            clone.PlannedPenaltyCostStAMP = this.PlannedPenaltyCostStAMP.CloneAndConvertToSingle(valueTypeToConvert);
            clone.PlannedDowntimeCostStAMP = this.PlannedDowntimeCostStAMP.CloneAndConvertToSingle(valueTypeToConvert);
            clone.RefurbCostStAMP = this.RefurbCostStAMP.CloneAndConvertToSingle(valueTypeToConvert);
            
            #endregion

            // The LifespanPreCyclicResults and LifespanStudy associations are not set on the
            // clone.
            return clone;
        }

        #endregion
    }
}
