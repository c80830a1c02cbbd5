/*
 * Code-behind for a report chooser that turns the choices held in the ReportsReaderViewModel found
 * in DataContext into a DevExpress report shown in a preview window. Checkbox handlers keep the
 * view model's scenario and stamp-plan selection lists in step with the UI. Next_Click either
 * builds the report at once or runs the view model's selection command. Create_Click and
 * Cancel_Click both end by clearing the MainVM.ShowReportWindow flag.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Printing;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Interaction logic for ReportsReaderView.xaml
    /// </summary>
    public partial class ReportsReaderView : UserControl
    {
        public ReportsReaderView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Picks one of three ReportFactory.GetReport overloads by the selected report's type.
        /// DecisionListReport takes the date filter and organisational objects. StampReport takes
        /// the stamp decision, stamp scenarios, discount flag and chosen plans. Any other type
        /// takes the selected decision and scenarios.
        /// </summary>
        private void Create_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The finally block restores the cursor even when report building throws; the
                // exception still propagates, and ShowReportWindow is then left unchanged.
                Cursor = Cursors.Wait;
                var viewModel = DataContext as ReportsReaderViewModel;

                Type reportType = viewModel.SelectedReport.ReportType;

                DevExpress.XtraReports.UI.XtraReport report = null;

                if (reportType == typeof(DecisionListReport))
                {
                    report = ReportFactory.GetReport(viewModel.Uow, reportType, viewModel.DateFilterType,
                        viewModel.SelectedOrganisationalObjects, viewModel.MainVM);
                }
                else if (reportType == typeof(StampReport))
                {
                    report = ReportFactory.GetReport(viewModel.Uow, viewModel.SelectedStampDecision.Oid,
                        reportType, viewModel.SelectedStampScenarios, viewModel.MainVM, viewModel.IsDiscounted,
                        viewModel.SelectedStampPlans);
                }
                else
                {
                    report = ReportFactory.GetReport(viewModel.Uow, viewModel.SelectedDecision.Oid, reportType,
                        viewModel.SelectedScenarios, viewModel.MainVM);
                }

                // A null report opens no preview, but the flag below is still cleared.
                if (report != null)
                {
                    report.CreateDocument();
                    var preview = new DocumentPreviewWindow
                    {
                        Owner = Application.Current.MainWindow,
                        ShowInTaskbar = true,
                        Width = 900,
                        Height = 1200
                    };
                    // The preview gets the report as its source before the second CreateDocument
                    // call, and passing true there asks XtraReport to build the pages in the
                    // background.
                    preview.PreviewControl.DocumentSource = report;
                    preview.PreviewControl.ZoomMode = DevExpress.Xpf.DocumentViewer.ZoomMode.FitToVisible;
                    report.CreateDocument(true);
                    preview.Show();
                }

                viewModel.MainVM.ShowReportWindow = false;
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext as ReportsReaderViewModel;
            // The scenario comes from the DataContext of the checkbox that raised the event, so a
            // box bound to anything other than a Scenario is ignored. The Contains check keeps the
            // list free of duplicates if Checked fires twice.
            var scenario = (e.OriginalSource as CheckBox).DataContext as Scenario;
            if (scenario == null)
            {
                return;
            }

            if (!viewModel.SelectedScenarios.Contains(scenario))
            {
                viewModel.SelectedScenarios.Add(scenario);
            }
        }

        /// <summary>
        /// Mirrors CheckBox_Checked: the scenario is removed only when present, so unchecking a box
        /// whose scenario isn't listed changes nothing.
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext as ReportsReaderViewModel;
            var scenario = (e.OriginalSource as CheckBox).DataContext as Scenario;
            if (scenario == null)
            {
                return;
            }

            if (viewModel.SelectedScenarios.Contains(scenario))
            {
                viewModel.SelectedScenarios.Remove(scenario);
            }
        }

        private void CheckBox_Checked_Stamp(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext as ReportsReaderViewModel;
            var result = (e.OriginalSource as CheckBox).DataContext as StampResult;
            if (result == null)
            {
                return;
            }

            // At most four stamp plans can be selected. With Count 3 a checked result is added and
            // Count becomes 4. With Count 4 a fifth result is not added, and its IsSelected flag
            // is reset to false instead.
            if (!viewModel.SelectedStampPlans.Contains(result))
            {
                if (viewModel.SelectedStampPlans.Count < 4)
                {
                    viewModel.SelectedStampPlans.Add(result);
                }
                else
                {
                    result.IsSelected = false;
                }
            }
        }

        private void CheckBox_Unchecked_Stamp(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext as ReportsReaderViewModel;
            var result = (e.OriginalSource as CheckBox).DataContext as StampResult;
            if (result == null)
            {
                return;
            }

            if (viewModel.SelectedStampPlans.Contains(result))
            {
                viewModel.SelectedStampPlans.Remove(result);
            }
        }

        private void ApplyFilters_Click(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext as ReportsReaderViewModel;
            // User filters are enabled first, then the library search runs, then SetFilters
            // applies them on the view model.
            viewModel.UserFiltersEnabled = true;
            this.libraryControl.SearchLibrary();
            viewModel.SetFilters();
        }

        private void Next_Click(object sender, MouseButtonEventArgs e)
        {
            var viewModel = DataContext as ReportsReaderViewModel;

            // A selected report that needs no scenario selection is created at once by reusing
            // Create_Click with the mouse event args. Otherwise SelectReportCommand is executed
            // with a null parameter.
            if (viewModel.IsReportSelected && !viewModel.SelectedReport.RequiresScenarioSelection)
            {
                Create_Click(sender, e);
            }
            else
            {
                viewModel.SelectReportCommand.Execute(null);
            }
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext as ReportsReaderViewModel;
            viewModel.MainVM.ShowReportWindow = false;
        }
    }
}
