using System;
using System.Collections.ObjectModel;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// One page of a storyboard instance: its child pages, the chosen child page and frame, and
    /// the frames it shows.
    /// </summary>
    public class StoryboardPageInstance : Model, IDisposable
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
    public class StoryboardPageFrameInstance : Model
    {
        private StoryboardInstance storyboardInstance;
        private StoryboardPageInstance storyboardPageInstance;
        private string key;

        public StoryboardPageFrameInstance(Session session)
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
    }
}
