/*
 * Captures the notes on one scenario's storyboard pages and frames, remembers the scenario by
 * name, and copies those notes back onto a freshly built storyboard for the scenario with that
 * name. The capturing constructor and RestoreNotes each choose a scenario storyboard adaptor from
 * the decision version's runtime type and pass the scenario's study cast to the matching study
 * type. Only the scenario name and the two collections go to XML, so RestoreNotes must be given
 * the decision version to find the scenario again. Frame notes are matched by frame key, then by
 * InternalRef, then by position among frames sharing a key when several qualify.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    public class ScenarioNotesCollation : IXmlSerializable
    {
        /// <summary>
        /// Sets nothing, so the collections and session stay null and must be assigned before
        /// ReadXml fills them.
        /// </summary>
        protected ScenarioNotesCollation()
        {
        }

        /// <summary>
        /// Prepares an empty holder for ReadXml. AssociatedDecisionVersion stays null, so setting
        /// the name while reading triggers no scenario lookup.
        /// </summary>
        public ScenarioNotesCollation(Session session, bool initialise)
        {
            this.session = session;
            PageInstances = new ObservableCollection<StoryboardPageInstance>();
            PageFrameInstances = new ObservableCollection<StoryboardPageFrameInstance>();
        }

        public ScenarioNotesCollation(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, Scenario s)
        {
            session = uow;
            // Kept as given; unlike the decision-level capture, it is not reloaded.
            AssociatedDecisionVersion = decisionVersion;
            // The scenario is assigned before its name because the name setter reads
            // AssociatedScenario.Name whenever a decision version is present; here the names
            // already match, so no lookup happens.
            AssociatedScenario = s;
            AssociatedScenarioName = s.Name;

            PageInstances = new ObservableCollection<StoryboardPageInstance>();
            PageFrameInstances = new ObservableCollection<StoryboardPageFrameInstance>();

            StoryboardAdaptor adaptor = null;

            // Each study is cast with as, so a study of another type reaches the adaptor as null.
            if (AssociatedDecisionVersion is SALVO.Lifespan.LifespanDecision)
            {
                adaptor = new ScenarioEditor.LifespanStoryboardAdaptor(defaults, uow, decisionVersion as SALVO.Lifespan.LifespanDecision, s, s.Study as SALVO.Lifespan.LifespanStudy);
            }
            else if (AssociatedDecisionVersion is SALVO.Maintenance.MaintenanceDecision)
            {
                adaptor = new ScenarioEditor.MaintenanceStoryboardAdaptor(defaults, uow, decisionVersion as SALVO.Maintenance.MaintenanceDecision, s, s.Study as SALVO.Maintenance.MaintenanceStudy);
            }
            else if (AssociatedDecisionVersion is SALVO.Inspection.InspectionDecision)
            {
                adaptor = new ScenarioEditor.InspectionStoryboardAdaptor(defaults, uow, decisionVersion as SALVO.Inspection.InspectionDecision, s, s.Study as SALVO.Inspection.InspectionStudy);
            }
            else if (AssociatedDecisionVersion is SALVO.Project.ChangeEvaluatorDecision)
            {
                adaptor = new ScenarioEditor.ChangeEvaluatorStoryboardAdaptor(defaults, uow, decisionVersion as SALVO.Project.ChangeEvaluatorDecision, s, s.Study as SALVO.Project.ChangeEvaluatorStudy);
            }
            else if (AssociatedDecisionVersion is SALVO.InventoryOptimiser.InventoryOptimiserDecision)
            {
                adaptor = new ScenarioEditor.InventoryOptimiserStoryboardAdaptor(defaults, uow, decisionVersion as SALVO.InventoryOptimiser.InventoryOptimiserDecision, s, s.Study as SALVO.InventoryOptimiser.InventoryOptimiserStudy);
            }

            // With no matching decision type, both collections stay empty.
            if (adaptor == null)
            {
                return;
            }

            // The storyboard instance is read only after setup, and its page and frame instances
            // are stored as they stand.
            adaptor.SetupStoryboardInstance(false);
            //Store notes at this point
            foreach (var spi in adaptor.StoryboardInstance.StoryboardPageInstances)
            {
                PageInstances.Add(spi);
            }

            foreach (var spi in adaptor.StoryboardInstance.StoryboardPageFrameInstances)
            {
                PageFrameInstances.Add(spi);
            }
        }

        /// <summary>
        /// Finds the scenario by name in decisionVersion, rebuilds its storyboard in uow and copies
        /// the stored notes onto it. It returns quietly if the decision version, its scenario list,
        /// the named scenario or a matching adaptor is missing.
        /// </summary>
        public void RestoreNotes(UnitOfWork uow, ViewModelDefaults defaults, DecisionVersion decisionVersion)
        {
            // Assigned first because a capture read from XML has no decision version of its own.
            AssociatedDecisionVersion = decisionVersion;
            if (AssociatedDecisionVersion == null || AssociatedDecisionVersion.Scenarios == null)
            {
                return;
            }

            // When several scenarios share the stored name, the first one wins.
            AssociatedScenario = AssociatedDecisionVersion.Scenarios.OfType<Scenario>().Where(s => s.Name.Equals(AssociatedScenarioName)).FirstOrDefault();
            if (AssociatedScenario == null)
            {
                return;
            }

            StoryboardAdaptor adaptor = null;

            if (AssociatedDecisionVersion is SALVO.Lifespan.LifespanDecision)
            {
                adaptor = new ScenarioEditor.LifespanStoryboardAdaptor(defaults, uow, AssociatedDecisionVersion as SALVO.Lifespan.LifespanDecision, AssociatedScenario, AssociatedScenario.Study as SALVO.Lifespan.LifespanStudy);
            }
            else if (AssociatedDecisionVersion is SALVO.Maintenance.MaintenanceDecision)
            {
                adaptor = new ScenarioEditor.MaintenanceStoryboardAdaptor(defaults, uow, AssociatedDecisionVersion as SALVO.Maintenance.MaintenanceDecision, AssociatedScenario, AssociatedScenario.Study as SALVO.Maintenance.MaintenanceStudy);
            }
            else if (AssociatedDecisionVersion is SALVO.Inspection.InspectionDecision)
            {
                adaptor = new ScenarioEditor.InspectionStoryboardAdaptor(defaults, uow, AssociatedDecisionVersion as SALVO.Inspection.InspectionDecision, AssociatedScenario, AssociatedScenario.Study as SALVO.Inspection.InspectionStudy);
            }
            else if (AssociatedDecisionVersion is SALVO.Project.ChangeEvaluatorDecision)
            {
                adaptor = new ScenarioEditor.ChangeEvaluatorStoryboardAdaptor(defaults, uow, AssociatedDecisionVersion as SALVO.Project.ChangeEvaluatorDecision, AssociatedScenario, AssociatedScenario.Study as SALVO.Project.ChangeEvaluatorStudy);
            }
            else if (AssociatedDecisionVersion is SALVO.InventoryOptimiser.InventoryOptimiserDecision)
            {
                adaptor = new ScenarioEditor.InventoryOptimiserStoryboardAdaptor(defaults, uow, AssociatedDecisionVersion as SALVO.InventoryOptimiser.InventoryOptimiserDecision, AssociatedScenario, AssociatedScenario.Study as SALVO.InventoryOptimiser.InventoryOptimiserStudy);
            }

            if (adaptor == null)
            {
                return;
            }

            // ForImport is set before SetupStoryboardInstance, which builds the instance the notes
            // go onto.
            adaptor.ForImport = true;
            adaptor.SetupStoryboardInstance(false);
            XPCollection<StoryboardInstance> storyboardInstances = new XPCollection<StoryboardInstance>(uow);
            storyboardInstances.Add(adaptor.StoryboardInstance);

            foreach (var spi in adaptor.StoryboardInstance.StoryboardPageInstances)
            {
                if (spi == null)
                {
                    continue;
                }

                // Matched by StoryboardItemKey using the first stored match. A note is copied only
                // when it is non-empty and differs, so empty stored notes never clear existing
                // ones.
                var importStoryboardPageInstance = PageInstances.Where(pi => pi.StoryboardItemKey == spi.StoryboardItemKey).FirstOrDefault();

                if (importStoryboardPageInstance != null
                    && !string.IsNullOrEmpty(importStoryboardPageInstance.Note)
                    && spi.Note != importStoryboardPageInstance.Note)
                {
                    spi.Note = importStoryboardPageInstance.Note;
                }
            }

            foreach (var spfi in adaptor.StoryboardInstance.StoryboardPageFrameInstances)
            {
                if (spfi == null)
                {
                    continue;
                }

                // First pass: same StoryboardFrameKey, and also the same InternalRef unless the
                // new frame has none, in which case every stored frame with that key qualifies.
                var importStoryboardPageFrameInstances = PageFrameInstances.Where(pfi => pfi.StoryboardFrameKey == spfi.StoryboardFrameKey
                                                                                && (spfi.InternalRef == null || pfi.InternalRef == spfi.InternalRef)).ToList();

                var importStoryboardPageFrameInstance = (StoryboardPageFrameInstance)null;

                // With several candidates, the new frame's position among its own siblings, found
                // with the same filter, picks the candidate at that position. Example: three new
                // and three stored frames with key K and no InternalRef; the second new frame is
                // at index 1 and takes stored[1]. A fourth new frame at index 3 finds no stored[3]
                // and keeps its note.
                if (importStoryboardPageFrameInstances.Count() > 1)
                {
                    var existingItemsWithSpecificInternalRef = adaptor.StoryboardInstance.StoryboardPageFrameInstances.Where(p => p.StoryboardFrameKey == spfi.StoryboardFrameKey
                                                                                && (spfi.InternalRef == null || p.InternalRef == spfi.InternalRef)).ToList();
                    if (existingItemsWithSpecificInternalRef.Count() > 1)
                    {
                        var existingIndexWithFriendlyInternalRef = existingItemsWithSpecificInternalRef.IndexOf(spfi);
                        if (existingIndexWithFriendlyInternalRef <= importStoryboardPageFrameInstances.Count - 1)
                        {
                            importStoryboardPageFrameInstance = importStoryboardPageFrameInstances[existingIndexWithFriendlyInternalRef];
                        }
                    }
                    else
                    {
                        // A lone sibling leaves no position to compare, so the first candidate is
                        // used.
                        importStoryboardPageFrameInstance = importStoryboardPageFrameInstances[0];
                    }
                }
                else if (importStoryboardPageFrameInstances.Any())
                {
                    importStoryboardPageFrameInstance = importStoryboardPageFrameInstances[0];
                }
                else
                {
                    // When no candidate matches on InternalRef, the search falls back to frame key
                    // alone, with the same position rule among all new frames of that key.
                    // Example: a new frame with InternalRef R2 and stored frames under key K that
                    // only have R1 are matched by key and position.
                    importStoryboardPageFrameInstances = PageFrameInstances.Where(pfi => pfi.StoryboardFrameKey == spfi.StoryboardFrameKey).ToList();
                    if (importStoryboardPageFrameInstances.Count() > 1)
                    {
                        var existingItemsWithSpecificInternalRef = adaptor.StoryboardInstance.StoryboardPageFrameInstances.Where(p => p.StoryboardFrameKey == spfi.StoryboardFrameKey).ToList();

                        if (existingItemsWithSpecificInternalRef.Count() > 1)
                        {
                            var existingIndexWithFriendlyInternalRef = existingItemsWithSpecificInternalRef.IndexOf(spfi);
                            if (existingIndexWithFriendlyInternalRef <= importStoryboardPageFrameInstances.Count - 1)
                            {
                                importStoryboardPageFrameInstance = importStoryboardPageFrameInstances[existingIndexWithFriendlyInternalRef];
                            }
                        }
                        else
                        {
                            importStoryboardPageFrameInstance = importStoryboardPageFrameInstances[0];
                        }

                    }
                    else if (importStoryboardPageFrameInstances.Any())
                    {
                        importStoryboardPageFrameInstance = importStoryboardPageFrameInstances[0];
                    }
                }

                // Same copy rule as for pages: the note must be non-empty and different.
                if (importStoryboardPageFrameInstance != null
                    && !string.IsNullOrEmpty(importStoryboardPageFrameInstance.Note)
                    && spfi.Note != importStoryboardPageFrameInstance.Note)
                {
                    spfi.Note = importStoryboardPageFrameInstance.Note;
                }
            }
        }

        /// <summary>
        /// Only a changed value does anything. When a decision version with scenarios is present
        /// and the current scenario's name differs, the scenario is looked up again by name and may
        /// become null. AssociatedScenario must be non-null then, since its Name is read.
        /// </summary>
        public string AssociatedScenarioName
        {
            get => associatedScenarioName;
            set
            {
                if (associatedScenarioName != value)
                {
                    associatedScenarioName = value;

                    if (AssociatedDecisionVersion != null && AssociatedDecisionVersion.Scenarios != null && !AssociatedScenario.Name.Equals(value))
                    {
                        AssociatedScenario = AssociatedDecisionVersion.Scenarios.OfType<Scenario>().Where(s => s.Name.Equals(value)).FirstOrDefault();
                    }
                }
            }
        }

        public DecisionVersion AssociatedDecisionVersion { get; set; }

        public Scenario AssociatedScenario { get; set; }

        public ObservableCollection<StoryboardPageInstance> PageInstances { get; set; }
        public ObservableCollection<StoryboardPageFrameInstance> PageFrameInstances { get; set; }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Read with an empty default. The decision version is not read here, so after the
                // session constructor this only stores the name, and RestoreNotes resolves the
                // scenario later.
                AssociatedScenarioName = reader.ReadString("AssociatedScenarioName", "");

                reader.ReadICollection(session, "PageInstances", PageInstances);

                reader.ReadICollection(session, "PageFrameInstances", PageFrameInstances);
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            // Only the name identifies the scenario in XML; neither the decision version nor the
            // scenario object is written. Element names match ReadXml.
            writer.Write("AssociatedScenarioName", AssociatedScenarioName);

            writer.Write("PageInstances", PageInstances);

            writer.Write("PageFrameInstances", PageFrameInstances);
        }
        /// <summary>
        /// Passed to ReadICollection when reading the stored page and frame instances.
        /// </summary>
        private Session session;
        private string associatedScenarioName;
    }
}
