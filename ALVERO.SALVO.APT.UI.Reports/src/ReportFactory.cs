/*
 * Builds DevExpress report objects for a selected analysis and fills the list of reports that the
 * UI offers for a decision. The GetReport overloads compare a requested report type against known
 * report classes, build the matching view model from the unit of work, record id and selected
 * scenarios, and wrap it in the report. The Update methods clear a shared observable collection
 * and add ReportDocument entries whose report types can later be passed back to GetReport. Titles
 * and descriptions come from TranslationManager keys.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.InventoryOptimiser;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Stateless helper: every member is static, and callers supply the unit of work, the main view
    /// model and the target collection on each call.
    /// </summary>
    static class ReportFactory
    {
        /// <summary>
        /// Works for the general analysis modules. The branches test for exact type equality, so a
        /// subclass of a listed report type matches none of them. The first matching branch builds
        /// its view model from the same four inputs and passes it to the report's constructor.
        /// </summary>
        public static XtraReport GetReport(UnitOfWork uow, int oid, System.Type reportType, IEnumerable<Scenario> selectedScenarios, IMainViewModel mainVM)
        {
            XtraReport report = null;
            // Only one branch can run, because each branch tests the same reportType against a
            // different class.
            if (reportType == typeof(LifespanSummaryReport))
            {
                report = new LifespanSummaryReport(new LifespanSummaryReportViewModel(mainVM, uow, oid, selectedScenarios));
            }
            else if (reportType == typeof(LifespanDetailReport))
            {
                report = new LifespanDetailReport(new LifespanDetailReportViewModel(mainVM, uow, oid, selectedScenarios));
            }
            else if (reportType == typeof(MaintenanceSummaryReport))
            {
                report = new MaintenanceSummaryReport(new MaintenanceSummaryReportViewModel(mainVM, uow, oid, selectedScenarios));
            }
            else if (reportType == typeof(MaintenanceDetailReport))
            {
                report = new MaintenanceDetailReport(new MaintenanceDetailReportViewModel(mainVM, uow, oid, selectedScenarios));
            }
            else if (reportType == typeof(MaintenanceExecutiveReport))
            {
                // The executive report is built on MaintenanceSummaryReportViewModel, the same
                // view model type the summary report uses, so the two show data prepared the same
                // way.
                report = new MaintenanceExecutiveReport(new MaintenanceSummaryReportViewModel(mainVM, uow, oid, selectedScenarios));
            }
            else if (reportType == typeof(InspectionSummaryReport))
            {
                report = new InspectionSummaryReport(new InspectionSummaryReportViewModel(mainVM, uow, oid, selectedScenarios));
            }
            else if (reportType == typeof(InspectionDetailReport))
            {
                report = new InspectionDetailReport(new InspectionDetailReportViewModel(mainVM, uow, oid, selectedScenarios));
            }
            else if (reportType == typeof(ChangeEvaluatorSummaryReport))
            {
                report = new ChangeEvaluatorSummaryReport(new ChangeEvaluatorSummaryReportViewModel(mainVM, uow, oid, selectedScenarios));
            }
            else if (reportType == typeof(ChangeEvaluatorDetailReport))
            {
                report = new ChangeEvaluatorDetailReport(new ChangeEvaluatorDetailReportViewModel(mainVM, uow, oid, selectedScenarios));
            }
            else if (reportType == typeof(InventoryOptimiserSparesSummaryReport))
            {
                report = new InventoryOptimiserSparesSummaryReport(new InventoryOptimiserSparesSummaryReportViewModel(mainVM, uow, oid, selectedScenarios));
            }
            else if (reportType == typeof(InventoryOptimiserSparesDetailReport))
            {
                report = new InventoryOptimiserSparesDetailReport(new InventoryOptimiserSparesDetailReportViewModel(mainVM, uow, oid, selectedScenarios));
            }
            else if (reportType == typeof(InventoryOptimiserStockDetailReport))
            {
                report = new InventoryOptimiserStockDetailReport(new InventoryOptimiserStockDetailReportViewModel(mainVM, uow, oid, selectedScenarios));
            }
            else if (reportType == typeof(InventoryOptimiserStockSummaryReport))
            {
                report = new InventoryOptimiserStockSummaryReport(new InventoryOptimiserStockSummaryReportViewModel(mainVM, uow, oid, selectedScenarios));
            }
            // Sets Word export to use table layout for every report built by this overload.
            report.ExportOptions.Docx.TableLayout = true;
            return report;
        }
        /// <summary>
        /// Stamp variant of GetReport. It takes StampScenario selections, a discounting flag and
        /// chosen StampResult plans, and StampReport is the only type it handles.
        /// </summary>
        public static XtraReport GetReport(UnitOfWork uow, int oid, System.Type reportType, IEnumerable<StampScenario> selectedStampScenarios, IMainViewModel mainVM, bool IsDiscounted, IEnumerable<StampResult> selectedStampPlans)
        {
            XtraReport report = null;

            if (reportType == typeof(StampReport))
            {
                // The fifth argument is the literal false, and IsDiscounted and selectedStampPlans
                // follow it in that order.
                report = new StampReport(new StampReportViewModel(mainVM, uow, oid, selectedStampScenarios, false,IsDiscounted, selectedStampPlans));
            }
            
            report.ExportOptions.Docx.TableLayout = true;
            return report;
        }

        /// <summary>
        /// Decision-list variant of GetReport. It uses no record id or scenarios. It filters by an
        /// optional date filter type and by organisational objects, and mainVM is not passed to the
        /// view model.
        /// </summary>
        public static XtraReport GetReport(UnitOfWork uow, System.Type reportType, DateFilterTypeEnum? dateFilterType, IEnumerable<BasicOrganisationalObject> selectedOrganisationalObjects, IMainViewModel mainVM)
        {
            XtraReport report = null;

            if (reportType == typeof(DecisionListReport))
            {
                report = new DecisionListReport(new DecisionListReportViewModel(uow, dateFilterType, selectedOrganisationalObjects));
            }
            // When reportType is not DecisionListReport, this returns null. Unlike the other
            // overloads, it does not set the Docx table layout.
            return report;
        }
        /// <summary>
        /// Rebuilds reportList in place, so bindings to the same ObservableCollection see the
        /// change. The ReportDocument types it adds match the ones the first GetReport overload
        /// handles.
        /// </summary>
        public static void UpdateAvailableReportsList(UnitOfWork uow, ObservableCollection<ReportDocument> reportList, DecisionVersion decision)
        {
            // Clearing comes first, so a null decision, or one of a type not tested below, leaves
            // the list empty.
            reportList.Clear();

            if (decision != null)
            {
                // These checks are separate ifs, not an else-if chain. Each check that matches
                // adds its own pair, with the summary entry flagged false and the detail entry
                // flagged true.
                if (decision is ChangeEvaluatorDecision)
                {
                    reportList.Add(new ReportDocument(uow, typeof(ChangeEvaluatorSummaryReport), TranslationManager.GetTranslation("ChangeEvaluator.SummaryReport.Title"), TranslationManager.GetTranslation("General.Reports.ChangeEvaluatorSummaryReport.Description"), false));
                    reportList.Add(new ReportDocument(uow, typeof(ChangeEvaluatorDetailReport), TranslationManager.GetTranslation("ChangeEvaluator.DetailReport.Title"), TranslationManager.GetTranslation("General.Reports.ChangeEvaluatorDetailReport.Description"), true));
                }
                if (decision is LifespanDecision)
                {
                    reportList.Add(new ReportDocument(uow, typeof(LifespanSummaryReport), TranslationManager.GetTranslation("Lifespan.SummaryReport.Title"), TranslationManager.GetTranslation("General.Reports.LifespanSummaryReport.Description"), false));
                    reportList.Add(new ReportDocument(uow, typeof(LifespanDetailReport), TranslationManager.GetTranslation("Lifespan.DetailReport.Title"), TranslationManager.GetTranslation("General.Reports.LifespanDetailReport.Description"), true));
                }
                if (decision is MaintenanceDecision)
                {
                    // Maintenance decisions list the executive report in place of
                    // MaintenanceSummaryReport, using the summary description key.
                    reportList.Add(new ReportDocument(uow, typeof(MaintenanceExecutiveReport), TranslationManager.GetTranslation("Maintenance.ExecutiveReport.Title"), TranslationManager.GetTranslation("General.Reports.MaintenanceSummaryReport.Description"), false));
                    reportList.Add(new ReportDocument(uow, typeof(MaintenanceDetailReport), TranslationManager.GetTranslation("Maintenance.DetailReport.Title"), TranslationManager.GetTranslation("General.Reports.MaintenanceDetailReport.Description"), true));
                }
                if (decision is InspectionDecision)
                {
                    reportList.Add(new ReportDocument(uow, typeof(InspectionSummaryReport), TranslationManager.GetTranslation("Inspection.SummaryReport.Title"), TranslationManager.GetTranslation("General.Reports.InspectionSummaryReport.Description"), false));
                    reportList.Add(new ReportDocument(uow, typeof(InspectionDetailReport), TranslationManager.GetTranslation("Inspection.DetailReport.Title"), TranslationManager.GetTranslation("General.Reports.InspectionDetailReport.Description"), true));
                }
                else if (decision is InventoryOptimiserDecision)
                {
                    // IsSpares picks between the spares and stock report pairs. Both pairs share
                    // the same title keys and differ only in their description keys and report
                    // types.
                    if (((InventoryOptimiserDecision)decision).IsSpares)
                    {
                        reportList.Add(new ReportDocument(uow, typeof(InventoryOptimiserSparesSummaryReport), TranslationManager.GetTranslation("InventoryOptimiser.SummaryReport.Title"), TranslationManager.GetTranslation("General.Reports.InventoryOptimiserSparesSummaryReport.Description"), false));
                        reportList.Add(new ReportDocument(uow, typeof(InventoryOptimiserSparesDetailReport), TranslationManager.GetTranslation("InventoryOptimiser.DetailReport.Title"), TranslationManager.GetTranslation("General.Reports.InventoryOptimiserSparesDetailReport.Description"), true));
                    }
                    else
                    {
                        reportList.Add(new ReportDocument(uow, typeof(InventoryOptimiserStockSummaryReport), TranslationManager.GetTranslation("InventoryOptimiser.SummaryReport.Title"), TranslationManager.GetTranslation("General.Reports.InventoryOptimiserStockSummaryReport.Description"), false));
                        reportList.Add(new ReportDocument(uow, typeof(InventoryOptimiserStockDetailReport), TranslationManager.GetTranslation("InventoryOptimiser.DetailReport.Title"), TranslationManager.GetTranslation("General.Reports.InventoryOptimiserStockDetailReport.Description"), true));
                    }
                }
            }
        }

        /// <summary>
        /// Stamp counterpart of UpdateAvailableReportsList. It clears the list, then adds at most
        /// one StampReport entry, flagged true.
        /// </summary>
        public static void UpdateAvailableStampReportsList(UnitOfWork uow, ObservableCollection<ReportDocument> reportList, StampDecision decision)
        {
            reportList.Clear();

            if (decision != null)
            {
                // Because the parameter is typed StampDecision, this test holds whenever decision
                // is non-null.
                if (decision is StampDecision)
                {
                    reportList.Add(new ReportDocument(uow, typeof(StampReport), TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Name"), TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Description"), true));
                }
            }
        }
    }
}
