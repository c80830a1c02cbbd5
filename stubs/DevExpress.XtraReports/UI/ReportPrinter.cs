// Plain stand-in for the report library's document engine, written for this project. It walks a
// report as the library prints it - headers, then each data row's detail band and detail reports,
// then footers - reading data bindings and simple field expressions, and raising BeforePrint
// (with the sender and PrintEventArgs the handlers expect), EvaluateBinding and AfterPrint on the
// report, bands and controls. It does no layout, paging, formatting rules or summaries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    internal static class ReportPrinter
    {
        private static readonly Regex FieldExpression =
            new Regex(@"^\s*\[([^\[\]]+)\](\s*\.\s*\[([^\[\]]+)\])*\s*$");

        /// <summary>Prints the report; false when its BeforePrint cancels it.</summary>
        internal static bool Print(XtraReport report)
        {
            var rows = ToRows(report.DataMember.Length == 0
                ? Unwrap(report.DataSource)
                : Navigate(Unwrap(report.DataSource), report.DataMember));
            return PrintReportBase(report, rows);
        }

        private static bool PrintReportBase(XtraReportBase report, IList rows)
        {
            report.SetRows(rows);
            try
            {
                ApplyBindings(report);
                var e = new PrintEventArgs();
                report.RaiseBeforePrint(e);
                if (e.Cancel || !report.Visible)
                {
                    return false;
                }

                var bands = report.Bands.ToList();
                PrintBands(bands.OfType<TopMarginBand>());
                PrintBands(bands.OfType<ReportHeaderBand>());
                PrintBands(bands.OfType<GroupHeaderBand>().OrderByDescending(b => b.Level));
                PrintBands(bands.OfType<VerticalHeaderBand>());
                for (int i = 0; i < rows.Count; i++)
                {
                    report.SetRowIndex(i);
                    PrintBands(bands.Where(b => b is DetailBand || b is VerticalDetailBand));
                    foreach (var detailReport in bands.OfType<DetailReportBand>().OrderBy(b => b.Level))
                    {
                        PrintReportBase(detailReport, DetailRows(detailReport));
                    }
                }
                report.SetRowIndex(rows.Count == 0 ? -1 : rows.Count - 1);
                PrintBands(bands.OfType<VerticalTotalBand>());
                PrintBands(bands.OfType<GroupFooterBand>().OrderBy(b => b.Level));
                PrintBands(bands.OfType<ReportFooterBand>());
                PrintBands(bands.OfType<PageFooterBand>());
                PrintBands(bands.OfType<BottomMarginBand>());

                report.RaiseAfterPrint();
                return true;
            }
            finally
            {
                // A report or detail report has no current row once it has printed.
                report.SetRows(null);
            }
        }

        private static void PrintBands(IEnumerable<Band> bands)
        {
            foreach (var band in bands.ToList())
            {
                PrintControl(band);
            }
        }

        /// <summary>Prints a band or control: bindings, BeforePrint, its controls (and a band's
        /// sub-bands), AfterPrint. A cancelled or hidden control prints nothing inside it.</summary>
        private static void PrintControl(XRControl control)
        {
            ApplyBindings(control);
            var e = new PrintEventArgs();
            control.RaiseBeforePrint(e);
            if (e.Cancel || !control.Visible)
            {
                return;
            }
            foreach (var child in control.Controls.ToList())
            {
                PrintControl(child);
            }
            var band = control as Band;
            if (band != null)
            {
                foreach (var subBand in band.SubBands.ToList())
                {
                    PrintControl(subBand);
                }
            }
            control.RaiseAfterPrint();
        }

        /// <summary>The rows a detail report prints for its parent's current row. With no data
        /// source or member it prints once, with no row.</summary>
        private static IList DetailRows(DetailReportBand detailReport)
        {
            if (detailReport.DataMember.Length == 0)
            {
                return detailReport.EffectiveDataSource == null
                    ? (IList)new object[] { null }
                    : ToRows(Unwrap(detailReport.EffectiveDataSource));
            }
            return ToRows(Resolve(detailReport.Parent, detailReport.DataSource, detailReport.DataMember));
        }

        /// <summary>Reads the control's data bindings and "BeforePrint" field expressions into its
        /// properties. A value that cannot be read leaves the property as it is.</summary>
        private static void ApplyBindings(XRControl control)
        {
            foreach (var binding in control.DataBindings.ToList())
            {
                var value = Resolve(control, binding.DataSource, binding.DataMember);
                // A missing value reaches EvaluateBinding handlers as DBNull, never as null.
                value = control.RaiseEvaluateBinding(binding, value ?? DBNull.Value);
                SetProperty(control, binding.PropertyName, value,
                    binding.FormatString.Length > 0 ? binding.FormatString : control.TextFormatString);
            }
            foreach (var binding in control.ExpressionBindings.ToList())
            {
                if (binding.EventName != "BeforePrint" || binding.Expression == null)
                {
                    continue;
                }
                var match = FieldExpression.Match(binding.Expression);
                if (!match.Success)
                {
                    // Only plain field references are read; other expressions are not evaluated.
                    continue;
                }
                var field = string.Join(".", new[] { match.Groups[1].Value.Trim() }
                    .Concat(match.Groups[3].Captures.Cast<Capture>().Select(c => c.Value.Trim())));
                var report = control as XtraReportBase ?? control.Report;
                var path = report == null || report.DataMember.Length == 0 ? field : report.DataMember + "." + field;
                SetProperty(control, binding.PropertyName, Resolve(control, null, path), control.TextFormatString);
            }
        }

        private static void SetProperty(XRControl control, string propertyName, object value, string format)
        {
            if (propertyName == "Text")
            {
                if (value == null || value is DBNull)
                {
                    control.Text = control.NullValueText;
                }
                else
                {
                    control.Text = string.IsNullOrEmpty(format)
                        ? Convert.ToString(value, CultureInfo.CurrentCulture)
                        : string.Format(CultureInfo.CurrentCulture, format, value);
                }
                return;
            }
            var property = control.GetType().GetProperty(propertyName);
            if (property == null || !property.CanWrite || value == null || value is DBNull)
            {
                return;
            }
            try
            {
                var type = property.PropertyType;
                if (!type.IsInstanceOfType(value))
                {
                    value = type.IsEnum
                        ? Enum.Parse(type, Convert.ToString(value, CultureInfo.InvariantCulture), true)
                        : Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
                }
                property.SetValue(control, value, null);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException)
            {
            }
        }

        /// <summary>
        /// The value at a full data member path (e.g. "Scenarios.Study.Name") for a control: taken
        /// from the current row of the nearest printing report or detail report whose data member
        /// begins the path, else from the data source itself (a list gives its first item).
        /// </summary>
        private static object Resolve(XRControl control, object dataSource, string path)
        {
            XtraReport root = null;
            for (var current = control; current != null; current = current.Parent)
            {
                root = current as XtraReport ?? root;
                var report = current as XtraReportBase;
                if (report == null || !report.IsPrinting)
                {
                    continue;
                }
                if (dataSource != null && !ReferenceEquals(dataSource, report.EffectiveDataSource))
                {
                    continue;
                }
                var member = report.DataMember;
                if (member.Length == 0)
                {
                    return Navigate(report.GetCurrentRow(), path);
                }
                if (path == member)
                {
                    return report.GetCurrentRow();
                }
                if (path.StartsWith(member + ".", StringComparison.Ordinal))
                {
                    return Navigate(report.GetCurrentRow(), path.Substring(member.Length + 1));
                }
            }
            return Navigate(Unwrap(dataSource ?? root?.DataSource), path);
        }

        /// <summary>Follows a dotted property path; where a list has no such property, its first
        /// item is used.</summary>
        private static object Navigate(object value, string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return value;
            }
            foreach (var name in path.Split('.'))
            {
                while (true)
                {
                    if (value == null)
                    {
                        return null;
                    }
                    var property = TypeDescriptor.GetProperties(value).Find(name, false);
                    if (property != null)
                    {
                        value = property.GetValue(value);
                        break;
                    }
                    var list = value as IEnumerable;
                    if (list == null || value is string)
                    {
                        return null;
                    }
                    value = list.Cast<object>().FirstOrDefault();
                }
            }
            return value;
        }

        /// <summary>The object behind a data source: a BindingSource's data (and data member), or
        /// nothing for a design-time type.</summary>
        private static object Unwrap(object dataSource)
        {
            var bindingSource = dataSource as BindingSource;
            if (bindingSource != null)
            {
                var inner = Unwrap(bindingSource.DataSource);
                return string.IsNullOrEmpty(bindingSource.DataMember) ? inner : Navigate(inner, bindingSource.DataMember);
            }
            return dataSource is Type ? null : dataSource;
        }

        private static IList ToRows(object value)
        {
            if (value == null)
            {
                return new object[0];
            }
            var listSource = value as IListSource;
            if (listSource != null)
            {
                value = listSource.GetList();
            }
            if (value is string || !(value is IEnumerable))
            {
                return new[] { value };
            }
            return ((IEnumerable)value).Cast<object>().ToList();
        }
    }
}
