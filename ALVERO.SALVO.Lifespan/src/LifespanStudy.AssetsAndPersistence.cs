/*
 * Holds the three assets of a lifespan study (new cyclic, current pre-cyclic and refurbished
 * current) and their result objects and sets, and keeps calculation state in step with changes to
 * them. Asset setters subscribe to each asset's PropertyChanged, and nearly every change passes
 * through LifespanPropertyChanged, which clears the calculated flags and interval caches only when
 * the study is loaded and not calculating. SetLoaded runs once after loading or cloning: it pushes
 * the decision and downtime rates into the assets and re-applies analysis and selected intervals
 * to the results before setting IsLoaded. Binary persistence writes and reads fields positionally
 * in one fixed order, while ReadXml reads them by element name.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Maths;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Lifespan study implementation
    /// </summary>
    public sealed partial class LifespanStudy : Study, ISerializable, IXmlSerializable
    {
        #region Public properties

        /// <summary>
        /// The lower bound to the selected replacement period for the current asset. 
        /// If not set or can not be calculated, the replacement period selected will be "fixed" - i.e. potentially inaccurate But allows current calculations 
        /// to continue as previous, within edgecases the life estimates may become slightly conservative.
        /// </summary>
        public double? SelectedMinCurrentAssetReplacementInterval
        {
            get { return selectedMinCurrentAssetReplacementInterval; }
            set
            {
                selectedMinCurrentAssetReplacementInterval = value;
                // Both invalidation flags are false, so moving this bound leaves existing results
                // marked as calculated.
                LifespanPropertyChanged("SelectedMinCurrentAssetReplacementInterval", false, false);
            }
        }
        /// <summary>
        /// The upper bound to the selected replacement period for the current asset. 
        /// If not set or can not be calculated, the replacement period selected will be "fixed" - i.e. potentially inaccurate But allows current calculations 
        /// to continue as previous, within edgecases the life estimates may become slightly conservative.
        /// </summary>
        public double? SelectedMaxCurrentAssetReplacementInterval
        {
            get { return selectedMaxCurrentAssetReplacementInterval; }
            set
            {
                selectedMaxCurrentAssetReplacementInterval = value;
                // Like the lower bound, a change here never clears the calculated flags.
                LifespanPropertyChanged("SelectedMaxCurrentAssetReplacementInterval", false, false);
            }
        }

        public double BaseInterval
        {
            get { return baseInterval; }
            set
            {
                baseInterval = value;
                // Goes straight to the base OnPropertyChanged rather than LifespanPropertyChanged,
                // so the asset interval caches cleared there are not cleared by this setter;
                // OnPropertyChanged interprets the five flags.
                OnPropertyChanged("BaseInterval", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Grades an asset at a virtual age given in the caller's time units, choosing the asset
        /// the same way a timeline would: current or refurbished current before the first event,
        /// otherwise the new asset.
        /// </summary>
        public byte GetConditionGrade(bool preFirstEvent, double virtualAge, double timeUnitsPerYear)
        {
            // Rescales the age into the study's own units, e.g. virtualAge 24 at 12 units per year
            // with TimeUnitsPerYearActual of 1 gives age 2.
            double age = virtualAge / timeUnitsPerYear * TimeUnitsPerYearActual;

            LifespanAsset asset = null;

            //otherwise we use the asset & age we want
            if (preFirstEvent && HasCurrentAsset)
            {
                // Once the age reaches the point where the current asset is refurbished, the
                // refurbished asset is graded, with age measured from that point; e.g. CurrentAge
                // 10, RefurbishTimePoint 5 and age 17 grade the refurbished asset at age 2.
                if (HasRefurbishedCurrentAsset && age >= CurrentAsset.CurrentAge + CurrentAsset.RefurbishTimePoint)
                {
                    asset = RefurbishedCurrentAsset;
                    age -= CurrentAsset.CurrentAge + CurrentAsset.RefurbishTimePoint;
                }
                else
                {
                    asset = CurrentAsset;
                }
            }
            else
            {
                // After the first event, or with no current asset, the new asset is always graded
                // and the age is used unshifted.
                asset = NewAsset;
            }

            // The first two thresholds passed to ConditionGradeUtils are fixed at 1.0; only the
            // grade 2 to 5 thresholds come from the asset.
            double threshold1 = 1.0;
            double threshold2 = 1.0;
            double[] thresholds = new double[3];

            thresholds[0] = asset.ConditionGrade2Threshold;
            thresholds[1] = asset.ConditionGrade3Threshold;
            thresholds[2] = asset.ConditionGrade4Threshold;

            return ConditionGradeUtils.GetConditionGrade(age, threshold1, threshold2, thresholds[0], thresholds[1], thresholds[2], asset.ConditionGrade5Threshold);
        }

        /// <summary>
        /// Date-based variant: ConditionGradeUtils grades from the time between dateLastDone and
        /// asAtDate, scaled by TimeUnitsPerYearActual. Unlike the age-based overload, it never
        /// chooses the refurbished asset.
        /// </summary>
        public byte GetConditionGrade(bool preFirstEvent, DateTime dateLastDone, DateTime asAtDate)
        {
            LifespanAsset asset = null;

            //otherwise we use the asset & age we want
            if (preFirstEvent && HasCurrentAsset)
            {
                asset = CurrentAsset;
            }
            else
            {
                asset = NewAsset;
            }
            return ConditionGradeUtils.GetConditionGrade(dateLastDone, asAtDate, TimeUnitsPerYearActual, asset.ConditionGrade2Threshold, asset.ConditionGrade3Threshold, asset.ConditionGrade4Threshold, asset.ConditionGrade5Threshold);

        }

        /// <summary>
        /// Inverse of the date-based GetConditionGrade: from a grade and an as-at date,
        /// ConditionGradeUtils returns a last-done date, using the same asset choice and the
        /// asset's grade 2 to 5 thresholds.
        /// </summary>
        public DateTime GetLastDoneFromConditionGrade(bool preFirstEvent, int conditionGrade, DateTime asAtDate)
        {

            LifespanAsset asset = null;

            //otherwise we use the asset & age we want
            if (preFirstEvent && HasCurrentAsset)
            {
                asset = CurrentAsset;
            }
            else
            {
                asset = NewAsset;
            }

            return ConditionGradeUtils.GetLastDoneFromConditionGrade(conditionGrade, asAtDate, TimeUnitsPerYearActual, asset.ConditionGrade2Threshold, asset.ConditionGrade3Threshold, asset.ConditionGrade4Threshold, asset.ConditionGrade5Threshold);
        }

        public LifespanCyclicAsset NewAsset
        {
            get { return newAsset; }
            set
            {
                newAsset = value;
                if (value != null)
                {
                    // Each non-null asset assigned here gets NewAsset_PropertyChanged attached, so
                    // its own edits reach the study.
                    newAsset.PropertyChanged += NewAsset_PropertyChanged;
                }
                // The one-argument overload decides from the property name, and from whether the
                // study is loaded, if results are invalidated.
                LifespanPropertyChanged("NewAsset");
            }
        }

        public LifespanPreCyclicAsset CurrentAsset
        {
            get { return currentAsset; }
            set
            {
                currentAsset = value;
                if (value != null)
                {
                    // The handler is attached through the property getter, which already returns
                    // the value just stored.
                    CurrentAsset.PropertyChanged += CurrentAsset_PropertyChanged;
                }
                LifespanPropertyChanged("CurrentAsset");
            }
        }

        public LifespanRefurbishedPreCyclicAsset RefurbishedCurrentAsset
        {
            get { return refurbishedCurrentAsset; }
            set
            {
                refurbishedCurrentAsset = value;
                if (value != null)
                {
                    // The refurbished asset shares the current asset's handler, so its edits are
                    // treated as current-asset edits.
                    refurbishedCurrentAsset.PropertyChanged += CurrentAsset_PropertyChanged;
                }
                LifespanPropertyChanged("RefurbishedCurrentAsset");
            }
        }

        public LifespanResults NewAssetResults
        {
            get
            {
                return newAssetResults;
            }
            set
            {
                newAssetResults = value;
                // Storing results raises no invalidation, so assigning them after a calculation
                // does not mark the study as uncalculated.
                LifespanPropertyChanged("NewAssetResults", false, false);
            }
        }


        /// <summary>
        /// XPO association collection, fetched with GetCollection on first access and then cached
        /// in the field.
        /// </summary>
        [Association(typeof(LifespanResults))]
        public XPCollection<LifespanResults> NewAssetResultSets
        {
            get
            {
                if (newAssetResultSets == null)
                {
                    newAssetResultSets = GetCollection<LifespanResults>("NewAssetResultSets");
                }
                return newAssetResultSets;
            }
        }

        public LifespanPreCyclicResults CurrentAssetResults
        {
            get
            {
                return currentAssetResults;
            }
            set
            {
                currentAssetResults = value;
                LifespanPropertyChanged("CurrentAssetResults", false, false);
            }
        }

        [Association(typeof(LifespanPreCyclicResults))]
        public XPCollection<LifespanPreCyclicResults> CurrentAssetResultSets
        {
            get
            {
                if (currentAssetResultSets == null)
                {
                    currentAssetResultSets = GetCollection<LifespanPreCyclicResults>("CurrentAssetResultSets");
                }
                return currentAssetResultSets;
            }
        }

        /// <summary>
        /// Marked Aggregated, so XPO treats the sensitivity entries as parts owned by the study.
        /// </summary>
        [Association(typeof(LifespanPreCyclicResultsEntry))]
        [Aggregated]
        public XPCollection<LifespanPreCyclicResultsEntry> CurrentAssetSensitivtyResults
        {
            get
            {
                if (currentAssetSensitivtyResults == null)
                {
                    currentAssetSensitivtyResults = GetCollection<LifespanPreCyclicResultsEntry>("CurrentAssetSensitivtyResults");
                }
                return currentAssetSensitivtyResults;
            }
        }

        [Association(typeof(LifespanCyclicResultsEntry))]
        [Aggregated]
        public XPCollection<LifespanCyclicResultsEntry> NewAssetSensitivtyResults
        {
            get
            {
                if (newAssetSensitivtyResults == null)
                {
                    newAssetSensitivtyResults = GetCollection<LifespanCyclicResultsEntry>("NewAssetSensitivtyResults");
                }
                return newAssetSensitivtyResults;
            }
        }



        #endregion



        #region Property Changed

        /// <summary>
        /// Maps the base class's single invalidation flag onto both the new-asset and the
        /// current-asset flags.
        /// </summary>
        protected override void StudyPropertyChanged(string propertyName, bool invalidatesCalculation, bool isPersistent = true)
        {
            LifespanPropertyChanged(propertyName, invalidatesCalculation, invalidatesCalculation, isPersistent);
        }

        /// <summary>
        /// Invalidation is skipped while calculating or before the study is loaded, so loading and
        /// calculation can set properties without discarding results. A new-asset change also
        /// clears the current-asset flag. A current-asset change leaves the new-asset flag alone,
        /// and applies only when HasCurrentAsset is set. The first branch expects NewAsset to be
        /// assigned.
        /// </summary>
        private void LifespanPropertyChanged(string propertyName, bool invalidatesNewCalculation, bool invalidatesCurrentCalculation, bool isPersistent = true)
        {
            if (!calculating && IsLoaded && invalidatesNewCalculation)
            {
                IsNewAssetCalculated = false;
                IsCurrentAssetCalculated = false;
                IsCalculated = false;
                this.copyFromOtherSourceList = null;
                NewAsset.rtfIntervalCache = null;
            }

            if (!calculating && IsLoaded && invalidatesCurrentCalculation && HasCurrentAsset)
            {
                IsCurrentAssetCalculated = false;
                IsCalculated = false;
                this.copyFromOtherSourceList = null;
                if (CurrentAsset != null)
                {
                    CurrentAsset.rtfIntervalCache = null;
                    if (RefurbishedCurrentAsset != null)
                    {
                        RefurbishedCurrentAsset.rtfIntervalCache = null;
                    }
                }
            }
            // The third argument reports whether the change counts as invalidating. It is computed
            // from the request and HasCurrentAsset even when nothing was cleared because the study
            // was calculating.
            OnPropertyChanged(propertyName, true, (invalidatesNewCalculation || (invalidatesCurrentCalculation && HasCurrentAsset)), isPersistent);
        }

        /// <summary>
        /// Names rejected by CommonUtilities.ShouldInvalidateCalc never invalidate. Others
        /// invalidate both assets only once loaded, and before loading the change is passed on as
        /// non-invalidating.
        /// </summary>
        private void LifespanPropertyChanged(string propertyName)
        {
            if (!CommonUtilities.ShouldInvalidateCalc(propertyName))
            {
                LifespanPropertyChanged(propertyName, false, false);
                return;
            }
            if (IsLoaded)
            {
                LifespanPropertyChanged(propertyName, true, true);
                return;
            }
            LifespanPropertyChanged(propertyName, false, false);
        }

        #endregion

        #region Setter/Getter Overrides

        /// <summary>
        /// Sets IsLoaded on the study and its children. The three assets and the two single result
        /// objects are set to true whatever value is assigned, while each entry in both result sets
        /// gets the assigned value. Reading the two result-set properties here also fetches their
        /// collections if not yet fetched.
        /// </summary>
        public override bool IsLoaded
        {
            get { return base.IsLoaded; }
            set
            {
                base.IsLoaded = value;
                if (NewAsset != null)
                {
                    NewAsset.IsLoaded = true;
                }

                if (CurrentAsset != null)
                {
                    CurrentAsset.IsLoaded = true;
                }
                if (RefurbishedCurrentAsset != null)
                {
                    RefurbishedCurrentAsset.IsLoaded = true;
                }

                if (CurrentAssetResults != null)
                {
                    CurrentAssetResults.IsLoaded = true;
                }

                if (NewAssetResults != null)
                {
                    NewAssetResults.IsLoaded = true;
                }
                foreach (var r in NewAssetResultSets)
                {
                    r.IsLoaded = value;
                }
                foreach (var r in CurrentAssetResultSets)
                {
                    r.IsLoaded = value;
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Setting calculating for the duration stops LifespanPropertyChanged from invalidating
        /// results as these defaults are applied. The finally block restores the previous value, so
        /// a nested call or an exception leaves the flag as it was.
        /// </summary>
        public void UpdateDefaults(double discountRatePerYear, LifespanTimeUnitEnum timeUnit, double customTimeUnitsPerYear, string customTimeUnitName, bool customImpactInUse)
        {
            var calculatingCache = this.calculating;
            try
            {
                this.calculating = true;
                this.DiscountRatePercentPerYear = discountRatePerYear;
                this.TimeUnit = timeUnit;
                this.CustomTimeUnitsPerYear = customTimeUnitsPerYear;
                this.CustomTimeUnitName = customTimeUnitName;
                this.CustomImpactInUse = customImpactInUse;
            }
            finally
            {
                this.calculating = calculatingCache;
            }

        }


        /// <summary>
        /// Runs only when the session is not saving objects and the study is not yet loaded, unless
        /// forced. The steps run while IsLoaded is still false, so LifespanPropertyChanged does not
        /// invalidate anything they touch. NewAsset must be assigned.
        /// </summary>
        public override void SetLoaded(bool force = false)
        {
            if ((Session == null || !Session.IsObjectsSaving) && (!this.IsLoaded || force))
            {
                // Assets take the study's decision and default downtime rates; the refurbished
                // asset is handled only when a current asset exists.
                NewAsset.lifespanDecision = this.LifespanDecision;
                NewAsset.SetDefaultDowntimeRates(DefaultDowntimeRatesPlanned, DefaultDowntimeRatesUnplanned);
                if (CurrentAsset != null)
                {
                    CurrentAsset.lifespanDecision = this.LifespanDecision;
                    CurrentAsset.SetDefaultDowntimeRates(DefaultDowntimeRatesPlanned, DefaultDowntimeRatesUnplanned);
                    if (RefurbishedCurrentAsset != null)
                    {
                        RefurbishedCurrentAsset.lifespanDecision = this.LifespanDecision;
                        RefurbishedCurrentAsset.SetDefaultDowntimeRates(DefaultDowntimeRatesPlanned, DefaultDowntimeRatesUnplanned);
                    }
                }

                // Results are re-analysed only for the sides already marked calculated, for the
                // main result and for every stored result set.
                if (IsNewAssetCalculated)
                {
                    UpdateNewAssetResultsWithAnalysis(NewAssetResults);
                    if (NewAssetResultSets != null)
                    {
                        foreach (var entry in NewAssetResultSets)
                        {
                            UpdateNewAssetResultsWithAnalysis(entry);
                        }
                    }

                }
                if (IsCurrentAssetCalculated)
                {
                    UpdateCurrentAssetResultsWithAnalysis(CurrentAssetResults);
                    if (CurrentAssetResultSets != null)
                    {
                        foreach (var entry in CurrentAssetResultSets)
                        {
                            UpdateCurrentAssetResultsWithAnalysis(entry);
                        }
                    }
                }

                // A cyclic interval of zero or less is not applied, whereas a replacement interval
                // of zero is applied, since its test is >= 0.
                if (IsNewAssetCalculated && SelectedCyclicInterval > 0)
                {
                    NewAssetResults.SetSelectedInterval(SelectedCyclicInterval);
                    if (NewAssetResultSets != null)
                    {
                        foreach (var entry in NewAssetResultSets)
                        {
                            entry.SetSelectedInterval(SelectedCyclicInterval);
                        }
                    }
                }

                if (IsCurrentAssetCalculated && SelectedCurrentAssetReplacementInterval >= 0)
                {
                    CurrentAssetResults.SetSelectedReplacementPeriod(SelectedCurrentAssetReplacementInterval);
                    if (CurrentAssetResultSets != null)
                    {
                        foreach (var entry in CurrentAssetResultSets)
                        {
                            entry.SetSelectedReplacementPeriod(SelectedCurrentAssetReplacementInterval);
                        }
                    }
                }


                this.calculating = false;
                // Set last, so the cascade in the IsLoaded setter reaches the assets and results
                // only after they are prepared.
                this.IsLoaded = true;
            }
        }

        public override void CheckLicense()
        {
            // LicenseManager.Validate throws a LicenseException when no valid licence is granted
            // for the type.
            LicenseManager.Validate(typeof(LifespanStudy), this);
        }


        /// <summary>
        /// Probes licensing by constructing a throwaway study. A LicenseException, or an
        /// InvalidOperationException whose message contains the dictionary text, gives false; any
        /// other InvalidOperationException is rethrown with its stack intact.
        /// </summary>
        static public bool IsLicensed()
        {
            try
            {
                new LifespanStudy();  // will throw an exception if the app is not allowed to instansiate
            }
            catch (LicenseException)
            {
                return false;
            }
            catch(InvalidOperationException e)
            {
                if(e.Message.Contains("Dictionary cannot be modified"))
                {
                    return false;
                }
                throw;
            }
            
            return true;
        }

        public void SetTimeUnit(string timeUnit)
        {
            // Null or empty becomes empty, and surrounding spaces are trimmed before the
            // case-insensitive test; e.g. " month " gives Month, while "weeks" or an empty value
            // gives Year.
            timeUnit = String.IsNullOrEmpty(timeUnit) ? String.Empty : timeUnit.Trim();
            if (timeUnit.ToUpper() == "MONTH")
            {
                TimeUnit = LifespanTimeUnitEnum.Month;
            }
            else
            {
                TimeUnit = LifespanTimeUnitEnum.Year;
            }
        }


        /// <summary>
        /// Illustrates the average impact from the cyclic maintenance "selected" replacement interval
        /// </summary>
        public override double? GetTotalImpact(bool usePredicted = false, bool normalise = false)
        {
            // Null when the study is not calculated. The current asset's results are used when a
            // current asset exists, otherwise the new asset's. With usePredicted, only the
            // Predicted entry is read, and its absence gives null rather than a fallback.
            // Otherwise Selected is preferred, and Constrained is read when Selected is missing.
            double? avImpact = null;
            if (IsCalculated)
            {
                if (HasCurrentAsset)
                {
                    if (usePredicted)
                    {
                        if (CurrentAssetResults.HasNamedResult(NamedResultEntryEnum.Predicted))
                        {
                            avImpact = CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Predicted].Total.Expected;
                        }
                    }
                    else if (CurrentAssetResults.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Selected))
                    {
                        avImpact = CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Selected].Total.Expected;
                    }
                    else
                    {
                        avImpact = CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Constrained].Total.Expected;
                    }
                }
                else
                {
                    if (usePredicted)
                    {
                        if (NewAssetResults.HasNamedResult(NamedResultEntryEnum.Predicted))
                        {
                            avImpact = NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Predicted].Total.Expected;
                        }
                    }
                    else if (NewAssetResults.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Selected))
                    {
                        avImpact = NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Selected].Total.Expected;
                    }
                    else
                    {
                        avImpact = NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Constrained].Total.Expected;
                    }
                }

            }
            return avImpact;
        }



        /// <summary>
        /// Returns the study as an XML string
        /// </summary>
        public override string ToXMLString()
        {
            return SerialisationUtils.XmlSerialise<LifespanStudy>(this);
        }


        /// <summary>
        /// Method for creating a deep copy of the LifespanStudy object
        /// </summary>
        public override object Clone()
        {
            // Copies into the study's own session with no non-financial decision, keeping
            // non-financial items (ignoreNonFinancials false).
            return Clone(Session, null, false);
        }

        /// <summary>
        /// Same as the three-argument clone with ignoreNonFinancials set to true.
        /// </summary>
        public object Clone(Session session, DecisionNonFinancial nf)
        {
            return Clone(session, nf, true);
        }
        #region Methods to clone non-financial items
        /// <summary>
        /// Binary-clones into the given session. Each cloned asset then gets nf as its
        /// non-financial calculator and a reset failure-modes manager. The clone's non-financials
        /// are rewired to this study's decision when one exists.
        /// </summary>
        public object Clone(Session session, DecisionNonFinancial nf, bool ignoreNonFinancials)
        {
            LifespanStudy newStudy = SerialisationUtils.BinaryClone<LifespanStudy>(session, this, nf, ignoreNonFinancials);
            if (newStudy.CurrentAsset != null)
            {
                newStudy.CurrentAsset.nfCalc = nf;
                newStudy.CurrentAsset.ResetFailureModesManager();
                if (newStudy.RefurbishedCurrentAsset != null)
                {
                    newStudy.RefurbishedCurrentAsset.nfCalc = nf;
                    newStudy.RefurbishedCurrentAsset.ResetFailureModesManager();
                }
            }
            newStudy.NewAsset.nfCalc = nf;
            newStudy.NewAsset.ResetFailureModesManager();
            if (this.LifespanDecision != null)
            {
                newStudy.RewireDecisionNonFinancials(this.LifespanDecision.AvailableNonFinancials);
            }

            // SetLoaded returns at once on a loaded study, so the clone is marked unloaded first
            // to make it redo the decision, downtime and result set-up.
            newStudy.IsLoaded = false;
            newStudy.SetLoaded();
            return newStudy;
        }

        #endregion

        #region Methods to make a clone of this study free from all non-financial items (i.e. hm and/or oncost ones)
        /// <summary>
        /// Remove all "financial only" EoL and Fall In Performance Cash Flows and One-Off Costs
        /// leaving in just the non-financial ones.
        /// </summary>
        public void RemoveFinancialOnlyCosts()
        {
            // The new asset loses only its end-of-life and falling-performance cashflows; one-off
            // costs are pruned on the current asset alone.
            NewAsset.HasEndOfLifeCashflows = false;
            NewAsset.HasFallingPerformanceCashflows = false;
            if (HasCurrentAsset)
            {
                CurrentAsset.HasEndOfLifeCashflows = false;
                CurrentAsset.HasFallingPerformanceCashflows = false;
                // Need to convert to plain List as we can't modify orginal collection whilst iterating it.
                foreach (LifespanOneOffCost LifespanOneOffCost in (CurrentAsset.OneOffCosts.Where(ooc => ooc.NonFinancial == null).ToList()))
                {
                    // Don't see any visiblity issues in just pauring out 'financial only' ones.
                    CurrentAsset.OneOffCosts.Remove(LifespanOneOffCost);
                }

                // The refurbished asset is reached only through the current-asset branch, so it is
                // left untouched when HasCurrentAsset is false.
                if (HasRefurbishedCurrentAsset)
                {
                    RefurbishedCurrentAsset.HasEndOfLifeCashflows = false;
                    RefurbishedCurrentAsset.HasFallingPerformanceCashflows = false;
                }
            }
        }
        #endregion
        #endregion

        #region ISerializable Members

        /// <summary>
        /// Writes the base data first, then this study's fields positionally. The serialisation
        /// constructor reads them back in exactly this order, so any insertion or reordering here
        /// must be mirrored there.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            var writer = base.WriteObjectData();
            writer.Write(DiscountRatePercentPerYear);
            writer.Write(TimeUnitInt);
            writer.Write(CustomImpactInUse);
            writer.Write(CustomTimeUnitsPerYear);
            writer.Write(CustomTimeUnitName);
            writer.WriteNullableDouble(OpportunityInterval);
            writer.WriteNullableDouble(OpportunityOffset);
            writer.Write(OpportunityAffectsPenalty);
            writer.Write(OpportunityAffectsDowntime);

            writer.Write(PlanningHorizon);

            writer.Write(HasCurrentAsset);

            writer.Write(AllowRefurbishedCurrentAsset);
            writer.Write(HasRefurbishedCurrentAsset);

            writer.Write(LikeForLike);
            writer.Write(NumberOfIntervals);
            writer.Write(SelectedCyclicInterval);
            writer.Write(SelectedCurrentAssetReplacementInterval);

            // Assets are written through the serialiser's data pack taken from the streaming
            // context; all three are written even when the refurbished one is not in use, keeping
            // positions fixed.
            writer.WriteObject(NewAsset, ctxt.Context as DataPackForSerializer);
            writer.WriteObject(CurrentAsset, ctxt.Context as DataPackForSerializer);
            writer.WriteObject(RefurbishedCurrentAsset, ctxt.Context as DataPackForSerializer);

            // The nullable interval bounds and BaseInterval follow the asset objects, and the
            // reader consumes them in the same place.
            writer.WriteNullableDouble(SelectedMinCurrentAssetReplacementInterval);
            writer.WriteNullableDouble(SelectedMaxCurrentAssetReplacementInterval);
            writer.WriteNullableDouble(SelectedMinCyclicInterval);
            writer.WriteNullableDouble(SelectedMaxCyclicInterval);

            writer.Write(BaseInterval);
            
            writer.AddToInfo(info);
        }

        /// <summary>
        /// The streaming context carries the target session. Defaults are initialised before
        /// anything is read, so values absent from the stream keep their initial state.
        /// </summary>
        public LifespanStudy(SerializationInfo info, StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            CommonInitialise();
            Initialise(true);

            var reader = base.ReadObjectData(info, ctxt);

            this.DiscountRatePercentPerYear = reader.ReadDouble();

            this.TimeUnitInt = reader.ReadInt32();
            this.CustomImpactInUse = reader.ReadBoolean();
            this.CustomTimeUnitsPerYear = reader.ReadDouble();
            this.CustomTimeUnitName = reader.ReadString();

            OpportunityInterval = reader.ReadNullableDouble();
            OpportunityOffset = reader.ReadNullableDouble();

            this.OpportunityAffectsPenalty = reader.ReadBoolean();
            this.OpportunityAffectsDowntime = reader.ReadBoolean();

            this.PlanningHorizon = reader.ReadDouble();
            this.HasCurrentAsset = reader.ReadBoolean();
            this.AllowRefurbishedCurrentAsset = reader.ReadBoolean();

            // When the refurbished flag is set, a fresh refurbished asset is created before the
            // flag is assigned; it is then replaced by the refurbished asset read further down.
            var hasRefurb = reader.ReadBoolean();
            if (hasRefurb)
            {
                RefurbishedCurrentAsset = new LifespanRefurbishedPreCyclicAsset(Session, true, true);
            }
            HasRefurbishedCurrentAsset = hasRefurb;

            this.LikeForLike = reader.ReadBoolean();
            this.NumberOfIntervals = reader.ReadUInt32();
            this.SelectedCyclicInterval = reader.ReadDouble();
            this.SelectedCurrentAssetReplacementInterval = reader.ReadDouble();

            // The context object is cast both to Session and to DataPackForSerializer; with as,
            // whichever type it is not becomes null.
            this.NewAsset = reader.ReadObject(ctxt.Context as Session, ctxt.Context as DataPackForSerializer) as LifespanCyclicAsset;
            this.CurrentAsset = reader.ReadObject(ctxt.Context as Session, ctxt.Context as DataPackForSerializer) as LifespanPreCyclicAsset;
            this.RefurbishedCurrentAsset = reader.ReadObject(ctxt.Context as Session, ctxt.Context as DataPackForSerializer) as LifespanRefurbishedPreCyclicAsset;

            this.SelectedMinCurrentAssetReplacementInterval = reader.ReadNullableDouble();
            this.SelectedMaxCurrentAssetReplacementInterval = reader.ReadNullableDouble();
            this.SelectedMinCyclicInterval = reader.ReadNullableDouble();
            this.SelectedMaxCyclicInterval = reader.ReadNullableDouble();

            BaseInterval = reader.ReadDouble();
        }
        #endregion

        #region IXmlSerializable Members

        /// <summary>
        /// Returns null, as IXmlSerializable implementations are expected to.
        /// </summary>
        public override XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Does nothing unless the reader is positioned on an element. Values are read by element
        /// name after Initialise resets defaults, and base.ReadXmlPost231 must run between the
        /// asset objects and the interval bounds.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                Initialise(true);
                base.ReadXml(reader);

                this.DiscountRatePercentPerYear = reader.ReadDouble("DiscountRatePercentPerYear");
                this.TimeUnitInt = reader.ReadInt32("TimeUnitInt");
                this.CustomImpactInUse = reader.ReadBoolean("CustomImpactInUse");
                this.CustomTimeUnitsPerYear = reader.ReadDouble("CustomTimeUnitsPerYear");
                this.CustomTimeUnitName = reader.ReadString("CustomTimeUnitName");

                OpportunityInterval = reader.ReadNullableDouble("OpportunityInterval");
                OpportunityOffset = reader.ReadNullableDouble("OpportunityOffset");

                this.OpportunityAffectsPenalty = reader.ReadBoolean("OpportunityAffectsPenalty");
                this.OpportunityAffectsDowntime = reader.ReadBoolean("OpportunityAffectsDowntime");

                this.PlanningHorizon = reader.ReadDouble("PlanningHorizon");
                this.HasCurrentAsset = reader.ReadBoolean("HasCurrentAsset");

                this.AllowRefurbishedCurrentAsset = reader.ReadBoolean("AllowRefurbishedCurrentAsset");
                this.HasRefurbishedCurrentAsset = reader.ReadBoolean("HasRefurbishedCurrentAsset");

                this.LikeForLike = reader.ReadBoolean("LikeForLike");
                this.NumberOfIntervals = reader.ReadUInt32("NumberOfIntervals");
                this.SelectedCyclicInterval = reader.ReadDouble("SelectedCyclicInterval");
                this.SelectedCurrentAssetReplacementInterval = reader.ReadDouble("SelectedCurrentAssetReplacementInterval");

                this.NewAsset = reader.ReadObject<LifespanCyclicAsset>(base.Session, "NewAsset");
                this.CurrentAsset = reader.ReadObject<LifespanPreCyclicAsset>(base.Session, "CurrentAsset");
                this.RefurbishedCurrentAsset = reader.ReadObject<LifespanRefurbishedPreCyclicAsset>(base.Session, "RefurbishedCurrentAsset");

                base.ReadXmlPost231(reader);

                this.SelectedMinCurrentAssetReplacementInterval = reader.ReadNullableDouble("SelectedMinCurrentAssetReplacementInterval");
                this.SelectedMaxCurrentAssetReplacementInterval = reader.ReadNullableDouble("SelectedMaxCurrentAssetReplacementInterval");
                this.SelectedMinCyclicInterval = reader.ReadNullableDouble("SelectedMinCyclicInterval");
                this.SelectedMaxCyclicInterval = reader.ReadNullableDouble("SelectedMaxCyclicInterval");

                // When the reader yields no value for BaseInterval, the value left by Initialise
                // is kept.
                var baseInt = reader.ReadNullableDouble("BaseInterval");
                if(baseInt.HasValue)
                {
                    BaseInterval = baseInt.Value;
                }
            }
        }
        
        #endregion
    }
}
