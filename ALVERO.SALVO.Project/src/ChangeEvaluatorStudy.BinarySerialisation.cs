/*
 * Saves and restores a change-evaluator study through .NET binary serialization by writing every
 * field into a SerializationWriter and reading them back in the same order. GetObjectData first
 * lets the base class write its data, appends this class's values, then copies the buffer into the
 * SerializationInfo. The deserializing constructor mirrors it: it reads the base data, then each
 * value in the same sequence, then runs a load hook. The stream carries no field names, so the
 * write and read sequences are the only contract between them. A DataPackForSerializer context can
 * swap the cost inputs and drop the detailed cost list while writing.
 */
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.Project
{
    public sealed partial class ChangeEvaluatorStudy : Study, ISerializable, IXmlSerializable
    {
        #region Serialization/Deserialization

        /// <summary>
        /// Writes values by position. Each Write or WriteObject here has a matching read at the
        /// same position in the constructor below, so a value added, removed or moved on one side
        /// only shifts every later read onto the wrong data.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Base class data goes first so that the constructor's ReadObjectData consumes it
            // before this class's values.
            SerializationWriter writer = WriteObjectData();

            writer.Write(TaskDescription);
            // Enums are stored as their integer value and cast back on read, so renumbering an
            // enum member changes what saved studies load as.
            writer.Write((int)Objective);
            writer.Write(IsStudyChangesRisk);
            writer.Write(IsStudyChangesCurrentRisk1);
            writer.Write(IsStudyChangesCurrentRisk2);
            writer.Write(IsStudyChangesCurrentRisk3);
            writer.Write(IsStudyChangesAfterRisk1);
            writer.Write(IsStudyChangesAfterRisk2);
            writer.Write(IsStudyChangesAfterRisk3);
            writer.Write(IsStudyChangesOperatingCosts);
            writer.Write(IsStudyChangesPerformance);
            writer.Write(IsStudyChangesCompliance);
            writer.Write(IsStudyChangesShine);
            // Read back with ReadNullableDateTime, so this slot holds a nullable date.
            writer.Write(ProjectStartDate);
            writer.Write(CustomImpactInUse);

            // With a DataPackForSerializer context that has an NfOverride, the three cost slots
            // are filled from GetDetailedCost for that override instead of the stored Cost1 to
            // Cost3. In every other case, including a null context, the stored costs are written.
            if (ctxt.Context != null && ctxt.Context is DataPackForSerializer && (ctxt.Context as DataPackForSerializer).NfOverride != null)
            {
                var dc = GetDetailedCost((ctxt.Context as DataPackForSerializer).NfOverride);
                // The constructor reads these slots back with an as BasicCosts cast, so whatever
                // is written here comes back as null unless it is a BasicCosts.
                writer.WriteObject(dc.DirectCosts1);
                writer.WriteObject(dc.DirectCosts2);
                writer.WriteObject(dc.DirectCosts3);
                // DowntimeCost is written in both branches, so the slot count is the same
                // whichever branch runs.
                writer.WriteObject(DowntimeCost);
            }
            else
            {
                writer.WriteObject(Cost1);
                writer.WriteObject(Cost2);
                writer.WriteObject(Cost3);
                writer.WriteObject(DowntimeCost);
            }

            // The detailed cost list is replaced by a null object only when a
            // DataPackForSerializer context sets IgnoreNFLists. The slot is still written so that
            // later positions stay aligned.
            if(ctxt.Context == null || !(ctxt.Context is DataPackForSerializer) || !(ctxt.Context as DataPackForSerializer).IgnoreNFLists)
                writer.WriteObject(DetailedCosts);
            else
                writer.WriteObject(null);

            writer.WriteObject(CustomCost);
            // Offsets are plain doubles read back with ReadDouble, unlike the object slots around
            // them.
            writer.Write(Cost1Offset);
            writer.Write(Cost2Offset);
            writer.Write(Cost3Offset);
            writer.Write(DowntimeCostOffset);

            writer.WriteObject(CurrentRisk1);
            writer.WriteObject(CurrentRisk2);
            writer.WriteObject(CurrentRisk3);
            // Collections such as CurrentOperatingCosts are written as one object each and read
            // back with ReadXPCollection into the existing collection rather than by assignment.
            writer.WriteObject(CurrentOperatingCosts);
            writer.WriteObject(CurrentOperatingCustomCost);
            writer.WriteObject(CurrentPerformance);
            writer.WriteObject(CurrentPerformanceValue);

            // Strings are written directly and read back with ReadString.
            writer.Write(CurrentPerformanceDescription);
            writer.Write(CurrentPerformanceUnit);

            writer.WriteObject(AfterRisk1);
            writer.WriteObject(AfterRisk2);
            writer.WriteObject(AfterRisk3);
            writer.WriteObject(AfterOperatingCosts);
            writer.WriteObject(AfterOperatingCustomCost);
            writer.WriteObject(AfterPerformance);
            writer.WriteObject(AfterPerformanceValue);

            writer.Write(AfterPerformanceDescription);
            writer.Write(AfterPerformanceUnit);
            writer.WriteObject(ConfidenceInBenefitsRealisationPercent);

            writer.Write(LegalConstraintAuthority);
            writer.Write(LegalConstraintDescription);
            writer.Write(ShineAuthority);
            writer.Write(ShineDescription);
            writer.WriteObject(BenefitsDelay);
            // BenefitsHorizon has its own nullable-double slot, paired with ReadNullableDouble in
            // the constructor.
            writer.WriteNullableDouble(BenefitsHorizon);
            writer.WriteObject(BenefitsHorizonCashflow);
            writer.Write(RequiredPaybackPeriod);
            writer.Write((int)DowntimeUnit);
            writer.Write(DiscountRatePercentPerYear);
            writer.Write((int)ApprovalType);
            writer.Write(ApprovalThreshold);

            writer.WriteObject(Cost1Lumpy);
            writer.WriteObject(Cost2Lumpy);
            writer.WriteObject(Cost3Lumpy);
            writer.WriteObject(DowntimeLumpy);
            
            writer.WriteObject(CurrentLumpyCosts);
            writer.WriteObject(AfterLumpyCosts);
            
            writer.Write(UseBenefitsDelay);
            writer.WriteObject(BenefitsStart);

            writer.Write(IsStudyChangesCurrentRiskBCR1);
            writer.Write(IsStudyChangesCurrentRiskBCR2);
            writer.Write(IsStudyChangesCurrentRiskBCR3);
            
            writer.Write(IsStudyChangesAfterRiskBCR1);
            writer.Write(IsStudyChangesAfterRiskBCR2);
            writer.Write(IsStudyChangesAfterRiskBCR3);
            
            // Income flags and collections follow the cost ones in the same current-then-after
            // pattern: the custom income is a LumpSum, and operating and lumpy incomes are
            // collections.
            writer.Write(IsStudyChangesOperatingIncomes);
            writer.WriteObject(CurrentOperatingIncomes);
            writer.WriteObject(CurrentOperatingCustomIncome);
            writer.WriteObject(CurrentLumpyIncomes);
            writer.WriteObject(AfterOperatingIncomes);
            writer.WriteObject(AfterOperatingCustomIncome);
            writer.WriteObject(AfterLumpyIncomes);
            
            writer.Write(IsStudyChangesOperatingCostsDiscrete);
            writer.Write(IsStudyChangesOperatingIncomesDiscrete);
            
            // The earliest and latest start dates are the final two slots before the buffer is
            // copied into info.
            writer.Write(EarliestProjectStartDate);
            writer.Write(LatestProjectStartDate);

            // IMPORTANT: remember to update this when the above method changes
            writer.AddToInfo(info);
        }

        /// <summary>
        /// Runs when the binary formatter rebuilds the study. The streaming context must carry the
        /// XPO Session, because it is passed to the base constructor and to every ReadObject and
        /// ReadXPCollection call below; anything else in Context gives a null session through the
        /// as cast.
        /// </summary>
        public ChangeEvaluatorStudy(SerializationInfo info, StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            // Initialisation and a fresh results object are set up before any reads, so the reads
            // below assign onto an already initialised object.
            CommonInitialise();
            ChangeEvaluatorResults = new ChangeEvaluatorResults(Session, true);

            // Consumes the base class data written by WriteObjectData, which leaves the reader
            // positioned at TaskDescription.
            SerializationReader reader = ReadObjectData(info, ctxt);
            TaskDescription = reader.ReadString();
            Objective = (ChangeEvaluatorObjectiveEnum)reader.ReadInt32();
            IsStudyChangesRisk = reader.ReadBoolean();
            IsStudyChangesCurrentRisk1 = reader.ReadBoolean();
            IsStudyChangesCurrentRisk2 = reader.ReadBoolean();
            IsStudyChangesCurrentRisk3 = reader.ReadBoolean();
            IsStudyChangesAfterRisk1 = reader.ReadBoolean();
            IsStudyChangesAfterRisk2 = reader.ReadBoolean();
            IsStudyChangesAfterRisk3 = reader.ReadBoolean();
            IsStudyChangesOperatingCosts = reader.ReadBoolean();
            IsStudyChangesPerformance = reader.ReadBoolean();
            IsStudyChangesCompliance = reader.ReadBoolean();
            IsStudyChangesShine = reader.ReadBoolean();
            ProjectStartDate = reader.ReadNullableDateTime();
            CustomImpactInUse = reader.ReadBoolean();
            // A slot written as null, or holding an object of another type, leaves the property
            // null because of the as cast.
            Cost1 = reader.ReadObject(Session) as BasicCosts;
            Cost2 = reader.ReadObject(Session) as BasicCosts;
            Cost3 = reader.ReadObject(Session) as BasicCosts;
            DowntimeCost = reader.ReadObject(Session) as DowntimeCosts;
            // Reads into DetailedCosts in place. This is the slot that GetObjectData may write as
            // null under IgnoreNFLists.
            reader.ReadXPCollection<CommonDetailedCost>(Session, DetailedCosts);
            CustomCost = reader.ReadObject(Session) as LumpSum;
            Cost1Offset = reader.ReadDouble();
            Cost2Offset = reader.ReadDouble();
            Cost3Offset = reader.ReadDouble();
            DowntimeCostOffset = reader.ReadDouble();

            CurrentRisk1 = reader.ReadObject(Session) as ChangeEvaluatorRiskedEvent;
            CurrentRisk2 = reader.ReadObject(Session) as ChangeEvaluatorRiskedEvent;
            CurrentRisk3 = reader.ReadObject(Session) as ChangeEvaluatorRiskedEvent;
            reader.ReadXPCollection(Session, CurrentOperatingCosts);
            CurrentOperatingCustomCost = reader.ReadObject(Session) as LumpSum;
            CurrentPerformance = reader.ReadObject(Session) as SampleRange;
            CurrentPerformanceValue = reader.ReadObject(Session) as SampleRange;
            CurrentPerformanceDescription = reader.ReadString();
            CurrentPerformanceUnit = reader.ReadString();

            AfterRisk1 = reader.ReadObject(Session) as ChangeEvaluatorRiskedEvent;
            AfterRisk2 = reader.ReadObject(Session) as ChangeEvaluatorRiskedEvent;
            AfterRisk3 = reader.ReadObject(Session) as ChangeEvaluatorRiskedEvent;
            reader.ReadXPCollection(Session, AfterOperatingCosts);
            AfterOperatingCustomCost = reader.ReadObject(Session) as LumpSum;
            AfterPerformance = reader.ReadObject(Session) as SampleRange;
            AfterPerformanceValue = reader.ReadObject(Session) as SampleRange;
            AfterPerformanceDescription = reader.ReadString();
            AfterPerformanceUnit = reader.ReadString();
            ConfidenceInBenefitsRealisationPercent = reader.ReadObject(Session) as SampleRange;

            LegalConstraintAuthority = reader.ReadString();
            LegalConstraintDescription = reader.ReadString();
            ShineAuthority = reader.ReadString();
            ShineDescription = reader.ReadString();
            BenefitsDelay = reader.ReadObject(Session) as SampleRange;
            BenefitsHorizon = reader.ReadNullableDouble();
            BenefitsHorizonCashflow = reader.ReadObject(Session) as SampleRange;
            RequiredPaybackPeriod = reader.ReadDouble();
            // Each integer is cast straight to its enum with no range check, so an unknown stored
            // value gives an undefined enum value rather than an error.
            DowntimeUnit = (DowntimeUnitEnum)reader.ReadInt32();
            DiscountRatePercentPerYear = reader.ReadDouble();
            ApprovalType = (ChangeEvaluatorApprovalTypeEnum)reader.ReadInt32();
            ApprovalThreshold = reader.ReadDouble();

            Cost1Lumpy = reader.ReadObject(Session) as ChangeEvaluatorLumpyCashflowSchedule;
            Cost2Lumpy = reader.ReadObject(Session) as ChangeEvaluatorLumpyCashflowSchedule;
            Cost3Lumpy = reader.ReadObject(Session) as ChangeEvaluatorLumpyCashflowSchedule;
            DowntimeLumpy = reader.ReadObject(Session) as ChangeEvaluatorLumpyCashflowSchedule;
            
            reader.ReadXPCollection(Session, CurrentLumpyCosts);
            reader.ReadXPCollection(Session, AfterLumpyCosts);
            
            UseBenefitsDelay = reader.ReadBoolean();
            BenefitsStart = reader.ReadObject(Session) as SampleRange;
            
            // Example of the positional contract: if one boolean earlier in the stream were
            // dropped from GetObjectData only, IsStudyChangesCurrentRiskBCR1 would read the next
            // written value, and every following read would be one slot off.
            IsStudyChangesCurrentRiskBCR1 = reader.ReadBoolean();
            IsStudyChangesCurrentRiskBCR2 = reader.ReadBoolean();
            IsStudyChangesCurrentRiskBCR3 = reader.ReadBoolean();
            
            IsStudyChangesAfterRiskBCR1 = reader.ReadBoolean();
            IsStudyChangesAfterRiskBCR2 = reader.ReadBoolean();
            IsStudyChangesAfterRiskBCR3 = reader.ReadBoolean();
            
            IsStudyChangesOperatingIncomes = reader.ReadBoolean();
            // Read into the existing income collections in the same order GetObjectData wrote
            // them: current operating, current custom, current lumpy, then the three after values.
            reader.ReadXPCollection(Session, CurrentOperatingIncomes);
            CurrentOperatingCustomIncome = reader.ReadObject(Session) as LumpSum;
            reader.ReadXPCollection(Session, CurrentLumpyIncomes);
            reader.ReadXPCollection(Session, AfterOperatingIncomes);
            AfterOperatingCustomIncome = reader.ReadObject(Session) as LumpSum;
            reader.ReadXPCollection(Session, AfterLumpyIncomes);
            
            IsStudyChangesOperatingCostsDiscrete = reader.ReadBoolean();
            IsStudyChangesOperatingIncomesDiscrete = reader.ReadBoolean();
            
            EarliestProjectStartDate = reader.ReadNullableDateTime();
            LatestProjectStartDate = reader.ReadNullableDateTime();
            
            // Runs only after every field, including the final start dates, has been restored, so
            // it sees the complete study.
            ChangeEvaluatorOnLoaded();
        }

        #endregion

        #region IO

        /// <summary>
        /// Returning null tells the XML serializer that this type supplies no schema of its own.
        /// </summary>
        public override XmlSchema GetSchema()
        {
            return null;
        }

        #endregion
    }
}
