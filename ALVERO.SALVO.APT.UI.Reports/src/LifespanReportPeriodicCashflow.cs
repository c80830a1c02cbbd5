/*
 * Presents one lumpy cashflow schedule as a numbered report item. The constructor stores the
 * schedule, study, unit and numbering. Cashflows then reads the schedule and the study's planning
 * horizon again on every access, so a change to either after construction shows up on the next
 * read.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Project;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.APT.UI.Reports
{
    class LifespanReportPeriodicCashflow : ReportElementViewModelBase
    {
        public string SectionNumber { get; set; }

        public int ItemNumber { get; set; }

        public LifespanReportPeriodicCashflow(LifespanStudy study, LumpyCashflowSchedule periodicCashflowSchedule, string sectionNumber, int itemNumber, string unit)
        {
            SectionNumber = sectionNumber;
            ItemNumber = itemNumber;
            Study = study;
            PeriodicSchedule = periodicCashflowSchedule;
            Unit = unit;
        }
        public LumpyCashflowSchedule PeriodicSchedule { get; set; }

        public List<TimeRate> Cashflows
        {
            get
            {
                // Keeps only cashflows at or before the planning horizon, ordered by time point.
                // With no study the horizon is -1, so only time points of -1 or less survive.
                return PeriodicSchedule.Cashflows.Where(c => c.TimePoint <= PlanningHorizon).OrderBy(x => x.TimePoint).ToList();
            }
        }

        private LifespanStudy Study { get; set; }
        private int PlanningHorizon
        {
            get
            {
                if (Study != null)
                    return Convert.ToInt32(Study.PlanningHorizon);
                return -1;
            }
        }

        public string SectionSuffix
        {
            get
            {
                // With SectionNumber "4" and ItemNumber 2 this gives "4.2.2"; the fixed middle 2
                // separates periodic items from smooth ones, which use 1.
                return $"{SectionNumber}.2.{ItemNumber}";

            }
        }

        public string Unit { get; set; }


    }
}
