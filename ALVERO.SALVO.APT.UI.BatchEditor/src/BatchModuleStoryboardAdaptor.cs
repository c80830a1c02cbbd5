/*
 * Serves as the base for batch-editor adaptors that turn storyboard items into grid column layouts
 * and offer those columns in a chooser tree. Derived classes supply SetupStoryboard, ProcessItem
 * and AddColumns, and can record which columns belong to which storyboard item in
 * StoryboardItemColumnMap. The decision chooser tree built here lists column-set codes such as
 * "DLocation" or "DAuthor". AddStandardColumns turns one such code into concrete columns under a
 * group header coloured with the three level colours. The results and quick-groups trees add
 * nothing at this level.
 */
using ALVERO.SALVO.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    public abstract class BatchModuleStoryboardAdaptor
    {
        private Storyboard batchColumnsStoryboard;

        public abstract void SetupStoryboard();

        public abstract void ProcessItem(Storyboard s, StoryboardDefinitionItem parent, StoryboardDefinitionItem sdi);

        public abstract void AddColumns(ObservableCollection<ColumnLayoutPattern> columnList, string columnSetCode, Color headerLevel1Color, Color headerLevel2Color, Color headerLevel3Color);

        protected BatchModuleStoryboardAdaptor()
        {
            // Starts empty so derived classes can add entries straight away; keys are compared
            // with the default comparer of StoryboardDefinitionItem.
            StoryboardItemColumnMap = new Dictionary<StoryboardDefinitionItem, List<ColumnLayoutPattern>>();
        }

        /// <summary>
        /// The public setter lets callers swap in another map, so the constructor's instance is
        /// only the starting value.
        /// </summary>
        public Dictionary<StoryboardDefinitionItem, List<ColumnLayoutPattern>> StoryboardItemColumnMap { get; set; }

        public Storyboard BatchColumnsStoryboard
        {
            get { return batchColumnsStoryboard; }
            set
            {
                // Assigning the instance already held does nothing, and no change notification is
                // raised in either case.
                if (batchColumnsStoryboard != value)
                {
                    batchColumnsStoryboard = value;
                }
            }
        }

        /// <summary>
        /// Appends the columns for one column-set code to the end of columnList, each under a
        /// GroupHeaderLayoutPattern built from a header key and the three level colours. A code
        /// with no matching case adds nothing. Nothing checks for columns already in the list, so
        /// calling it twice with the same code adds those columns twice.
        /// </summary>
        protected virtual void AddStandardColumns(ObservableCollection<ColumnLayoutPattern> columnList, string columnSetCode, Color headerLevel1Color, Color headerLevel2Color, Color headerLevel3Color)
        {
            switch (columnSetCode)
            {
                case "DLocation":
                    {
                        GroupHeaderLayoutPattern locationHeader = new GroupHeaderLayoutPattern("General.Batch.Decision.Location", headerLevel1Color, headerLevel2Color, headerLevel3Color);
                        // A single column bound to DecisionVersion.Decision.Parent and typed as
                        // ColumnDataType.Location.
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.Location", "DecisionVersion.Decision.Parent", ColumnDataType.Location, true, locationHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        break;
                    }
                case "DRef":
                    {
                        // DRef, DName and SName use the same header key,
                        // "General.Batch.Decision.Columns", but each case builds its own header
                        // object.
                        GroupHeaderLayoutPattern refHeader = new GroupHeaderLayoutPattern("General.Batch.Decision.Columns", headerLevel1Color, headerLevel2Color, headerLevel3Color);
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.DecisionRef", "DecisionVersion.DecisionRef", ColumnDataType.Text, true, refHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        break;
                    }
                case "DName":
                    {
                        GroupHeaderLayoutPattern nameHeader = new GroupHeaderLayoutPattern("General.Batch.Decision.Columns", headerLevel1Color, headerLevel2Color, headerLevel3Color);
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.DecisionName", "DecisionVersion.DecisionName", ColumnDataType.Text, true, nameHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        break;
                    }
                case "SName":
                    {
                        GroupHeaderLayoutPattern scenarioHeader = new GroupHeaderLayoutPattern("General.Batch.Decision.Columns", headerLevel1Color, headerLevel2Color, headerLevel3Color);
                        // Both scenario columns reuse one header instance, so they sit under the
                        // same group. Their fifth argument is the string "DecisionIsEditable"
                        // rather than a fixed boolean.
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.ScenarioName", "Scenario.Name", ColumnDataType.Text, "DecisionIsEditable", scenarioHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.ScenarioDescription", "Scenario.Description", ColumnDataType.Text, "DecisionIsEditable", scenarioHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        break;
                    }
                case "DVersion":
                    {
                        GroupHeaderLayoutPattern versionHeader = new GroupHeaderLayoutPattern("General.Batch.Decision.Version", headerLevel1Color, headerLevel2Color, headerLevel3Color);
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.Version", "DecisionVersion.VersionRef", ColumnDataType.Text, true, versionHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        // Repeats SName's Scenario.Name binding, so choosing both DVersion and
                        // SName yields two columns bound to Scenario.Name.
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.ScenarioName", "Scenario.Name", ColumnDataType.Text, "DecisionIsEditable", versionHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        break;
                    }
                case "DAuthor":
                    {
                        GroupHeaderLayoutPattern authorHeader = new GroupHeaderLayoutPattern("General.Batch.Decision.Author", headerLevel1Color, headerLevel2Color, headerLevel3Color);
                        // All four author columns share authorHeader and are added in the order
                        // ID, last name, role, organisation.
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.AuthorID", "DecisionVersion.DecisionAuthorID", ColumnDataType.Text, "DecisionIsEditable", authorHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.AuthorName", "DecisionVersion.DecisionAuthorLastName", ColumnDataType.Text, "DecisionIsEditable", authorHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.AuthorJobTitle", "DecisionVersion.DecisionAuthorRole", ColumnDataType.Text, "DecisionIsEditable", authorHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.AuthorOrganisation", "DecisionVersion.DecisionAuthorOrganisation", ColumnDataType.Text, "DecisionIsEditable", authorHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        break;
                    }
                case "DStatus":
                    {
                        GroupHeaderLayoutPattern statusHeader = new GroupHeaderLayoutPattern("General.Batch.Decision.Status", headerLevel1Color, headerLevel2Color, headerLevel3Color);
                        // Only the created-date column here and the status-name column below pass
                        // a fixed false in the fifth position. The two review-date columns pass
                        // "DecisionIsEditable".
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.CreatedDate", "DecisionVersion.CreatedDate", ColumnDataType.Date, false, statusHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.LastReviewedDate", "DecisionVersion.LastReviewedDate", ColumnDataType.Date, "DecisionIsEditable", statusHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.NextReviewDate", "DecisionVersion.NextReviewDate", ColumnDataType.Date, "DecisionIsEditable", statusHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.DecisionStatus", "DecisionVersion.DecisionStatusName", ColumnDataType.Text, false, statusHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        break;
                    }
                case "DUnits":
                    {
                        GroupHeaderLayoutPattern unitsHeader = new GroupHeaderLayoutPattern("General.Batch.Decision.Units", headerLevel1Color, headerLevel2Color, headerLevel3Color);
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.Currency", "DecisionVersion.DefaultCurrencySymbol", ColumnDataType.Text, "DecisionIsEditable", unitsHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        // Uses an enum combo-box pattern over DowntimeUnitEnum instead of a text
                        // column. This constructor takes no data type, colours or alignment.
                        columnList.Add(new EnumComboBoxColumnLayoutPattern(true, typeof(DowntimeUnitEnum), "General.Batch.Decision.DowntimeUnit", "DecisionVersion.DefaultAssetDowntimeUnitEnum", "DecisionIsEditable", unitsHeader));
                        break;
                    }
                case "DNonFinancial":
                    {
                        GroupHeaderLayoutPattern nonFinancialHeader = new GroupHeaderLayoutPattern("General.Batch.Decision.NonFinancial", headerLevel1Color, headerLevel2Color, headerLevel3Color);
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.NonFinancialName", "DecisionVersion.DefaultCustomImpactTracking", ColumnDataType.Text, "DecisionIsEditable", nonFinancialHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.NonFinancialUnit", "DecisionVersion.DefaultCustomImpactUnits", ColumnDataType.Text, "DecisionIsEditable", nonFinancialHeader, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                        break;
                    }
            }
        }

        /// <summary>
        /// Adds one "DecisionDetails" header and fills it with ten items. Their codes are the
        /// column-set codes that AddStandardColumns switches on.
        /// </summary>
        public virtual void BuildDecisionColumnChooserTree(ObservableCollection<ColumnChooserHeader> decisionColumnTree)
        {
            decisionColumnTree.Add(new ColumnChooserHeader(true, "General.Batch.ColumnGroups.DecisionDetails"));
            // Indexing [0] assumes the collection was empty before the header was added. If it
            // already held headers, the items go under the first existing one and not under the
            // new header. Some items pass two extra booleans; the others use the shorter
            // constructor form.
            decisionColumnTree[0].Items.Add(new ColumnChooserItem(true, "DLocation", "General.Batch.ColumnGroups.Location", true, true));
            decisionColumnTree[0].Items.Add(new ColumnChooserItem(true, "DRef", "General.Batch.ColumnGroups.DecisionReference", true, false));
            decisionColumnTree[0].Items.Add(new ColumnChooserItem(true, "DName", "General.Batch.ColumnGroups.DecisionName", true, true));
            decisionColumnTree[0].Items.Add(new ColumnChooserItem(true, "DVersion", "General.Batch.ColumnGroups.Version"));
            decisionColumnTree[0].Items.Add(new ColumnChooserItem(true, "SName", "General.Batch.ColumnGroups.ScenarioName"));
            decisionColumnTree[0].Items.Add(new ColumnChooserItem(true, "DAuthor", "General.Batch.ColumnGroups.Author"));
            decisionColumnTree[0].Items.Add(new ColumnChooserItem(true, "DStatus", "General.Batch.ColumnGroups.Status"));
            decisionColumnTree[0].Items.Add(new ColumnChooserItem(true, "DNonFinancial", "General.Batch.ColumnGroups.NonFinancial"));
            // AddStandardColumns has no case for "DOtherDefaults", so choosing it adds no columns
            // through that method.
            decisionColumnTree[0].Items.Add(new ColumnChooserItem(true, "DOtherDefaults", "General.Batch.ColumnGroups.OtherDefaults"));
            decisionColumnTree[0].Items.Add(new ColumnChooserItem(true, "DUnits", "General.Batch.ColumnGroups.Units", true, true));
        }

        /// <summary>
        /// Empty at this level, so a module that does not override it gets no results entries in
        /// the chooser.
        /// </summary>
        public virtual void BuildResultsColumnChooserTree(ObservableCollection<ColumnChooserHeader> resultsColumnTree)
        {
        }

        /// <summary>
        /// Empty at this level, so a module that does not override it gets no quick-group entries
        /// in the chooser.
        /// </summary>
        public virtual void BuildQuickGroupsColumnChooserTree(ObservableCollection<ColumnChooserHeader> quickGroupsColumnTree)
        {
        }
    }
}
