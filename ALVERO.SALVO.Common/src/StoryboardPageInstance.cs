using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// One page of a storyboard instance: its child pages, the chosen child page and frame, and
    /// the frames it shows.
    /// </summary>
    public class StoryboardPageInstance : Model, IDisposable, IXmlSerializable
    {
        private StoryboardInstance storyboardInstance;
        private string storyboardItemKey;
        private StoryboardPageInstance selectedPage;
        private StoryboardPageFrameInstance selectedFrame;
        private XPCollection<StoryboardPageFrameInstance> childFrames;

        public StoryboardPageInstance(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// The page as read from XML (see ReadXml).
        /// </summary>
        public StoryboardPageInstance(Session session, bool initialise)
            : base(session)
        {
        }

        public StoryboardPageInstance(Session session, StoryboardInstance storyboardInstance)
            : base(session)
        {
            StoryboardInstance = storyboardInstance;
            IsLoaded = true;
        }

        [Association]
        public StoryboardInstance StoryboardInstance
        {
            get { return storyboardInstance; }
            set { storyboardInstance = value; OnPropertyChanged(nameof(StoryboardInstance), true, false); }
        }

        public string StoryboardItemKey
        {
            get { return storyboardItemKey; }
            set { storyboardItemKey = value; OnPropertyChanged(nameof(StoryboardItemKey), true, false); }
        }

        [NonPersistent]
        public ObservableCollection<StoryboardPageInstance> ChildPages { get; } = new ObservableCollection<StoryboardPageInstance>();

        /// <summary>
        /// The child pages, their child pages and so on, depth first.
        /// </summary>
        [NonPersistent]
        public IEnumerable<StoryboardPageInstance> DescendantPages => ChildPages.SelectMany(p => new[] { p }.Concat(p.DescendantPages));

        [NonPersistent]
        public StoryboardPageInstance SelectedPage
        {
            get { return selectedPage; }
            set { selectedPage = value; OnPropertyChanged(nameof(SelectedPage), true, false, false); }
        }

        [NonPersistent]
        public StoryboardPageFrameInstance SelectedFrame
        {
            get { return selectedFrame; }
            set { selectedFrame = value; OnPropertyChanged(nameof(SelectedFrame), true, false, false); }
        }

        [Association]
        public XPCollection<StoryboardPageFrameInstance> ChildFrames => childFrames ?? (childFrames = GetCollection<StoryboardPageFrameInstance>(nameof(ChildFrames)));

        private Guid? associatedSubID;
        private bool isCompleted;

        /// <summary>
        /// The sub-object (e.g. asset) the page is for, when the storyboard shows one page per
        /// sub-object.
        /// </summary>
        public Guid? AssociatedSubID
        {
            get { return associatedSubID; }
            set { associatedSubID = value; OnPropertyChanged(nameof(AssociatedSubID), true, false); }
        }

        /// <summary>
        /// The user has completed the page.
        /// </summary>
        public bool IsCompleted
        {
            get { return isCompleted; }
            set { isCompleted = value; OnPropertyChanged(nameof(IsCompleted), true, false); }
        }

        /// <summary>
        /// The definition item the page shows.
        /// </summary>
        [NonPersistent]
        public StoryboardDefinitionItem StoryboardItem { get; set; }

        /// <summary>
        /// The pages navigation goes to: next and previous, and the ones used when that page is
        /// not available.
        /// </summary>
        [NonPersistent]
        public StoryboardPageInstance NextItem { get; set; }

        [NonPersistent]
        public StoryboardPageInstance NextItemIfNotAvailable { get; set; }

        [NonPersistent]
        public StoryboardPageInstance PrevItem { get; set; }

        [NonPersistent]
        public StoryboardPageInstance PrevItemIfNotAvailable { get; set; }

        /// <summary>
        /// The page this one is a child page of.
        /// </summary>
        [NonPersistent]
        public StoryboardPageInstance ParentItem { get; set; }

        /// <summary>
        /// Whether navigation may stop on the page.
        /// </summary>
        [NonPersistent]
        public bool IsNavigable { get; set; } = true;

        private bool isSelected;

        /// <summary>
        /// True while the page is the storyboard's selected (shown) page.
        /// </summary>
        [NonPersistent]
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;
                    OnPropertyChanged(nameof(IsSelected), true, false, false);
                }
            }
        }

        /// <summary>
        /// Whether the page may be chosen at all (its definition item's setting), whether its view
        /// model is shown, and whether its view model is enabled so that it may be chosen now.
        /// </summary>
        [NonPersistent]
        public bool IsSelectable => StoryboardItem?.IsSelectable ?? true;

        [NonPersistent]
        public bool IsVisible => ContentViewModel == null || ContentViewModel.IsVisible;

        [NonPersistent]
        public bool IsSelectionEnabled => ContentViewModel == null || ContentViewModel.IsEnabled;

        /// <summary>
        /// The view model the page shows, and its view once made.
        /// </summary>
        [NonPersistent]
        public IStoryboardViewModel ContentViewModel { get; set; }

        [NonPersistent]
        public object View { get; set; }

        [NonPersistent]
        public string HeaderCaption { get; set; }

        /// <summary>
        /// The kind of asset (or "ScenarioDefinition", "Results") the page is for; handed on to its
        /// view model.
        /// </summary>
        [NonPersistent]
        public string AssetTypeString { get; set; }

        /// <summary>
        /// Whether the page's inputs apply (e.g. a study option is on).
        /// </summary>
        [NonPersistent]
        public bool IsEnabled { get; set; } = true;

        /// <summary>
        /// The guidance subsection the page's notes and help are keyed under.
        /// </summary>
        [NonPersistent]
        public string GuidanceSubsection { get; set; }

        private string note;

        /// <summary>
        /// The user's note on the page.
        /// </summary>
        public string Note
        {
            get { return note; }
            set { note = value; OnPropertyChanged(nameof(Note), true, false); }
        }

        /// <summary>
        /// Takes the page's shown state from its view model after the study's flags changed: a
        /// page whose view model is hidden cannot be navigated to.
        /// </summary>
        public void RefreshStoryboardProperties()
        {
            IsNavigable = ContentViewModel == null || ContentViewModel.IsVisible;
            OnPropertyChanged(nameof(IsNavigable), false, false, false);
        }

        #region XML Serialization
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads what WriteXml writes, in the same order: the page's values, then its frames.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                StoryboardItemKey = reader.ReadString("StoryboardItemKey", "");
                AssociatedSubID = reader.ReadGuid("AssociatedSubID");
                IsCompleted = reader.ReadBoolean("IsCompleted");
                Note = reader.ReadString("Note", "");
                reader.ReadXPCollection(ChildFrames, "ChildFrames");
                foreach (StoryboardPageFrameInstance frame in ChildFrames)
                {
                    frame.StoryboardPageInstance = this;
                }
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.Write("StoryboardItemKey", StoryboardItemKey);
            writer.Write("AssociatedSubID", AssociatedSubID);
            writer.Write("IsCompleted", IsCompleted);
            writer.Write("Note", Note);
            writer.Write("ChildFrames", ChildFrames);
        }
        #endregion

        /// <summary>
        /// Drops the selections and the child pages.
        /// </summary>
        public void Dispose()
        {
            SelectedPage = null;
            SelectedFrame = null;
            foreach (var child in ChildPages)
            {
                child.Dispose();
            }
            ChildPages.Clear();
        }
    }

    /// <summary>
    /// One frame of a storyboard page.
    /// </summary>
    public class StoryboardPageFrameInstance : Model, IXmlSerializable
    {
        private StoryboardInstance storyboardInstance;
        private StoryboardPageInstance storyboardPageInstance;
        private string key;

        public StoryboardPageFrameInstance(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// The frame as read from XML (see ReadXml).
        /// </summary>
        public StoryboardPageFrameInstance(Session session, bool initialise)
            : base(session)
        {
        }

        public StoryboardPageFrameInstance(Session session, StoryboardPageInstance page)
            : base(session)
        {
            StoryboardPageInstance = page;
            StoryboardInstance = page?.StoryboardInstance;
            IsLoaded = true;
        }

        [Association]
        public StoryboardInstance StoryboardInstance
        {
            get { return storyboardInstance; }
            set { storyboardInstance = value; OnPropertyChanged(nameof(StoryboardInstance), true, false); }
        }

        [Association]
        public StoryboardPageInstance StoryboardPageInstance
        {
            get { return storyboardPageInstance; }
            set { storyboardPageInstance = value; OnPropertyChanged(nameof(StoryboardPageInstance), true, false); }
        }

        public string Key
        {
            get { return key; }
            set { key = value; OnPropertyChanged(nameof(Key), true, false); }
        }

        private Guid? associatedSubID;
        private string storyboardFrameKey;
        private string storyboardPageFrameKey;

        /// <summary>
        /// The sub-object the frame is for (see StoryboardPageInstance.AssociatedSubID).
        /// </summary>
        public Guid? AssociatedSubID
        {
            get { return associatedSubID; }
            set { associatedSubID = value; OnPropertyChanged(nameof(AssociatedSubID), true, false); }
        }

        /// <summary>
        /// The sub-object of the page the frame is on.
        /// </summary>
        [NonPersistent]
        public Guid? PageAssociatedSubID => StoryboardPageInstance?.AssociatedSubID;

        /// <summary>
        /// The key of the definition frame, and its internal frame name.
        /// </summary>
        public string StoryboardFrameKey
        {
            get { return storyboardFrameKey; }
            set { storyboardFrameKey = value; OnPropertyChanged(nameof(StoryboardFrameKey), true, false); }
        }

        public string StoryboardPageFrameKey
        {
            get { return storyboardPageFrameKey; }
            set { storyboardPageFrameKey = value; OnPropertyChanged(nameof(StoryboardPageFrameKey), true, false); }
        }

        /// <summary>
        /// The definition frame the frame shows (the page's definition item's frame of the same
        /// key), the key of its texts and whether it takes a note.
        /// </summary>
        [NonPersistent]
        public StoryboardDefinitionItemFrame DefinitionFrame => StoryboardPageInstance?.StoryboardItem?.ChildFrames.FirstOrDefault(f => f.Key == StoryboardFrameKey);

        [NonPersistent]
        public string LanguageStringKey => DefinitionFrame?.LanguageStringKey ?? StoryboardFrameKey;

        [NonPersistent]
        public bool ShowNote => DefinitionFrame?.ShowNote ?? false;

        private string note;

        /// <summary>
        /// The user's note on the frame.
        /// </summary>
        public string Note
        {
            get { return note; }
            set { note = value; OnPropertyChanged(nameof(Note), true, false); }
        }

        private string internalRef;

        /// <summary>
        /// The internal name of the item the frame is about (e.g. a patch/continue), which tells
        /// apart the frames of repeated pages.
        /// </summary>
        public string InternalRef
        {
            get { return internalRef; }
            set { internalRef = value; OnPropertyChanged(nameof(InternalRef), true, false); }
        }

        #region XML Serialization
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads what WriteXml writes, in the same order.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                Key = reader.ReadString("Key", "");
                AssociatedSubID = reader.ReadGuid("AssociatedSubID");
                StoryboardFrameKey = reader.ReadString("StoryboardFrameKey", "");
                StoryboardPageFrameKey = reader.ReadString("StoryboardPageFrameKey", "");
                string readInternalRef = reader.ReadString("InternalRef", "");
                InternalRef = string.IsNullOrEmpty(readInternalRef) ? null : readInternalRef;
                Note = reader.ReadString("Note", "");
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.Write("Key", Key);
            writer.Write("AssociatedSubID", AssociatedSubID);
            writer.Write("StoryboardFrameKey", StoryboardFrameKey);
            writer.Write("StoryboardPageFrameKey", StoryboardPageFrameKey);
            writer.Write("InternalRef", InternalRef);
            writer.Write("Note", Note);
        }
        #endregion
    }
}
