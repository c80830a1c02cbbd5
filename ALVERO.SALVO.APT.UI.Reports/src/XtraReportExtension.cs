/*
 * Prepares DevExpress reports for printing by walking bands and controls and attaching handlers
 * chosen by prefixes in each control's Tag or Text: "|" marks a translation or note key, "#" a
 * special handler or whole-control cancel, "~" negation or the Inf converter, and "?" conditional
 * display. PopulateNotesAndTranslations is the entry point: it stores the note provider in a
 * static field and registers Band_BeforePrint on each band. At print time that handler decides
 * whether the band prints, then sets up its sub-bands and controls. Each control's handler then
 * translates text, fills RTF notes, localises enums, colours result rows, rewrites extreme
 * numbers, or hides or greys the control from the current row's ShowSection or ShowItem answer.
 * BeforePrint and EvaluateBinding handlers are removed before being added, so repeated walks do
 * not stack them, and colours set for one row are reset in AfterPrint.
 */
using DevExpress.XtraReports.UI;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Lifespan;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.Serialization;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Supplies the notes dictionary read by the RTF note handlers; keys are the Tag text without
    /// its first character, or for bound rich text the bound text, an underscore and that key.
    /// </summary>
    public interface IReportNoteProvider
    {
        Dictionary<string, string> Notes { get; set; }
    }

    /// <summary>
    ///     General class to add translations, notes, colour results etc into reports given the desired results.
    /// </summary>
    public static class XtraReportExtension
    {
        #region private fields

        /// <summary>
        /// Resolved once when the class initialises; a note equal to this text, or to defaultNote2,
        /// counts as no note and is printed as empty RTF.
        /// </summary>
        private static readonly string defaultNote = TranslationManager.GetTranslation("General.Default.ScenarioNote");
        /// <summary>
        /// Second RTF text treated as the empty placeholder note; comparison is exact string
        /// equality, so any formatting difference makes the note print.
        /// </summary>
        private static readonly string defaultNote2 = @"{\rtf1\ansi\ansicpg1252\uc1\htmautsp\deff2{\fonttbl{\f0\fcharset0 Times New Roman;}{\f2\fcharset0 Segoe UI;}}{\colortbl\red0\green0\blue0;\red255\green255\blue255;}\loch\hich\dbch\pard\plain\ltrpar\itap0{\lang2057\fs16\f2\cf0 \cf0\ql{\f2 {\i\fs21\highlight1\ltrch Assumptions:}{\fs24\highlight1\ltrch  }\li0\ri0\sa0\sb0\fi0\ql\par}{\fs24\f2 {\highlight1\ltrch }\li0\ri0\sa0\sb0\fi0\ql\par}{\f2 {\i\fs21\highlight1\ltrch Information Source: }{\fs24\highlight1\ltrch  }\li0\ri0\sa0\sb0\fi0\ql\par}}}";
        
        #endregion

        #region Get Binding Value

        /// <summary>
        /// Reads the value behind the control's first data binding, whose DataSource must be a
        /// BindingSource, through the reflection helper at the end; returns null when the control
        /// has no bindings.
        /// </summary>
        private static object GetBindingValue(XRControl control)
        {

            if (control.DataBindings.Any())
                {
                    var src = (control.DataBindings[0].DataSource as BindingSource).DataSource;
                    var mem = control.DataBindings[0].DataMember;

                    return GetBindingValue(src, mem);
                }
            return null;
            
        }
        #endregion
        #region GreyIfNotCondition

        /// <summary>
        /// Runs for controls whose Tag starts with "?" and decides, from the nearest row or report
        /// model, whether the control prints normally, is cancelled, is greyed or is blanked. The
        /// Tag after "?" names the section; a following "~" inverts the answer and, for element
        /// models, "#" means cancel rather than grey.
        /// </summary>
        private static void Control_BeforePrint_GreyIfNotCondition(object sender, PrintEventArgs e)
        {
            bool found = false;
            XRControl control = sender as XRControl;
            // control walks up the parent chain, while control1 keeps the printed control for the
            // tag, band and colour changes.
            XRControl control1 = sender as XRControl;            
            object o = null;
            // Searches outward from the control for the first detail band whose current row is a
            // display-logic or scenario type, so the innermost matching band wins.
            while (!found && control != null)
            {
                if (control is DetailReportBand)
                {
                    var detail = control as DetailReportBand;
                    if (!string.IsNullOrWhiteSpace(detail.DataMember) && detail.GetCurrentRow() != null)
                    {
                        var row = detail.GetCurrentRow();

                        if (row is IReportDisplayLogic)
                        {
                            found = true;
                            o = row;
                        }
                        else if (row is ScenarioReportViewModelBase)
                        {
                            found = true;
                            o = row;
                        }
                        else if (row is StampReportScenario)
                        {
                            found = true;
                            o = row;
                        }
                    }
                }
                if (found)
                    break;
                control = control.Parent;
            }            
            // No matching row in any enclosing detail band, so fall back to the root report's
            // current BindingSource item and its DefaultElement.
            if (!found && control1 != null)
            {
                var currentTag = control1.RootReport.DataSource;
                if (currentTag is BindingSource)
                {
                    var functional = ((BindingSource)currentTag).Current;
                    if (functional is DecisionReportViewModelBase)
                    {
                        DecisionReportViewModelBase decisionReport = (functional as DecisionReportViewModelBase);
                        var defaultElement = decisionReport.DefaultElement;
                        if (defaultElement != null)
                        {
                            found = true;
                            o = defaultElement;
                        }
                        //HandleDynamicVerticalTableInHeader
                        if (defaultElement != null && control1.Band.ControlType.Contains("Vertical"))
                        {
                            // In vertical bands the decision report itself becomes o, replacing
                            // the default element set just above, so only the last branch below
                            // handles it.
                            found = true;
                            o = decisionReport;
                        }
                    }
                    if( functional is StampReportViewModel)
                    {
                        var defaultElement = (functional as StampReportViewModel).DefaultElement;
                        if( defaultElement != null)
                        {
                            found = true;
                            o = defaultElement;
                        }
                    }
                }
            }
            
            if (found && o != null)
            {
                // Vertical bands skip this branch and the next one; only the
                // DecisionReportViewModelBase branch acts for them.
                if (o is IReportDisplayLogic && !control1.Band.ControlType.Contains("Vertical"))
                {
                    var x = o as IReportDisplayLogic;
                    // Drops the leading "?" of the Tag; e.g. Tag "?~Costs" gives "~Costs", which
                    // is then cut to "Costs" and its result inverted.
                    var tag = control1.Tag.ToString().Substring(1, control1.Tag.ToString().Length-1);

                    var response = ReportShowSectionEnum.Hide;
                    if(tag.StartsWith("~"))
                    {
                        tag = tag.Substring(1, tag.Length-1);
                        response = x.ShowItem(tag);
                        // Inversion maps Show to Hide and both Hide and Disable to Show, so a
                        // negated item is never greyed.
                        switch (response)
                        {
                            case ReportShowSectionEnum.Show:
                                response = ReportShowSectionEnum.Hide;
                                break;
                            case ReportShowSectionEnum.Hide:
                            case ReportShowSectionEnum.Disable:
                                response = ReportShowSectionEnum.Show;
                                break;
                        }
                    } else {
                       response = x.ShowItem(tag);
                    }                    
                    // Hide cancels printing of the control; Disable prints it with text and
                    // background both Gainsboro, and AfterPrint restores the colours for the next
                    // row; Show leaves it untouched.
                    switch (response)
                    {
                        case ReportShowSectionEnum.Hide:
                            e.Cancel = true;
                            break;
                        case ReportShowSectionEnum.Disable:
                            control1.AfterPrint += SenderControl_AfterPrint;
                            control1.BackColor = Color.Gainsboro;
                            control1.ForeColor = Color.Gainsboro;
                            break;
                    }
                }
                else if (o is ReportElementViewModelBase && !control1.Band.ControlType.Contains("Vertical"))
                {
                    // Element models answer with a bool from ShowSection rather than the
                    // three-state value used above.
                    var x = o as ReportElementViewModelBase;
                    var tag = control1.Tag.ToString().Substring(1, control1.Tag.ToString().Length - 1);

                    // Four cases: "~#" cancels when the section shows; "~" alone cancels a panel
                    // or greys another control when it shows; "#" cancels when it does not show; a
                    // bare name cancels a panel or hides and shrinks another control when it does
                    // not show.
                    if (tag.StartsWith("~"))
                    {
                        // we are doing a negative.....
                        tag = tag.Substring(1, tag.Length - 1);
                        if (tag.StartsWith("#"))
                        {
                            tag = tag.Substring(1, tag.Length - 1);

                            if (x.ShowSection(tag))
                            {
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            if (x.ShowSection(tag))
                            {
                                if (control1 is XRPanel)
                                {
                                    e.Cancel = true;
                                }
                                else
                                {
                                    control1.AfterPrint += SenderControl_AfterPrint;
                                    control1.BackColor = Color.Gainsboro;
                                    control1.ForeColor = Color.Gainsboro;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (tag.StartsWith("#"))
                        {
                            tag = tag.Substring(1, tag.Length - 1);

                            if (!x.ShowSection(tag))
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (!x.ShowSection(tag))
                        {
                            if (control1 is XRPanel)
                            {
                                e.Cancel = true;
                            }
                            else
                            {
                                control1.AfterPrint += SenderControl_AfterPrint;
                                // Hidden and shrinkable so the space is reclaimed; the AfterPrint
                                // handler only resets colours, so Visible is restored below when a
                                // later row shows the section.
                                control1.Visible = false;
                                control1.CanShrink = true;
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            control1.Visible = true;
                        }
                    }
                }                
                else if (o is DecisionReportViewModelBase)
                {                    
                    // Only vertical table cells react here: when the section is hidden the cell is
                    // emptied and allowed to shrink instead of being cancelled.
                    var x = o as DecisionReportViewModelBase;
                    var tag = control1.Tag.ToString().Substring(1, control1.Tag.ToString().Length - 1);
                    if (!x.ShowSection(tag))
                    {
                        if (control1 is XRTableCell)
                        {
                            if (control1.Band.ControlType.Contains("Vertical"))
                            { 
                            control1.CanShrink = true;
                            control1.Text = "";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Restores the default colours after a greyed control prints, so the Gainsboro greying
        /// applies only to the row that set it.
        /// </summary>
        private static void SenderControl_AfterPrint(object sender, EventArgs e)
        {
            XRControl x = sender as XRControl;
            x.ResetBackColor();
            x.ResetForeColor();
        }
        #endregion
        #region L&S single replace

        /// <summary>
        /// Translates with the Tag minus its first character as key; a bound control also passes
        /// its current text as the second argument to GetTranslation, and this runs for every
        /// printed row.
        /// </summary>
        private static void Control_BeforePrint_LSReplaceOne(object sender, PrintEventArgs e)
        {
            XRControl x = sender as XRControl;
            if (x.DataBindings.Any())
            {
                x.Text = TranslationManager.GetTranslation(x.Tag.ToString().Substring(1, x.Tag.ToString().Length - 1), x.Text);
            }
            else
            {
                x.Text = TranslationManager.GetTranslation(x.Tag.ToString().Substring(1, x.Tag.ToString().Length - 1));
            }
        }
        #endregion

        #region Populate Notes and Translation

        /// <summary>
        /// Sets up one control from its Tag or Text prefix; only the first matching rule in the
        /// chain applies, and then a "?" Tag also adds the conditional display handler. Any
        /// exception, such as from a null Tag or a note key absent from Notes, is swallowed and the
        /// control keeps whatever was set before it.
        /// </summary>
        public static void PopulateNotesAndTranslationControl(XRControl control)
        {
            try
            {
                if (control is XRRichText)
                {                 
                                 
                    var richText = control as XRRichText;
                    // Rich text with a "|" Tag holds a note; unbound ones are filled now, bound
                    // ones per row because their key depends on the bound text.
                    if (richText.Tag.ToString().StartsWith("|"))
                    {
                        
                        if (richText.DataBindings.Count == 0)
                        {
                            // The indexer throws when the key is absent; the outer catch then
                            // leaves the rich text unchanged.
                            var note = NoteProvider.Notes[richText.Tag.ToString().Substring(1, richText.Tag.ToString().Length - 1)];                            
                            if (note != defaultNote && note != defaultNote2)
                            {
                                richText.Rtf = note;                                
                            }
                            else
                            {
                                richText.Rtf = string.Empty;                                
                            }                           
                            
                        }
                        else
                        {
                            richText.BeforePrint -= populateNotes_BeforePrint;
                            richText.BeforePrint += populateNotes_BeforePrint;
                        }
                    }
                    // Returns before the "?" check at the end, so rich text does not get the
                    // conditional display handler here.
                    return;
                }
                else if (control is XRPanel)
                {
                    // Panels are processed recursively and then fall through to the "?" check for
                    // the panel itself.
                    foreach (XRControl subControl in (control as XRPanel).Controls)
                    {
                        PopulateNotesAndTranslationControl(subControl);
                    }
                }
                else
                {
                    // Text prefixed "|" is a translation key replaced once at setup; e.g. Text
                    // "|Title" becomes the translation of "Title".
                    if (control.Text.StartsWith("|"))
                    {
                        control.Text = TranslationManager.GetTranslation(control.Text.Substring(1, control.Text.Length - 1));
                    }
                    else if (control.Tag.ToString().StartsWith("#"))
                    {
                        // "#ResultsRowColour" is the only "#" tag acted on in this chain; other
                        // "#" tags get nothing here.
                        if (control.Tag.ToString().Substring(1, control.Tag.ToString().Length - 1) == "ResultsRowColour")
                        {
                            control.BeforePrint -= Control_ResultsRowColour_BeforePrint; ;
                            control.BeforePrint += Control_ResultsRowColour_BeforePrint;
                        }
                    }
                    else if (control.Text.StartsWith("~"))
                    {
                        // Text "~Inf" marks a numeric field; the converter rewrites each bound
                        // value as it is evaluated.
                        if (control.Text.Substring(1, control.Text.Length - 1) == "Inf")
                        {
                            control.EvaluateBinding -= Control_EvaluateBinding_InfConverter; ;
                            control.EvaluateBinding += Control_EvaluateBinding_InfConverter;
                        }
                    }
                    else if (control.Tag.ToString().StartsWith("|"))
                    {
                        // A "|" Tag on a non-rich-text control is translated per row through
                        // BeforePrint, so the bound text of each row goes through GetTranslation.
                        control.BeforePrint -= Control_BeforePrint_LSReplaceOne;
                        control.BeforePrint += Control_BeforePrint_LSReplaceOne;
                    }

                    else if (control is XRLabel)
                    {

                        var x = control as XRLabel;
                        // A label bound to an enum shows its localised description; the value is
                        // read once here at setup, not per row.
                        if (x.DataBindings.Count > 0)
                        {
                            var src = (x.DataBindings[0].DataSource as BindingSource).DataSource;
                            var mem = x.DataBindings[0].DataMember;

                            var val = GetBindingValue(src, mem);

                            if (val is Enum)
                            {
                                x.Text = EnumUtils.GetDescriptionLocalised((Enum)val);
                            }
                        }                        
                    }
                }
                // Reached for panels and other controls but not rich text; the handler itself does
                // the work at print time.
                if (control.Tag.ToString().StartsWith("?"))
                {
                    control.BeforePrint -= Control_BeforePrint_GreyIfNotCondition;
                    control.BeforePrint += Control_BeforePrint_GreyIfNotCondition;
                }
            }
            catch (Exception)
            { }
        }

        #endregion

        #region Special callbacks

        /// <summary>
        /// Colours a control from the first IResult or IInvOptResult row found walking up from its
        /// band; the first flag in the precedence order picks the colours, and an exceeded
        /// constraint turns the text red on top.
        /// </summary>
        private static void Control_ResultsRowColour_BeforePrint(object sender, PrintEventArgs e)
        {
            XRControl x = sender as XRControl;

            bool found = false;
            XRControl control = x.Band;
            IResult result = null;
            IInvOptResult invOptResults = null;
            // Starts at x.Band rather than the control and stops at the first detail band whose
            // current row is a result.
            while (!found && control != null)
            {
                if (control is DetailReportBand)
                {
                    var detail = control as DetailReportBand;
                    if (!string.IsNullOrWhiteSpace(detail.DataMember) && detail.GetCurrentRow() != null)
                    {
                        var row = detail.GetCurrentRow();
                        if (row is IResult)
                        {
                            found = true;
                            result = row as IResult;
                        }
                        else if (row is IInvOptResult)
                        {
                            found = true;
                            invOptResults = row as IInvOptResult;
                        }
                    }
                }
                if (found)
                    break;
                control = control.Parent;
            }
            if (found && result != null)
            {
                // Subscribed when a row is coloured so the colours are reset after the row prints;
                // without the reset the next row would inherit them.
                x.AfterPrint += Control_ResultsRowColour_AfterPrint;
                // Precedence is optimum, constrained optimum, recommended, preferred, current,
                // predicted; e.g. a result that is both optimum and current gets GreenYellow.
                if (result.IsOptimum)
                {
                    x.BackColor = Color.GreenYellow;
                    x.ForeColor = Color.Black;
                }
                else if (result.IsConstrainedOptimum)
                {
                    x.BackColor = Color.Orange;
                    x.ForeColor = Color.Black;
                }
                else if (result.IsRecommended)
                {
                    x.BackColor = Color.ForestGreen;
                    x.ForeColor = Color.White;
                }
                else if (result.IsPreferred)
                {
                    x.BackColor = Color.MediumOrchid;
                    x.ForeColor = Color.White;
                }
                else if (result.IsCurrent)
                {
                    // Alpha 120 makes this a semi-transparent fill.
                    x.BackColor = Color.FromArgb(120, 255, 120, 120);
                    x.ForeColor = Color.Black;
                }
                else if (result.IsPredicted)
                {
                    x.BackColor = Color.Yellow;
                    x.ForeColor = Color.Black;
                }                
                // Checked after the background choice so red text also applies to coloured rows,
                // e.g. an optimum row exceeding a constraint shows red text on GreenYellow.
                if (result.IsExceedsConstraint)
                {
                    x.ForeColor = Color.Red;
                }                
            }
            else if (found && invOptResults != null)
            {
                // Inventory results use a shorter precedence: optimum, target service level,
                // current, predicted.
                x.AfterPrint += Control_ResultsRowColour_AfterPrint;
                if (invOptResults.IsOptimum)
                {
                    x.BackColor = Color.GreenYellow;
                    x.ForeColor = Color.Black;
                }
                else if (invOptResults.IsTargetServiceLevel)
                {
                    x.BackColor = Color.Orange;
                    x.ForeColor = Color.Black;
                }
                else if (invOptResults.IsCurrent)
                {
                    x.BackColor = Color.FromArgb(120, 255, 120, 120);
                    x.ForeColor = Color.Black;
                }
                else if (invOptResults.IsPredicted)
                {
                    x.BackColor = Color.Yellow;
                    x.ForeColor = Color.Black;
                }
                if (invOptResults.IsExceedsConstraint)
                {
                    x.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Puts back the default colours after each coloured row so uncoloured rows print plainly.
        /// </summary>
        private static void Control_ResultsRowColour_AfterPrint(object sender, EventArgs e)
        {
            XRControl x = sender as XRControl;
            x.ResetBackColor();
            x.ResetForeColor();
        }

        /// <summary>
        /// Turns a bound number into display text: infinite or huge magnitudes become translated
        /// infinity wording, NaN becomes "0", and other numbers go through MathTools.HybridRound(d,
        /// 4, 3); values that do not parse as double keep their original value.
        /// </summary>
        private static void Control_EvaluateBinding_InfConverter(object sender, BindingEventArgs e)
        {
            string v = Convert.ToString(e.Value);
            double d;
            string s = String.Empty;

            // Values near double.MaxValue format with an "E+308" exponent and are caught from the
            // text before parsing; the sign chooses the negative or positive wording.
            if (v.EndsWith("E+308"))
            {
                if (v.StartsWith("-"))
                {
                    s = TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.SpecialRoundNegativeInfinite");
                }
                else
                {
                    s = TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.SpecialRoundInfinite");
                }
                e.Value = s;
                return;
            }
            // Magnitudes beyond 1e12 also count as infinite; e.g. 2e13 prints the infinity text
            // and -5e12 the negative infinity text, while 1e12 itself is rounded normally.
            if (double.TryParse(v, out d))
            {
                if (Double.IsNaN(d))
                {
                    s = "0";
                }
                else if (Double.IsNegativeInfinity(d) || d < -1e12)
                {
                    s = TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.SpecialRoundNegativeInfinite");
                }
                else if (Double.IsPositiveInfinity(d) || d > 1e12)
                {
                    s = TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.SpecialRoundInfinite");
                }
                else
                {
                    s = MathTools.HybridRound(d, 4, 3).ToString();
                }
                e.Value = s;
            }
        }
        #endregion

        #region Populate Notes and Translations

        /// <summary>
        /// Registers the print-time handler for a band; removing it first keeps a band that is
        /// walked more than once from running the handler twice.
        /// </summary>
        public static void PopulateNotesAndTranslationsBand(Band band)
        {
            band.BeforePrint -= Band_BeforePrint;
            band.BeforePrint += Band_BeforePrint;            
        }

        /// <summary>
        /// Decides at print time whether a band prints, from its "?" Tag checked against the report
        /// model and the nearest row, and then sets up its sub-bands and controls so their handlers
        /// run for the rows that follow.
        /// </summary>
        private static void Band_BeforePrint(object sender, PrintEventArgs e)
        {            
            e.Cancel = false; // if we are in a detail band, we may have a blank detail which we need to account for ... if it was cancelled before, we want to clear the cancel
           
            if (sender is DetailReportBand)
            {
                DetailReportBand dBand = sender as DetailReportBand;
                // A detail band bound to a member but with no current row has nothing to print and
                // is cancelled.
                if (!string.IsNullOrWhiteSpace(dBand.DataMember))
                {
                    if (dBand.GetCurrentRow() == null)
                    {
                        e.Cancel = true;
                    }
                }
            }
            if (!e.Cancel)
            {
                Band band = sender as Band;

                if (band.Tag.ToString().StartsWith("?"))
                {

                    // The Tag after "?" is the section name; a leading "~" means print only when
                    // the section is not shown.
                    string scrH = band.Tag.ToString().Substring(1, band.Tag.ToString().Length - 1);

                    var source = (band.RootReport.DataSource);

                    ReportElementViewModelBase reportElement = null;
                    DecisionReportViewModelBase report= null;
                    StampReportViewModel stampReport = null;
                    if (source is BindingSource)
                    {
                        var functional = ((BindingSource)source).Current;
                        if (functional is DecisionReportViewModelBase)
                        {
                            report = (functional as DecisionReportViewModelBase);
                            reportElement = report.DefaultElement;
                        }
                       
                        if(functional is StampReportViewModel)
                        {
                            stampReport = functional as StampReportViewModel;
                            reportElement = stampReport.DefaultElement;
                        }
                    }
                    // The report-level check uses the name as given and is skipped for negated
                    // names; the row check below handles both forms.
                    if (!scrH.StartsWith("~"))
                    {
                        // Either model hiding the section cancels the band before the row search
                        // runs.
                        if ((report != null && !report.ShowSection(scrH)) ||(stampReport != null && !stampReport.ShowSection(scrH)))
                        {
                            e.Cancel = true;
                        }
                    }

                    if (!e.Cancel) // not canceled based on the report section
                    {
                        // look for the next element in the report band/data structures
                        bool found = false;
                        // Set once the walk passes a non-detail control or a detail band without a
                        // DataMember; only then do element and stamp rows count, while scenario
                        // rows match at any level. E.g. starting from a plain band, the flag is
                        // set at once, so the row of its enclosing detail report band can match.
                        bool overLastDetail = false;
                        XRControl control = band;
                        ReportElementViewModelBase row = null;
                        while (!found && control != null)
                        {
                            if (control is DetailReportBand)
                            {
                                var detail = control as DetailReportBand;
                                if (!string.IsNullOrWhiteSpace(detail.DataMember))
                                {
                                    var mem = detail.GetCurrentRow();

                                    if (overLastDetail && mem is ReportElementViewModelBase)
                                    {
                                        found = true;
                                        row = mem as ReportElementViewModelBase;
                                    }
                                    else if (overLastDetail && mem is StampReportViewModel)
                                    {
                                        found = true;
                                        row = mem as StampReportViewModel;
                                    }
                                    else if (mem is ScenarioReportViewModelBase)
                                    {
                                        found = true;
                                        row = mem as ScenarioReportViewModelBase;
                                    }
                                    else if (mem is StampReportScenario)
                                    {
                                        found = true;
                                        row = mem as StampReportScenario;
                                    }
                                }
                                else
                                {
                                    overLastDetail = true;
                                }
                            }
                            else
                            {
                                overLastDetail = true;
                            }
                            control = control.Parent;
                        }

                        // With no row found, the report's DefaultElement answers, so a band
                        // outside any matching detail band still follows the default element.
                        if (!found && reportElement != null)
                        {
                            found = true;
                            row = reportElement;
                        }

                        // if we found it in the data structures - base on data structure set. 
                        if (found && row != null)
                        {
                            // E.g. Tag "?~Costs" cancels the band when row.ShowSection("Costs") is
                            // true, and Tag "?Costs" cancels it when that is false.
                            if (scrH.StartsWith("~"))
                            {
                                scrH = scrH.Substring(1, scrH.Length - 1);
                                if (row.ShowSection(scrH))
                                {
                                    e.Cancel = true;
                                }
                            }
                            else
                            {
                                if (!row.ShowSection(scrH))
                                {
                                    e.Cancel = true;
                                }
                            }
                        }
                    }
                }
                    
                
            }

            // Children are set up only for bands that print, and again each time this band prints.
            if (!e.Cancel)
            {
                Band xrBand = sender as Band;

                // SubBands are treated as bands, so each gets its own Band_BeforePrint.
                foreach (object item in xrBand.SubBands)
                {
                    PopulateNotesAndTranslationsBand((SubBand)item);
                }

                foreach (XRControl item in xrBand.Controls)
                {
                    if (item is Band)
                    {
                        PopulateNotesAndTranslationsBand(item as Band);
                    }
                    else if (item is XRPanel)
                    {
                        PopulateNotesAndTranslationControl(item as XRPanel);
                    }
                    else if (item is XRTable)
                    {
                        XRTable table = item as XRTable;
                        // Table cells are set up one by one and then the table itself, so both
                        // cell and table tags take effect.
                        foreach (XRTableRow row in table.Rows)
                        {
                            foreach (XRTableCell cell in row.Cells)
                            {
                                PopulateNotesAndTranslationControl(cell);
                            }
                        }
                        PopulateNotesAndTranslationControl(table);
                    }
                    else
                    {
                        PopulateNotesAndTranslationControl(item);
                    }
                }
            }
        }

        /// <summary>
        /// Entry point: stores the provider in the static field read by the note handlers, then
        /// registers each top-level band; a failure on one band is swallowed and does not stop the
        /// others.
        /// </summary>
        public static void PopulateNotesAndTranslations(this XtraReport report, IReportNoteProvider noteProvider)
        {
            NoteProvider = noteProvider;

            foreach (object item in report.Bands)
            {
                try
                {
                    PopulateNotesAndTranslationsBand((Band)item);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Shared by all reports that use this class; a later call replaces the provider for every
        /// handler that reads it afterwards, including those of reports already set up.
        /// </summary>
        private static IReportNoteProvider NoteProvider;

        /// <summary>
        /// Fills a rich-text note for each printed row; an unbound note that matches a default also
        /// cancels printing, unlike the setup path, which only empties it.
        /// </summary>
        private static void populateNotes_BeforePrint(object sender, PrintEventArgs e)
        {
            if (sender is XRRichText)
            {
                var richText = sender as XRRichText;
                                
                if (richText.DataBindings.Count == 0)
                {
                    string s = NoteProvider.Notes[richText.Tag.ToString().Substring(1, richText.Tag.ToString().Length - 1)];                    
                    if (  s != defaultNote && s != defaultNote2)
                    {
                        richText.Rtf = s;
                    }
                    else
                    {
                        richText.Rtf = string.Empty;
                        e.Cancel = true;
                    }

                }
                else
                {
                    // The key joins the bound text and the tag key; e.g. text "Pump" and Tag
                    // "|Note" give "Pump_Note".
                    string s = Convert.ToString(richText.Text) + "_"+ richText.Tag.ToString().Substring(1, richText.Tag.ToString().Length - 1);                    
                    // A missing key leaves Rtf as it is.
                    if (NoteProvider.Notes.ContainsKey(s))
                    {
                       string n = NoteProvider.Notes[s];
                        if (n != defaultNote && n != defaultNote2)
                        {
                            richText.Rtf = n;
                        }
                        else
                        {
                            richText.Rtf = string.Empty;
                        }
                    }
                }
            }
        }
        #endregion
        #region private helper

        /// <summary>
        /// Resolves a property path by reflection; for "A.B" it reads A from the source and then B
        /// from that value. A segment that is not found is skipped and the walk goes on with the
        /// same object, a null value ends the walk and is returned, and a single name that is not
        /// found returns the source itself.
        /// </summary>
        private static object GetBindingValue(object bindingSource, string propertyName)
        {
            if (propertyName.Contains("."))
            {
                foreach (var item in propertyName.Split('.'))
                {
                    if (bindingSource == null) break;
                    var y = bindingSource.GetType().GetProperty(item);
                    if (y != null) bindingSource = y.GetValue(bindingSource, null);
                }
            }
            else
            {
                // A single name on a null source throws here from GetType.
                var prop = bindingSource.GetType().GetProperty(propertyName);
                if (prop != null) bindingSource = prop.GetValue(bindingSource, null);
            }

            return bindingSource;
        }       
        #endregion
    }
}
