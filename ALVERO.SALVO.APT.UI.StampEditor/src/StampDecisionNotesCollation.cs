using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.UI.StampEditor.Models
{
    /// <summary>
    /// The user's notes on the pages and frames of a stamp decision's storyboard, gathered for
    /// the decision's export: each note with the key of its page or frame and the sub-object
    /// (scenario) the page is for.
    /// </summary>
    public class StampDecisionNotesCollation
    {
        /// <summary>
        /// One note: the key of its page (or frame), the scenario the page is for, and the text.
        /// </summary>
        public class StampNote
        {
            public string Key { get; set; }
            public Guid? AssociatedSubID { get; set; }
            public string Note { get; set; }
        }

        public StampDecisionNotesCollation()
        {
        }

        public StampDecisionNotesCollation(UnitOfWork uow, StampDecision stampDecision, ViewModelDefaults defaults)
        {
            AssociatedStampDecision = uow.GetObjectByKey<StampDecision>(stampDecision.Oid);
            if (AssociatedStampDecision == null)
            {
                return;
            }
            var adaptor = new StampStoryboardAdaptor(uow, AssociatedStampDecision, defaults, AssociatedStampDecision.SelectedScenario);
            adaptor.SetupStoryboardInstance(false);
            foreach (var page in adaptor.StoryboardInstance.StoryboardPageInstances.Where(p => !string.IsNullOrEmpty(p?.Note)))
            {
                PageNotes.Add(new StampNote { Key = page.StoryboardItemKey, AssociatedSubID = page.AssociatedSubID, Note = page.Note });
            }
            foreach (var frame in adaptor.StoryboardInstance.StoryboardPageFrameInstances.Where(f => !string.IsNullOrEmpty(f?.Note)))
            {
                FrameNotes.Add(new StampNote { Key = frame.StoryboardPageFrameKey, AssociatedSubID = frame.AssociatedSubID, Note = frame.Note });
            }
        }

        /// <summary>
        /// A new stamp decision in the unit of work read from a stamp file's JSON, with its notes.
        /// </summary>
        public static StampDecisionNotesCollation JsonDeserialize(string json, UnitOfWork uow, bool isNewStamp = true)
        {
            return JsonDeserialize(json, new StampDecision(uow), isNewStamp);
        }

        /// <summary>
        /// The stamp file's JSON read into the given stamp decision, with its notes.
        /// </summary>
        public static StampDecisionNotesCollation JsonDeserialize(string json, StampDecision stampDecision, bool isNewStamp)
        {
            string notes = stampDecision.ImportStampDecisionJson(json);
            var collation = string.IsNullOrWhiteSpace(notes) ? new StampDecisionNotesCollation() : System.Text.Json.JsonSerializer.Deserialize<StampDecisionNotesCollation>(notes);
            collation.AssociatedStampDecision = stampDecision;
            return collation;
        }

        /// <summary>
        /// Puts the notes back on the pages and frames of the decision's storyboard.
        /// </summary>
        public void RestoreNotes(UnitOfWork uow, ViewModelDefaults defaults)
        {
            if (AssociatedStampDecision == null || (!PageNotes.Any() && !FrameNotes.Any()))
            {
                return;
            }
            var adaptor = new StampStoryboardAdaptor(uow, AssociatedStampDecision, defaults, AssociatedStampDecision.SelectedScenario);
            adaptor.SetupStoryboardInstance(false);
            foreach (var page in adaptor.StoryboardInstance.StoryboardPageInstances.Where(p => p != null))
            {
                var note = PageNotes.FirstOrDefault(n => n.Key == page.StoryboardItemKey && n.AssociatedSubID == page.AssociatedSubID);
                if (note != null)
                {
                    page.Note = note.Note;
                }
            }
            foreach (var frame in adaptor.StoryboardInstance.StoryboardPageFrameInstances.Where(f => f != null))
            {
                var note = FrameNotes.FirstOrDefault(n => n.Key == frame.StoryboardPageFrameKey && n.AssociatedSubID == frame.AssociatedSubID);
                if (note != null)
                {
                    frame.Note = note.Note;
                }
            }
        }

        [JsonIgnore]
        public StampDecision AssociatedStampDecision { get; set; }

        public List<StampNote> PageNotes { get; set; } = new List<StampNote>();

        public List<StampNote> FrameNotes { get; set; } = new List<StampNote>();
    }
}
