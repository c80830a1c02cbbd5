using System;
using ALVERO.SALVO.Common;
using System.Windows.Media;
using DevExpress.Xpf.Editors.Settings;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// This class is used to hold the basic implmentation for charts - as in which colours
    /// to use, how to generate data ranges from some costs and so on, so that many plots
    /// can be used in a consistent, commonly understandible way.
    /// Importantly, it also ensures that if several charts interact with a dataset that
    /// modifications to the dataset are synchronised across all plots (Min/Max/Expected first row
    /// is an example).
    /// </summary>
    public static class CommonCharts
    {
        /// <summary>
        /// Min, Max and Expected colours are shared so that every chart draws the same band
        /// consistently.
        /// </summary>
        public static readonly Color ExpectedColor = Colors.Black;
        public static readonly Color MinColor = Colors.GreenYellow;
        public static readonly Color MaxColor = Colors.Red;

        /// <summary>
        /// Defines the random colour to use as a function of sequence number
        /// </summary>
        /// <param name="sequenceNo"></param>
        /// <returns></returns>
        public static Color GetRandomColour(int sequenceNo)
        {
            switch (sequenceNo)
            {
                case 0:
                    return Colors.Blue;
                case 1:
                    return Colors.ForestGreen;
                case 2:
                    return Colors.Maroon;
                case 3:
                    return Colors.Goldenrod;
                case 4:
                    return Colors.Purple;
                case 5:
                    return Colors.SandyBrown;
                case 6:
                    return Colors.Lime;
                case 7:
                    return Colors.DeepPink;
                case 8:
                    return Colors.Violet;
                case 9:
                    return Colors.YellowGreen;
                case 10:
                    return Colors.MediumSlateBlue;
                default:
                    {
                        Random rng = new Random(unchecked(69 + sequenceNo)); //Repeatable in case new curves appear
                        byte r = (byte)rng.Next(0, 200);
                        byte g = (byte)rng.Next(0, 200);
                        byte b = (byte)rng.Next(0, 200);

                        return Color.FromRgb(r, g, b);
                    }
            }
        }

        public static void UpdateIncreasingCostsChart(IChartViewModelProvider parentVM, BasicCosts basicCosts, ChartViewModel chartVM, string chartTitle, string xAxisLabel, string yAxisLabel, ViewModelDefaults defaults)
        {
            // Only varying costs have a time profile to plot, so a fixed cost hides the chart.
            if (basicCosts.CostType == CostsTypeEnum.Varying)
            {
                // The graph data is refreshed before it is read by the series added below.
                basicCosts.UpdateDataForGraph();
                chartVM.Reset(parentVM, chartTitle, yAxisLabel, xAxisLabel);
                chartVM.SubIdentifier = basicCosts;
                // Min and Max are added before Expected, so Expected is drawn last and on top.
                if (basicCosts.IsRange)
                {
                    chartVM.AddSeries(TranslationManager.GetTranslation("General.Misc.Fragments.Min"), basicCosts.DataForGraphMin, MinColor);
                    chartVM.AddSeries(TranslationManager.GetTranslation("General.Misc.Fragments.Max"), basicCosts.DataForGraphMax, MaxColor);
                    chartVM.AddSeries(TranslationManager.GetTranslation("General.Misc.Fragments.Expected"), basicCosts.DataForGraphExpected, ExpectedColor);
                }
                else
                    chartVM.AddSeries(TranslationManager.GetTranslation("General.Misc.Fragments.Expected"), basicCosts.DataForGraphExpected, ExpectedColor);

                // The Y axis is pinned at zero so that cost growth is not exaggerated by
                // auto-scaling.
                chartVM.ChartSettings.YAxisMinVal = 0;
                chartVM.ChartSettings.YAxisMinAutoScale = false;
                chartVM.ShowChart();
            }

            else
                chartVM.HideChart();
        }
    }
}
