/*
 * Holds the saved state of one storyboard for one associated record, identified by StoryboardKey
 * and AssociatedID. It is an XPO object whose associated collections hold the page instances and
 * frame instances. The non-persistent RootPages, SelectedRootPage and SelectedPage track
 * selection. Selecting a root page picks its first child if it has no selection yet, and
 * SelectedPage then follows that root's own selection. Changes inside the selected page are raised
 * again as SelectedPage changes. XML serialization round-trips the pages and the key, and reading
 * reattaches each page to this instance and gathers its frames into the frame collection.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    public class StoryboardInstance : Model, IXmlSerializable, System.IDisposable
    {
        /// <summary>
        /// The selections are cleared first, and those setters unhook the PropertyChanged handlers.
        /// Then each root page is disposed and the collection is dropped, which leaves RootPages
        /// null. A second call finds RootPages null and null selections, so it does nothing.
        /// </summary>
        public void Dispose()
        {
            SelectedPage = null;
            SelectedRootPage = null;

            if (RootPages != null)
            {
                foreach (var rootPage in RootPages)
                {
                    rootPage.Dispose();
                }

                RootPages.Clear();
                RootPages = null;
            }
        }

        protected StoryboardInstance()
        {
        }

        public StoryboardInstance(Session session) : base(session)
        {
        }

        public StoryboardInstance(Session session, bool initialise)
            : base(session)
        {
        }

        /// <summary>
        /// This is the only constructor that sets StoryboardKey and AssociatedID and marks the
        /// instance as loaded.
        /// </summary>
        public StoryboardInstance(Session session, string storyboardKey, System.Guid associatedUniqueId)
            : base(session)
        {
            StoryboardKey = storyboardKey;
            AssociatedID = associatedUniqueId;
            IsLoaded = true;
        }

        private XPCollection<StoryboardPageInstance> storyboardPageInstances;
        [Association]
        public virtual XPCollection<StoryboardPageInstance> StoryboardPageInstances
        {
            get
            {
                // The collection is fetched from the session by association name on first access
                // and then cached in the field.
                return storyboardPageInstances ??
                       (storyboardPageInstances =
                        GetCollection<StoryboardPageInstance>("StoryboardPageInstances"));
            }
            set
            {
                // A notification is raised only when a different collection reference is assigned.
                if (storyboardPageInstances != value)
                {
                    storyboardPageInstances = value;
                    OnPropertyChanged("StoryboardPageInstances", true, true, true, true, true);
                }
            }
        }

        private XPCollection<StoryboardPageFrameInstance> storyboardPageFrameInstances;
        [Association]
        public virtual XPCollection<StoryboardPageFrameInstance> StoryboardPageFrameInstances
        {
            get
            {
                return storyboardPageFrameInstances ??
                       (storyboardPageFrameInstances =
                        GetCollection<StoryboardPageFrameInstance>("StoryboardPageFrameInstances"));
            }
            set
            {
                if (storyboardPageFrameInstances != value)
                {
                    storyboardPageFrameInstances = value;
                    OnPropertyChanged("StoryboardPageFrameInstances", true, true, true, true, true);
                }
            }
        }

        public string StoryboardKey { get; set; }

        public System.Guid AssociatedID { get; set; }

        #region Non Persistent variables
        /// <summary>
        /// RootPages starts as an empty collection and is never persisted.
        /// </summary>
        ObservableCollection<StoryboardPageInstance> rootPages =
            new ObservableCollection<StoryboardPageInstance>();

        [NonPersistent]
        public ObservableCollection<StoryboardPageInstance> RootPages
        {
            get { return rootPages; }
            set
            {
                if (rootPages != value)
                {
                    rootPages = value;
                    OnPropertyChanged("RootPages", true, false, false);
                }
            }
        }

        private StoryboardPageInstance selectedPage;

        [NonPersistent]
        public StoryboardPageInstance SelectedPage
        {
            get { return selectedPage; }
            set
            {
                // Assigning the page that is already selected does nothing. Otherwise the old page
                // loses its handler and its IsSelected flag before the switch, so at most one page
                // is subscribed and marked at a time. Assigning null simply deselects the old
                // page.
                if (selectedPage != value)
                {
                    if (selectedPage != null)
                    {
                        selectedPage.PropertyChanged -= selectedPage_PropertyChanged;
                        selectedPage.IsSelected = false;
                    }

                    selectedPage = value;
                    if (selectedPage != null)
                        selectedPage.IsSelected = true;

                    if (value != null)
                        selectedPage.PropertyChanged += selectedPage_PropertyChanged;

                    OnPropertyChanged("SelectedPage", true, false, false);
                }
            }
        }

        private StoryboardPageInstance selectedRootPage;

        [NonPersistent]
        public StoryboardPageInstance SelectedRootPage
        {
            get { return selectedRootPage; }
            set
            {
                // Setting this to null only unsubscribes from the old root. SelectedPage keeps
                // whatever value it had.
                if (selectedRootPage != value)
                {
                    if (selectedRootPage != null)
                    {
                        selectedRootPage.PropertyChanged -= selectedRootPage_PropertyChanged;
                    }

                    selectedRootPage = value;

                    if (value != null)
                    {
                        if (selectedRootPage.SelectedPage == null && selectedRootPage.ChildPages.Any())
                        {
                            // This default selection happens before the handler is attached, so it
                            // raises nothing here. That is why SelectedPage is copied explicitly
                            // just below.
                            selectedRootPage.SelectedPage = selectedRootPage.ChildPages[0];
                        }

                        selectedRootPage.PropertyChanged += selectedRootPage_PropertyChanged;
                        SelectedPage = selectedRootPage.SelectedPage;
                    }

                    OnPropertyChanged("SelectedRootPage", true, false, false);
                }
            }
        }

        /// <summary>
        /// Keeps SelectedPage in step whenever the selected root page switches its own selected
        /// child.
        /// </summary>
        void selectedRootPage_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedPage")
            {
                SelectedPage = SelectedRootPage.SelectedPage;
            }

        }

        /// <summary>
        /// Raises SelectedPage again when the selected page's own SelectedPage or SelectedFrame
        /// changes. The reference stays the same, but listeners are told to read it again.
        /// </summary>
        void selectedPage_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedPage" || e.PropertyName == "SelectedFrame")
            {
                OnPropertyChanged("SelectedPage", true, false, false);
            }
        }
        #endregion
        

        #region XML Serialization
        public XmlSchema GetSchema()
        {
            // Returning null is what IXmlSerializable expects from GetSchema.
            return (null);
        }

        public void ReadXml(XmlReader reader)
        {
            // Nothing is read unless the reader is on an element. Pages are read first and
            // StoryboardKey last, defaulting to "", which matches the order WriteXml uses.
            // AssociatedID is neither written nor read by these methods.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                //Pages
                reader.ReadXPCollection(StoryboardPageInstances, "StoryboardPageInstances");
                foreach (StoryboardPageInstance sbItem in this.StoryboardPageInstances)
                {
                    // Each page read from XML is pointed back at this instance, and every frame it
                    // holds is also added to this instance's StoryboardPageFrameInstances.
                    sbItem.StoryboardInstance = this;
                    foreach (StoryboardPageFrameInstance item in sbItem.ChildFrames)
                    {
                        StoryboardPageFrameInstances.Add(item);
                    }
                }

                // Name
                StoryboardKey = reader.ReadString("StoryboardKey", "");
            }
        }

        /// <summary>
        /// Writes the page collection, then the key, in the same order that ReadXml reads them.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            //Pages
            writer.Write("StoryboardPageInstances", StoryboardPageInstances);

            // Name
            writer.Write("StoryboardKey", StoryboardKey);
        }
        #endregion
    }
}
