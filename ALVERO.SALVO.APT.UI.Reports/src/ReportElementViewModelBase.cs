/*
 * Base for report view models with shared helpers: joining text lines, rendering a chart view
 * model to an image, today's date, a site string and a default that shows every section.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.Core.Utilities;
using ALVERO.SALVO.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Threading;

namespace ALVERO.SALVO.APT.UI.Reports
{
    internal abstract class ReportElementViewModelBase
    {
        public ReportElementViewModelBase() { }

        /// <summary>
        /// Joins the lines with Environment.NewLine and then trims, so blank entries at either end
        /// vanish: ["a", "b", ""] gives "a", a newline, then "b".
        /// </summary>
        protected string ListToStr(List<string> ls)
        {
            if (ls.Count == 0)
            {
                return string.Empty;
            }

            return string.Join(Environment.NewLine, ls).Trim();
        }
        internal Image GenerateChartImageSynch(ChartViewModel chartVM, double width, double height)
        {
            Image targetImage = null;
            ChartView chartView = new ChartView();
            chartView.chart1.Height = height;
            chartView.chart1.Width = width;
            chartView.DataContext = chartVM;
            // The view is created on this thread, so Invoke runs the capture synchronously and
            // targetImage is set before the method returns.
            chartView.chart1.Dispatcher.Invoke(DispatcherPriority.Send, new Action(delegate
            {
                targetImage = FrameworkElementPrinter.GetImageFromFrameworkElement(chartView.chart1);
            }));
            return targetImage;
        }


        public virtual bool ShowSection(string name) { return true; }


        public string CurrentDate { get { return DateTime.Today.ToShortDateString(); } }
        public string ALVEROWebsite { get { return "www.product-home.example"; } }
    }
}
