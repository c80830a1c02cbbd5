/*
 * Captures the notes on a decision version's storyboard pages and page frames, and a per-scenario
 * capture for each of its scenarios, so they can be written to XML and later copied back onto a
 * freshly built storyboard. The capturing constructor and RestoreNotes both choose a storyboard
 * adaptor from the decision version's runtime type and ask it to set up a storyboard instance. The
 * constructor keeps that instance's page and frame objects as they stand. RestoreNotes instead
 * matches the stored objects to the new ones by key and ends by handing the decision version to
 * each ScenarioNotesCollation.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    public class DecisionVersionNotesCollation : IXmlSerializable
    {
        /// <summary>
        /// Sets nothing, so the three collections and the session stay null; they must be assigned
        /// before ReadXml, which clears the collections first.
        /// </summary>
        protected DecisionVersionNotesCollation()
        {
        }

        /// <summary>
        /// Prepares an empty holder for deserialisation: the session is kept for ReadXml, and the
        /// collections exist so ReadXml can clear and fill them.
        /// </summary>
        public DecisionVersionNotesCollation(Session session, bool initialise)
        {
            this.session = session;
            PageInstances = new ObservableCollection<StoryboardPageInstance>();
            PageFrameInstances = new ObservableCollection<StoryboardPageFrameInstance>();
            ScenarioNotes = new ObservableCollection<ScenarioNotesCollation>();
        }

        public DecisionVersionNotesCollation(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults)
        {
            session = uow;
            // Reloads the decision version by Oid through uow instead of keeping the passed
            // object.
            AssociatedDecisionVersion = SALVODbUtilities.LoadDecisionVersion(uow, decisionVersion.Oid);

            // Created before the type test so they are non-null, though empty, even when no
            // adaptor matches and the constructor returns early.
            PageInstances = new ObservableCollection<StoryboardPageInstance>();
            PageFrameInstances = new ObservableCollection<StoryboardPageFrameInstance>();
            ScenarioNotes = new ObservableCollection<ScenarioNotesCollation>();

            DecisionVersionStoryboardAdaptor adaptor = null;

            // The adaptor is chosen from the runtime type of the decision, and the first test that
            // matches wins.
            if (AssociatedDecisionVersion is LifespanDecision)
            {
                adaptor = new LifespanDecisionVersionStoryboardAdaptor(uow, AssociatedDecisionVersion as LifespanDecision, defaults, null);
            }
            else if (AssociatedDecisionVersion is MaintenanceDecision)
            {
                adaptor = new MaintenanceDecisionVersionStoryboardAdaptor(uow, AssociatedDecisionVersion as MaintenanceDecision, defaults, null);
            }
            else if (AssociatedDecisionVersion is InspectionDecision)
            {
                adaptor = new InspectionDecisionVersionStoryboardAdaptor(uow, AssociatedDecisionVersion as InspectionDecision, defaults, null);
            }
            else if (AssociatedDecisionVersion is ChangeEvaluatorDecision)
            {
                adaptor = new ChangeEvaluatorDecisionVersionStoryboardAdaptor(uow, AssociatedDecisionVersion as ChangeEvaluatorDecision, defaults, null);
            }
            else if (AssociatedDecisionVersion is InventoryOptimiserDecision)
            {
                adaptor = new InventoryOptimiserDecisionVersionStoryboardAdaptor(uow, AssociatedDecisionVersion as InventoryOptimiserDecision, defaults, null);
            }

            // Any other decision type leaves every collection empty, so a later RestoreNotes has
            // nothing to copy.
            if (adaptor == null)
            {
                return;
            }

            // The storyboard instance is read only after this call, and its page and frame
            // instances are what get stored.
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

            // One capture per scenario; the explicit Scenario type in the foreach casts each
            // element of Scenarios.
            foreach (Scenario scenario in AssociatedDecisionVersion.Scenarios)
            {
                ScenarioNotes.Add(new ScenarioNotesCollation(uow, AssociatedDecisionVersion, defaults, scenario));
            }
        }

        /// <summary>
        /// Rebuilds the storyboard for AssociatedDecisionVersion in uow and copies the stored notes
        /// onto the new instances, then repeats this for each scenario. Notes only move from the
        /// stored copies to the new instances, never back.
        /// </summary>
        public void RestoreNotes(UnitOfWork uow, ViewModelDefaults defaults)
        {
            DecisionVersionStoryboardAdaptor adaptor = null;

            if (AssociatedDecisionVersion is LifespanDecision)
            {
                adaptor = new LifespanDecisionVersionStoryboardAdaptor(uow, AssociatedDecisionVersion as LifespanDecision, defaults, null);
            }
            else if (AssociatedDecisionVersion is MaintenanceDecision)
            {
                adaptor = new MaintenanceDecisionVersionStoryboardAdaptor(uow, AssociatedDecisionVersion as MaintenanceDecision, defaults, null);
            }
            else if (AssociatedDecisionVersion is InspectionDecision)
            {
                adaptor = new InspectionDecisionVersionStoryboardAdaptor(uow, AssociatedDecisionVersion as InspectionDecision, defaults, null);
            }
            else if (AssociatedDecisionVersion is ChangeEvaluatorDecision)
            {
                adaptor = new ChangeEvaluatorDecisionVersionStoryboardAdaptor(uow, AssociatedDecisionVersion as ChangeEvaluatorDecision, defaults, null);
            }
            else if (AssociatedDecisionVersion is InventoryOptimiserDecision)
            {
                adaptor = new InventoryOptimiserDecisionVersionStoryboardAdaptor(uow, AssociatedDecisionVersion as InventoryOptimiserDecision, defaults, null);
            }

            if (adaptor == null)
            {
                return;
            }

            // ForImport is set before SetupStoryboardInstance, since that call builds the instance
            // the notes are written to.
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

                // Matched by StoryboardItemKey, and the first stored page with that key supplies
                // the note. Example: a stored page with key P and note "Check" gives "Check" to
                // the new page with key P, while an empty stored note leaves the new page's note
                // unchanged.
                var importPageInstance = PageInstances.Where(pi => pi.StoryboardItemKey == spi.StoryboardItemKey).FirstOrDefault();

                if (importPageInstance != null
                    && !string.IsNullOrEmpty(importPageInstance.Note))
                {
                    spi.Note = importPageInstance.Note;
                }
            }

            foreach (var spfi in adaptor.StoryboardInstance.StoryboardPageFrameInstances)
            {
                if (spfi == null)
                {
                    continue;
                }

                // Frames are matched by StoryboardPageFrameKey, with the same first-match and
                // empty-note rules as pages.
                var importPageFrameInstance = PageFrameInstances.Where(pfi => pfi.StoryboardPageFrameKey == spfi.StoryboardPageFrameKey).FirstOrDefault();

                if (importPageFrameInstance != null
                    && !string.IsNullOrEmpty(importPageFrameInstance.Note))
                {
                    spfi.Note = importPageFrameInstance.Note;
                }
            }

            // Scenario captures do not store a decision version, so it is passed in for each to
            // find its scenario by name.
            foreach (var scenarioNotes in ScenarioNotes)
            {
                scenarioNotes.RestoreNotes(uow, defaults, AssociatedDecisionVersion);
            }
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // An existing AssociatedDecisionVersion is read into, and otherwise a new one is read
            // through the stored session.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (AssociatedDecisionVersion == null)
                {
                    AssociatedDecisionVersion = reader.ReadObject<DecisionVersion>(session, "AssociatedDecisionVersion");
                }
                else
                {
                    AssociatedDecisionVersion = reader.ReadObject("AssociatedDecisionVersion", AssociatedDecisionVersion);
                }

                // Cleared before reading, so a reused collation holds only what this XML contains.
                PageInstances.Clear();
                PageFrameInstances.Clear();
                ScenarioNotes.Clear();

                reader.ReadICollection(session, "PageInstances", PageInstances);

                reader.ReadICollection(session, "PageFrameInstances", PageFrameInstances);

                reader.ReadICollection(session, "ScenarioNotes", ScenarioNotes);
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            // Element names and their order match ReadXml.
            writer.WriteObject("AssociatedDecisionVersion", AssociatedDecisionVersion);

            writer.Write("PageInstances", PageInstances);

            writer.Write("PageFrameInstances", PageFrameInstances);

            writer.Write("ScenarioNotes", ScenarioNotes);
        }

        public DecisionVersion AssociatedDecisionVersion { get; set; }

        public ObservableCollection<StoryboardPageInstance> PageInstances { get; set; }

        public ObservableCollection<StoryboardPageFrameInstance> PageFrameInstances { get; set; }

        public ObservableCollection<ScenarioNotesCollation> ScenarioNotes { get; set; }

        /// <summary>
        /// Passed to ReadObject and ReadICollection when reading persistent objects from XML.
        /// </summary>
        private Session session;
    }
}
