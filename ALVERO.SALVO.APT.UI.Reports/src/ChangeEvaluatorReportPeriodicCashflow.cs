/*
 * Report element for one scenario's periodic cashflow schedule: it exposes the schedule's
 * cashflows, cut off at the study's effective horizon and sorted by time point, for report
 * templates to bind to.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.APT.UI.Reports
{
    internal class ChangeEvaluatorReportPeriodicCashflow : ReportElementViewModelBase
    {
        public ChangeEvaluatorReportPeriodicCashflow(ChangeEvaluatorStudy study, ChangeEvaluatorLumpyCashflowSchedule periodicCashflowSchedule)
        {
            this.Study = study;
            this.PeriodicSchedule = periodicCashflowSchedule;
        }

        public ChangeEvaluatorLumpyCashflowSchedule PeriodicSchedule { get; set; }

        public List<TimeRate> Cashflows
        {
            get
            {
                // A new filtered and sorted list is built on every read.
                return PeriodicSchedule.Cashflows.Where(c => c.TimePoint <= PlanningHorizon).OrderBy(x => x.TimePoint).ToList();
            }
        }

        private ChangeEvaluatorStudy Study { get; set; }
        /// <summary>
        /// Rounds the planning horizon up, then lets a positive, shorter benefits horizon replace
        /// it, also rounded up; e.g. planning 10.2 gives 11, benefits 7.5 gives 8. A null study or
        /// a result outside 1 to 100 yields -1, which keeps only cashflows at or below -1.
        /// </summary>
        private int PlanningHorizon
        {
            get
            {
                if (Study != null)
                {
                    double h = Math.Ceiling(Study.PlanningHorizon);
                    if (Study.BenefitsHorizon.HasValue)
                    {
                        if (Study.BenefitsHorizon.Value > 0)
                        {
                            if (Study.BenefitsHorizon.Value < h) h = Math.Ceiling(Study.BenefitsHorizon.Value);
                        }                        
                    }                    
                    if (h <= 100 && h > 0) return Convert.ToInt32(h);

                }
                return -1;
            }
        }





    }
}
