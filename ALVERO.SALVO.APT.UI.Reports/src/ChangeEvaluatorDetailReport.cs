/*
 * Builds a DevExpress report for one decision. The constructor works out the column count and
 * column positions from the display start and end years, lets InitializeComponent create the
 * controls, prepares the selected decision, labels the scenario count, replaces missing scenario
 * and dimension arrays with empty ones and logs the stored scenario count. Most helpers
 * dereference the shared decisionCriteria member without a null check, so it must be set before
 * they run; among the helpers, only the two strategy properties test it for null. Other helpers
 * turn flags and row 0 of m_adecVars into title text, enum values or decision positions,
 * round-trip an image through BMP and base64, and show a splash form.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.Remoting;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Stamp;
using Point = System.Drawing.Point;
using System.IO;
using System.Security.Policy;
using Color = System.Drawing.Color;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Lifespan;
using System.Threading;
using Bitmap = System.Drawing.Bitmap;
using Rectangle = System.Drawing.Rectangle;
using Control = System.Windows.Forms.Control;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class ChangeEvaluatorDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the IDecision reference passed to the constructor. It is stored as given, with no
        /// null check, and the object it refers to is not copied.
        /// </summary>
        IDecision decisionDetail;
        /// <summary>
        /// Set to an empty string in the constructor before InitializeComponent runs. Code that
        /// reads it later sees "" rather than null until something assigns it again.
        /// </summary>
        string l_strChangeEvalBestDescription;
        /// <summary>
        /// Set to an empty string in the same constructor step as the field above, so both
        /// description strings start out non-null.
        /// </summary>
        string l_strSelectedScenarioText;
        /// <summary>
        /// Computed once in the constructor from the start and end years. Later changes to those
        /// years are not reflected in this field.
        /// </summary>
        string l_strNumColumns;
        /// <summary>
        /// Computed together with l_strNumColumns from the same year key. Both fields are fixed for
        /// the life of the report.
        /// </summary>
        string l_strCols;

        /// <summary>
        /// The constructor only stores p_Decision; each later step works from members of the
        /// report. An exception from any step, such as the cast in PrintScenarioStatsToDebugWindow,
        /// propagates out of the constructor, and no report object is returned to the caller.
        /// </summary>
        public ChangeEvaluatorDetailReport(IDecision p_Decision)
        {
            // Only the reference is kept. A null p_Decision is not rejected at this point.
            this.decisionDetail = p_Decision;

            this.l_strChangeEvalBestDescription = "";
            this.l_strSelectedScenarioText = "";

            // Both helpers dereference decisionCriteria.m_displayControlOptions with no null
            // check. decisionCriteria therefore has to resolve to an object here, before
            // InitializeComponent and InitialiseVariablesForSelectedDecisionStuct have run. The
            // helpers read no designer control, so calling them before InitializeComponent is
            // fine.
            this.l_strNumColumns = GetNumberOfColumns();
            // Runs only if the call on the line above returned. If decisionCriteria or its display
            // options were null, that call would already have thrown before this one.
            this.l_strCols = GetCols();

            // Creates the designer controls and assigns their fields. Any access to report
            // controls, such as lblScenariosEvaluated below, has to come after this call.
            InitializeComponent();

            // Runs after the controls exist and before ScenarioCount is read for the label below,
            // so the label shows the count as it stands after this call.
            InitialiseVariablesForSelectedDecisionStuct();
            // The null check keeps the constructor from throwing if the layout has no such label.
            // Example: a ScenarioCount of 3 gives "Scenarios Evaluated (3)".
            if (this.lblScenariosEvaluated != null) this.lblScenariosEvaluated.Text = string.Format("Scenarios Evaluated ({0})", ScenarioCount);
            // Only this block is skipped when decisionCriteria is null. The label assignment above
            // and the logging call below run either way.
            if (this.decisionCriteria != null)
            {
                // A missing array becomes an empty one, so code that takes Length or enumerates it
                // sees zero items instead of throwing. Arrays that already exist, even empty ones,
                // are kept as they are. This runs after
                // InitialiseVariablesForSelectedDecisionStuct, so it also covers nulls left by
                // that call.
                if (this.decisionCriteria.scenarios == null) this.decisionCriteria.scenarios = new DecisionAnalysisScenarioOutput_v1[0];
                // Each array is tested on its own. A null dimensions array is replaced even when
                // the scenarios array already existed, and the reverse also holds.
                if (this.decisionCriteria.dimensions == null) this.decisionCriteria.dimensions = new DecisionAnalysisScenarioOutputMetricDimensions_v1[0];
            }

            // Logged here at construction and again in OnBeforePrint. The debug window therefore
            // shows the count when the report is built and each time printing starts.
            PrintScenarioStatsToDebugWindow();
        }

        /// <summary>
        /// Only logs the scenario count; it changes no report data.
        /// </summary>
        private void OnBeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The store lookup is repeated on each print pass. The message therefore reflects the
            // store's contents when printing starts, not when the report was constructed.
            PrintScenarioStatsToDebugWindow();
        }

        /// <summary>
        /// Logs how many scenario descriptions are stored for the decision's extract mask. The cast
        /// to DBaseFile throws InvalidCastException when the current store is of another type.
        /// decisionCriteria is read here without a null check.
        /// </summary>
        public void PrintScenarioStatsToDebugWindow()
        {
            // The store is fetched from ChangeEvaluatorCollection.Current on every call and is not
            // cached. If the current collection changes between construction and printing, a
            // different store is queried.
            DBaseFile dBaseFile = (DBaseFile)ChangeEvaluatorCollection.Current._db.Store;
            // The mask's ToString text is both the store lookup key and the id shown in the
            // message, so the logged id always matches the key that was queried.
            string extractId = this.decisionCriteria.m_ulExtractMask.ToString();

            // The lookup is keyed by extractId alone. Two decisions whose masks give the same text
            // receive the same store, so their messages show the same count.
            IScenarioDescriptionStore store =
                       dBaseFile.GetScenarioDescriptionStore(extractId);

            // A missing store and a store with zero descriptions produce the same warning; only a
            // positive count is logged as information. The null test comes first and
            // short-circuits the count read.
            if (store != null && store.ScenarioDescriptionCount > 0)
                DebugWindow.Append1Message($">> PRINT MANAGER (Decisions): Scenarios for extract {extractId} - {store.ScenarioDescriptionCount}", DebugWindow.MessageTypes.Information);
            else
                DebugWindow.Append1Message($">> PRINT MANAGER (Decisions): Scenarios for extract {extractId} - no scenario descriptions found!", DebugWindow.MessageTypes.Warning);
        }

        /// <summary>
        /// Builds the title from a project-type prefix followed by the extract list. Only Fleet and
        /// Asset projects get a prefix. Any other type yields a title that starts with the two
        /// spaces before "Extract(s):".
        /// </summary>
        private string GetTitle()
        {
            string titleText = "";
            //display decision and project name
            if (ProjectManager.Instance.ActiveProject.ProjectType == Project.ProjectType.Fleet)
            {
                // The project type is tested on ActiveProject, but the name shown comes from
                // BaseProject. Six spaces separate the description from the name label. Example:
                // description D and project name P give "Decision Analysis For Fleet: D      Fleet
                // Name: P".
                titleText = $"Decision Analysis For Fleet: {this.decisionCriteria.m_strDecisionDescription}      Fleet Name: {ProjectManager.Instance.BaseProject.ProjectName}";
            }
            else if (ProjectManager.Instance.ActiveProject.ProjectType == Project.ProjectType.Asset)
            {
                // Same layout as the Fleet branch, with Asset in both labels. The two tests
                // exclude each other, so at most one prefix is set.
                titleText = $"Decision Analysis For Asset: {this.decisionCriteria.m_strDecisionDescription}      Asset Name: {ProjectManager.Instance.BaseProject.ProjectName}";
            }

            // Show Extract Name in report title
            IList<string> extractFileNames =
              this.decisionCriteria.DecisionExtractInfoArray.Select(info => info.FileName).ToList();

            // Example: files a.dbf and b.dbf give "a.dbf, b.dbf". With no extracts the join is
            // empty and the title ends in "Extract(s): ".
            string extractFileName = string.Join(", ", extractFileNames);

            // One or two names stay listed in full. Three or more are replaced by the fixed text.
            if (extractFileNames.Count > 2)
            {
                // The test counts list entries, not commas in the joined text, so a file name that
                // contains a comma still counts as one extract. Example: three files give a title
                // that ends in "Extract(s): 2 or more extracts".
                extractFileName = $@"2 or more extracts"; ;
            }

            // Appended for every project type, including those that got no prefix.
            titleText = titleText + $"  Extract(s): {extractFileName}";

            return titleText;
        }

        /// <summary>
        /// Has no body. Subscribing it to a BeforePrint event leaves that control's printing
        /// unchanged, and e is not touched.
        /// </summary>
        private void xrLabel27_BeforePrint(object sender, PrintEventArgs e)
        {
        }

        #region =========================== INSPECTION INFO ==========================
        /// <summary>
        /// Its members have no explicit values, so they are numbered 0, 1 and 2 in declaration
        /// order. The inspectionStrategy property below is what maps the decision flags onto them.
        /// </summary>
        enum EInspectionStrategy
        {
            /// <summary>
            /// An Inspection Strategy is not desired at this moment
            /// </summary>
            InspectionsNotDesired,
            /// <summary>
            /// Explicit maintenance in the form of per-year percentage of fleet is desired
            /// </summary>
            PerYearPercentageOfFleet,
            /// <summary>
            /// New Inspection Frequency Optimiser
            /// </summary>
            InspectionFreqOptimiser,
        }

        /// <summary>
        /// Null criteria gives InspectionsNotDesired. m_bInspectionOptimised is read only when
        /// m_bRequestInspection is set: requested and optimised gives InspectionFreqOptimiser, and
        /// requested but not optimised gives PerYearPercentageOfFleet. When no inspection is
        /// requested, the optimised flag is ignored.
        /// </summary>
        EInspectionStrategy inspectionStrategy
        {
            get
            {
                // The value is computed on every read from the current flags. A flag changed after
                // construction is therefore seen at once, unlike the column fields, which are
                // fixed in the constructor.
                return this.decisionCriteria == null ? EInspectionStrategy.InspectionsNotDesired
                    : this.decisionCriteria.m_bRequestInspection ? (this.decisionCriteria.m_bInspectionOptimised ? EInspectionStrategy.InspectionFreqOptimiser : EInspectionStrategy.PerYearPercentageOfFleet)
                    : EInspectionStrategy.InspectionsNotDesired;
            }
        }
        #endregion =========================== INSPECTION INFO ==========================

        #region =========================== MAINTENANCE INFO ==========================

        /// <summary>
        /// When several flags are set, the order of the checks in maintenanceStrategy decides which
        /// value applies, not the order of the members here.
        /// </summary>
        enum EMaintenanceStrategy
        {
            /// <summary>
            /// A Maintenance Strategy is not desired at this moment
            /// </summary>
            MaintenanceNotDesired,
            /// <summary>
            /// explicit maintenance in the form of: cost per sensor (a new maintenance tactic)
            /// </summary>
            CostPerASensorIsDesired,
            /// <summary>
            /// explicit maintenance in the form of: per-year percentage of fleet
            /// </summary>
            PerYearPercentageOfFleetIsDesired,
            /// <summary>
            /// No existing maintenance assumptions
            /// </summary>
            NoExistingMaintenanceAssumptions,
        }

        /// <summary>
        /// Flags are tested in order and the first true one wins. b_m_bMaintenanceStrategy beats
        /// m_bEstimateAndCorrectExistingStrategy. PerYearPercentageOfFleetIsDesired is the fallback
        /// when both are false. MaintenanceNotDesired is returned only when decisionCriteria is
        /// null.
        /// </summary>
        EMaintenanceStrategy maintenanceStrategy
        {
            get
            {
                // Recomputed on every read. Example: with both flags true the first test wins,
                // giving CostPerASensorIsDesired. With only m_bEstimateAndCorrectExistingStrategy
                // true the result is NoExistingMaintenanceAssumptions. With both false it is
                // PerYearPercentageOfFleetIsDesired.
                return this.decisionCriteria == null ? EMaintenanceStrategy.MaintenanceNotDesired
                    : this.decisionCriteria.b_m_bMaintenanceStrategy ? EMaintenanceStrategy.CostPerASensorIsDesired
                    : this.decisionCriteria.m_bEstimateAndCorrectExistingStrategy ? EMaintenanceStrategy.NoExistingMaintenanceAssumptions
                    : EMaintenanceStrategy.PerYearPercentageOfFleetIsDesired;
            }
        }
        #endregion =========================== MAINTENANCE INFO ==========================

        #region =========================== LIFESPAN INFO ==========================

        /// <summary>
        /// Three members, numbered 0 to 2 in declaration order. As in the inspection and
        /// maintenance enums, the first member is the not-desired state.
        /// </summary>
        enum ELifespanStrategy
        {
            /// <summary>
            /// A Lifespan Strategy is not desired at this moment
            /// </summary>
            LifespanNotDesired,
            /// <summary>
            /// Lifespan Constraint Selector (current optimiser that we have now)
            /// </summary>
            LifespanConstraintSelector,
            /// <summary>
            /// Segmented Lifespan Optimizer (New Lifespan)
            /// </summary>
            SegmentedLifespanOptimizer,
        }
        #endregion =========================== LIFESPAN INFO ==========================

        #region =========================== FORMATTING RULES ==========================
        /// <summary>
        /// Answers whether every entry lies within 1e-7 of zero. A null or empty array returns
        /// false, so having no values is never reported as all zero.
        /// </summary>
        private bool _isAllZero(double[] p_ArrayNums)
        {
            // The null test comes first, and && short-circuits, so Length is never read on a null
            // array.
            if (p_ArrayNums != null && p_ArrayNums.Length > 0)
            {
                double l_dValue;
                // foreach over a double[] visits the entries from index 0 upward. The first entry
                // beyond the tolerance ends the scan, and entries after it are never read.
                foreach (double l_dNum in p_ArrayNums)
                {
                    // Folds negative entries onto positive ones, so -3e-7 and 3e-7 give the same
                    // outcome.
                    l_dValue = Math.Abs(l_dNum);
                    // The test is strictly greater than 1e-7, so an entry of exactly 1e-7 still
                    // counts as zero. Example: {0, 5e-8, -1e-7} gives true, and {0, -2e-7} gives
                    // false. A NaN entry fails every comparison and so is counted as zero. An
                    // infinity is counted as non-zero.
                    if (Math.Abs(l_dValue - 0) > 0.0000001d)
                    {
                        // Returns at the first entry beyond the tolerance. Later entries,
                        // including any NaN, are not examined.
                        return false; // Not zero
                    }
                }
                // Reached only when the array has at least one entry and none of them exceeded the
                // tolerance.
                return true; //all zero
            }
            else
                return false; // Not zero
        }

        #endregion =========================== FORMATTING RULES ==========================

        #region =========================== Business Case Work ==========================
        /// <summary>
        /// 0's stand for costing/investment line in the Business Case Decision type
        /// </summary>
        /// <returns></returns>
        int[] decisionIdxsWithoutCosting()
        {
            // Returns positions in row 0 of m_adecVars, not iDecidx values, whose iDecidx differs
            // from the costing index 0. Only BusinessCase decisions produce entries; every other
            // class gets an empty array. Example: iDecidx values {0, 1, 2, 0} give {1, 2}.
            const int costingIdx = 0; // = it's really all the Rest Idxs are Benefit/Added Value ones

            // The decision class alone chooses between scanning m_adecVars and returning an empty
            // array.
            if (this.m_selectedDecision.DecisionClass == Project.DecisionClass.BusinessCase)
            {
                // A new list is created on each call, so repeated calls never carry positions over
                // from an earlier call.
                List<int> decidxs = new List<int>();
                // Row 0 of m_adecVars must hold at least m_iArrayNumDecVars entries, or the index
                // throws. With zero decision variables the result is empty.
                for (int i = 0; i < this.decisionCriteria.m_iArrayNumDecVars; i++) // all decisions
                {
                    // Collects the loop position i. The iDecidx value itself is only compared,
                    // never returned.
                    if (this.decisionCriteria.m_adecVars[0][i].iDecidx != costingIdx)
                    {
                        // Positions are added in ascending loop order, so the returned array is
                        // sorted and holds no duplicates.
                        decidxs.Add(i);
                    }
                }
                // A new array is returned on every call.
                return decidxs.ToArray();
            }
            // Returns an empty array rather than null, so numBenefitAddedValueDecisions can call
            // ToList on it and loop zero times.
            return new int[] { };
        }

        /// <summary>
        /// The Decision/s Idx where costing/investment data is saved
        /// </summary>
        /// <returns></returns>
        int[] decisionIdxsForCosting()
        {
            // Returns at most one position. For BusinessCase it is the first position whose
            // iDecidx is 0, or nothing if there is none. For other classes it is position 0
            // whenever at least one decision variable exists. Example: iDecidx {2, 0, 0} gives
            // {1}.
            const int costingIdx = 0; // = it's really all the Rest Idxs are Benefit/Added Value ones

            // Holds at most one element. The break in the BusinessCase loop and the single Add in
            // the other branch keep it that way.
            List<int> decidxs = new List<int>();

            // Uses the same class test as decisionIdxsWithoutCosting, so both methods agree on
            // which decisions take the business-case path.
            if (this.m_selectedDecision.DecisionClass == Project.DecisionClass.BusinessCase)
            {
                // Reads only row 0 of m_adecVars, over the first m_iArrayNumDecVars entries, as
                // decisionIdxsWithoutCosting does. Together the two methods split that row between
                // costing and non-costing positions.
                for (int i = 0; i < this.decisionCriteria.m_iArrayNumDecVars; i++) // all decisions
                {
                    // Compares against the same constant, 0, that decisionIdxsWithoutCosting
                    // excludes, so a position goes to one method or the other, never to both.
                    if (this.decisionCriteria.m_adecVars[0][i].iDecidx == costingIdx)
                    {
                        // Adds the loop position, not the iDecidx value. That value is always 0
                        // whenever this line is reached.
                        decidxs.Add(i);
                        // Stops at the first match, so later positions with iDecidx 0 are never
                        // returned here. They are also left out of decisionIdxsWithoutCosting.
                        break;
                    }
                }
            }
            else
            {
                //Not a business case, use the first decision
                if (this.decisionCriteria.m_iArrayNumDecVars > 0)
                {
                    // Position 0 is taken without looking at its iDecidx.
                    decidxs.Add(0);
                }
            }

            // With no match, or with no decision variables, the array is empty; it is never null.
            return decidxs.ToArray();
        }

        /// <summary>
        /// Starts from m_iArrayNumDecVars and subtracts one for each non-costing position, plus one
        /// more for each of those with a premium paid. Example: 4 variables with iDecidx {0, 1, 2,
        /// 0} and a premium on position 2 exclude 2 + 1 = 3, leaving 1. Nothing clamps the result:
        /// 3 variables {0, 1, 2} with premiums on both give 3 - 4 = -1. For classes other than
        /// BusinessCase the list is empty, so m_iArrayNumDecVars comes back unchanged.
        /// </summary>
        int numBenefitAddedValueDecisions()
        {
            // decisionIdxsWithoutCosting scans row 0 of m_adecVars again on every call; the result
            // is not cached.
            List<int> decisionIndexsWithoutCosting = this.decisionIdxsWithoutCosting().ToList();
            int numExcludedDecisions = 0;

            // Walks the positions in the ascending order the helper returns them. The order does
            // not change the count.
            for (int i = 0; i < decisionIndexsWithoutCosting.Count; i++)
            {
                // One is subtracted for each non-costing position. Example: positions {1, 2} with
                // no premiums give 2, so 4 variables leave 2.
                numExcludedDecisions++;
                // hasPremiumPaid is indexed by decision position, not by iDecidx. It must have an
                // entry for every position returned by decisionIdxsWithoutCosting.
                if (this.hasPremiumPaid[decisionIndexsWithoutCosting[i]])
                {
                    numExcludedDecisions++;
                }
            }


            // The subtraction uses the full variable count, so the costing position and any others
            // not in the list stay in the result.
            return this.decisionCriteria.m_iArrayNumDecVars - numExcludedDecisions;
        }
        #endregion =========================== Business Case Work ==========================
        #region ============================= Private Funcs =============================
        private string m_Text;
        /// <summary>
        /// Field initialisers run before the constructor body, so this text is already in place
        /// while the constructor's own steps run.
        /// </summary>
        private string m_Heading = "Percentage";
        /// <summary>
        /// Field initialisers run before the constructor body, so this abbreviation reflects the
        /// ini setting at construction only. Any option other than the three listed gives
        /// "Undefined".
        /// </summary>
        private string ProbabilityOption = ALVEROModuleRoot.maxApplicationSet.ini.m_iProbOption == probabilityOption.PESSIMISTIC_PROBABILITIES ?
            "P.P" : ALVEROModuleRoot.maxApplicationSet.ini.m_iProbOption == probabilityOption.SCENARIO_PROBABILITIES ?
            "S.P" : ALVEROModuleRoot.maxApplicationSet.ini.m_iProbOption == probabilityOption.OPTIMISTIC_PROBABILITES ?
            "O.P" : "Undefined";

        /// <summary>
        /// Despite the name, returns an Image, not a string. The source is saved as BMP, turned
        /// into base64 and decoded again. The caller therefore gets a new image built from BMP
        /// bytes, not the source object.
        /// </summary>
        public static Image ImageToBase64BMP(Image image)
        {
            // convert image to bitmap
            Bitmap bmp = new Bitmap(image);
            // create memory stream
            MemoryStream m = new MemoryStream();
            // save bitmap image to memory stream as BMP
            bmp.Save(m, System.Drawing.Imaging.ImageFormat.Bmp);
            // get byte array from memory stream
            byte[] imageBytes = m.ToArray();
            // convert byte array to base64 string
            string base64String = Convert.ToBase64String(imageBytes);
            // convert base64 string to image
            return Base64ToImage(base64String);
        }

        /// <summary>
        /// Convert a Base64 string to an image
        /// </summary>
        /// <param name="base64String">A base64 string</param>
        /// <returns>An image</returns>
        /// <example>
        /// Image img = Base64ToImage("");
        /// </example>
        public static Image Base64ToImage(string base64String)
        {
            // Convert Base64 String to byte[]
            byte[] imageBytes = Convert.FromBase64String(base64String);
            // This constructor wraps imageBytes in a fixed-size stream. The Write below copies the
            // same bytes back over themselves. It fits only because its length equals the buffer;
            // a longer write would throw NotSupportedException.
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

            // Convert byte[] to Image
            ms.Write(imageBytes, 0, imageBytes.Length);
            // The stream is left open because GDI+ needs the source stream for as long as the
            // returned Image is used. The true argument applies colour management embedded in the
            // image data. Text that is not valid base64 fails earlier, with FormatException from
            // Convert.FromBase64String.
            Image image = Image.FromStream(ms, true);
            // Whatever format the source had, ImageToBase64BMP always passes BMP bytes here, so
            // images that come through it are built from BMP data.
            return image;
        }
        /// <summary>
        /// Shows the splash form only when the parameterless ShowForm() returns false. Any
        /// exception is logged and swallowed, so a failure here never reaches the caller.
        /// </summary>
        private void ShowWaitForm()
        {
            // The try covers both ShowForm calls, the sleep, the baseline copy and DoEvents. An
            // exception in any of them skips the steps after it and goes to the handler below.
            try
            {
                // The parameterless ShowForm is always called first. The overload with arguments
                // runs only when that first call returns false.
                if (ALVEROSplashScreenManager.ShowForm() == false)
                {
                    // ScreenOverProjectSummary with false, true and 0 is the only configuration
                    // this method passes. Nothing from the caller changes these arguments.
                    ALVEROSplashScreenManager.ShowForm(SplashScreenInfo.ScreenOverProjectSummary, false, true, 0);
                    // Blocks the calling thread for half a second before the progress baseline is
                    // taken.
                    Thread.Sleep(500);
                    // Copies progressCount into startProgressValue after the wait, so any change
                    // during those 500 ms becomes part of the baseline.
                    startProgressValue = progressCount;
                    // Pumps pending window messages so the newly shown form can process them
                    // before the caller continues.
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // Concatenating a null InnerException adds nothing, so the message then ends with
                // " : ".
                DebugWindow.Append1Message("ShowWaitForm " + ex.Message + " : " + ex.InnerException, DebugWindow.MessageTypes.Error);
            }
        }

        /// <summary>
        /// Decides whether the project-costs section has anything to show. In NotEmptyNF mode the
        /// risk-results option is ignored, so that option alone does not turn the section on. In
        /// every other mode any one of the four options does.
        /// </summary>
        private bool ShowProjectCostsTextAndTables()
        {
            // ChangeEvaluatorVersion is read on every call, so the result follows a mode change
            // made after construction. decisionCriteria and its display options are dereferenced
            // in both branches.
            if (this.ChangeEvaluatorVersion == ChangeEvaluatorVersionMode.NotEmptyNF)
            {
                // Three options only. isReportpart_ProjectCosts_RiskResults has no effect in this
                // mode.
                return this.decisionCriteria.m_displayControlOptions.isReportpart_ProjectCosts_text || this.decisionCriteria.m_displayControlOptions.isReportpart_ProjectCosts_VaryingProjectCosts || this.decisionCriteria.m_displayControlOptions.isReportpart_ProjectCosts_PeriodicalProjectCosts;
            }
            else
            {
                // Same three options plus isReportpart_ProjectCosts_RiskResults.
                return this.decisionCriteria.m_displayControlOptions.isReportpart_ProjectCosts_text || this.decisionCriteria.m_displayControlOptions.isReportpart_ProjectCosts_VaryingProjectCosts || this.decisionCriteria.m_displayControlOptions.isReportpart_ProjectCosts_PeriodicalProjectCosts || this.decisionCriteria.m_displayControlOptions.isReportpart_ProjectCosts_RiskResults;
            }
        }

        /// <summary>
        /// For the listed pairs, returns as text one more than the number of years from startYear
        /// to endYear inclusive. Example: 0 to 4 spans five years, so "6"; 1 to 1 spans one year,
        /// so "2". Pairs with no case return "2" even where that rule would give more, such as 1 to
        /// 3.
        /// </summary>
        string GetNumberOfColumns()
        {
            //                               £000's
            //                       Title
            //           Risk Case Start 0  1  2  3  4            Residual Risk
            //Cost
            //   Risk Case
            //   Opportunities recorded
            //Risk
            //   Due to available asset
            //   New Risk (BDUs)
            //   Total Risk

            string num = this.decisionCriteria.m_displayControlOptions.startYear.ToString() + this.decisionCriteria.m_displayControlOptions.endYear.ToString();
            // Every case overwrites this value before returning it, so the empty initial value is
            // never returned.
            string finalString = "";

            // The key is the decimal text of the two years joined together, so only single-digit
            // pairs can hit a case. Example: start 0 and end 4 give "04", which returns 6.
            // Multi-digit years fall to the default and can collide: start 1 with end 12 and start
            // 11 with end 2 both form "112".
            switch (num)
            {
                // 0 to 4 spans five years, so six.
                case "04":
                    {
                        finalString = "6";
                        // Each case returns at once, so control never falls through from one case
                        // into the next.
                        return finalString;
                    }
                // 0 to 3 spans four years, so five.
                case "03":
                    {
                        finalString = "5";
                        return finalString;
                    }
                // 0 to 2 spans three years, so four.
                case "02":
                    {
                        finalString = "4";
                        return finalString;
                    }
                // 0 to 1 spans two years, so three.
                case "01":
                    {
                        finalString = "3";
                        return finalString;
                    }
                // 1 to 2 also spans two years, so it gets the same three as 0 to 1.
                case "12":
                    {
                        finalString = "3";
                        return finalString;
                    }
                // 1 to 1 spans one year, so two.
                case "11":
                    {
                        finalString = "2";
                        return finalString;
                    }

                // Covers equal years other than 1, a start after the end, single-digit pairs not
                // listed above, and every multi-digit year.
                default:
                    {
                        finalString = "2";
                        return finalString;
                    }
            }
        }

        /// <summary>
        /// Always returns six ascending, space-separated numbers, chosen by the same concatenated
        /// year key as GetNumberOfColumns. Slots beyond those a pair needs repeat 990. The cases
        /// here and in GetNumberOfColumns share one key, so a year pair added to one switch needs a
        /// matching case in the other, or it falls to the default there.
        /// </summary>
        string GetCols()
        {
            //                               £000's
            //                       Title
            //           Risk Case Start 0  1  2  3  4            Residual Risk
            //Cost
            //   Risk Case
            //   Opportunities recorded
            //Risk
            //   Due to available asset
            //   New Risk (BDUs)
            //   Total Risk

            string num = this.decisionCriteria.m_displayControlOptions.startYear.ToString() + this.decisionCriteria.m_displayControlOptions.endYear.ToString();
            // As in GetNumberOfColumns, every case assigns this value before returning it, so the
            // empty initial value is never returned.
            string finalString = "";

            // Same concatenated key as in GetNumberOfColumns, with the same collisions for
            // multi-digit years.
            switch (num)
            {
                // Six distinct values and no padding.
                case "04":
                    {
                        // For this key GetNumberOfColumns gives 6, which matches the six values
                        // here.
                        finalString = "190 360 530 700 870 990";
                        return finalString;
                    }
                // Same string as the 04 case, so no slot is padded even though GetNumberOfColumns
                // returns 5 for this key.
                case "03":
                    {
                        finalString = "190 360 530 700 870 990";
                        return finalString;
                    }
                // Five distinct values, then one 990 pad.
                case "02":
                    {
                        finalString = "220 420 620 820 990 990";
                        return finalString;
                    }
                // Three distinct values below 990, then 990 three times.
                case "01":
                    {
                        // For key "01" GetNumberOfColumns gives 3, and three values below 990 come
                        // first, so the distinct positions match the column count.
                        finalString = "285 540 785 990 990 990";
                        return finalString;
                    }
                // Identical to the 01 string; both year pairs span two years.
                case "12":
                    {
                        finalString = "285 540 785 990 990 990";
                        return finalString;
                    }
                // Identical to the default: two values below 990, then four 990s.
                case "11":
                    {
                        // For key "11" GetNumberOfColumns gives 2, and two values below 990 come
                        // first, so again the distinct positions match the column count.
                        finalString = "425 810 990 990 990 990";
                        return finalString;
                    }

                // Shared by every key that has no case, in step with the default of
                // GetNumberOfColumns.
                default:
                    {
                        // Example: start 2 and end 5 form the key "25", which reaches this case.
                        // Two distinct positions, 425 and 810, come first, matching the 2 that
                        // GetNumberOfColumns returns for the same key.
                        finalString = "425 810 990 990 990 990";
                        return finalString;
                    }
            }
        }
        #endregion ============================= Private Funcs =============================
        /// <summary>
        /// Has no body. A TextChanged subscription here leaves the label's text and layout as they
        /// are.
        /// </summary>
        private void xrLabel27_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Has no body. A preview double-click routed here produces no action.
        /// </summary>
        private void xrLabel27_PreviewDoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Has no body. e is not touched, so the checkbox prints as configured.
        /// </summary>
        private void xrCheckBox2_BeforePrint(object sender, PrintEventArgs e)
        {

        }

        /// <summary>
        /// Has no body. Printing of that label is neither cancelled nor altered.
        /// </summary>
        private void xrLabel114_BeforePrint(object sender, PrintEventArgs e)
        {

        }

        /// <summary>
        /// Has no body. Like the other empty handlers, it changes nothing during printing.
        /// </summary>
        private void xrLabel204_BeforePrint(object sender, PrintEventArgs e)
        {

        }

        /// <summary>
        /// Reference fields start as null. This container and the control fields below stay null
        /// until InitializeComponent assigns them, which is why the constructor reaches a control
        /// only after that call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// TopMarginBand and BottomMarginBand print in the page margins on every page, and a report
        /// holds at most one of each.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// A WinForms BindingSource. Controls bound to it read the current item of whatever
        /// DataSource and DataMember it is given.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// A DetailReportBand prints its own bands once for each record of its own DataSource and
        /// DataMember, separate from the main report's records. The other DetailReportBand fields
        /// below work the same way.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioComparisonTable;
        /// <summary>
        /// The main report's DetailBand prints once for each record of the report's data source, or
        /// once when there is no data source.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// A ReportHeaderBand prints once, at the start of the report or of the DetailReportBand
        /// that contains it.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// An XRTable lays out XRTableRow rows of XRTableCell cells. The cells in a row share that
        /// row's width, so widening one cell narrows its neighbours.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.DetailReportBand DecisionGraphs;
        private DevExpress.XtraReports.UI.DetailBand SelectedScenarioResultsDetail;
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioCashflowTable;
        private DevExpress.XtraReports.UI.DetailBand SelectedScenarioCashflowDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel115;
        private DevExpress.XtraReports.UI.XRLabel xrLabel116;
        private DevExpress.XtraReports.UI.ReportHeaderBand SelectedScenarioCashflowHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel119;
        private DevExpress.XtraReports.UI.XRLabel xrLabel118;
        private DevExpress.XtraReports.UI.XRLabel xrLabel117;
        private DevExpress.XtraReports.UI.XRLabel xrLabel120;
        private DevExpress.XtraReports.UI.XRLabel xrLabel126;
        private DevExpress.XtraReports.UI.XRLabel xrLabel125;
        private DevExpress.XtraReports.UI.XRLabel xrLabel124;
        private DevExpress.XtraReports.UI.XRLabel xrLabel123;
        private DevExpress.XtraReports.UI.XRLabel xrLabel122;
        private DevExpress.XtraReports.UI.XRLabel xrLabel121;
        private DevExpress.XtraReports.UI.XRLabel xrLabel130;
        private DevExpress.XtraReports.UI.XRLabel xrLabel131;
        private DevExpress.XtraReports.UI.XRLabel xrLabel128;
        private DevExpress.XtraReports.UI.XRLabel xrLabel129;
        private DevExpress.XtraReports.UI.XRLabel xrLabel127;
        private DevExpress.XtraReports.UI.XRLabel xrLabel132;
        private DevExpress.XtraReports.UI.XRLabel xrLabel133;
        private DevExpress.XtraReports.UI.XRLabel xrLabel140;
        private DevExpress.XtraReports.UI.XRLabel xrLabel139;
        private DevExpress.XtraReports.UI.XRLabel xrLabel138;
        private DevExpress.XtraReports.UI.XRLabel xrLabel137;
        private DevExpress.XtraReports.UI.XRLabel xrLabel136;
        private DevExpress.XtraReports.UI.XRLabel xrLabel135;
        private DevExpress.XtraReports.UI.XRLabel xrLabel134;
        private DevExpress.XtraReports.UI.XRLabel xrLabel141;
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioChartAndObs;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel145;
        private DevExpress.XtraReports.UI.XRLabel xrLabel144;
        private DevExpress.XtraReports.UI.XRLabel xrLabel142;
        private DevExpress.XtraReports.UI.XRLabel xrLabel143;
        /// <summary>
        /// A DevExpress FormattingRule applies its Formatting only to controls that list it in
        /// their FormattingRules, and only when its Condition evaluates to true at print time. The
        /// declaration sets neither the condition nor the formatting.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfNotBCREnabled;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfNotDisplayPaybackPeriod;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfNotDisplayIRR;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfNotDisplayPI;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfNotDisplayNPV;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfNotDisplayEAC;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfNotDisplayBCR;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotShowHorizonCashflow;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotShowRisk1;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotShowRisk2;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotShowRisk3;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotShowOpCosts;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotShowOpIncomes;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotShowRisk1BCR;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotShowRisk2BCR;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotShowRisk3BCR;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotShowOpCostsBCR;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotShowOpIncomesBCR;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfNotHasPremiumPaid;
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioCashflowTableBCR;
        private DevExpress.XtraReports.UI.DetailBand SelectedScenarioCashflowBCRDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel152;
        private DevExpress.XtraReports.UI.XRLabel xrLabel164;
        private DevExpress.XtraReports.UI.XRLabel xrLabel165;
        private DevExpress.XtraReports.UI.XRLabel xrLabel170;
        private DevExpress.XtraReports.UI.XRLabel xrLabel171;
        private DevExpress.XtraReports.UI.XRLabel xrLabel172;
        private DevExpress.XtraReports.UI.XRLabel xrLabel174;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel167;
        private DevExpress.XtraReports.UI.XRLabel xrLabel166;
        private DevExpress.XtraReports.UI.XRLabel xrLabel163;
        private DevExpress.XtraReports.UI.XRLabel xrLabel162;
        private DevExpress.XtraReports.UI.XRLabel xrLabel161;
        private DevExpress.XtraReports.UI.XRLabel xrLabel168;
        private DevExpress.XtraReports.UI.XRLabel xrLabel160;
        private DevExpress.XtraReports.UI.XRLabel xrLabel158;
        private DevExpress.XtraReports.UI.XRLabel xrLabel157;
        private DevExpress.XtraReports.UI.XRLabel xrLabel156;
        private DevExpress.XtraReports.UI.XRLabel xrLabel155;
        private DevExpress.XtraReports.UI.XRLabel xrLabel154;
        private DevExpress.XtraReports.UI.XRLabel xrLabel159;
        private DevExpress.XtraReports.UI.XRLabel xrLabel169;
        private DevExpress.XtraReports.UI.XRLabel xrLabel179;
        private DevExpress.XtraReports.UI.XRLabel xrLabel151;
        private DevExpress.XtraReports.UI.XRLabel xrLabel181;
        private DevExpress.XtraReports.UI.DetailReportBand ScenariosList;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.DetailReportBand IndividualScenarioReport;
        private DevExpress.XtraReports.UI.DetailBand ScenarioDef;
        /// <summary>
        /// A GroupHeaderBand prints before each group formed by its GroupFields. With no group
        /// fields it prints once, before the detail records of its report or DetailReportBand.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.DetailReportBand CurrentSituation;
        private DevExpress.XtraReports.UI.DetailBand Detail6;
        private DevExpress.XtraReports.UI.DetailReportBand AfterSituation;
        private DevExpress.XtraReports.UI.DetailBand AfterSituationComparison;
        private DevExpress.XtraReports.UI.DetailReportBand ConstraintsAndShine;
        private DevExpress.XtraReports.UI.DetailBand ConstraintsAndShineDetail;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioResults;
        private DevExpress.XtraReports.UI.DetailBand ScenarioResultsDetail;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioCashflowTable;
        private DevExpress.XtraReports.UI.DetailBand ScenarioCashflowDetail;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioCashflowTableBCR;
        private DevExpress.XtraReports.UI.DetailBand ScenarioCashflowBCRDetail;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioCashflowChartAndObs;
        private DevExpress.XtraReports.UI.DetailBand CashflowNote;
        private DevExpress.XtraReports.UI.DetailReportBand CurrentOperatingCostsContinuous;
        private DevExpress.XtraReports.UI.DetailBand CurrentOpCostsDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel185;
        private DevExpress.XtraReports.UI.DetailReportBand CurrentRiskedEvents;
        private DevExpress.XtraReports.UI.DetailBand CurrentRiskedEventDetail;
        private DevExpress.XtraReports.UI.DetailReportBand CurrentOperatingCostsPeriodic;
        private DevExpress.XtraReports.UI.DetailBand Detail15;
        private DevExpress.XtraReports.UI.DetailReportBand CurrentOperatingIncomesContinuous;
        private DevExpress.XtraReports.UI.DetailBand CurrentOpIncomesDetail;
        private DevExpress.XtraReports.UI.DetailReportBand CurrentOperatingIncomesPeriodic;
        private DevExpress.XtraReports.UI.DetailBand Detail17;
        private DevExpress.XtraReports.UI.DetailReportBand AfterOperatingCostsContinuous;
        private DevExpress.XtraReports.UI.DetailBand AfterOpCostsDetail;
        private DevExpress.XtraReports.UI.DetailReportBand AfterOperatingCostsPeriodic;
        private DevExpress.XtraReports.UI.DetailBand Detail18;
        private DevExpress.XtraReports.UI.DetailReportBand AfterOperatingIncomesContinuous;
        private DevExpress.XtraReports.UI.DetailBand AfterOpIncomesDetail;
        private DevExpress.XtraReports.UI.DetailReportBand AfterOperatingIncomesPeriodic;
        private DevExpress.XtraReports.UI.DetailBand Detail20;
        private DevExpress.XtraReports.UI.DetailReportBand AfterRiskedEvents;
        private DevExpress.XtraReports.UI.DetailBand AfterRiskedEventDetail;
        /// <summary>
        /// XRRichText prints RTF or HTML content. Unlike XRLabel, it keeps mixed fonts and separate
        /// paragraphs within a single control.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrRichText4;
        /// <summary>
        /// An XRPanel contains other controls, which move with it and are hidden when it is hidden.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel201;
        private DevExpress.XtraReports.UI.XRLabel xrLabel945;
        private DevExpress.XtraReports.UI.XRLabel xrLabel944;
        private DevExpress.XtraReports.UI.XRLabel xrLabel939;
        private DevExpress.XtraReports.UI.XRLabel xrLabel938;
        private DevExpress.XtraReports.UI.XRLabel xrLabel943;
        private DevExpress.XtraReports.UI.XRLabel xrLabel220;
        private DevExpress.XtraReports.UI.XRLabel xrLabel219;
        private DevExpress.XtraReports.UI.XRLabel xrLabel217;
        /// <summary>
        /// XRCheckBox draws a checked, unchecked or indeterminate glyph from its CheckState, which
        /// may come from a data binding.
        /// </summary>
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel216;
        private DevExpress.XtraReports.UI.XRLabel xrLabel215;
        private DevExpress.XtraReports.UI.XRLabel xrLabel214;
        private DevExpress.XtraReports.UI.XRLabel xrLabel212;
        private DevExpress.XtraReports.UI.XRLabel xrLabel211;
        private DevExpress.XtraReports.UI.XRLabel xrLabel210;
        private DevExpress.XtraReports.UI.XRLabel xrLabel221;
        private DevExpress.XtraReports.UI.XRLabel xrLabel222;
        private DevExpress.XtraReports.UI.XRLabel xrLabel226;
        private DevExpress.XtraReports.UI.XRLabel xrLabel228;
        private DevExpress.XtraReports.UI.XRLabel xrLabel223;
        private DevExpress.XtraReports.UI.XRLabel xrLabel225;
        private DevExpress.XtraReports.UI.XRLabel xrLabel891;
        private DevExpress.XtraReports.UI.GroupHeaderBand CurrentOpCostsHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel250;
        private DevExpress.XtraReports.UI.XRLabel xrLabel251;
        private DevExpress.XtraReports.UI.XRLabel xrLabel252;
        private DevExpress.XtraReports.UI.XRLabel xrLabel253;
        private DevExpress.XtraReports.UI.XRLabel xrLabel255;
        private DevExpress.XtraReports.UI.XRLabel xrLabel254;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel258;
        private DevExpress.XtraReports.UI.XRLabel xrLabel257;
        private DevExpress.XtraReports.UI.XRLabel xrLabel256;
        private DevExpress.XtraReports.UI.XRLabel xrLabel259;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel265;
        private DevExpress.XtraReports.UI.XRLabel xrLabel270;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel271;
        private DevExpress.XtraReports.UI.XRLabel xrLabel272;
        private DevExpress.XtraReports.UI.XRLabel xrLabel273;
        private DevExpress.XtraReports.UI.XRLabel xrLabel274;
        private DevExpress.XtraReports.UI.XRPanel xrPanel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel278;
        private DevExpress.XtraReports.UI.GroupHeaderBand CurrentRiskedEventHeader;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel276;
        private DevExpress.XtraReports.UI.XRLabel xrLabel277;
        private DevExpress.XtraReports.UI.XRLabel xrLabel282;
        private DevExpress.XtraReports.UI.XRLabel xrLabel283;
        private DevExpress.XtraReports.UI.XRLabel xrLabel281;
        private DevExpress.XtraReports.UI.XRLabel xrLabel285;
        private DevExpress.XtraReports.UI.XRPanel xrPanel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel284;
        private DevExpress.XtraReports.UI.XRLabel xrLabel299;
        private DevExpress.XtraReports.UI.XRLabel xrLabel300;
        private DevExpress.XtraReports.UI.XRLabel xrLabel303;
        private DevExpress.XtraReports.UI.XRLabel xrLabel304;
        private DevExpress.XtraReports.UI.XRLabel xrLabel305;
        private DevExpress.XtraReports.UI.XRLabel xrLabel307;
        private DevExpress.XtraReports.UI.XRLabel xrLabel308;
        private DevExpress.XtraReports.UI.XRLabel xrLabel309;
        private DevExpress.XtraReports.UI.XRLabel xrLabel311;
        private DevExpress.XtraReports.UI.XRLabel xrLabel317;
        private DevExpress.XtraReports.UI.XRLabel xrLabel318;
        private DevExpress.XtraReports.UI.XRLabel xrLabel319;
        private DevExpress.XtraReports.UI.XRLabel xrLabel321;
        private DevExpress.XtraReports.UI.XRLabel xrLabel322;
        private DevExpress.XtraReports.UI.XRLabel xrLabel323;
        private DevExpress.XtraReports.UI.XRLabel xrLabel325;
        private DevExpress.XtraReports.UI.XRLabel xrLabel326;
        private DevExpress.XtraReports.UI.XRLabel xrLabel328;
        private DevExpress.XtraReports.UI.XRLabel xrLabel329;
        private DevExpress.XtraReports.UI.XRLabel xrLabel330;
        private DevExpress.XtraReports.UI.XRLabel xrLabel332;
        private DevExpress.XtraReports.UI.XRLabel xrLabel333;
        private DevExpress.XtraReports.UI.XRLabel xrLabel334;
        private DevExpress.XtraReports.UI.XRLabel xrLabel335;
        private DevExpress.XtraReports.UI.XRRichText xrRichText8;
        private DevExpress.XtraReports.UI.XRRichText xrRichText9;
        private DevExpress.XtraReports.UI.GroupHeaderBand AfterOpCostsHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand AfterOpIncomesHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand AfterRiskedEventHeader;
        private DevExpress.XtraReports.UI.XRPanel xrPanel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel360;
        private DevExpress.XtraReports.UI.XRLabel xrLabel361;
        private DevExpress.XtraReports.UI.XRLabel xrLabel362;
        private DevExpress.XtraReports.UI.XRLabel xrLabel363;
        private DevExpress.XtraReports.UI.XRLabel xrLabel364;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel365;
        private DevExpress.XtraReports.UI.XRLabel xrLabel368;
        private DevExpress.XtraReports.UI.XRPanel xrPanel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel369;
        private DevExpress.XtraReports.UI.XRLabel xrLabel374;
        private DevExpress.XtraReports.UI.XRLabel xrLabel375;
        private DevExpress.XtraReports.UI.XRLabel xrLabel378;
        private DevExpress.XtraReports.UI.XRLabel xrLabel379;
        private DevExpress.XtraReports.UI.XRLabel xrLabel380;
        private DevExpress.XtraReports.UI.XRLabel xrLabel382;
        private DevExpress.XtraReports.UI.XRLabel xrLabel383;
        private DevExpress.XtraReports.UI.XRLabel xrLabel384;
        private DevExpress.XtraReports.UI.XRLabel xrLabel386;
        private DevExpress.XtraReports.UI.XRLabel xrLabel392;
        private DevExpress.XtraReports.UI.XRLabel xrLabel393;
        private DevExpress.XtraReports.UI.XRLabel xrLabel394;
        private DevExpress.XtraReports.UI.XRLabel xrLabel396;
        private DevExpress.XtraReports.UI.XRLabel xrLabel397;
        private DevExpress.XtraReports.UI.XRLabel xrLabel398;
        private DevExpress.XtraReports.UI.XRLabel xrLabel400;
        private DevExpress.XtraReports.UI.XRLabel xrLabel401;
        private DevExpress.XtraReports.UI.XRLabel xrLabel403;
        private DevExpress.XtraReports.UI.XRLabel xrLabel404;
        private DevExpress.XtraReports.UI.XRLabel xrLabel405;
        private DevExpress.XtraReports.UI.XRLabel xrLabel407;
        private DevExpress.XtraReports.UI.XRLabel xrLabel408;
        private DevExpress.XtraReports.UI.XRLabel xrLabel409;
        private DevExpress.XtraReports.UI.XRLabel xrLabel410;
        private DevExpress.XtraReports.UI.XRRichText xrRichText10;
        private DevExpress.XtraReports.UI.XRRichText xrRichText11;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioResults;
        private DevExpress.XtraReports.UI.GroupHeaderBand ScenarioCashflowHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand ScenarioCashflowBCRHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel523;
        private DevExpress.XtraReports.UI.XRLabel xrLabel524;
        private DevExpress.XtraReports.UI.XRLabel xrLabel525;
        private DevExpress.XtraReports.UI.XRLabel xrLabel526;
        private DevExpress.XtraReports.UI.XRLabel xrLabel527;
        private DevExpress.XtraReports.UI.XRLabel xrLabel528;
        private DevExpress.XtraReports.UI.XRLabel xrLabel529;
        private DevExpress.XtraReports.UI.XRLabel xrLabel530;
        private DevExpress.XtraReports.UI.XRLabel xrLabel531;
        private DevExpress.XtraReports.UI.XRLabel xrLabel503;
        private DevExpress.XtraReports.UI.XRLabel xrLabel504;
        private DevExpress.XtraReports.UI.XRLabel xrLabel505;
        private DevExpress.XtraReports.UI.XRLabel xrLabel506;
        private DevExpress.XtraReports.UI.XRLabel xrLabel507;
        private DevExpress.XtraReports.UI.XRLabel xrLabel508;
        private DevExpress.XtraReports.UI.XRLabel xrLabel509;
        private DevExpress.XtraReports.UI.XRLabel xrLabel510;
        private DevExpress.XtraReports.UI.XRLabel xrLabel511;
        private DevExpress.XtraReports.UI.XRLabel xrLabel512;
        private DevExpress.XtraReports.UI.XRLabel xrLabel513;
        private DevExpress.XtraReports.UI.XRLabel xrLabel514;
        private DevExpress.XtraReports.UI.XRLabel xrLabel515;
        private DevExpress.XtraReports.UI.XRLabel xrLabel516;
        private DevExpress.XtraReports.UI.XRLabel xrLabel517;
        private DevExpress.XtraReports.UI.XRLabel xrLabel518;
        private DevExpress.XtraReports.UI.XRLabel xrLabel519;
        private DevExpress.XtraReports.UI.XRLabel xrLabel520;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioCashflowTable;
        private DevExpress.XtraReports.UI.XRLabel xrLabel548;
        private DevExpress.XtraReports.UI.XRLabel xrLabel549;
        private DevExpress.XtraReports.UI.XRLabel xrLabel550;
        private DevExpress.XtraReports.UI.XRLabel xrLabel551;
        private DevExpress.XtraReports.UI.XRLabel xrLabel552;
        private DevExpress.XtraReports.UI.XRLabel xrLabel553;
        private DevExpress.XtraReports.UI.XRLabel xrLabel554;
        private DevExpress.XtraReports.UI.XRLabel xrLabel532;
        private DevExpress.XtraReports.UI.XRLabel xrLabel533;
        private DevExpress.XtraReports.UI.XRLabel xrLabel534;
        private DevExpress.XtraReports.UI.XRLabel xrLabel535;
        private DevExpress.XtraReports.UI.XRLabel xrLabel536;
        private DevExpress.XtraReports.UI.XRLabel xrLabel537;
        private DevExpress.XtraReports.UI.XRLabel xrLabel538;
        private DevExpress.XtraReports.UI.XRLabel xrLabel539;
        private DevExpress.XtraReports.UI.XRLabel xrLabel540;
        private DevExpress.XtraReports.UI.XRLabel xrLabel541;
        private DevExpress.XtraReports.UI.XRLabel xrLabel542;
        private DevExpress.XtraReports.UI.XRLabel xrLabel543;
        private DevExpress.XtraReports.UI.XRLabel xrLabel544;
        private DevExpress.XtraReports.UI.XRLabel xrLabel545;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioCashflowTableBCR;
        /// <summary>
        /// XRPictureBox prints an image taken from its own image setting or from a bound value.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel566;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel565;
        private DevExpress.XtraReports.UI.XRLabel xrLabel575;
        private DevExpress.XtraReports.UI.XRLabel xrLabel570;
        private DevExpress.XtraReports.UI.XRLabel xrLabel573;
        private DevExpress.XtraReports.UI.XRLabel xrLabel574;
        private DevExpress.XtraReports.UI.XRLabel xrLabel577;
        private DevExpress.XtraReports.UI.XRLabel xrLabel578;
        private DevExpress.XtraReports.UI.XRLabel xrLabel572;
        private DevExpress.XtraReports.UI.XRLabel xrLabel569;
        private DevExpress.XtraReports.UI.XRLabel xrLabel571;
        private DevExpress.XtraReports.UI.XRLabel xrLabel576;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox18;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailBand Detail7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel564;
        private DevExpress.XtraReports.UI.XRLabel xrLabel567;
        private DevExpress.XtraReports.UI.XRLabel xrLabel568;
        private DevExpress.XtraReports.UI.XRLabel xrLabel579;
        private DevExpress.XtraReports.UI.XRLabel xrLabel580;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel582;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel584;
        private DevExpress.XtraReports.UI.XRLabel xrLabel585;
        private DevExpress.XtraReports.UI.XRLabel xrLabel586;
        private DevExpress.XtraReports.UI.XRLabel xrLabel587;
        private DevExpress.XtraReports.UI.XRLabel xrLabel588;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader9;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader10;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader8;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel502;
        private DevExpress.XtraReports.UI.XRLabel xrLabel521;
        private DevExpress.XtraReports.UI.XRLabel xrLabel547;
        private DevExpress.XtraReports.UI.XRLabel xrLabel619;
        private DevExpress.XtraReports.UI.XRLabel xrLabel590;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader13;
        /// <summary>
        /// A SubBand prints directly after its parent band and can be hidden on its own without
        /// hiding the parent.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand SubBand2;
        /// <summary>
        /// A PageFooterBand prints at the bottom of every page of the main report.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel622;
        private DevExpress.XtraReports.UI.XRLabel xrLabel623;
        private DevExpress.XtraReports.UI.DetailReportBand ParticipantsDetailReport;
        private DevExpress.XtraReports.UI.DetailBand ParticipantsDetail;
        private DevExpress.XtraReports.UI.DetailReportBand AuthorDetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel624;
        private DevExpress.XtraReports.UI.XRLabel xrLabel625;
        private DevExpress.XtraReports.UI.XRLabel xrLabel626;
        private DevExpress.XtraReports.UI.XRLabel xrLabel627;
        private DevExpress.XtraReports.UI.XRLabel xrLabel628;
        private DevExpress.XtraReports.UI.XRLabel xrLabel629;
        private DevExpress.XtraReports.UI.XRLabel xrLabel630;
        private DevExpress.XtraReports.UI.XRLabel xrLabel631;
        private DevExpress.XtraReports.UI.XRLabel xrLabel632;
        private DevExpress.XtraReports.UI.XRLabel xrLabel633;
        private DevExpress.XtraReports.UI.XRLabel xrLabel634;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel635;
        private DevExpress.XtraReports.UI.XRLabel xrLabel636;
        private DevExpress.XtraReports.UI.XRLabel xrLabel637;
        private DevExpress.XtraReports.UI.XRLabel xrLabel638;
        private DevExpress.XtraReports.UI.XRLabel xrLabel639;
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.DetailReportBand StatusAndAuditDetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel640;
        private DevExpress.XtraReports.UI.XRLabel xrLabel641;
        private DevExpress.XtraReports.UI.XRPanel xrPanel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel642;
        private DevExpress.XtraReports.UI.XRLabel xrLabel643;
        private DevExpress.XtraReports.UI.XRLabel xrLabel644;
        private DevExpress.XtraReports.UI.XRLabel xrLabel645;
        private DevExpress.XtraReports.UI.XRLabel xrLabel646;
        private DevExpress.XtraReports.UI.XRLabel xrLabel647;
        private DevExpress.XtraReports.UI.XRLabel xrLabel648;
        private DevExpress.XtraReports.UI.XRLabel xrLabel649;
        private DevExpress.XtraReports.UI.XRPanel xrPanel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel650;
        private DevExpress.XtraReports.UI.XRLabel xrLabel651;
        private DevExpress.XtraReports.UI.XRLabel xrLabel652;
        private DevExpress.XtraReports.UI.XRLabel xrLabel653;
        private DevExpress.XtraReports.UI.XRLabel xrLabel654;
        private DevExpress.XtraReports.UI.XRLabel xrLabel655;
        private DevExpress.XtraReports.UI.XRLabel xrLabel656;
        private DevExpress.XtraReports.UI.XRLabel xrLabel657;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioKeyResultsDetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel74;
        private DevExpress.XtraReports.UI.XRLabel xrLabel70;
        private DevExpress.XtraReports.UI.XRLabel xrLabel79;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel xrLabel77;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.XRLabel xrLabel82;
        private DevExpress.XtraReports.UI.XRLabel xrLabel81;
        private DevExpress.XtraReports.UI.XRLabel xrLabel80;
        private DevExpress.XtraReports.UI.XRLabel xrLabel94;
        private DevExpress.XtraReports.UI.XRLabel xrLabel93;
        private DevExpress.XtraReports.UI.XRLabel xrLabel92;
        private DevExpress.XtraReports.UI.XRLabel xrLabel75;
        private DevExpress.XtraReports.UI.XRLabel xrLabel99;
        private DevExpress.XtraReports.UI.XRLabel xrLabel71;
        private DevExpress.XtraReports.UI.XRLabel xrLabel104;
        private DevExpress.XtraReports.UI.XRLabel xrLabel103;
        private DevExpress.XtraReports.UI.XRLabel xrLabel102;
        private DevExpress.XtraReports.UI.XRLabel xrLabel101;
        private DevExpress.XtraReports.UI.XRLabel xrLabel100;
        private DevExpress.XtraReports.UI.XRLabel xrLabel97;
        private DevExpress.XtraReports.UI.XRLabel xrLabel109;
        private DevExpress.XtraReports.UI.XRLabel xrLabel108;
        private DevExpress.XtraReports.UI.XRLabel xrLabel107;
        private DevExpress.XtraReports.UI.XRLabel xrLabel106;
        private DevExpress.XtraReports.UI.XRLabel xrLabel105;
        private DevExpress.XtraReports.UI.XRLabel xrLabel98;
        private DevExpress.XtraReports.UI.XRLabel xrLabel65;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLabel xrLabel89;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRLabel xrLabel84;
        private DevExpress.XtraReports.UI.XRLabel xrLabel91;
        private DevExpress.XtraReports.UI.XRLabel xrLabel96;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel111;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.XRLabel xrLabel58;
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.XRLabel xrLabel60;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLabel xrLabel177;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        private DevExpress.XtraReports.UI.XRLabel xrLabel83;
        private DevExpress.XtraReports.UI.XRLabel xrLabel110;
        private DevExpress.XtraReports.UI.XRLabel xrLabel112;
        private DevExpress.XtraReports.UI.XRLabel xrLabel113;
        private DevExpress.XtraReports.UI.SubBand ComplianceConstraints;
        private DevExpress.XtraReports.UI.XRPanel xrPanel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel205;
        private DevExpress.XtraReports.UI.XRLabel xrLabel204;
        private DevExpress.XtraReports.UI.XRLabel xrLabel203;
        private DevExpress.XtraReports.UI.XRLabel xrLabel202;
        private DevExpress.XtraReports.UI.XRLabel xrLabel199;
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;
        private DevExpress.XtraReports.UI.SubBand ComplianceShine;
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel206;
        private DevExpress.XtraReports.UI.XRLabel xrLabel207;
        private DevExpress.XtraReports.UI.XRLabel xrLabel208;
        private DevExpress.XtraReports.UI.XRLabel xrLabel209;
        private DevExpress.XtraReports.UI.XRLabel xrLabel200;
        private DevExpress.XtraReports.UI.XRRichText xrRichText3;
        private DevExpress.XtraReports.UI.SubBand ComplianceOther;
        private DevExpress.XtraReports.UI.XRLabel xrLabel114;
        private DevExpress.XtraReports.UI.XRLabel xrLabel146;
        private DevExpress.XtraReports.UI.XRLabel xrLabel147;
        private DevExpress.XtraReports.UI.XRLabel xrLabel175;
        private DevExpress.XtraReports.UI.XRLabel xrLabel176;
        private DevExpress.XtraReports.UI.XRLabel xrLabel180;
        private DevExpress.XtraReports.UI.XRLabel xrLabel421;
        private DevExpress.XtraReports.UI.XRLabel xrLabel422;
        private DevExpress.XtraReports.UI.XRLabel xrLabel423;
        private DevExpress.XtraReports.UI.XRLabel xrLabel424;
        private DevExpress.XtraReports.UI.XRLabel xrLabel427;
        private DevExpress.XtraReports.UI.XRLabel xrLabel428;
        private DevExpress.XtraReports.UI.XRLabel xrLabel429;
        private DevExpress.XtraReports.UI.XRLabel xrLabel430;
        private DevExpress.XtraReports.UI.XRLabel xrLabel431;
        private DevExpress.XtraReports.UI.XRLabel xrLabel432;
        private DevExpress.XtraReports.UI.XRLabel xrLabel433;
        private DevExpress.XtraReports.UI.XRLabel xrLabel434;
        private DevExpress.XtraReports.UI.XRLabel xrLabel435;
        private DevExpress.XtraReports.UI.XRLabel xrLabel436;
        private DevExpress.XtraReports.UI.XRLabel xrLabel437;
        private DevExpress.XtraReports.UI.XRLabel xrLabel438;
        private DevExpress.XtraReports.UI.XRLabel xrLabel440;
        private DevExpress.XtraReports.UI.XRLabel xrLabel441;
        private DevExpress.XtraReports.UI.XRLabel xrLabel442;
        private DevExpress.XtraReports.UI.XRLabel xrLabel443;
        private DevExpress.XtraReports.UI.XRLabel xrLabel444;
        private DevExpress.XtraReports.UI.XRLabel xrLabel445;
        private DevExpress.XtraReports.UI.XRLabel xrLabel446;
        private DevExpress.XtraReports.UI.XRLabel xrLabel447;
        private DevExpress.XtraReports.UI.XRLabel xrLabel448;
        private DevExpress.XtraReports.UI.XRLabel xrLabel449;
        private DevExpress.XtraReports.UI.XRLabel xrLabel450;
        private DevExpress.XtraReports.UI.XRLabel xrLabel451;
        private DevExpress.XtraReports.UI.XRLabel xrLabel452;
        private DevExpress.XtraReports.UI.XRLabel xrLabel453;
        private DevExpress.XtraReports.UI.XRLabel xrLabel454;
        private DevExpress.XtraReports.UI.XRLabel xrLabel460;
        private DevExpress.XtraReports.UI.XRLabel xrLabel463;
        private DevExpress.XtraReports.UI.XRLabel xrLabel464;
        private DevExpress.XtraReports.UI.XRLabel xrLabel466;
        private DevExpress.XtraReports.UI.XRLabel xrLabel467;
        private DevExpress.XtraReports.UI.XRLabel xrLabel468;
        private DevExpress.XtraReports.UI.XRLabel xrLabel469;
        private DevExpress.XtraReports.UI.XRLabel xrLabel471;
        private DevExpress.XtraReports.UI.XRLabel xrLabel472;
        private DevExpress.XtraReports.UI.XRLabel xrLabel474;
        private DevExpress.XtraReports.UI.XRLabel xrLabel475;
        private DevExpress.XtraReports.UI.XRLabel xrLabel476;
        private DevExpress.XtraReports.UI.XRLabel xrLabel477;
        private DevExpress.XtraReports.UI.XRLabel xrLabel478;
        private DevExpress.XtraReports.UI.XRLabel xrLabel479;
        private DevExpress.XtraReports.UI.XRLabel xrLabel480;
        private DevExpress.XtraReports.UI.XRLabel xrLabel481;
        private DevExpress.XtraReports.UI.XRLabel xrLabel482;
        private DevExpress.XtraReports.UI.XRLabel xrLabel483;
        private DevExpress.XtraReports.UI.XRLabel xrLabel484;
        private DevExpress.XtraReports.UI.XRLabel xrLabel485;
        private DevExpress.XtraReports.UI.XRLabel xrLabel486;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader16;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader17;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader18;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader15;
        /// <summary>
        /// An XRControlStyle is a named set of font, colour, border and padding values. A change to
        /// a style reaches every control that uses it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle styleNote;
        private DevExpress.XtraReports.UI.XRControlStyle stylePanel;
        private DevExpress.XtraReports.UI.XRControlStyle styleLabelNormal;
        private DevExpress.XtraReports.UI.XRControlStyle styleFrameTitle;
        private DevExpress.XtraReports.UI.XRControlStyle styleNumericNormal;
        private DevExpress.XtraReports.UI.XRControlStyle styleTextNormal;
        private DevExpress.XtraReports.UI.XRControlStyle styleSectionHeader;
        private DevExpress.XtraReports.UI.XRControlStyle styleLabelRight;
        private DevExpress.XtraReports.UI.XRControlStyle styleLabelLeft;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
        private DevExpress.XtraReports.UI.SubBand SubBand3;
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell160;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell161;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel197;
        private DevExpress.XtraReports.UI.XRLabel xrLabel196;
        /// <summary>
        /// XRPageInfo prints a page number, a page count or the current date, depending on its
        /// PageInfo setting.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        /// <summary>
        /// A GroupFooterBand prints after the records of each group of the report or
        /// DetailReportBand that contains it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel494;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel148;
        private DevExpress.XtraReports.UI.XRLabel xrLabel190;
        private DevExpress.XtraReports.UI.XRLabel xrLabel498;
        private DevExpress.XtraReports.UI.XRLabel xrLabel192;
        private DevExpress.XtraReports.UI.XRLabel xrLabel487;
        private DevExpress.XtraReports.UI.XRLabel xrLabel495;
        private DevExpress.XtraReports.UI.XRLabel xrLabel493;
        private DevExpress.XtraReports.UI.XRLabel xrLabel298;
        private DevExpress.XtraReports.UI.XRLabel xrLabel302;
        private DevExpress.XtraReports.UI.XRLabel xrLabel295;
        private DevExpress.XtraReports.UI.XRLabel xrLabel297;
        private DevExpress.XtraReports.UI.XRLabel xrLabel373;
        private DevExpress.XtraReports.UI.XRLabel xrLabel377;
        private DevExpress.XtraReports.UI.XRLabel xrLabel370;
        private DevExpress.XtraReports.UI.XRLabel xrLabel372;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.XRRichText xrRichText6;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter4;
        private DevExpress.XtraReports.UI.XRRichText xrRichText12;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter5;
        private DevExpress.XtraReports.UI.XRRichText xrRichText13;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter6;
        private DevExpress.XtraReports.UI.XRRichText xrRichText14;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter7;
        private DevExpress.XtraReports.UI.XRRichText xrRichText15;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter8;
        private DevExpress.XtraReports.UI.XRRichText xrRichText16;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter9;
        private DevExpress.XtraReports.UI.XRRichText xrRichText17;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter10;
        private DevExpress.XtraReports.UI.XRRichText xrRichText18;
        private DevExpress.XtraReports.UI.XRRichText xrRichText19;
        private DevExpress.XtraReports.UI.GroupHeaderBand ScenarioCashflowGraph;
        private DevExpress.XtraReports.UI.XRRichText xrRichText20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel661;
        private DevExpress.XtraReports.UI.XRLabel xrLabel662;
        private DevExpress.XtraReports.UI.XRLabel xrLabel663;
        private DevExpress.XtraReports.UI.XRLabel xrLabel665;
        private DevExpress.XtraReports.UI.XRLabel xrLabel666;
        private DevExpress.XtraReports.UI.XRLabel xrLabel667;
        private DevExpress.XtraReports.UI.XRLabel xrLabel668;
        private DevExpress.XtraReports.UI.XRLabel xrLabel670;
        private DevExpress.XtraReports.UI.XRLabel xrLabel490;
        private DevExpress.XtraReports.UI.XRLabel xrLabel491;
        private DevExpress.XtraReports.UI.XRLabel xrLabel492;
        private DevExpress.XtraReports.UI.XRLabel xrLabel499;
        private DevExpress.XtraReports.UI.XRLabel xrLabel500;
        private DevExpress.XtraReports.UI.XRLabel xrLabel557;
        private DevExpress.XtraReports.UI.XRLabel xrLabel558;
        private DevExpress.XtraReports.UI.XRLabel xrLabel658;
        private DevExpress.XtraReports.UI.XRLabel xrLabel659;
        private DevExpress.XtraReports.UI.XRLabel xrLabel660;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private DevExpress.XtraReports.UI.DetailBand Detail11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel671;
        private DevExpress.XtraReports.UI.XRLabel xrLabel672;
        private DevExpress.XtraReports.UI.DetailReportBand InvestmentDriversDetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail12;
        private DevExpress.XtraReports.UI.DetailReportBand DecisionSummaryTitle;
        private DevExpress.XtraReports.UI.DetailBand Detail13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel173;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel673;
        private DevExpress.XtraReports.UI.XRLabel xrLabel674;
        private DevExpress.XtraReports.UI.XRLabel xrLabel675;
        private DevExpress.XtraReports.UI.XRLabel xrLabel676;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.XRControlStyle styleGreenText;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellBlueFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleTotalRow;
        private DevExpress.XtraReports.UI.XRLabel xrLabel153;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.DetailBand Decision_Header;
        private DevExpress.XtraReports.UI.DetailReportBand DecisionDefinition;
        private DevExpress.XtraReports.UI.DetailBand Detail14;
        private DevExpress.XtraReports.UI.XRControlStyle styleSectionHeaderWithBigFont;
        private DevExpress.XtraReports.UI.XRLabel lblDecisionNameWithVersion;
        private DevExpress.XtraReports.UI.XRLabel xrLabel683;
        private DevExpress.XtraReports.UI.XRLabel lblDecisionDefinition;
        private DevExpress.XtraReports.UI.XRLabel xrLabel685;
        private DevExpress.XtraReports.UI.XRLabel xrLabel686;
        private DevExpress.XtraReports.UI.XRLabel xrLabel687;
        private DevExpress.XtraReports.UI.XRLabel xrLabel695;
        private DevExpress.XtraReports.UI.XRLabel xrLabel696;
        private DevExpress.XtraReports.UI.XRLabel xrLabel697;
        private DevExpress.XtraReports.UI.SubBand SubBand4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel698;
        private DevExpress.XtraReports.UI.XRLabel xrLabel699;
        private DevExpress.XtraReports.UI.XRLabel xrLabel700;
        private DevExpress.XtraReports.UI.XRLabel xrLabel701;
        private DevExpress.XtraReports.UI.SubBand SubBand5;
        private DevExpress.XtraReports.UI.XRTable xrTable18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        private DevExpress.XtraReports.UI.XRTable xrTable17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRTable xrTable16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel702;
        private DevExpress.XtraReports.UI.XRLabel xrLabel703;
        private DevExpress.XtraReports.UI.XRLabel xrLabel704;
        private DevExpress.XtraReports.UI.XRLabel xrLabel705;
        private DevExpress.XtraReports.UI.XRLabel xrLabel706;
        private DevExpress.XtraReports.UI.XRLabel xrLabel707;
        private DevExpress.XtraReports.UI.DetailReportBand Participants;
        private DevExpress.XtraReports.UI.DetailBand Detail16;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel708;
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport5;
        private DevExpress.XtraReports.UI.DetailBand Detail19;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader21;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.DetailReportBand SummaryAndRecommendedAction;
        private DevExpress.XtraReports.UI.DetailBand Detail21;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader22;
        private DevExpress.XtraReports.UI.XRLabel lblSummaryAndRecommended;
        private DevExpress.XtraReports.UI.XRLabel xrLabel710;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter11;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRLabel xrLabel711;
        private DevExpress.XtraReports.UI.XRLabel xrLabel712;
        private DevExpress.XtraReports.UI.XRLabel xrLabel713;
        private DevExpress.XtraReports.UI.XRLabel xrLabel714;
        private DevExpress.XtraReports.UI.XRLabel xrLabel715;
        private DevExpress.XtraReports.UI.XRLabel xrLabel716;
        private DevExpress.XtraReports.UI.XRLabel xrLabel717;
        private DevExpress.XtraReports.UI.XRLabel xrLabel718;
        private DevExpress.XtraReports.UI.DetailReportBand BusinessCase;
        private DevExpress.XtraReports.UI.DetailBand Detail22;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel719;
        private DevExpress.XtraReports.UI.XRLabel lblBusinessCase;
        /// <summary>
        /// XRShape draws the geometric figure chosen by its Shape property, such as a rectangle, an
        /// ellipse or an arrow.
        /// </summary>
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        private DevExpress.XtraReports.UI.XRShape xrShape2;
        private DevExpress.XtraReports.UI.XRShape xrShape3;
        private DevExpress.XtraReports.UI.XRShape xrShape4;
        private DevExpress.XtraReports.UI.XRShape xrShape5;
        /// <summary>
        /// One FormattingRule object can be listed by many controls, so editing its condition or
        /// formatting affects every control that lists it.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfStatusIsCustom;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsPlaypenOrTemplateOrCustom;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsInitial;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsDataRefinements;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsCompletePendingAuthorisation;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsAuthorised;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsPlaypenOrTemplateOrCustom;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsInitial;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsDataRefinements;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsCompletePendingAuthorisation;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsAuthorised;
        private DevExpress.XtraReports.UI.XRTable xrTable15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell135;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell136;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell137;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell141;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell142;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport6;
        private DevExpress.XtraReports.UI.DetailBand Detail23;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport7;
        private DevExpress.XtraReports.UI.DetailBand Detail24;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader4;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader24;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        private DevExpress.XtraReports.UI.XRTable xrTable19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRTable xrTable20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell114;
        private DevExpress.XtraReports.UI.XRTable xrTable21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        private DevExpress.XtraReports.UI.DetailReportBand FactorsConsidered;
        private DevExpress.XtraReports.UI.DetailBand Detail25;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel688;
        private DevExpress.XtraReports.UI.XRLabel xrLabel709;
        private DevExpress.XtraReports.UI.XRLabel xrLabel722;
        private DevExpress.XtraReports.UI.DetailReportBand FactorsConsideredNF;
        private DevExpress.XtraReports.UI.DetailBand Detail26;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel725;
        private DevExpress.XtraReports.UI.XRLabel xrLabel726;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderBlue;
        private DevExpress.XtraReports.UI.XRControlStyle styleRowHeaderBlue;
        private DevExpress.XtraReports.UI.XRTable xrTable23;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell148;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell149;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell150;
        private DevExpress.XtraReports.UI.XRLabel xrLabel723;
        private DevExpress.XtraReports.UI.XRLabel xrLabel724;
        private DevExpress.XtraReports.UI.XRLabel xrLabel488;
        private DevExpress.XtraReports.UI.XRLabel lblCashflowTable;
        private DevExpress.XtraReports.UI.XRLabel xrLabel149;
        private DevExpress.XtraReports.UI.XRLabel xrLabel178;
        private DevExpress.XtraReports.UI.XRLabel xrLabel729;
        private DevExpress.XtraReports.UI.XRLabel xrLabel730;
        private DevExpress.XtraReports.UI.XRLabel xrLabel731;
        private DevExpress.XtraReports.UI.XRLabel xrLabel732;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter14;
        /// <summary>
        /// XRLine draws a straight line within its bounds, in the direction given by its
        /// LineDirection.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        /// <summary>
        /// The only control whose text the constructor sets. It gets the scenario count after
        /// InitialiseVariablesForSelectedDecisionStuct has run, and only when the field is not
        /// null.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblScenariosEvaluated;
        private DevExpress.XtraReports.UI.XRControlStyle styleSectionHeaderWithMediumFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleSectionHeaderWithSmallFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleBreadcrumb;
        private DevExpress.XtraReports.UI.DetailReportBand VaryingProjectCosts;
        private DevExpress.XtraReports.UI.DetailBand Detail30;
        private DevExpress.XtraReports.UI.DetailReportBand PeriodicProjectCosts;
        private DevExpress.XtraReports.UI.DetailBand Detail31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel736;
        private DevExpress.XtraReports.UI.XRLabel xrLabel735;
        private DevExpress.XtraReports.UI.XRLabel xrLabel734;
        private DevExpress.XtraReports.UI.XRLabel xrLabel733;
        private DevExpress.XtraReports.UI.XRLabel xrLabel195;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport9;
        private DevExpress.XtraReports.UI.DetailBand Detail28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel750;
        private DevExpress.XtraReports.UI.XRLabel xrLabel740;
        private DevExpress.XtraReports.UI.XRLabel xrLabel739;
        private DevExpress.XtraReports.UI.XRLabel xrLabel738;
        private DevExpress.XtraReports.UI.XRLabel xrLabel737;
        private DevExpress.XtraReports.UI.XRLabel xrLabel753;
        private DevExpress.XtraReports.UI.XRLabel xrLabel752;
        private DevExpress.XtraReports.UI.XRLabel xrLabel751;
        private DevExpress.XtraReports.UI.XRLabel xrLabel754;
        private DevExpress.XtraReports.UI.XRLabel xrLabel189;
        private DevExpress.XtraReports.UI.XRLabel xrLabel741;
        private DevExpress.XtraReports.UI.XRLabel xrLabel742;
        private DevExpress.XtraReports.UI.XRLabel xrLabel743;
        private DevExpress.XtraReports.UI.XRLabel xrLabel744;
        private DevExpress.XtraReports.UI.XRLabel xrLabel745;
        private DevExpress.XtraReports.UI.XRLabel xrLabel746;
        private DevExpress.XtraReports.UI.XRLabel xrLabel747;
        private DevExpress.XtraReports.UI.XRLabel xrLabel748;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport10;
        private DevExpress.XtraReports.UI.DetailBand Detail29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel749;
        private DevExpress.XtraReports.UI.XRLabel xrLabel755;
        private DevExpress.XtraReports.UI.XRLabel xrLabel756;
        private DevExpress.XtraReports.UI.XRLabel xrLabel757;
        private DevExpress.XtraReports.UI.XRLabel xrLabel758;
        private DevExpress.XtraReports.UI.XRLabel xrLabel260;
        private DevExpress.XtraReports.UI.XRLabel lblCurrentOpCosts;
        private DevExpress.XtraReports.UI.XRRichText xrRichText27;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumHeaderOrange;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderLightBlue;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderBlueNoBackground;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellGrayFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellGrayFontBlueWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderBlueWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleLabelRightBlue;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellGrayFontBlue;
        private DevExpress.XtraReports.UI.XRLabel xrLabel759;
        private DevExpress.XtraReports.UI.XRControlStyle styleLabelLeftBlue;
        private DevExpress.XtraReports.UI.XRLabel xrLabel262;
        private DevExpress.XtraReports.UI.XRLabel lblCurrentOpIncomes;
        private DevExpress.XtraReports.UI.XRRichText xrRichText28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel267;
        private DevExpress.XtraReports.UI.XRLabel xrLabel268;
        private DevExpress.XtraReports.UI.XRLabel xrLabel269;
        private DevExpress.XtraReports.UI.XRLabel xrLabel264;
        private DevExpress.XtraReports.UI.XRLabel xrLabel266;
        private DevExpress.XtraReports.UI.XRLabel xrLabel563;
        private DevExpress.XtraReports.UI.XRRichText xrRichText29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel279;
        private DevExpress.XtraReports.UI.XRLabel lblCurrentRisks;
        private DevExpress.XtraReports.UI.XRLabel xrLabel581;
        private DevExpress.XtraReports.UI.XRControlStyle styleSectionHeaderWithVerySmallFont;
        private DevExpress.XtraReports.UI.XRRichText xrRichText30;
        private DevExpress.XtraReports.UI.XRControlStyle styleRowHeaderBlueLarge;
        private DevExpress.XtraReports.UI.XRLabel xrLabel280;
        private DevExpress.XtraReports.UI.XRLabel xrLabel760;
        private DevExpress.XtraReports.UI.XRLabel xrLabel761;
        private DevExpress.XtraReports.UI.XRLabel xrLabel762;
        private DevExpress.XtraReports.UI.XRLabel xrLabel763;
        private DevExpress.XtraReports.UI.XRLabel xrLabel764;
        private DevExpress.XtraReports.UI.XRLabel xrLabel765;
        private DevExpress.XtraReports.UI.XRLabel xrLabel767;
        private DevExpress.XtraReports.UI.XRLabel xrLabel768;
        private DevExpress.XtraReports.UI.XRLabel lblAfter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel287;
        private DevExpress.XtraReports.UI.XRRichText xrRichText31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel292;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel293;
        private DevExpress.XtraReports.UI.XRLabel xrLabel336;
        private DevExpress.XtraReports.UI.XRLabel xrLabel337;
        private DevExpress.XtraReports.UI.XRLabel xrLabel338;
        private DevExpress.XtraReports.UI.XRLabel xrLabel286;
        private DevExpress.XtraReports.UI.XRLabel xrLabel288;
        private DevExpress.XtraReports.UI.XRLabel xrLabel289;
        private DevExpress.XtraReports.UI.XRLabel xrLabel290;
        private DevExpress.XtraReports.UI.XRLabel xrLabel291;
        private DevExpress.XtraReports.UI.XRLabel xrLabel294;
        private DevExpress.XtraReports.UI.XRLabel xrLabel312;
        private DevExpress.XtraReports.UI.XRLabel xrLabel313;
        private DevExpress.XtraReports.UI.XRRichText xrRichText32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel339;
        private DevExpress.XtraReports.UI.XRLabel xrLabel473;
        private DevExpress.XtraReports.UI.XRLabel xrLabel583;
        private DevExpress.XtraReports.UI.XRLabel xrLabel589;
        private DevExpress.XtraReports.UI.XRLabel xrLabel591;
        private DevExpress.XtraReports.UI.XRLabel xrLabel592;
        private DevExpress.XtraReports.UI.XRLabel xrLabel340;
        private DevExpress.XtraReports.UI.XRLabel xrLabel341;
        private DevExpress.XtraReports.UI.XRLabel xrLabel350;
        private DevExpress.XtraReports.UI.XRLabel xrLabel351;
        private DevExpress.XtraReports.UI.XRLabel xrLabel352;
        private DevExpress.XtraReports.UI.XRLabel xrLabel353;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel354;
        private DevExpress.XtraReports.UI.XRLabel xrLabel594;
        private DevExpress.XtraReports.UI.XRLabel xrLabel595;
        private DevExpress.XtraReports.UI.XRRichText xrRichText33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel342;
        private DevExpress.XtraReports.UI.XRLabel xrLabel343;
        private DevExpress.XtraReports.UI.XRLabel xrLabel344;
        private DevExpress.XtraReports.UI.XRLabel xrLabel345;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel346;
        private DevExpress.XtraReports.UI.XRLabel xrLabel593;
        private DevExpress.XtraReports.UI.XRLabel xrLabel596;
        private DevExpress.XtraReports.UI.XRLabel xrLabel597;
        private DevExpress.XtraReports.UI.XRLabel xrLabel598;
        private DevExpress.XtraReports.UI.XRLabel xrLabel599;
        private DevExpress.XtraReports.UI.XRLabel xrLabel600;
        private DevExpress.XtraReports.UI.XRLabel xrLabel347;
        private DevExpress.XtraReports.UI.XRLabel xrLabel348;
        private DevExpress.XtraReports.UI.XRLabel xrLabel349;
        private DevExpress.XtraReports.UI.XRLabel xrLabel355;
        private DevExpress.XtraReports.UI.XRLabel xrLabel356;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel357;
        private DevExpress.XtraReports.UI.XRLabel xrLabel358;
        private DevExpress.XtraReports.UI.XRLabel xrLabel359;
        private DevExpress.XtraReports.UI.XRLabel xrLabel601;
        private DevExpress.XtraReports.UI.XRLabel xrLabel602;
        private DevExpress.XtraReports.UI.XRLabel xrLabel603;
        private DevExpress.XtraReports.UI.XRLabel xrLabel604;
        private DevExpress.XtraReports.UI.XRLabel lblAfterRisks;
        private DevExpress.XtraReports.UI.XRLabel xrLabel606;
        private DevExpress.XtraReports.UI.XRRichText xrRichText34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel418;
        private DevExpress.XtraReports.UI.XRRichText xrRichText35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel419;
        private DevExpress.XtraReports.UI.XRLabel xrLabel608;
        private DevExpress.XtraReports.UI.XRLabel xrLabel609;
        private DevExpress.XtraReports.UI.XRLabel xrLabel610;
        private DevExpress.XtraReports.UI.XRLabel xrLabel314;
        private DevExpress.XtraReports.UI.XRLabel xrLabel315;
        private DevExpress.XtraReports.UI.XRLabel xrLabel316;
        private DevExpress.XtraReports.UI.XRLabel xrLabel387;
        private DevExpress.XtraReports.UI.XRLabel xrLabel611;
        private DevExpress.XtraReports.UI.XRLabel xrLabel612;
        private DevExpress.XtraReports.UI.XRRichText xrRichText36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel411;
        private DevExpress.XtraReports.UI.XRLabel lblCompliance;
        private DevExpress.XtraReports.UI.XRRichText xrRichText37;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumHeaderOrangeWithBorders;
        private DevExpress.XtraReports.UI.XRRichText xrRichText39;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellDarkBlueFontWithBorders;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter15;
        private DevExpress.XtraReports.UI.XRRichText xrRichText40;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter16;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellDarkBlueFont;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel lblCurrent;
        private DevExpress.XtraReports.UI.XRLabel xrLabel615;
        private DevExpress.XtraReports.UI.XRRichText xrRichText26;
        private DevExpress.XtraReports.UI.DetailReportBand ProjectCosts;
        private DevExpress.XtraReports.UI.DetailBand Detail33;
        private DevExpress.XtraReports.UI.XRPanel xrPanel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel213;
        private DevExpress.XtraReports.UI.XRLabel xrLabel462;
        private DevExpress.XtraReports.UI.XRLabel xrLabel426;
        private DevExpress.XtraReports.UI.XRLabel xrLabel389;
        private DevExpress.XtraReports.UI.XRLabel xrLabel390;
        private DevExpress.XtraReports.UI.XRLabel xrLabel391;
        private DevExpress.XtraReports.UI.XRLabel xrLabel249;
        private DevExpress.XtraReports.UI.XRLabel xrLabel247;
        private DevExpress.XtraReports.UI.XRLabel xrLabel248;
        private DevExpress.XtraReports.UI.XRLabel xrLabel245;
        private DevExpress.XtraReports.UI.XRLabel xrLabel246;
        private DevExpress.XtraReports.UI.XRLabel xrLabel243;
        private DevExpress.XtraReports.UI.XRLabel xrLabel244;
        private DevExpress.XtraReports.UI.XRLabel xrLabel242;
        private DevExpress.XtraReports.UI.XRLabel xrLabel241;
        private DevExpress.XtraReports.UI.XRLabel xrLabel240;
        private DevExpress.XtraReports.UI.XRLabel xrLabel238;
        private DevExpress.XtraReports.UI.XRLabel xrLabel239;
        private DevExpress.XtraReports.UI.XRLabel xrLabel236;
        private DevExpress.XtraReports.UI.XRLabel xrLabel237;
        private DevExpress.XtraReports.UI.XRLabel xrLabel235;
        private DevExpress.XtraReports.UI.XRLabel xrLabel234;
        private DevExpress.XtraReports.UI.XRLabel xrLabel233;
        private DevExpress.XtraReports.UI.XRLabel xrLabel232;
        private DevExpress.XtraReports.UI.XRLabel xrLabel231;
        private DevExpress.XtraReports.UI.XRLabel xrLabel230;
        private DevExpress.XtraReports.UI.XRLabel xrLabel874;
        private DevExpress.XtraReports.UI.XRLabel xrLabel875;
        private DevExpress.XtraReports.UI.XRLabel xrLabel876;
        private DevExpress.XtraReports.UI.XRLabel xrLabel882;
        private DevExpress.XtraReports.UI.XRLabel xrLabel883;
        private DevExpress.XtraReports.UI.XRLabel xrLabel884;
        private DevExpress.XtraReports.UI.XRLabel xrLabel885;
        private DevExpress.XtraReports.UI.XRLabel xrLabel229;
        private DevExpress.XtraReports.UI.XRLabel xrLabel892;
        private DevExpress.XtraReports.UI.XRLabel xrLabel893;
        private DevExpress.XtraReports.UI.XRLabel xrLabel894;
        private DevExpress.XtraReports.UI.XRLabel xrLabel895;
        private DevExpress.XtraReports.UI.XRLabel xrLabel896;
        private DevExpress.XtraReports.UI.XRLabel xrLabel897;
        private DevExpress.XtraReports.UI.XRLabel xrLabel898;
        private DevExpress.XtraReports.UI.XRLabel xrLabel899;
        private DevExpress.XtraReports.UI.XRLabel xrLabel900;
        private DevExpress.XtraReports.UI.XRLabel xrLabel901;
        private DevExpress.XtraReports.UI.XRLabel xrLabel902;
        private DevExpress.XtraReports.UI.XRLabel xrLabel903;
        private DevExpress.XtraReports.UI.XRLabel xrLabel904;
        private DevExpress.XtraReports.UI.XRLabel xrLabel905;
        private DevExpress.XtraReports.UI.XRLabel xrLabel906;
        private DevExpress.XtraReports.UI.XRLabel xrLabel907;
        private DevExpress.XtraReports.UI.XRLabel xrLabel908;
        private DevExpress.XtraReports.UI.XRRichText xrRichText25;
        private DevExpress.XtraReports.UI.XRLabel lblProjectCosts;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel182;
        private DevExpress.XtraReports.UI.XRLabel xrLabel184;
        private DevExpress.XtraReports.UI.XRTable xrTable22;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell145;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell146;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell147;
        /// <summary>
        /// A ReportFooterBand prints once, after all detail records of the main report.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.SubBand SubBand7;
        private DevExpress.XtraReports.UI.XRControlStyle styleFooterText;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel187;
        private DevExpress.XtraReports.UI.XRLabel xrLabel227;
        private DevExpress.XtraReports.UI.XRLabel xrLabel261;
        private DevExpress.XtraReports.UI.XRLabel xrLabel263;
        private DevExpress.XtraReports.UI.XRLabel xrLabel412;
        private DevExpress.XtraReports.UI.XRLabel xrLabel413;
        private DevExpress.XtraReports.UI.XRLabel xrLabel414;
        private DevExpress.XtraReports.UI.XRLabel xrLabel415;
        private DevExpress.XtraReports.UI.DetailReportBand PlannedProject;
        private DevExpress.XtraReports.UI.DetailBand Detail27;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel183;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel188;
        private DevExpress.XtraReports.UI.XRLabel xrLabel682;
        private DevExpress.XtraReports.UI.XRLabel xrLabel681;
        private DevExpress.XtraReports.UI.XRLabel xrLabel621;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioDefinition;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRRichText xrRichText22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRRichText xrRichText23;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox2;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox5;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox9;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox8;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox7;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox6;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox4;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox3;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox1;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel193;
        private DevExpress.XtraReports.UI.XRLabel xrLabel194;
        private DevExpress.XtraReports.UI.XRLabel xrLabel191;
        private DevExpress.XtraReports.UI.XRLabel lblFactorsIncluded;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRRichText xrRichText24;
        /// <summary>
        /// XRTableOfContents builds its entries from the Bookmark values of controls in the
        /// finished document. Controls without a bookmark do not appear in it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableOfContents xrTableOfContents1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel416;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel306;
        private DevExpress.XtraReports.UI.XRLabel xrLabel331;
        private DevExpress.XtraReports.UI.XRLabel xrLabel296;
        private DevExpress.XtraReports.UI.XRLabel xrLabel301;
        private DevExpress.XtraReports.UI.XRLabel xrLabel616;
        private DevExpress.XtraReports.UI.XRLabel xrLabel95;
        private DevExpress.XtraReports.UI.XRLabel xrLabel324;
        private DevExpress.XtraReports.UI.XRLabel xrLabel320;
        private DevExpress.XtraReports.UI.XRLabel xrLabel310;
        private DevExpress.XtraReports.UI.XRLabel xrLabel90;
        private DevExpress.XtraReports.UI.XRLabel xrLabel766;
        private DevExpress.XtraReports.UI.XRLabel xrLabel381;
        private DevExpress.XtraReports.UI.XRLabel xrLabel406;
        private DevExpress.XtraReports.UI.XRLabel xrLabel371;
        private DevExpress.XtraReports.UI.XRLabel xrLabel376;
        private DevExpress.XtraReports.UI.XRLabel xrLabel399;
        private DevExpress.XtraReports.UI.XRLabel xrLabel613;
        private DevExpress.XtraReports.UI.XRLabel xrLabel607;
        private DevExpress.XtraReports.UI.XRLabel xrLabel395;
        private DevExpress.XtraReports.UI.XRLabel xrLabel385;
        private DevExpress.XtraReports.UI.XRLabel xrLabel465;
        private DevExpress.XtraReports.UI.XRLabel xrLabel388;
        private DevExpress.XtraReports.UI.XRLabel xrLabel73;
        private DevExpress.XtraReports.UI.DetailReportBand ProjectCostsNotes;
        private DevExpress.XtraReports.UI.DetailBand Detail32;
        private DevExpress.XtraReports.UI.XRRichText xrRichText7;
        private DevExpress.XtraReports.UI.XRRichText xrRichText5;
        private DevExpress.XtraReports.UI.XRRichText xrRichText47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel417;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell151;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioObservations;
        private DevExpress.XtraReports.UI.DetailBand Detail35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel496;
        private DevExpress.XtraReports.UI.XRLabel xrLabel497;
        private DevExpress.XtraReports.UI.XRLabel xrLabel561;
        private DevExpress.XtraReports.UI.XRLabel xrLabel555;
        private DevExpress.XtraReports.UI.XRLabel xrLabel556;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioObservations;
        private DevExpress.XtraReports.UI.XRRichText xrRichText21;
        private DevExpress.XtraReports.UI.XRRichText xrRichText38;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport8;
        private DevExpress.XtraReports.UI.DetailBand Detail36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel455;
        private DevExpress.XtraReports.UI.XRLabel lblSummaryScenarios;
        private DevExpress.XtraReports.UI.XRLabel xrLabel456;
        private DevExpress.XtraReports.UI.DetailReportBand SummaryScenariosList;
        private DevExpress.XtraReports.UI.DetailBand Detail37;
        private DevExpress.XtraReports.UI.XRTable xrTable26;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell166;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell167;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel457;
        private DevExpress.XtraReports.UI.XRLabel xrLabel458;
        private DevExpress.XtraReports.UI.XRLabel xrLabel459;
        private DevExpress.XtraReports.UI.XRLabel xrLabel461;
        private DevExpress.XtraReports.UI.XRLabel xrLabel489;
        private DevExpress.XtraReports.UI.XRLabel xrLabel501;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell168;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell165;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        private DevExpress.XtraReports.UI.XRLabel xrLabel522;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;
        private DevExpress.XtraReports.UI.XRLabel xrLabel546;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfIsSelectedScenario;
        private DevExpress.XtraReports.UI.XRLabel xrLabel562;
        private DevExpress.XtraReports.UI.XRLabel xrLabel605;
        private DevExpress.XtraReports.UI.XRControlStyle styleRowHeaderDarkBlue;
        private DevExpress.XtraReports.UI.XRLabel xrLabel614;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderBlueGrayWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleRowHeaderDarkBlueWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellGrayFontWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellGrayFontGrayBlueWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellDarkBlueFontWithGrayBlueBorders;
        private DevExpress.XtraReports.UI.XRLabel xrLabel617;
        private DevExpress.XtraReports.UI.XRLabel xrLabel618;
        private DevExpress.XtraReports.UI.XRLabel xrLabel620;
        private DevExpress.XtraReports.UI.XRLabel xrLabel186;
        private DevExpress.XtraReports.UI.XRLabel xrLabel275;
        private DevExpress.XtraReports.UI.XRLabel xrLabel366;
        private DevExpress.XtraReports.UI.XRLabel xrLabel367;
        private DevExpress.XtraReports.UI.XRLabel xrLabel664;
        private DevExpress.XtraReports.UI.XRLabel xrLabel669;
        private DevExpress.XtraReports.UI.XRLabel xrLabel684;
        private DevExpress.XtraReports.UI.XRLabel xrLabel680;
        private DevExpress.XtraReports.UI.XRLabel xrLabel689;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioResultsFactorsConsidered;
        private DevExpress.XtraReports.UI.DetailBand Detail38;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioResultsFactorsConsideredNF;
        private DevExpress.XtraReports.UI.DetailBand Detail39;
        private DevExpress.XtraReports.UI.XRTable xrTable27;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell170;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell171;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell172;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell173;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell174;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel470;
        private DevExpress.XtraReports.UI.XRLabel xrLabel692;
        private DevExpress.XtraReports.UI.XRLabel xrLabel693;
        private DevExpress.XtraReports.UI.XRLabel xrLabel694;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader28;
        private DevExpress.XtraReports.UI.XRTable xrTable28;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell175;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell176;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell177;
        private DevExpress.XtraReports.UI.XRLabel xrLabel720;
        private DevExpress.XtraReports.UI.XRLabel xrLabel721;
        private DevExpress.XtraReports.UI.XRLabel xrLabel727;
        private DevExpress.XtraReports.UI.XRLabel xrLabel728;
        /// <summary>
        /// Sibling DetailReportBands print in the order of their Level property, not in the order
        /// in which these fields are declared.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ProjectCashflows;
        private DevExpress.XtraReports.UI.DetailBand Detail40;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader5;
        private DevExpress.XtraReports.UI.XRTable xrTable30;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell184;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell185;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell186;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell187;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell188;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell189;
        private DevExpress.XtraReports.UI.XRTable xrTable29;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell178;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell179;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell180;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell181;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell182;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell183;
        private DevExpress.XtraReports.UI.XRLabel xrLabel769;
        private DevExpress.XtraReports.UI.DetailReportBand ConfidenceResults;
        private DevExpress.XtraReports.UI.DetailBand Detail41;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader6;
        private DevExpress.XtraReports.UI.XRTable xrTable32;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell196;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell197;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell198;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell199;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell200;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell201;
        private DevExpress.XtraReports.UI.XRTable xrTable31;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell190;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell191;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell192;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell193;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell194;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell195;
        private DevExpress.XtraReports.UI.XRLabel xrLabel770;
        private DevExpress.XtraReports.UI.XRLabel xrLabel559;
        private DevExpress.XtraReports.UI.XRLabel xrLabel327;
        private DevExpress.XtraReports.UI.XRLabel xrLabel402;
        private DevExpress.XtraReports.UI.XRLabel xrLabel439;
        private DevExpress.XtraReports.UI.XRLabel xrLabel425;
        private DevExpress.XtraReports.UI.XRLabel xrLabel420;
        private DevExpress.XtraReports.UI.XRLabel xrLabel150;
        private DevExpress.XtraReports.UI.XRPanel xrPanel4;
        private DevExpress.XtraReports.UI.DetailReportBand ProjectCostsNF;
        private DevExpress.XtraReports.UI.DetailBand Detail34;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel691;
        private DevExpress.XtraReports.UI.XRLabel xrLabel771;
        private DevExpress.XtraReports.UI.XRLabel xrLabel772;
        private DevExpress.XtraReports.UI.XRLabel xrLabel773;
        private DevExpress.XtraReports.UI.XRLabel xrLabel774;
        private DevExpress.XtraReports.UI.XRLabel xrLabel198;
        private DevExpress.XtraReports.UI.XRLabel xrLabel560;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport11;
        private DevExpress.XtraReports.UI.DetailBand Detail42;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport12;
        private DevExpress.XtraReports.UI.DetailBand Detail43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel777;
        private DevExpress.XtraReports.UI.XRLabel xrLabel778;
        private DevExpress.XtraReports.UI.XRLabel xrLabel779;
        private DevExpress.XtraReports.UI.XRLabel xrLabel780;
        private DevExpress.XtraReports.UI.XRLabel xrLabel781;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel775;
        private DevExpress.XtraReports.UI.XRLabel xrLabel776;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport13;
        private DevExpress.XtraReports.UI.DetailBand Detail44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel784;
        private DevExpress.XtraReports.UI.XRLabel xrLabel785;
        private DevExpress.XtraReports.UI.XRLabel xrLabel786;
        private DevExpress.XtraReports.UI.XRLabel xrLabel787;
        private DevExpress.XtraReports.UI.XRLabel xrLabel788;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel782;
        private DevExpress.XtraReports.UI.XRLabel xrLabel783;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport14;
        private DevExpress.XtraReports.UI.DetailBand Detail45;
        /// <summary>
        /// A control can list several formatting rules, and they are applied in the order of that
        /// control's FormattingRules list.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HideIfCurrentCostCashflowIsZero;
        private DevExpress.XtraReports.UI.FormattingRule HideIfAfterCostCashflowIsZero;
        private DevExpress.XtraReports.UI.FormattingRule HideIfCurrentIncomeCashflowIsZero;
        private DevExpress.XtraReports.UI.FormattingRule HideIfAfterIncomeCashflowIsZero;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel218;
        private DevExpress.XtraReports.UI.XRLabel xrLabel224;
        private DevExpress.XtraReports.UI.XRLabel xrLabel677;
        private DevExpress.XtraReports.UI.XRLabel xrLabel678;
        private DevExpress.XtraReports.UI.XRLabel xrLabel679;
        private DevExpress.XtraReports.UI.XRLabel xrLabel690;
        private DevExpress.XtraReports.UI.XRLabel xrLabel789;
        private DevExpress.XtraReports.UI.XRLabel xrLabel790;
        private DevExpress.XtraReports.UI.XRLabel xrLabel791;
        private DevExpress.XtraReports.UI.XRLabel xrLabel792;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel793;
        private DevExpress.XtraReports.UI.XRLabel xrLabel794;
        private DevExpress.XtraReports.UI.XRLabel xrLabel795;
    }
}
