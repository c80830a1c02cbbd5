/*
 * Holds the study's planned direct costs, which are three BasicCosts sets and one DowntimeCosts
 * set, and lets costs be copied between the planned costs and the current and after risks. Each
 * cost source has a short code: "Planned", "CR1" to "CR3" and "AR1" to "AR3".
 * CopyFromOtherSourceList pairs those codes with display titles, and GetDetailedCostFromCode turns
 * a code back into an IDetailedCostBase. CopyCostsFromOther resolves both codes for the same
 * non-financial and hands the pair to the target's CopyFromOther.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Runtime.Remoting;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Licensing;
using System.Linq;

namespace ALVERO.SALVO.Project
{
    public sealed partial class ChangeEvaluatorStudy : Study
    {
        /// <summary>
        /// Passes the available non-financials to the risked event, which does the rewiring itself.
        /// </summary>
        void RewireDecisionNonFinancialsForRiskedEvent(ChangeEvaluatorRiskedEvent riskedEvent, XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            riskedEvent.RewireDecisionNonFinancials(availableNonFinancials);
        }


        /// <summary>
        /// Public entry to ChangeEvaluatorPropertyChanged; isPersistent defaults to true.
        /// </summary>
        public void CommonPropertyChanged(string propertyName, bool invalidatesCalulation, bool isPersistent = true)
        {
            ChangeEvaluatorPropertyChanged(propertyName, invalidatesCalulation, isPersistent);
        }


        /// <summary>
        /// [Aggregated] is the XPO marker that makes the referenced cost object part of this study.
        /// Each cost setter stores what HookObject returns for the old and new values, then reports
        /// the change as one that invalidates the calculation.
        /// </summary>
        [Aggregated]
        public BasicCosts Cost1
        {
            get
            {
                return cost1;
            }
            set
            {
                cost1 = HookObject(cost1, value);
                ChangeEvaluatorPropertyChanged("Cost1", true, true);
            }
        }

        [Aggregated]
        public BasicCosts Cost2
        {
            get
            {
                return cost2;
            }
            set
            {
                cost2 = HookObject(cost2, value);
                ChangeEvaluatorPropertyChanged("Cost2", true, true);
            }
        }

        [Aggregated]
        public BasicCosts Cost3
        {
            get
            {
                return cost3;
            }
            set
            {
                cost3 = HookObject(cost3, value);
                ChangeEvaluatorPropertyChanged("Cost3", true, true);
            }
        }

        [Aggregated]
        public DowntimeCosts DowntimeCost
        {
            get
            {
                return downtimeCost;
            }
            set
            {
                downtimeCost = HookObject(downtimeCost, value);
                ChangeEvaluatorPropertyChanged("DowntimeCost", true, true);
            }
        }


        /// <summary>
        /// With no non-financial, each call builds a new non-persistent wrapper around the four
        /// cost properties themselves, with NonFinancial null. With a non-financial, the lookup
        /// goes to DetailedCosts.GetDetailCost.
        /// </summary>
        public IDetailedCostBase GetDetailedCost(DecisionNonFinancial nf = null)
        {
            if (nf == null)
            {
                var detailCost = new DetailedCostBaseNonPersistent();
                detailCost.DirectCosts1 = this.Cost1;
                detailCost.DirectCosts2 = this.Cost2;
                detailCost.DirectCosts3 = this.Cost3;
                detailCost.DowntimePenaltyCosts = this.DowntimeCost;
                detailCost.NonFinancial = null;
                return detailCost;
            }

            return DetailedCosts.GetDetailCost(nf);
        }


        public Dictionary<string, string> CopyFromOtherSourceList
        {
            get
            {
                // The list is built on first read and then returned from the field; nothing here
                // rebuilds it. "Planned" is always the first entry. Risk entries appear only when
                // IsStudyChangesRisk is true, one for each enabled risk. The keys are the codes
                // GetDetailedCostFromCode accepts.
                if (copyFromOtherSourceList == null)
                {
                    copyFromOtherSourceList = new Dictionary<string, string>();
                    // A missing ChangeEvaluatorDecision passes null as the task name argument.
                    copyFromOtherSourceList.Add("Planned", TranslationManager.GetTranslation("ChangeEvaluator.PlanningDetails.Costs.FrameTitle", ChangeEvaluatorDecision?.PlannedTaskName));
                    if (IsStudyChangesRisk)
                    {
                        if (IsStudyChangesCurrentRisk1)
                            copyFromOtherSourceList.Add("CR1", TranslationManager.GetTranslation("ChangeEvaluatorStoryboard.CurrentSituation.Title") + " - " + CurrentRisk1.Name);
                        if (IsStudyChangesCurrentRisk2)
                            copyFromOtherSourceList.Add("CR2", TranslationManager.GetTranslation("ChangeEvaluatorStoryboard.CurrentSituation.Title") + " - " + CurrentRisk2.Name);
                        if (IsStudyChangesCurrentRisk3)
                            copyFromOtherSourceList.Add("CR3", TranslationManager.GetTranslation("ChangeEvaluatorStoryboard.CurrentSituation.Title") + " - " + CurrentRisk3.Name);
                        if (IsStudyChangesAfterRisk1)
                            copyFromOtherSourceList.Add("AR1", TranslationManager.GetTranslation("ChangeEvaluatorStoryboard.AfterSituation.Title") + " - " + AfterRisk1.Name);
                        if (IsStudyChangesAfterRisk2)
                            copyFromOtherSourceList.Add("AR2", TranslationManager.GetTranslation("ChangeEvaluatorStoryboard.AfterSituation.Title") + " - " + AfterRisk2.Name);
                        if (IsStudyChangesAfterRisk3)
                            copyFromOtherSourceList.Add("AR3", TranslationManager.GetTranslation("ChangeEvaluatorStoryboard.AfterSituation.Title") + " - " + AfterRisk3.Name);
                    }
                }

                return copyFromOtherSourceList;
            }
        }


        IDetailedCostBase GetDetailedCostFromCode(string code, DecisionNonFinancial nf)
        {
            // An unknown code gives null, and so does a risk code whose risk property is null.
            // Only "Planned" goes through GetDetailedCost, so a null nf there means the study's
            // own cost properties.
            switch (code)
            {
                case "Planned":
                    return this.GetDetailedCost(nf);
                case "AR1":
                    return AfterRisk1?.GetRiskedCost(nf);
                case "AR2":
                    return AfterRisk2?.GetRiskedCost(nf);
                case "AR3":
                    return AfterRisk3?.GetRiskedCost(nf);
                case "CR1":
                    return CurrentRisk1?.GetRiskedCost(nf);
                case "CR2":
                    return CurrentRisk2?.GetRiskedCost(nf);
                case "CR3":
                    return CurrentRisk3?.GetRiskedCost(nf);
                default:
                    return null;
            }
        }


        // Version with a string representing a nf
        public void CopyCostsFromOther(string fromCode, string toCode, string nfName)
        {
            // A null or whitespace name copies without a non-financial. Otherwise the first
            // available non-financial whose Name equals nfName exactly (case-sensitive) is used.
            // No match, or no decision or list, copies nothing.
            if (!string.IsNullOrWhiteSpace(nfName))
            {
                var matches = ChangeEvaluatorDecision?.AvailableNonFinancials?.FirstOrDefault(n => n.Name == nfName);
                if (matches != null)
                {
                    CopyCostsFromOther(fromCode, toCode, matches);
                }
            }
            else
            {
                CopyCostsFromOther(fromCode, toCode, (DecisionNonFinancial)null);
            }
        }

        // Version with a nf
        public void CopyCostsFromOther(string fromCode, string toCode, DecisionNonFinancial nf)
        {
            // Both sides are looked up with the same nf. For example, ("Planned", "AR1", null)
            // takes the wrapper around Cost1 to Cost3 and DowntimeCost as the source and
            // AfterRisk1's risked cost as the target.
            IDetailedCostBase fromDetailedCosts = this.GetDetailedCostFromCode(fromCode, nf);
            IDetailedCostBase toDetailedCosts = this.GetDetailedCostFromCode(toCode, nf);

            // If either code is unknown or its risk is absent, the call does nothing and reports
            // nothing.
            if (fromDetailedCosts != null && toDetailedCosts != null)
            {
                toDetailedCosts.CopyFromOther(fromDetailedCosts);
            }
        }
    }
}
