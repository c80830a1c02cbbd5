/*
 * Saves and restores a change-evaluation study as XML, and afterwards links its cost, income and
 * risk entries to the non-financial decision items they name. WriteXml writes the base class
 * elements first, then this study's own scalars, nested objects and collections, then the base
 * class's post-2.3.1 block, and last the two start-date bounds. ReadXml reads the same names in
 * the same sequence, so the two methods must be edited together. After all values are read,
 * ReadXml calls ChangeEvaluatorOnLoaded. Rewiring runs as a separate step. It takes the available
 * DecisionNonFinancial items and matches each stored name against their Name, first for the base
 * class and then for the current and after collections and risks.
 */
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Project
{
	public sealed partial class ChangeEvaluatorStudy : Study, ISerializable, IXmlSerializable
	{
        #region Serialisation

        /// <summary>
        /// Rebuilds the study from XML produced by WriteXml. If MoveToContent does not land on an
        /// element, nothing is read and the object is left as it was. Otherwise Initialise runs
        /// before any value is read, so fields that are not set from the stream still have their
        /// defaults. Then come the base class members, this class's values in writer order, the
        /// post-2.3.1 block and the date bounds. The ChangeEvaluatorOnLoaded hook runs only after
        /// every value is in place.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // only attempt to deserialise if at a valid starting point for this object 
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                //Initialise fields (where necessary) with the appropriate defaults
                Initialise();

                // read parent class members
                base.ReadXml(reader);

                // CustomImpactInUse is read here and again further down, matching the two places
                // where WriteXml writes it, so the read sequence stays aligned with the written
                // one.
                CustomImpactInUse = reader.ReadBoolean("CustomImpactInUse", false);

                // read all the real only properties and set backing fields directly
                PlanningHorizon = reader.ReadDouble("PlanningHorizon");

                // Text values pass an empty string as the second argument, and the flags pass
                // false, consistently across this method.
                TaskDescription = reader.ReadString("TaskDescription", "");

                // Enums are stored as their integer value, and the cast back accepts any integer.
                // Renumbering ChangeEvaluatorObjectiveEnum would therefore change what existing
                // files mean.
                Objective = (ChangeEvaluatorObjectiveEnum)reader.ReadInt32("Objective");

                // The change flags are read in the same order as they are written: the overall
                // risk flag, the three current-risk flags and then the three after-risk flags.
                IsStudyChangesRisk = reader.ReadBoolean("IsStudyChangesRisk", false);
                IsStudyChangesCurrentRisk1 = reader.ReadBoolean("IsStudyChangesCurrentRisk1",false);
                IsStudyChangesCurrentRisk2 = reader.ReadBoolean("IsStudyChangesCurrentRisk2",false);
                IsStudyChangesCurrentRisk3 = reader.ReadBoolean("IsStudyChangesCurrentRisk3",false);
                IsStudyChangesAfterRisk1 = reader.ReadBoolean("IsStudyChangesAfterRisk1",false);
                IsStudyChangesAfterRisk2 = reader.ReadBoolean("IsStudyChangesAfterRisk2",false);
                IsStudyChangesAfterRisk3 = reader.ReadBoolean("IsStudyChangesAfterRisk3",false);

                // Operating-cost and performance flags follow the risk flags in both the reader
                // and the writer.
                IsStudyChangesOperatingCosts = reader.ReadBoolean("IsStudyChangesOperatingCosts", false);
                IsStudyChangesPerformance = reader.ReadBoolean("IsStudyChangesPerformance", false);

                // Compliance and Shine flags pair with the LegalConstraint and Shine text fields
                // read further down.
                IsStudyChangesCompliance = reader.ReadBoolean("IsStudyChangesCompliance", false);
                IsStudyChangesShine = reader.ReadBoolean("IsStudyChangesShine", false);

                // The start date is nullable, so a study with no date set still round-trips
                // through the matching Write call.
                ProjectStartDate = reader.ReadNullableDate("ProjectStartDate");

                // This second read of CustomImpactInUse consumes the duplicate element that
                // WriteXml writes at this point.
                CustomImpactInUse = reader.ReadBoolean("CustomImpactInUse", false);

                // read object properties and set backing fields directly
                Cost1 = reader.ReadObject<BasicCosts>(Session, "Cost1");

                Cost2 = reader.ReadObject<BasicCosts>(Session, "Cost2");

                Cost3 = reader.ReadObject<BasicCosts>(Session, "Cost3");

                DowntimeCost = reader.ReadObject<DowntimeCosts>(Session, "DowntimeCost");

                CustomCost = reader.ReadObject<LumpSum>(Session, "CustomCost");

                // The offsets are plain doubles read right after the four cost objects, in the
                // order Cost1, Cost2, Cost3, Downtime.
                Cost1Offset = reader.ReadDouble("Cost1Offset");

                Cost2Offset = reader.ReadDouble("Cost2Offset");

                Cost3Offset = reader.ReadDouble("Cost3Offset");

                DowntimeCostOffset = reader.ReadDouble("DowntimeCostOffset");

                // The current-state risks are three separate risked-event objects, each stored
                // under its own element name.
                CurrentRisk1 = reader.ReadObject<ChangeEvaluatorRiskedEvent>(Session, "CurrentRisk1");

                CurrentRisk2 = reader.ReadObject<ChangeEvaluatorRiskedEvent>(Session, "CurrentRisk2");

                CurrentRisk3 = reader.ReadObject<ChangeEvaluatorRiskedEvent>(Session, "CurrentRisk3");

                // Collections are filled in place instead of being assigned, so the collection
                // objects already on the study are the ones that receive the stored entries.
                reader.ReadXPCollection(CurrentOperatingCosts, "CurrentOperatingCosts");

                CurrentOperatingCustomCost = reader.ReadObject<LumpSum>(Session, "CurrentOperatingCustomCost");

                // Performance is held both as a range and as a value range, each followed in the
                // stream by its description and unit text.
                CurrentPerformance = reader.ReadObject<SampleRange>(Session, "CurrentPerformance");
                CurrentPerformanceValue = reader.ReadObject<SampleRange>(Session, "CurrentPerformanceValue");
                CurrentPerformanceDescription = reader.ReadString("CurrentPerformanceDescription", ""); // kept for backwards compatibility
                CurrentPerformanceUnit = reader.ReadString("CurrentPerformanceUnit", ""); // kept for backwards compatibility

                // The after-state block repeats the current-state layout: three risks, operating
                // costs, a custom cost, then performance.
                AfterRisk1 = reader.ReadObject<ChangeEvaluatorRiskedEvent>(Session, "AfterRisk1");

                AfterRisk2 = reader.ReadObject<ChangeEvaluatorRiskedEvent>(Session, "AfterRisk2");

                AfterRisk3 = reader.ReadObject<ChangeEvaluatorRiskedEvent>(Session, "AfterRisk3");

                reader.ReadXPCollection(AfterOperatingCosts, "AfterOperatingCosts");

                AfterOperatingCustomCost = reader.ReadObject<LumpSum>(Session, "AfterOperatingCustomCost");

                AfterPerformance = reader.ReadObject<SampleRange>(Session, "AfterPerformance");
                AfterPerformanceValue = reader.ReadObject<SampleRange>(Session, "AfterPerformanceValue");
                AfterPerformanceDescription = reader.ReadString("AfterPerformanceDescription", ""); // kept for backwards compatibility
                AfterPerformanceUnit = reader.ReadString("AfterPerformanceUnit", ""); // kept for backwards compatibility

                // The confidence percentage is stored as a SampleRange object, not as a scalar.
                ConfidenceInBenefitsRealisationPercent = reader.ReadObject<SampleRange>(Session, "ConfidenceInBenefitsRealisationPercent");

                // The legal constraint and Shine authority and description texts are read in the
                // same order as WriteXml writes them.
                LegalConstraintAuthority = reader.ReadString("LegalConstraintAuthority", "");

                LegalConstraintDescription = reader.ReadString("LegalConstraintDescription", "");

                ShineAuthority = reader.ReadString("ShineAuthority", "");

                ShineDescription = reader.ReadString("ShineDescription", "");

                // BenefitsHorizon is nullable and sits between two SampleRange objects, matching
                // the writer sequence.
                BenefitsDelay = reader.ReadObject<SampleRange>(Session, "BenefitsDelay");

                BenefitsHorizon = reader.ReadNullableDouble("BenefitsHorizon");

                BenefitsHorizonCashflow = reader.ReadObject<SampleRange>(Session, "BenefitsHorizonCashflow");                

                RequiredPaybackPeriod = reader.ReadDouble("RequiredPaybackPeriod");

                // DowntimeUnit and ApprovalType are also enums stored as integers, with the same
                // renumbering concern as Objective.
                DowntimeUnit = (DowntimeUnitEnum)reader.ReadInt32("DowntimeUnit");

                DiscountRatePercentPerYear = reader.ReadDouble("DiscountRatePercentPerYear");

                ApprovalType = (ChangeEvaluatorApprovalTypeEnum)reader.ReadInt32("ApprovalType");

                ApprovalThreshold = reader.ReadDouble("ApprovalThreshold");

                // The four lumpy schedules are read as single objects, while the current and after
                // lumpy costs that follow are collections.
                Cost1Lumpy = reader.ReadObject<ChangeEvaluatorLumpyCashflowSchedule>(Session, "Cost1Lumpy");

                Cost2Lumpy = reader.ReadObject<ChangeEvaluatorLumpyCashflowSchedule>(Session, "Cost2Lumpy");

                Cost3Lumpy = reader.ReadObject<ChangeEvaluatorLumpyCashflowSchedule>(Session, "Cost3Lumpy");

                DowntimeLumpy = reader.ReadObject<ChangeEvaluatorLumpyCashflowSchedule>(Session, "DowntimeLumpy");

                reader.ReadXPCollection(CurrentLumpyCosts, "CurrentLumpyCosts");

                reader.ReadXPCollection(AfterLumpyCosts, "AfterLumpyCosts");

                // This is the only flag here read with true rather than false as its second
                // argument. Keep that difference when editing.
                UseBenefitsDelay = reader.ReadBoolean("UseBenefitsDelay", true);

                BenefitsStart = reader.ReadObject<SampleRange>(Session, "BenefitsStart");

                // The BCR flags keep the same layout as the earlier risk flags: current 1 to 3,
                // then after 1 to 3.
                IsStudyChangesCurrentRiskBCR1 = reader.ReadBoolean("IsStudyChangesCurrentRiskBCR1", false);
                IsStudyChangesCurrentRiskBCR2 = reader.ReadBoolean("IsStudyChangesCurrentRiskBCR2", false);
                IsStudyChangesCurrentRiskBCR3 = reader.ReadBoolean("IsStudyChangesCurrentRiskBCR3", false);
                IsStudyChangesAfterRiskBCR1 = reader.ReadBoolean("IsStudyChangesAfterRiskBCR1", false);
                IsStudyChangesAfterRiskBCR2 = reader.ReadBoolean("IsStudyChangesAfterRiskBCR2", false);
                IsStudyChangesAfterRiskBCR3 = reader.ReadBoolean("IsStudyChangesAfterRiskBCR3", false);

                IsStudyChangesOperatingIncomes= reader.ReadBoolean("IsStudyChangesOperatingIncomes", false);

                // The income block mirrors the cost block: operating incomes, a custom income,
                // then lumpy incomes, first for the current state and then for the after state.
                reader.ReadXPCollection(CurrentOperatingIncomes, "CurrentOperatingIncomes");

                CurrentOperatingCustomIncome = reader.ReadObject<LumpSum>(Session, "CurrentOperatingCustomIncome");

                reader.ReadXPCollection(CurrentLumpyIncomes, "CurrentLumpyIncomes");

                reader.ReadXPCollection(AfterOperatingIncomes, "AfterOperatingIncomes");

                AfterOperatingCustomIncome = reader.ReadObject<LumpSum>(Session, "AfterOperatingCustomIncome");

                reader.ReadXPCollection(AfterLumpyIncomes, "AfterLumpyIncomes");

                // These two discrete flags are the last values this class reads before the base
                // class's post-2.3.1 block.
                IsStudyChangesOperatingCostsDiscrete = reader.ReadBoolean("IsStudyChangesOperatingCostsDiscrete",false);
                IsStudyChangesOperatingIncomesDiscrete = reader.ReadBoolean("IsStudyChangesOperatingIncomesDiscrete",false);

                // get any post 2.3.1 elements
                base.ReadXmlPost231(reader);

                // The earliest and latest start dates come after the base post-2.3.1 block, so
                // they must stay after that call in both methods.
                EarliestProjectStartDate = reader.ReadNullableDate("EarliestProjectStartDate");

                LatestProjectStartDate = reader.ReadNullableDate("LatestProjectStartDate");

                // At this point every field, including the post-2.3.1 ones, has been set.
                ChangeEvaluatorOnLoaded();
            }
        }


        /// <summary>
        /// Writes base members first and then this study's values, in exactly the sequence that
        /// ReadXml consumes them. Any element added here needs a read at the matching position
        /// there.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            // write parent members
            base.WriteXml(writer);

            // write all the read only properties (backing fields are accessible)
            writer.Write("CustomImpactInUse", CustomImpactInUse);
            // Scalars go through the Write overloads, while nested objects further down go through
            // WriteObject.
            writer.Write("PlanningHorizon", PlanningHorizon);
            writer.Write("TaskDescription", TaskDescription);
            // Enums are written as their integer value, so an enum member with value 2 is stored
            // as 2 and read back as 2.
            writer.Write("Objective", (int)Objective);

            writer.Write("IsStudyChangesRisk", IsStudyChangesRisk);
            writer.Write("IsStudyChangesCurrentRisk1", IsStudyChangesCurrentRisk1);
            writer.Write("IsStudyChangesCurrentRisk2", IsStudyChangesCurrentRisk2);
            writer.Write("IsStudyChangesCurrentRisk3", IsStudyChangesCurrentRisk3);
            writer.Write("IsStudyChangesAfterRisk1", IsStudyChangesAfterRisk1);
            writer.Write("IsStudyChangesAfterRisk2", IsStudyChangesAfterRisk2);
            writer.Write("IsStudyChangesAfterRisk3", IsStudyChangesAfterRisk3);

            writer.Write("IsStudyChangesOperatingCosts", IsStudyChangesOperatingCosts);
            writer.Write("IsStudyChangesPerformance", IsStudyChangesPerformance);

            writer.Write("IsStudyChangesCompliance", IsStudyChangesCompliance);
            writer.Write("IsStudyChangesShine", IsStudyChangesShine);

            // Written before the second CustomImpactInUse so the positions match the reader.
            writer.Write("ProjectStartDate", ProjectStartDate);

            // CustomImpactInUse is written a second time because ReadXml reads it again at this
            // point.
            writer.Write("CustomImpactInUse", CustomImpactInUse);

            // write all the object properties (backing fields are accessible)
            writer.WriteObject("Cost1", Cost1);
            // The three cost objects, the downtime cost and the custom cost are written in this
            // order, then their four offsets.
            writer.WriteObject("Cost2", Cost2);
            writer.WriteObject("Cost3", Cost3);
            writer.WriteObject("DowntimeCost", DowntimeCost);
            writer.WriteObject("CustomCost", CustomCost);
            writer.Write("Cost1Offset", Cost1Offset);
            writer.Write("Cost2Offset", Cost2Offset);
            writer.Write("Cost3Offset", Cost3Offset);
            writer.Write("DowntimeCostOffset", DowntimeCostOffset);

            writer.WriteObject("CurrentRisk1", CurrentRisk1);
            writer.WriteObject("CurrentRisk2", CurrentRisk2);
            writer.WriteObject("CurrentRisk3", CurrentRisk3);
            // Collections are passed to Write rather than WriteObject, and ReadXml reads them back
            // with ReadXPCollection.
            writer.Write("CurrentOperatingCosts", CurrentOperatingCosts);
            writer.WriteObject("CurrentOperatingCustomCost", CurrentOperatingCustomCost);
            writer.WriteObject("CurrentPerformance", CurrentPerformance);
            writer.WriteObject("CurrentPerformanceValue", CurrentPerformanceValue);
            writer.Write("CurrentPerformanceDescription", CurrentPerformanceDescription);
            writer.Write("CurrentPerformanceUnit", CurrentPerformanceUnit);
            writer.WriteObject("AfterRisk1", AfterRisk1);
            writer.WriteObject("AfterRisk2", AfterRisk2);
            writer.WriteObject("AfterRisk3", AfterRisk3);
            writer.Write("AfterOperatingCosts", AfterOperatingCosts);
            writer.WriteObject("AfterOperatingCustomCost", AfterOperatingCustomCost);
            writer.WriteObject("AfterPerformance", AfterPerformance);
            writer.WriteObject("AfterPerformanceValue", AfterPerformanceValue);
            writer.Write("AfterPerformanceDescription", AfterPerformanceDescription);
            writer.Write("AfterPerformanceUnit", AfterPerformanceUnit);

            writer.WriteObject("ConfidenceInBenefitsRealisationPercent", ConfidenceInBenefitsRealisationPercent);

            writer.Write("LegalConstraintAuthority", LegalConstraintAuthority);
            writer.Write("LegalConstraintDescription", LegalConstraintDescription);

            writer.Write("ShineAuthority", ShineAuthority);
            writer.Write("ShineDescription", ShineDescription);

            writer.WriteObject("BenefitsDelay", BenefitsDelay);
            // BenefitsHorizon is nullable, and ReadXml reads it back with ReadNullableDouble.
            writer.Write("BenefitsHorizon", BenefitsHorizon);
            writer.WriteObject("BenefitsHorizonCashflow", BenefitsHorizonCashflow);            

            writer.Write("RequiredPaybackPeriod", RequiredPaybackPeriod);
            // DowntimeUnit and ApprovalType are cast to int, matching the ReadInt32 calls and
            // casts in ReadXml.
            writer.Write("DowntimeUnit", (int)DowntimeUnit);
            writer.Write("DiscountRatePercentPerYear", DiscountRatePercentPerYear);
            writer.Write("ApprovalType", (int)ApprovalType);
            writer.Write("ApprovalThreshold", ApprovalThreshold);

            writer.WriteObject("Cost1Lumpy", Cost1Lumpy);
            writer.WriteObject("Cost2Lumpy", Cost2Lumpy);
            writer.WriteObject("Cost3Lumpy", Cost3Lumpy);
            writer.WriteObject("DowntimeLumpy", DowntimeLumpy);

            // The lumpy cost collections follow the four single lumpy schedules, in both methods.
            writer.Write("CurrentLumpyCosts",CurrentLumpyCosts);
            writer.Write("AfterLumpyCosts", AfterLumpyCosts);

            // UseBenefitsDelay and BenefitsStart come just before the BCR flags, matching the
            // reader.
            writer.Write("UseBenefitsDelay", UseBenefitsDelay);
            writer.WriteObject("BenefitsStart", BenefitsStart);

            writer.Write("IsStudyChangesCurrentRiskBCR1", IsStudyChangesCurrentRiskBCR1);
            writer.Write("IsStudyChangesCurrentRiskBCR2", IsStudyChangesCurrentRiskBCR2);
            writer.Write("IsStudyChangesCurrentRiskBCR3", IsStudyChangesCurrentRiskBCR3);
            writer.Write("IsStudyChangesAfterRiskBCR1", IsStudyChangesAfterRiskBCR1);
            writer.Write("IsStudyChangesAfterRiskBCR2", IsStudyChangesAfterRiskBCR2);
            writer.Write("IsStudyChangesAfterRiskBCR3", IsStudyChangesAfterRiskBCR3);

            writer.Write("IsStudyChangesOperatingIncomes", IsStudyChangesOperatingIncomes);
            // Income entries are written current first and then after, each as operating, custom
            // and lumpy, as ReadXml expects.
            writer.Write("CurrentOperatingIncomes", CurrentOperatingIncomes);
            writer.WriteObject("CurrentOperatingCustomIncome", CurrentOperatingCustomIncome);
            writer.Write("CurrentLumpyIncomes", CurrentLumpyIncomes);
            writer.Write("AfterOperatingIncomes", AfterOperatingIncomes);
            writer.WriteObject("AfterOperatingCustomIncome", AfterOperatingCustomIncome);
            writer.Write("AfterLumpyIncomes", AfterLumpyIncomes);

            // These two discrete flags are the last values this class writes before the base
            // post-2.3.1 block.
            writer.Write("IsStudyChangesOperatingCostsDiscrete", IsStudyChangesOperatingCostsDiscrete);
            writer.Write("IsStudyChangesOperatingIncomesDiscrete", IsStudyChangesOperatingIncomesDiscrete);

            // write post 2.3.1 elements
            base.WriteXmlPost231(writer);

            // The two start-date bounds are written after the post-2.3.1 block, matching the
            // reader order.
            writer.Write("EarliestProjectStartDate", EarliestProjectStartDate);

            writer.Write("LatestProjectStartDate", LatestProjectStartDate);
        }

        #endregion

        #region Defererence
        /// <summary>
        /// The public entry point always rewires everything: it passes false, so the base class,
        /// the current-state and the after-state entries are all processed.
        /// </summary>
        public override void RewireDecisionNonFinancials(XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            RewireDecisionNonFinancials(availableNonFinancials, false);
        }

        /// <summary>
        /// With afterOnly true, the base class and every current-state collection and risk are
        /// skipped, and only after-state entries are relinked. If availableNonFinancials is null,
        /// nothing is changed at all.
        /// </summary>
        private void RewireDecisionNonFinancials(XPCollection<DecisionNonFinancial> availableNonFinancials, bool afterOnly)
        {
            if (availableNonFinancials != null)
            {
                // The base class rewiring runs first, followed by the current operating costs,
                // incomes, lumpy costs, lumpy incomes and the three current risks.
                if (!afterOnly)
                {
                    base.RewireDecisionNonFinancials(availableNonFinancials);
                    RewireDecisionNonFinancialsForNamedCosts(CurrentOperatingCosts, availableNonFinancials);
                    RewireDecisionNonFinancialsForNamedCosts(CurrentOperatingIncomes, availableNonFinancials);
                    RewireDecisionNonFinancialsForLumpyCosts(CurrentLumpyCosts, availableNonFinancials);
                    RewireDecisionNonFinancialsForLumpyCosts(CurrentLumpyIncomes, availableNonFinancials);
                    RewireDecisionNonFinancialsForRiskedEvent(CurrentRisk1, availableNonFinancials);
                    RewireDecisionNonFinancialsForRiskedEvent(CurrentRisk2, availableNonFinancials);
                    RewireDecisionNonFinancialsForRiskedEvent(CurrentRisk3, availableNonFinancials);
                }
                // After-state entries are processed whatever afterOnly is.
                RewireDecisionNonFinancialsForNamedCosts(AfterOperatingCosts, availableNonFinancials);
                RewireDecisionNonFinancialsForNamedCosts(AfterOperatingIncomes, availableNonFinancials);
                RewireDecisionNonFinancialsForLumpyCosts(AfterLumpyCosts, availableNonFinancials);
                RewireDecisionNonFinancialsForLumpyCosts(AfterLumpyIncomes, availableNonFinancials);
                RewireDecisionNonFinancialsForRiskedEvent(AfterRisk1, availableNonFinancials);
                RewireDecisionNonFinancialsForRiskedEvent(AfterRisk2, availableNonFinancials);
                RewireDecisionNonFinancialsForRiskedEvent(AfterRisk3, availableNonFinancials);
            }
        }

        /// <summary>
        /// Sets each named cost's NonFinancial to the first available item whose Name equals the
        /// cost's stored temporary name. For example, with two items named "Safety", the first one
        /// in the collection is used. When no item matches, FirstOrDefault returns null and any
        /// earlier link is overwritten with null.
        /// </summary>
        private void RewireDecisionNonFinancialsForNamedCosts(System.Collections.Generic.IEnumerable<ChangeEvaluatorNamedCost> namedCosts, XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            foreach (ChangeEvaluatorNamedCost namedCost in namedCosts)
            {
                namedCost.NonFinancial = availableNonFinancials.FirstOrDefault(dnf => dnf.Name == namedCost.tempDecisionNonFinancialName);
            }
        }
        /// <summary>
        /// Same matching rule as for named costs, applied to lumpy cash-flow schedules: the first
        /// Name match wins, and no match sets NonFinancial to null.
        /// </summary>
        private void RewireDecisionNonFinancialsForLumpyCosts(System.Collections.Generic.IEnumerable<ChangeEvaluatorLumpyCashflowSchedule> lumpyCosts, XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            foreach (ChangeEvaluatorLumpyCashflowSchedule namedCost in lumpyCosts)
            {
                namedCost.NonFinancial = availableNonFinancials.FirstOrDefault(dnf => dnf.Name == namedCost.tempDecisionNonFinancialName);
            }
        }
        #endregion
    }
}
