/*
 * Shared base for study storyboards. A static factory picks a module-specific adaptor from the
 * decision's module type, and this base holds the study, scenario and defaults that those adaptors
 * use. Derived adaptors can refresh a single page definition and its links by item type. They can
 * also attach their chart and note collections to the two CollectionChanged handlers, which copy
 * adds and removes into StoryboardCharts and StoryboardNotes. UpdateStudyDefaults copies labels
 * into the existing Defaults object instead of replacing it, so Defaults must already be set.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public abstract class StudyStoryboardAdaptor : StoryboardAdaptor
    {
        /// <summary>
        /// Each branch casts the decision and study with as, so a mismatched type reaches the
        /// derived constructor as null instead of failing here. A module type not listed returns
        /// null, which callers must handle.
        /// </summary>
        public static StudyStoryboardAdaptor GetStudyStoryboardAdaptor(ViewModelDefaults defaults, UnitOfWork uow, DecisionVersion decision, Scenario scenario, Study study)
        {
            if (decision.Decision.ModuleType == ModuleTypeEnum.Lifespan)
                return new LifespanStoryboardAdaptor(defaults, uow, decision as LifespanDecision, scenario, study as LifespanStudy);
            if (decision.Decision.ModuleType == ModuleTypeEnum.Maintenance)
                return new MaintenanceStoryboardAdaptor(defaults, uow, decision as MaintenanceDecision, scenario, study as MaintenanceStudy);
            if (decision.Decision.ModuleType == ModuleTypeEnum.Inspection)
                return new InspectionStoryboardAdaptor(defaults, uow, decision as InspectionDecision, scenario, study as InspectionStudy);
            if (decision.Decision.ModuleType == ModuleTypeEnum.Project)
                return new ChangeEvaluatorStoryboardAdaptor(defaults, uow, decision as ChangeEvaluatorDecision, scenario, study as ChangeEvaluatorStudy);
            if (decision.Decision.ModuleType == ModuleTypeEnum.InventoryOptimiser)
                return new InventoryOptimiserStoryboardAdaptor(defaults, uow, decision as InventoryOptimiserDecision, scenario, study as InventoryOptimiserStudy);
            return null;
        }

        /// <summary>
        /// study.UniqueID is read to build the base, so study must not be null.
        /// </summary>
        protected StudyStoryboardAdaptor(string storyboardKey, UnitOfWork uow, Study study, Storyboard storyboard)
            : base(storyboardKey, uow, storyboard, study.UniqueID)
        {
            Study = study;
        }

        protected void RefreshPageByDefinition(int itemType)
        {
            // FirstOrDefault on a dictionary yields a default pair with a null Key when nothing
            // matches, which the check below relies on. Only the first matching definition is
            // refreshed.
            var kvp = StoryboardInstanceDict.FirstOrDefault(x => x.Key.ItemType == itemType);
            if (kvp.Key != null)
            {
                RefreshPageInstances(kvp.Key, kvp.Value);
                RefreshPageInstanceLinks(kvp.Key, true);
            }
        }

        protected void RefreshPageByDefinition(int itemType, string discriminator)
        {
            // The discriminator is compared with ==, so a null discriminator matches only
            // definitions whose discriminator is also null.
            var kvp = StoryboardInstanceDict.FirstOrDefault(x => x.Key.ItemType == itemType && x.Key.Discriminator == discriminator);
            if (kvp.Key != null)
            {
                RefreshPageInstances(kvp.Key, kvp.Value);
                RefreshPageInstanceLinks(kvp.Key, true);
            }
        }

        public Study Study { get; set; }
        public ViewModelDefaults Defaults { get; set; }

        public Scenario Scenario { get; set; }



        /// <summary>
        /// Only Add and Remove are mirrored. Replace, Move and Reset leave StoryboardCharts
        /// unchanged.
        /// </summary>
        protected void Charts_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (ChartViewModel chart in e.NewItems)
                {
                    ChartViewModel chartToInsertAfter = null;                   
                    if (chart.ParentVM != null)
                    {
                        // A chart with a parent goes straight after the last chart of the same
                        // parent that has a SubIdentifier. For example, if that parent's
                        // sub-charts sit at indexes 3 and 5, the new chart is inserted at 6. With
                        // no such chart, it is appended.
                        chartToInsertAfter = StoryboardCharts.LastOrDefault(c => c.SubIdentifier != null && c.ParentVM == chart.ParentVM);                       
                    }

                    // ShowChart runs before the chart is placed in StoryboardCharts.
                    chart.ShowChart();

                    if (chartToInsertAfter != null)
                    {
                        StoryboardCharts.Insert(StoryboardCharts.IndexOf(chartToInsertAfter) + 1, chart);
                    }
                    else
                    {
                        StoryboardCharts.Add(chart);
                    }
                    
                }
            }

            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (ChartViewModel chart in e.OldItems)
                {
                    StoryboardCharts.Remove(chart);
                }
            }
        }

        public StoryboardPageInstance DefaultStudyChartProvider { get; set; }
 

        protected void Notes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (string newText in e.NewItems)
                {
                    string noteLast = null;
                    if (newText != null)
                    {
                        // This finds an existing note with the same text, so a duplicate lands
                        // beside it. For example, adding "a" to ["a","b"] gives ["a","a","b"]. A
                        // null note is always appended.
                        noteLast = StoryboardNotes.LastOrDefault(c => c != null && c == newText);
                    }


                    if (noteLast != null)
                    {
                        StoryboardNotes.Insert(StoryboardNotes.IndexOf(noteLast) + 1, newText);
                    }
                    else
                    {
                        StoryboardNotes.Add(newText);
                    }

                }
            }

            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (string oldText in e.OldItems)
                {
                    // Remove deletes only the first equal string, so one copy is removed for each
                    // old item.
                    StoryboardNotes.Remove(oldText);
                }
            }
        }


        public StoryboardPageInstance DefaultStudyNotesProvider { get; set; }

        /// <summary>
        /// Copies ten display fields one by one onto the current Defaults, with no null check on
        /// either object.
        /// </summary>
        public virtual void UpdateStudyDefaults(ViewModelDefaults defaults)
        {
            Defaults.CurrencySymbol = defaults.CurrencySymbol;
            Defaults.CustomImpactInUse = defaults.CustomImpactInUse;
            Defaults.CustomImpactLabel = defaults.CustomImpactLabel;
            Defaults.CustomImpactUnitLabel = defaults.CustomImpactUnitLabel;
            Defaults.DowntimeUnitPluralLabel = defaults.DowntimeUnitPluralLabel;
            Defaults.DowntimeUnitSingularLabel = defaults.DowntimeUnitSingularLabel;
            Defaults.FieldsEnabled = defaults.FieldsEnabled;
            Defaults.TimeUnitPluralLabel = defaults.TimeUnitPluralLabel;
            Defaults.TimeUnitPluralLabelWithoutBrackets = defaults.TimeUnitPluralLabelWithoutBrackets;
            Defaults.TimeUnitSingularLabel = defaults.TimeUnitSingularLabel;
        }
    }
}
