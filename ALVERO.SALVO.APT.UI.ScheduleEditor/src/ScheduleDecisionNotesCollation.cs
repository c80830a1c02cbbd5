/*
 * Captures the notes written on a schedule decision's storyboard pages and frames so they can be
 * saved to XML and put back onto a freshly built storyboard. The capturing constructor builds the
 * storyboard through ScheduleStoryboardAdaptor and copies its page and frame instances, plus one
 * "name||id" string per schedule result. WriteXml and ReadXml persist the decision and these three
 * collections. RestoreNotes builds a new storyboard for the same decision and copies each
 * non-empty saved note onto the matching new page or frame. Pages are matched before frames
 * because the result-ID mappings recorded for pages steer frame matching.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Schedule;

using DevExpress.Xpo;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    public class ScheduleDecisionNotesCollation : IXmlSerializable
    {
        /// <summary>
        /// Used by ReadXml to load objects; only the public constructors set it.
        /// </summary>
        DevExpress.Xpo.Session session;

        public ScheduleDecision AssociatedScheduleDecision { get; set; }

        public ObservableCollection<StoryboardPageInstance> PageInstances { get; set; }

        public ObservableCollection<StoryboardPageFrameInstance> PageFrameInstances { get; set; }

        public ObservableCollection<string> AssociatedResults { get; set; }

        /// <summary>
        /// Leaves the session and all three collections unset.
        /// </summary>
        protected ScheduleDecisionNotesCollation()
        {

        }

        /// <summary>
        /// Prepares empty collections that ReadXml later fills.
        /// </summary>
        public ScheduleDecisionNotesCollation(Session session, bool initialise)
        {
            this.session = session;

            PageInstances = new ObservableCollection<StoryboardPageInstance>();
            PageFrameInstances = new ObservableCollection<StoryboardPageFrameInstance>();
            AssociatedResults = new ObservableCollection<string>();
        }

        public ScheduleDecisionNotesCollation(UnitOfWork uow, ScheduleDecision scheduleDecision, ViewModelDefaults defaults)
        {
            this.session = uow;

            // Re-fetches the decision by Oid inside this unit of work; if it is not found, the
            // collections stay empty.
            AssociatedScheduleDecision = uow.GetObjectByKey<ScheduleDecision>(scheduleDecision.Oid);

            PageInstances = new ObservableCollection<StoryboardPageInstance>();

            PageFrameInstances = new ObservableCollection<StoryboardPageFrameInstance>();

            AssociatedResults = new ObservableCollection<string>();

            var ssa = AssociatedScheduleDecision != null ?  new ScheduleStoryboardAdaptor(uow, AssociatedScheduleDecision, defaults) : null;
            if(ssa == null)
            {
                return;
            }
            // Page and frame instances can only be read once the adaptor has built its storyboard
            // instance.
            ssa.SetupStoryboardInstance(false);

            foreach (var pi in ssa.StoryboardInstance.StoryboardPageInstances)
            {
                PageInstances.Add(pi);
            }

            foreach (var pfi in ssa.StoryboardInstance.StoryboardPageFrameInstances)
            {
                PageFrameInstances.Add(pfi);
            }

            foreach (var sr in AssociatedScheduleDecision.ScheduleResults)
            {
                // A result named "Base" with ID g is stored as "Base||g"; RestoreNotes splits on
                // "||" to get the name and the ID back.
                AssociatedResults.Add(string.Format("{0}||{1}", sr.ResultName, sr.UniqueID));
            }
        }

        public void RestoreNotes(UnitOfWork uow, ViewModelDefaults defaults)
        {
            var ssa = AssociatedScheduleDecision != null ? new ScheduleStoryboardAdaptor(uow, AssociatedScheduleDecision, defaults) : null;
            if (ssa == null)
            {
                return;
            }

            // Unlike the capturing constructor, this marks the adaptor ForImport before building
            // the storyboard.
            ssa.ForImport = true;
            ssa.SetupStoryboardInstance(false);

            // Adds the rebuilt storyboard instance to an XPCollection in uow.
            new XPCollection<StoryboardInstance>(uow).Add(ssa.StoryboardInstance);

            // Maps each rebuilt page's result ID to the saved page's result ID, so frames can
            // later find their saved counterpart. If two rebuilt pages share a result ID, the
            // last one's mapping is kept.
            Dictionary<Guid, Guid> idMappings = new Dictionary<Guid, Guid>();

            string[] sepChar = { "||" };
            // Each entry becomes a list of the form [name, id]. The query is lazy, so it is split
            // again on every lookup.
            var resultParts = AssociatedResults.Select(s => s.Split(sepChar, StringSplitOptions.RemoveEmptyEntries).ToList());  // Break into 'Name' & 'ID'

            foreach (var spi in ssa.StoryboardInstance.StoryboardPageInstances)
            {
                if(spi != null)
                {
                    StoryboardPageInstance restoredPageInstance = null;

                    // This is lazy as well, so Count and each FirstOrDefault filter the saved
                    // pages again.
                    var pagesToSearch = PageInstances.Where(pi => pi.StoryboardItemKey == spi.StoryboardItemKey);

                    // When several saved pages share a key, a page tied to a result is matched by
                    // result name. The new page's sub-ID finds its ScheduleResult, the result's
                    // name finds the saved "name||id" entry, and that saved ID picks the saved
                    // page. For example, new sub-ID N for "Base" and a saved entry "Base||O"
                    // select the saved page with sub-ID O, so pages pair up even when the IDs
                    // differ.
                    if (pagesToSearch.Count() > 1)
                    {
                        // Multiple pages in this page sub set, but is there one associated with a specfic Schedule Decision Result?
                        if (spi.AssociatedSubID !=null)
                        {
                            // If so, find the ScheduleResult in the list
                            var scheduleResult = AssociatedScheduleDecision.ScheduleResults.FirstOrDefault(sr => sr.UniqueID == spi.AssociatedSubID.Value);
                            if (scheduleResult != null)
                            {
                                // If found, get its name
                                var srName = scheduleResult.ResultName;
                                // Look for the schedule result within the associated list that matches this schedule result
                                var l = resultParts.FirstOrDefault(s => s[0] == srName);
                                if (l != null)
                                {
                                    var resultID = l[1];
                                    // If that is found, look for a new Page with this assoicated id (hopefully) within the restored pages
                                    restoredPageInstance = pagesToSearch.FirstOrDefault(pi => pi.AssociatedSubID.HasValue && pi.AssociatedSubID.Value.ToString() == resultID);
                                }
                            }
                        }
                    }
                    // If we don't have one, take the first from the existing list.
                    if (restoredPageInstance == null)
                    {
                        // With zero or one saved page for the key, or when the lookup above fails,
                        // the first saved page with that key is used, or none if there is none.
                        restoredPageInstance = pagesToSearch.FirstOrDefault();
                    }

                    // If we have found a matching Page from the resotred, select the associated link id if we have one, and porividing that's not null update its corresponding Page Instance
                    if (restoredPageInstance != null)
                    {
                        // A saved page with no result ID contributes no mapping, but still its
                        // note.
                        if (restoredPageInstance.AssociatedSubID != null)
                        {
                            // Add Mapping
                            if(restoredPageInstance.AssociatedSubID != null)
                            {
                                // A mapping is recorded only when both pages carry a sub-ID. In
                                // the example above, N maps to O.
                                if (spi.AssociatedSubID.HasValue)
                                    idMappings[spi.AssociatedSubID.Value] = restoredPageInstance.AssociatedSubID.Value;
                            }
                        }
                            
                        // An empty saved note leaves the rebuilt page's note untouched.
                        if (restoredPageInstance.Note != null && restoredPageInstance.Note.Length > 0)
                            spi.Note = restoredPageInstance.Note;
                    }
                }
            }

            // This pass runs after the page pass so that idMappings is complete.
            foreach(var spfi in ssa.StoryboardInstance.StoryboardPageFrameInstances)
            {
                if(spfi != null)
                {
                    // Get matching search set 
                    var pagesToSearch = PageFrameInstances.Where(pfi => pfi.StoryboardPageFrameKey == spfi.StoryboardPageFrameKey);

                    StoryboardPageFrameInstance restoredPageFrameInstance = null;
                    if (pagesToSearch.Count() > 1)
                    {
                        // With several saved frames for a key, the frame's new page sub-ID is
                        // translated to the saved ID, and the saved frame with that
                        // PageAssociatedSubID is chosen. For example, mapping N to O selects the
                        // saved frame whose PageAssociatedSubID is O.
                        if (spfi.StoryboardPageInstance.AssociatedSubID.HasValue)
                        {
                            if (idMappings.ContainsKey(spfi.StoryboardPageInstance.AssociatedSubID.Value))
                            {
                                var subID = idMappings[spfi.StoryboardPageInstance.AssociatedSubID.Value];
                                // If no saved frame carries the mapped ID, the result stays null
                                // and no note is copied, because this branch has no fallback to
                                // the first frame.
                                restoredPageFrameInstance = pagesToSearch.FirstOrDefault(pfi => pfi.PageAssociatedSubID == subID);
                            }
                            else
                            {
                                // The frame's page had no recorded mapping, so the first saved
                                // frame with the key is used.
                                restoredPageFrameInstance = pagesToSearch.FirstOrDefault();
                            }
                        }
                        else
                        {
                            restoredPageFrameInstance = pagesToSearch.FirstOrDefault();
                        }
                    }
                    else
                    {
                        // With zero or one saved frame for the key, the first one (if any) is
                        // used.
                        restoredPageFrameInstance = pagesToSearch.FirstOrDefault();
                    }

                    // As with pages, only a non-empty saved note overwrites the note.
                    if (restoredPageFrameInstance != null && restoredPageFrameInstance.Note != null && restoredPageFrameInstance.Note.Length > 0)
                        spfi.Note = restoredPageFrameInstance.Note;
                }
            }
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Reads only when the reader is positioned on an element.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                // If a decision is already set, it is read into that object; otherwise it is
                // loaded through the stored session.
                if (AssociatedScheduleDecision == null)
                    AssociatedScheduleDecision = reader.ReadObject<ScheduleDecision>(session, "AssociatedScheduleDecision");
                else
                    AssociatedScheduleDecision = reader.ReadObject("AssociatedScheduleDecision", AssociatedScheduleDecision);

                // Clearing first means the read replaces the collections' contents instead of
                // appending to them.
                PageInstances.Clear();
                PageFrameInstances.Clear();

                reader.ReadICollection<StoryboardPageInstance>(session, "PageInstances", PageInstances);

                reader.ReadICollection<StoryboardPageFrameInstance>(session, "PageFrameInstances", PageFrameInstances);

                // AssociatedResults
                var res = reader.ReadString("AssociatedResults", "");
                // This is the separator WriteXml uses. Removing empty entries discards the
                // trailing separator, so an empty string yields no results.
                string[] sepChar = { "¬¬" };
                var rl = res.Split(sepChar, StringSplitOptions.RemoveEmptyEntries);

                // This assigns a new collection rather than clearing the old one, so holders of
                // the previous collection do not see these entries.
                AssociatedResults = new ObservableCollection<string>();
                foreach (var r in rl)
                {
                    AssociatedResults.Add(r);
                }
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            // Values are written in the same order ReadXml reads them: the decision, then pages,
            // frames and results.
            writer.WriteObject("AssociatedScheduleDecision", AssociatedScheduleDecision);

            writer.Write("PageInstances", PageInstances);

            writer.Write("PageFrameInstances", PageFrameInstances);

            // AssociatedResults
            StringBuilder sb = new StringBuilder();
            foreach(var r in AssociatedResults)
            {
                // Every entry is followed by "¬¬", for example "A||1¬¬B||2¬¬". ReadXml drops the
                // trailing empty piece.
                sb.Append(r + "¬¬");
            }
            writer.Write("AssociatedResults", sb.ToString());
        }
    }
}
