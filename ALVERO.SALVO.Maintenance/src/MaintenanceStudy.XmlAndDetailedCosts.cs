/*
 * Loads and saves a maintenance study as a sequence of named XML elements, and gives access to the
 * study's detailed cost objects. ReadXml calls Initialise and the base reader, then reads each
 * value in the order WriteXml writes it. It then reorders each patch continue's three failure
 * patterns through SetPatchContinuePatternOrder and finishes with CheckOperatingCostsUpgraded.
 * After loading, RewireDecisionNonFinancials links failure modes and smooth cashflow schedules to
 * decision non-financials by name. The three cost setters move the study's OnObjectChanged
 * subscription to the new object through Follow, and GetDetailedCost and GetDetailedCostFromCode
 * return the cost set for the study, for a non-financial or for one failure-mode pattern.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.Maintenance
{
    /// <summary>
    /// The class representing a maintenance study.
    /// </summary>
    public sealed partial class MaintenanceStudy : Study, IConditionGrade
    {
        #region XML Serialization

        /// <summary>
        /// Read a maintenance study form a SALVO file.
        /// </summary>
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            // Nothing is read unless the reader sits on an element after skipping to content, so
            // an empty or non-element input leaves the study untouched and does not call
            // Initialise.
            if (reader.MoveToContent() == System.Xml.XmlNodeType.Element)
            {
                // Initialise runs before any value is read, so every value read below overwrites
                // what it set, and values that are read conditionally further down fall back to
                // its result.
                this.Initialise();
                // The base class reads its own elements first, matching WriteXml, which also
                // writes the base part before any maintenance element.
                base.ReadXml(reader);

                this.TaskDescription = reader.ReadString("TaskDescription", string.Empty);
                this.TaskName = reader.ReadString("TaskName", string.Empty);
                this.RefCondition = reader.ReadString("RefCondition", string.Empty);
                this.CustomImpactInUse = reader.ReadBoolean("CustomImpactInUse", false);
                this.CustomTimeUnitsPerYear = reader.ReadDouble("CustomTimeUnitsPerYear");
                // This line assigns the customTimeUnitName field directly, while the neighbouring
                // lines go through properties; WriteXml writes the CustomTimeUnitName property
                // under the same element name.
                this.customTimeUnitName = reader.ReadString("CustomTimeUnitName", string.Empty);
                this.OpportunityInterval = reader.ReadNullableDouble("OpportunityInterval");
                this.OpportunityAffectsPenalty = reader.ReadBoolean("OpportunityAffectsPenalty", false);
                this.OpportunityAffectsDowntime = reader.ReadBoolean("OpportunityAffectsDowntime", false);
                this.PlanningHorizon = reader.ReadDouble("PlanningHorizon");
                // NumberOfIntervals is read with ReadUInt32, while WriteXml casts it to double
                // before writing it.
                this.NumberOfIntervals = reader.ReadUInt32("NumberOfIntervals");
                // The element name SelectedCyclicInterval differs from the property name; the same
                // literal is used in WriteXml, and both places must change together.
                this.SelectedInterval = reader.ReadDouble("SelectedCyclicInterval");
                this.Name = reader.ReadString("Name", string.Empty);
                this.HasReliabilityCashflows = reader.ReadBoolean("HasReliabilityCashflows", false);
                this.HasOperatingCosts = reader.ReadBoolean("HasOperatingCosts", false);
                this.HasFallingPerformanceCashflows = reader.ReadBoolean("HasFallingPerformanceCashflows", false);
                this.HasProlongation = reader.ReadBoolean("HasProlongation", false);
                this.HasConstraints = reader.ReadBoolean("HasConstraints", false);
                this.HasShine = reader.ReadBoolean("HasShine", false);
                // The element is named CalculationStartPeriod although the property is
                // CalculationStartInterval; WriteXml uses the same element name.
                this.CalculationStartInterval = reader.ReadDouble("CalculationStartPeriod");
                this.CalculationIntervalStep = reader.ReadDouble("CalculationIntervalStep");
                this.CurrentInterval = reader.ReadNullableDouble("CurrentInterval");
                this.PreferredIntervalForShine = reader.ReadNullableDouble("PreferredIntervalForShine");
                this.PreferredIntervalShineFactor = reader.ReadString("PreferredIntervalShineFactor", string.Empty);
                this.MaxInterval = reader.ReadNullableDouble("MaxInterval");
                this.MaxIntervalReason = reader.ReadString("MaxIntervalReason", string.Empty);
                this.MaxCustomCost = reader.ReadNullableDouble("MaxCustomCost");
                this.MaxPatchContinueFailureRate = reader.ReadNullableDouble("MaxPatchContinueFailureRate");
                this.MaxUnplannedReplaceProbability = reader.ReadNullableDouble("MaxUnplannedReplaceProbability");
                this.MaxFailureRateReason = reader.ReadString("MaxFailureRateReason", string.Empty);
                this.SensitivityTypeInt = reader.ReadInt32("SensitivityTypeInt");
                // The owned cost objects are created in the study's Session. Assigning them
                // through the properties also runs Follow, so each loaded object is wired to
                // OnObjectChanged.
                this.DirectCosts = reader.ReadObject<BasicCosts>(Session, "DirectCosts");
                this.PenaltyCosts = reader.ReadObject<BasicCosts>(Session, "PenaltyCosts");
                this.DowntimePenaltyCosts = reader.ReadObject<DowntimeCosts>(Session, "DowntimePenaltyCosts");
                // The CustomCosts element is read but the result is not stored. It mirrors
                // WriteXml, which writes a null object under the same name, so the element
                // sequence stays the same on both sides.
                reader.ReadObject<LumpSum>(Session, "CustomCosts");
                this.FallingPerformance = reader.ReadObject<MaintenanceFallingPerformance>(Session, "FallingPerformance");
                this.OperatingCosts = reader.ReadObject<MaintenanceOperatingCosts>(Session, "OperatingCosts");
                this.Prolongation = reader.ReadObject<Prolongation>(Session, "Prolongation");

                // Each collection is read into the study's existing XPCollection instead of being
                // assigned, so the pattern loop below works on the items just loaded.
                reader.ReadXPCollection<MaintenancePatchContinue>(this.PatchContinues, "PatchContinues");
                reader.ReadXPCollection<MaintenanceUnplannedReplace>(this.UnplannedReplaces, "UnplannedReplaces");

                // The patterns are put in ascending order first. The loop then overwrites the
                // first slot, which after sorting holds the lowest time point or from-period, with
                // the expected initial replacement period.
                SetPatchContinuePatternOrder();
                foreach (MaintenancePatchContinue patchContinue in this.PatchContinues)
                {
                    // Only patch continues with exactly three example patterns are adjusted. With
                    // any other count, including none, TimeRate1 keeps what was read.
                    if (patchContinue.FailurePatternsByExample != null
                        && patchContinue.FailurePatternsByExample.Count == 3)
                    {
                        patchContinue.TimeRate1.TimePoint = patchContinue.InitialReplacementPeriod.Expected;
                    }
                    if (patchContinue.FailurePatternsBySpecifiedPeriods != null
                        && patchContinue.FailurePatternsBySpecifiedPeriods.Count == 3)
                    {
                        // For period-based patterns, the start of the first (lowest) period is set
                        // to the expected initial replacement period.
                        patchContinue.TimePeriodRate1.FromPeriod = patchContinue.InitialReplacementPeriod.Expected;
                    }
                }

                // Added for SALVO 2.3.2
                this.RefConditionLastDate = reader.ReadNullableDate("RefConditionLastDate");
                // The post-2.3.1 values are read between RefConditionLastDate and the condition
                // grade thresholds because WriteXmlPost231 writes them at the same place.
                this.ReadXmlPost231(reader);
                // The four thresholds are read in grade order 2 to 5, matching the write order.
                this.ConditionGrade2Threshold = reader.ReadDouble("ConditionGrade2Threshold");
                this.ConditionGrade3Threshold = reader.ReadDouble("ConditionGrade3Threshold");
                this.ConditionGrade4Threshold = reader.ReadDouble("ConditionGrade4Threshold");
                this.ConditionGrade5Threshold = reader.ReadDouble("ConditionGrade5Threshold");

                // Smooth cashflow schedules are loaded as MaintenanceOperatingCosts items. Their
                // non-financial links are restored later by
                // RewireDecisionNonFinancialsForSmoothCosts from tempDecisionNonFinancialName.
                reader.ReadXPCollection<MaintenanceOperatingCosts>(this.SmoothCashflowSchedules, "SmoothCashflowSchedules");

                this.OperatingCostsUpgraded = reader.ReadBoolean("OperatingCostsUpgraded", false);
                this.PredictedInterval = reader.ReadNullableDouble("PredictedInterval");
                this.SelectedMinInterval = reader.ReadNullableDouble("SelectedMinInterval");
                this.SelectedMaxInterval = reader.ReadNullableDouble("SelectedMaxInterval");

                // Added for SALVO3.4
                var baseInterval = reader.ReadNullableDouble("BaseInterval");
                // BaseInterval is assigned only when the nullable read gives a value. When it does
                // not, BaseInterval keeps the value it had after Initialise.
                if (baseInterval.HasValue)
                {
                    this.BaseInterval = baseInterval.Value;
                }


                // The upgrade check runs last because it can then see the OperatingCostsUpgraded
                // flag, the operating costs and the smooth cashflow schedules that were read
                // above.
                this.CheckOperatingCostsUpgraded();
            }
        }

        /// <summary>
        /// Serialise a maintenance study to a SALVO file.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            // Writes in exactly the order ReadXml reads. Any new value must be added at the same
            // position in both methods, or a later read gets the wrong element.
            base.WriteXml(writer);
            writer.Write("TaskDescription", this.TaskDescription);
            writer.Write("TaskName", this.TaskName);
            writer.Write("RefCondition", this.RefCondition);
            writer.Write("CustomImpactInUse", this.CustomImpactInUse);
            writer.Write("CustomTimeUnitsPerYear", this.CustomTimeUnitsPerYear);
            writer.Write("CustomTimeUnitName", this.CustomTimeUnitName);
            writer.Write("OpportunityInterval", this.OpportunityInterval);
            writer.Write("OpportunityAffectsPenalty", this.OpportunityAffectsPenalty);
            writer.Write("OpportunityAffectsDowntime", this.OpportunityAffectsDowntime);
            writer.Write("PlanningHorizon", this.PlanningHorizon);
            // The count is cast to double for the Write call; ReadXml reads it back with
            // ReadUInt32.
            writer.Write("NumberOfIntervals", (double)this.NumberOfIntervals);
            writer.Write("SelectedCyclicInterval", this.SelectedInterval);
            writer.Write("Name", this.Name);
            writer.Write("HasReliabilityCashflows", this.HasReliabilityCashflows);
            writer.Write("HasOperatingCosts", this.HasOperatingCosts);
            writer.Write("HasFallingPerformanceCashflows", this.HasFallingPerformanceCashflows);
            writer.Write("HasProlongation", this.HasProlongation);
            writer.Write("HasConstraints", this.HasConstraints);
            writer.Write("HasShine", this.HasShine);
            writer.Write("CalculationStartPeriod", this.CalculationStartInterval);
            writer.Write("CalculationIntervalStep", this.CalculationIntervalStep);
            writer.Write("CurrentInterval", this.CurrentInterval);
            writer.Write("PreferredIntervalForShine", this.PreferredIntervalForShine);
            writer.Write("PreferredIntervalShineFactor", this.PreferredIntervalShineFactor);
            writer.Write("MaxInterval", this.MaxInterval);
            writer.Write("MaxIntervalReason", this.MaxIntervalReason);
            writer.Write("MaxCustomCost", this.MaxCustomCost);
            writer.Write("MaxPatchContinueFailureRate", this.MaxPatchContinueFailureRate);
            writer.Write("MaxUnplannedReplaceProbability", this.MaxUnplannedReplaceProbability);
            writer.Write("MaxFailureRateReason", this.MaxFailureRateReason);
            writer.Write("SensitivityTypeInt", this.SensitivityTypeInt);

            writer.WriteObject("DirectCosts", this.DirectCosts);
            writer.WriteObject("PenaltyCosts", this.PenaltyCosts);
            writer.WriteObject("DowntimePenaltyCosts", this.DowntimePenaltyCosts);
            // A null object is written as a placeholder under CustomCosts so that the element
            // ReadXml reads and discards is present.
            writer.WriteObject("CustomCosts", null);
            writer.WriteObject("FallingPerformance", this.FallingPerformance);
            writer.WriteObject("OperatingCosts", this.OperatingCosts);
            writer.WriteObject("Prolongation", this.Prolongation);

            writer.Write("PatchContinues", this.PatchContinues);
            writer.Write("UnplannedReplaces", this.UnplannedReplaces);

            writer.Write("RefConditionLastDate", this.RefConditionLastDate);
            // Add other properties introduced after SALVO 2.3.1
            this.WriteXmlPost231(writer);
            writer.Write("ConditionGrade2Threshold", this.ConditionGrade2Threshold);
            writer.Write("ConditionGrade3Threshold", this.ConditionGrade3Threshold);
            writer.Write("ConditionGrade4Threshold", this.ConditionGrade4Threshold);
            writer.Write("ConditionGrade5Threshold", this.ConditionGrade5Threshold);

            writer.Write("SmoothCashflowSchedules", this.SmoothCashflowSchedules);

            writer.Write("OperatingCostsUpgraded", this.OperatingCostsUpgraded);
            writer.Write("PredictedInterval", this.PredictedInterval);
            writer.Write("SelectedMinInterval", this.SelectedMinInterval);
            writer.Write("SelectedMaxInterval", this.SelectedMaxInterval);
            // Added SALVO 3.4
            writer.Write("BaseInterval", this.BaseInterval);
        }

        /// <summary>
        /// Set the patch continue pattern orders.
        /// </summary>
        internal void SetPatchContinuePatternOrder()
        {
            // Puts the three failure patterns of each patch continue into ascending order, by
            // TimePoint for example patterns and by FromPeriod for period patterns. It moves the
            // values between the three slots rather than reordering the objects. Patch continues
            // whose pattern lists are null or do not hold exactly three items are left as they
            // are.
            foreach (MaintenancePatchContinue patchContinue in this.PatchContinues)
            {
                if (patchContinue.FailurePatternsByExample != null
                    && patchContinue.FailurePatternsByExample.Count == 3)
                {
                    var rate1 = patchContinue.TimeRate1;
                    var rate2 = patchContinue.TimeRate2;
                    var rate3 = patchContinue.TimeRate3;
                    // For straight-line models only the first two time rates are compared. When
                    // they are out of order they are swapped and the third rate is zeroed; when
                    // they are already in order, all three are left unchanged.
                    if (patchContinue.StraightLine)
                    {
                        // straight line models do not have a 3rd failure mode, so the 3rd TimeRate data is cleared
                        if (rate1.TimePoint > rate2.TimePoint)
                        {
                            // Both time points and both rate snapshots are taken before any slot
                            // is written, because rate1 is overwritten first and its old values
                            // would otherwise be lost. Example: rate1 = 5 and rate2 = 2 give rate1
                            // = 2 and rate2 = 5, each carrying the other's former rate data.
                            var rate1Time = rate1.TimePoint;
                            var rate2Time = rate2.TimePoint;
                            var rate1ColData = rate1.Rate.ForCalc();
                            var rate2ColData = rate2.Rate.ForCalc();
                            rate1.TimePoint = rate2Time;
                            rate1.Rate.Reset(rate2ColData);
                            rate2.TimePoint = rate1Time;
                            rate2.Rate.Reset(rate1ColData);
                            rate3.TimePoint = 0;
                            rate3.Rate.Reset(0);
                        }
                    }
                    else
                    {
                        // Are they in order
                        if ((rate1.TimePoint > rate2.TimePoint)
                            || (rate2.TimePoint > rate3.TimePoint))
                        {
                            TimeRate lowest = null;
                            TimeRate middle = null;
                            TimeRate highest = null;
                            // rate1 is highest
                            if (rate1.TimePoint > rate2.TimePoint && rate1.TimePoint > rate3.TimePoint)
                            {
                                highest = rate1;
                                if (rate2.TimePoint > rate3.TimePoint)
                                {
                                    middle = rate2;
                                    lowest = rate3;
                                }
                                else
                                {
                                    middle = rate3;
                                    lowest = rate2;
                                }
                            }
                            else if (rate2.TimePoint > rate1.TimePoint && rate2.TimePoint > rate3.TimePoint)
                            {
                                highest = rate2;
                                if (rate1.TimePoint > rate3.TimePoint)
                                {
                                    middle = rate1;
                                    lowest = rate3;
                                }
                                else
                                {
                                    middle = rate3;
                                    lowest = rate1;
                                }
                            }
                            else
                            {
                                highest = rate3;
                                if (rate1.TimePoint > rate2.TimePoint)
                                {
                                    middle = rate1;
                                    lowest = rate2;
                                }
                                else
                                {
                                    middle = rate2;
                                    lowest = rate1;
                                }
                            }

                            // All three time points and rate snapshots are captured before any
                            // write, because lowest, middle and highest refer to the same objects
                            // as rate1 to rate3. Writing one slot first would change a value still
                            // to be read. In the example the result is 2, 6 and 9, with each rate
                            // data moved along with its time point.
                            var tplowest = lowest.TimePoint;
                            var tpmiddle = middle.TimePoint;
                            var tphighest = highest.TimePoint;
                            var cdatalowest = lowest.Rate.ForCalc();
                            var cdatamiddle = middle.Rate.ForCalc();
                            var cdatahighest = highest.Rate.ForCalc();
                            rate1.TimePoint = tplowest;
                            rate2.TimePoint = tpmiddle;
                            rate3.TimePoint = tphighest;
                            rate1.Rate.Reset(cdatalowest);
                            rate2.Rate.Reset(cdatamiddle);
                            rate3.Rate.Reset(cdatahighest);
                        }
                    } // if STRAIGHTLINE
                }
                if (patchContinue.FailurePatternsBySpecifiedPeriods != null
                    && patchContinue.FailurePatternsBySpecifiedPeriods.Count == 3)
                {
                    // Period-based patterns are ordered by FromPeriod with the same selection as
                    // above. ToPeriod and the value are moved together with FromPeriod, so each
                    // period keeps its own end point and rate.
                    var rate1 = patchContinue.TimePeriodRate1;
                    var rate2 = patchContinue.TimePeriodRate2;
                    var rate3 = patchContinue.TimePeriodRate3;
                    // Are they in order
                    if ((rate1.FromPeriod > rate2.FromPeriod)
                        || (rate2.FromPeriod > rate3.FromPeriod))
                    {
                        TimePeriodRate lowest = null;
                        TimePeriodRate middle = null;
                        TimePeriodRate highest = null;
                        // rate1 is highest
                        if (rate1.FromPeriod > rate2.FromPeriod && rate1.FromPeriod > rate3.FromPeriod)
                        {
                            highest = rate1;
                            if (rate2.FromPeriod > rate3.FromPeriod)
                            {
                                middle = rate2;
                                lowest = rate3;
                            }
                            else
                            {
                                middle = rate3;
                                lowest = rate2;
                            }
                        }
                        else if (rate2.FromPeriod > rate1.FromPeriod && rate2.FromPeriod > rate3.FromPeriod)
                        {
                            highest = rate2;
                            if (rate1.FromPeriod > rate3.FromPeriod)
                            {
                                middle = rate1;
                                lowest = rate3;
                            }
                            else
                            {
                                middle = rate3;
                                lowest = rate1;
                            }
                        }
                        else
                        {
                            highest = rate3;
                            if (rate1.FromPeriod > rate2.FromPeriod)
                            {
                                middle = rate1;
                                lowest = rate2;
                            }
                            else
                            {
                                middle = rate2;
                                lowest = rate1;
                            }
                        }

                        // As with the time rates, every from-period, to-period and value snapshot
                        // is read before any slot is overwritten in place.
                        var from1 = lowest.FromPeriod;
                        var from2 = middle.FromPeriod;
                        var from3 = highest.FromPeriod;
                        var to1 = lowest.ToPeriod;
                        var to2 = middle.ToPeriod;
                        var to3 = highest.ToPeriod;
                        var cdatalowest = lowest.Value.ForCalc();
                        var cdatamiddle = middle.Value.ForCalc();
                        var cdatahighest = highest.Value.ForCalc();
                        rate1.FromPeriod = from1;
                        rate2.FromPeriod = from2;
                        rate3.FromPeriod = from3;
                        rate1.ToPeriod = to1;
                        rate2.ToPeriod = to2;
                        rate3.ToPeriod = to3;
                        rate1.Value.Reset(cdatalowest);
                        rate2.Value.Reset(cdatamiddle);
                        rate3.Value.Reset(cdatahighest);

                    }
                }
            }
        }

        #endregion XML Serialization

        #region IStudy

        /// <summary>
        /// Links loaded objects to the given non-financials: first the base study, then the
        /// unplanned replaces, the patch continues, and finally the smooth cashflow schedules.
        /// </summary>
        public override void RewireDecisionNonFinancials(XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            base.RewireDecisionNonFinancials(availableNonFinancials);
            UnplannedReplaces.RewireDecisionNonFinancials(availableNonFinancials);
            PatchContinues.RewireDecisionNonFinancials(availableNonFinancials);
            this.RewireDecisionNonFinancialsForSmoothCosts(this.SmoothCashflowSchedules, availableNonFinancials);
        }

        private void RewireDecisionNonFinancialsForSmoothCosts(IEnumerable<MaintenanceOperatingCosts> opCosts, XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            foreach (var opCost in opCosts)
            {
                // Takes the first non-financial whose Name equals the stored temporary name. When
                // no name matches, NonFinancial becomes null; when names repeat, the earliest in
                // the collection wins.
                opCost.NonFinancial = availableNonFinancials.FirstOrDefault(dnf => dnf.Name == opCost.tempDecisionNonFinancialName);
            }
        }

        #endregion IStudy

        #region Event Handlers

        /// <summary>
        /// Forwards only the property name to MaintenancePropertyChanged.
        /// </summary>
        public void CommonPropertyChanged(string propertyName, bool invalidatesCalulation, bool isPersistent = true)
        {
            this.MaintenancePropertyChanged(propertyName);
        }

        #endregion Event Handlers

        #region Detailed Costs

        /// <summary>
        /// Aggregated tells XPO that the cost object belongs to the study.
        /// </summary>
        [Aggregated]
        public BasicCosts DirectCosts
        {
            get
            {
                return directCosts;
            }
            // Follow has to run before the field is replaced because it needs the old object to
            // unsubscribe it. The change is then raised under the property name.
            set { Follow(directCosts, value); directCosts = value; MaintenancePropertyChanged(nameof(DirectCosts)); }
        }

        [Aggregated]
        public BasicCosts PenaltyCosts
        {
            get
            {
                return penaltyCosts;
            }
            set { Follow(penaltyCosts, value); penaltyCosts = value; MaintenancePropertyChanged(nameof(PenaltyCosts)); }
        }

        [Aggregated]
        public DowntimeCosts DowntimePenaltyCosts
        {
            get
            {
                return downtimePenaltyCosts;
            }
            set { Follow(downtimePenaltyCosts, value); downtimePenaltyCosts = value; MaintenancePropertyChanged(nameof(DowntimePenaltyCosts)); }
        }

        /// <summary>
        /// A change of an owned object reaches the study (OnObjectChanged) from the object that
        /// replaces the old one.
        /// </summary>
        private void Follow(INotifyPropertyChanged oldValue, INotifyPropertyChanged newValue)
        {
            // Unsubscribing the old object before subscribing the new one means that assigning the
            // same object again leaves a single OnObjectChanged handler. A null old or new value
            // is skipped.
            if (oldValue != null)
                oldValue.PropertyChanged -= OnObjectChanged;
            if (newValue != null)
                newValue.PropertyChanged += OnObjectChanged;
        }



        /// <summary>
        /// With a non-null list, it looks up the non-financial by name. If no name matches (for
        /// example nfName is null and no entry has a null name), nf is null and the study's default
        /// costs are returned, the same result as a null list.
        /// </summary>
        public IDetailedCostBase GetDetailedCostByName(XPCollection<DecisionNonFinancial> availableNonFinancials, string nfName = null)
        {
            if (availableNonFinancials != null)
            {
                var nf = availableNonFinancials.FirstOrDefault(n => n.Name == nfName);
                return this.GetDetailedCost(nf);
            }
            return this.GetDetailedCost();
        }

        public IDetailedCostBase GetDetailedCost(DecisionNonFinancial nf = null)
        {
            // A null non-financial selects the study's own cost objects. They are wrapped in a new
            // non-persistent object on every call, so the wrapper itself is not stored, but its
            // properties refer to the study's own cost objects.
            if (nf == null)
            {
                // Get costs applicable for the study - default
                return new DetailedCostBaseNonPersistent()
                {
                    DirectCosts1 = this.DirectCosts, DowntimePenaltyCosts = this.DowntimePenaltyCosts, PenaltyCosts = this.PenaltyCosts, NonFinancial = null
                };
            }
            else
            {
                // Get costs applicable for indirect type
                return this.DetailedCosts.GetDetailCost(nf);
            }
        }

        public Dictionary<string, string> CopyFromOtherSourceList
        {
            get
            {
                // The dictionary is built on first access and kept in the field, so later reads
                // return the same instance. It maps a key to a display text: Planned comes first,
                // then each in-use unplanned replace and patch continue, keyed by InternalName, or
                // an empty string when that is null.
                if (this.copyFromOtherSourceList == null)
                {
                    this.copyFromOtherSourceList = new Dictionary<string, string>();
                    this.copyFromOtherSourceList.Add("Planned", TranslationManager.GetTranslation("Maintenance.PlanningDetails.Costs.FrameTitle", this.TaskName));
                    if (this.HasUnplannedReplaces)
                    {
                        // Fixed indexes are used: two unplanned replaces and three patch
                        // continues, each added only when its InUse flag is set.
                        if (this.UnplannedReplaces[0].InUse)
                            this.copyFromOtherSourceList.Add(this.UnplannedReplaces[0].InternalName ?? "", this.UnplannedReplaces[0].DisplayName);
                        if (this.UnplannedReplaces[1].InUse)
                            this.copyFromOtherSourceList.Add(this.UnplannedReplaces[1].InternalName ?? "", this.UnplannedReplaces[1].DisplayName);
                    }

                    if (this.HasPatchContinues)
                    {
                        if (this.PatchContinues[0].InUse)
                            this.copyFromOtherSourceList.Add(this.PatchContinues[0].InternalName ?? "", this.PatchContinues[0].DisplayName);
                        if (this.PatchContinues[1].InUse)
                            this.copyFromOtherSourceList.Add(this.PatchContinues[1].InternalName ?? "", this.PatchContinues[1].DisplayName);
                        if (this.PatchContinues[2].InUse)
                            this.copyFromOtherSourceList.Add(this.PatchContinues[2].InternalName ?? "", this.PatchContinues[2].DisplayName);
                    }
                }
                return this.copyFromOtherSourceList;
            }
        }


        private IDetailedCostBase GetDetailedCostFromCode(string code, DecisionNonFinancial nf)
        {
            // The Planned code resolves to the same result as GetDetailedCost for the given
            // non-financial.
            if (code == "Planned")
            {
                return GetDetailedCost(nf);
            }
            else
            {
                FailureModePatternBase fmpb = null;
                // Unplanned codes are checked before patch codes, so a code that contains both UR
                // and PC is treated as unplanned.
                if (code.Contains("UR") || code.Contains("Unplanned"))
                {
                    var col = this.UnplannedReplaces;
                    // The trailing digit of the code selects the pattern whose InternalName ends
                    // in the same digit. Example: PC3 picks the first patch continue whose
                    // InternalName ends with 3. Unplanned codes accept only 1 or 2, patch codes 1
                    // to 3.
                    if (code.EndsWith("1"))
                    {
                        fmpb = col.FirstOrDefault(p => p.InternalName.EndsWith("1"));
                    }
                    else if (code.EndsWith("2"))
                    {
                        fmpb = col.FirstOrDefault(p => p.InternalName.EndsWith("2"));
                    }
                }
                else if (code.Contains("PC") || code.Contains("Patch"))
                {
                    var col = this.PatchContinues;
                    if (code.EndsWith("1"))
                    {
                        fmpb = col.FirstOrDefault(p => p.InternalName.EndsWith("1"));
                    }
                    else if (code.EndsWith("2"))
                    {
                        fmpb = col.FirstOrDefault(p => p.InternalName.EndsWith("2"));
                    }
                    else if (code.EndsWith("3"))
                    {
                        fmpb = col.FirstOrDefault(p => p.InternalName.EndsWith("3"));
                    }
                }

                // When no pattern matches, including codes of neither kind or without a usable
                // trailing digit, null is returned; otherwise the pattern supplies its own cost
                // set for the non-financial.
                if (fmpb != null)
                    return fmpb.GetDetailedCost(nf);
                else
                    return null;
            }
        }

        #endregion

    }
}
