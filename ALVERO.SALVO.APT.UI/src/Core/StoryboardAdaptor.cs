using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using ALVERO.SALVO.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.ComponentModel;
using System.Collections.Specialized;
using ALVERO.SALVO.Licensing.Models;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// A class that is used as a basic wrapper around storyboard commands such as navigation etc
    /// </summary>
    public abstract class StoryboardAdaptor : ValidateAndNotifyObject
    {
        /// <summary>
        /// Refresh the child page instances of a give storyboard definition item
        /// </summary>
        /// <param name="sdi">the definition item to refresh the page instances for</param>
        /// <param name="pageList">the list of page instances to refresh</param>
        protected abstract void RefreshPageInstances(StoryboardDefinitionItem sdi, List<StoryboardPageInstance> pageList);
        public event EventHandler SelectedContentChanged;

        /// <summary>
        /// Dispose of storyboard pages
        /// </summary>
        public virtual void DisposeOfPages()
        {
            //clear up Memory
            foreach (StoryboardPageInstance page in knownPageInstances)
            {
                // The handlers are removed before anything is disposed so that events raised
                // during disposal do not reach this adaptor.
                page.PropertyChanged -= page_PropertyChanged;
                page.ContentViewModel?.Dispose();
                page.Dispose();
            }
            // After this method runs, the collections are null and the adaptor is not usable
            // again.
            knownPageInstances = null;
            foreach (ChartViewModel cvm in StoryboardCharts)
            {
                cvm.Dispose();
            }
            StoryboardCharts = null;
            StoryboardInstanceDict = null;
            StoryboardInstance?.Dispose();
            StoryboardInstance = null;
            Storyboard = null;
            // The unit of work is disposed last because the instances disposed above belong to its
            // session.
            Uow?.Dispose();
            Uow = null;
        }

        protected Dictionary<ChartViewModel, int> chartStoryboardOrder = new Dictionary<ChartViewModel, int>();
        ObservableCollection<ChartViewModel> storyboardCharts = new ObservableCollection<ChartViewModel>();
        ObservableCollection<string> storyboardNotes = new ObservableCollection<string>();
        List<StoryboardPageInstance> knownPageInstances = new List<StoryboardPageInstance>();
        protected Dictionary<object, int> dynamicChartProviderStoryboardOrder = new Dictionary<object, int>();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="storyboardKey">The storyboard key</param>
        /// <param name="uow">The unit of work to use</param>
        /// <param name="storyboard">The storyboard definition item</param>
        /// <param name="associatedID">an associated ID to tie this storyboard's instance to</param>
        protected StoryboardAdaptor(string storyboardKey, UnitOfWork uow, Storyboard storyboard, Guid associatedID)
        {
            this.Uow = uow;
            StoryboardKey = storyboardKey;
            StoryboardInstanceDict = new Dictionary<StoryboardDefinitionItem, List<StoryboardPageInstance>>();
            Storyboard = storyboard;
            // The second argument makes XPO search objects already in this unit of work, including
            // uncommitted ones. An instance found there has its selection and root pages reset so
            // that SetupStoryboardInstance can rebuild them. An instance loaded from the database
            // on the next query keeps its stored selection.
            StoryboardInstance storyboardInstance = new XPQuery<StoryboardInstance>(Uow, true).FirstOrDefault(s => s.StoryboardKey == storyboard.Key && s.AssociatedID == associatedID);
            if (storyboardInstance == null)
            {
                // This runs only when the in-session search found nothing. It reads persisted
                // instances for the same storyboard key and associated ID.
                storyboardInstance = new XPQuery<StoryboardInstance>(Uow).FirstOrDefault(s => s.StoryboardKey == storyboard.Key && s.AssociatedID == associatedID);
            }
            else
            {
                storyboardInstance.SelectedRootPage = null;
                storyboardInstance.SelectedPage = null;
                storyboardInstance.RootPages.Clear();
            }
            if (storyboardInstance == null)
            {
                // A new instance is created only when neither search matched, so there is at most
                // one instance per storyboard key and associated ID in this unit of work.
                storyboardInstance = new StoryboardInstance(uow, storyboard.Key, associatedID);
            }
            // This is set on every path, whether the instance was found or created.
            storyboardInstance.IsLoaded = true;
            StoryboardInstance = storyboardInstance;
        }

        /// <summary>
        /// Indicates that this storyboard adaptor is being used to import prior date for the storyboard definition
        /// Implimentations of this class can use this to relax some constraints when used for import only
        /// </summary>
        public bool ForImport { get => forImport; set => forImport = value; }

        private bool forImport;

        /// <summary>
        /// The current storyboard instance
        /// </summary>
        public StoryboardInstance StoryboardInstance
        {
            get => storyboardInstance;
            set
            {
                // The handler is moved from the old instance to the new one, so only the current
                // instance raises SelectedContentChanged.
                if (storyboardInstance != value)
                {
                    if (storyboardInstance != null)
                        storyboardInstance.PropertyChanged -= storyboardInstance_PropertyChanged;
                    storyboardInstance = value;
                    if (value != null)
                        storyboardInstance.PropertyChanged += storyboardInstance_PropertyChanged;
                    OnPropertyChanged(nameof(StoryboardInstance), true, false);
                }
            }
        }

        /// <summary>
        /// Event handler for the storyboard instance
        /// </summary>
        /// <param name="sender">the storyboard instance</param>
        /// <param name="e">the event args detailing the prop that changed</param>
        private void storyboardInstance_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedPage" || e.PropertyName == "SelectedRootPage")
            {
                if (SelectedContentChanged != null)
                {
                    SelectedContentChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// The key to identify the storyboard
        /// </summary>
        public string StoryboardKey { get; set; }

        /// <summary>
        /// The storyboard
        /// </summary>
        public Storyboard Storyboard { get; set; }

        private StoryboardInstance storyboardInstance;

        /// <summary>
        /// The unit of work
        /// </summary>
        public UnitOfWork Uow { get; set; }

        /// <summary>
        /// The storyboard instance dictionary - links storyboard items to page instances
        /// </summary>
        protected Dictionary<StoryboardDefinitionItem, List<StoryboardPageInstance>> StoryboardInstanceDict { get; set; }

        /// <summary>
        /// Subset of charts to show on this storyboard
        /// </summary>
        public virtual ObservableCollection<ChartViewModel> StoryboardCharts
        {
            get { return storyboardCharts; }
            protected set
            {
                if (storyboardCharts != value)
                {
                    storyboardCharts = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Subset of notes to show on this storyboard
        /// </summary>
        public virtual ObservableCollection<string> StoryboardNotes
        {
            get { return storyboardNotes; }
            protected set
            {
                if (storyboardNotes != value)
                {
                    storyboardNotes = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Get a page instance based on the storyboard item and the sub id
        /// If it doesnt exist it creates it
        /// </summary>
        /// <param name="sdi">the storyboard definition item</param>
        /// <param name="subID">a sub id to tie the page instance to</param>
        /// <returns># the page instance</returns>
        protected virtual StoryboardPageInstance GetPageInstance(StoryboardDefinitionItem sdi, Guid? subID = null)
        {
            // Instances are reused by definition key and sub ID, so each pair has at most one page
            // instance.
            StoryboardPageInstance spi = StoryboardInstance.StoryboardPageInstances.FirstOrDefault(spi => spi.StoryboardItemKey == sdi.Key && spi.AssociatedSubID == subID);
            if (spi == null)
            {
                spi = new StoryboardPageInstance(StoryboardInstance.Session, StoryboardInstance);
                spi.AssociatedSubID = subID;
                spi.IsCompleted = false;
                spi.StoryboardItemKey = sdi.Key;
                StoryboardInstance.StoryboardPageInstances.Add(spi);
            }
            else
            {
                // A reused instance has its links cleared so that links from an earlier build are
                // not kept. RefreshPageInstanceLinks sets them again.
                spi.NextItem = null;
                spi.NextItemIfNotAvailable = null;
                spi.PrevItem = null;
                spi.PrevItemIfNotAvailable = null;
            }
            spi.StoryboardItem = sdi;
            spi.IsLoaded = true;
            // knownPageInstances keeps a page from being subscribed twice when it is fetched
            // again, and DisposeOfPages uses it to unsubscribe.
            if (!knownPageInstances.Contains(spi))
            {
                knownPageInstances.Add(spi);
                spi.PropertyChanged += page_PropertyChanged;
            }
                
            return spi;
        }

        /// <summary>
        /// Event handler for the page instance 
        /// </summary>
        /// <param name="sender">the page instance</param>
        /// <param name="e">the event args detailing the prop that changed</param>
        private void page_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The provider's chart collection is the dictionary key because CollectionChanged
            // reports that collection as its sender. The ContainsKey check subscribes each
            // collection only once.
            if (e.PropertyName == "ContentViewModel")
            {
                StoryboardPageInstance page = sender as StoryboardPageInstance;
                if (page.ContentViewModel != null && page.ContentViewModel is IDynamicChartViewModelProvider)
                {
                    IDynamicChartViewModelProvider cvm = page.ContentViewModel as IDynamicChartViewModelProvider;
                    if (!dynamicChartProviderStoryboardOrder.ContainsKey(cvm.Charts))
                    {
                        dynamicChartProviderStoryboardOrder.Add(cvm.Charts, page.StoryboardItem.StoryboardOrder);
                        cvm.Charts.CollectionChanged += ContentViewModel_Charts_CollectionChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Event handler for the collecton of charts for a provider
        /// </summary>
        /// <param name="sender">the chart collection among other stuff</param>
        /// <param name="e">the event args detailing the items added / removed</param>
        private void ContentViewModel_Charts_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ChartViewModel cvm in e.NewItems)
                {
                    if (!StoryboardCharts.Contains(cvm))
                    {
                        // New charts from a known provider are placed by the order of that
                        // provider's page. Charts from any other sender go to the end.
                        if (dynamicChartProviderStoryboardOrder.ContainsKey(sender))
                        {
                            InsertChartIntoListOfCharts(dynamicChartProviderStoryboardOrder[sender], cvm);
                        }
                        else
                        {
                            StoryboardCharts.Add(cvm);
                        }
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ChartViewModel cvm in e.OldItems)
                {
                    if (StoryboardCharts.Contains(cvm))
                    {
                        StoryboardCharts.Remove(cvm);
                    }
                }
            }
        }

        /// <summary>
        /// Get page frame instances based on their frame definition item and their parent page
        /// </summary>
        /// <param name="page">the parent page</param>
        /// <param name="frames">the list of frame definitions to get the page instances for</param>
        /// <returns>the list of frame instances</returns>
        protected virtual List<StoryboardPageFrameInstance> GetFrameInstances(StoryboardPageInstance page, List<StoryboardDefinitionItemFrame> frames)
        {
            List<StoryboardPageFrameInstance> spifList = new List<StoryboardPageFrameInstance>();
            foreach (StoryboardDefinitionItemFrame sdif in frames)
            {
                spifList.Add(GetFrameInstance(sdif, page, null));
            }
            return spifList;
        }

        /// <summary>
        /// Get a frame instance based on the frame definition item and sub id and page instance
        /// if it doesnt exist it creates it
        /// </summary>
        /// <param name="sdif">the frame definition item</param>
        /// <param name="spi">the page instance</param>
        /// <param name="subID">a sub id to tie the frame to</param>
        /// <returns>the frame instance</returns>
        protected virtual StoryboardPageFrameInstance GetFrameInstance(StoryboardDefinitionItemFrame sdif, StoryboardPageInstance spi, Guid? subID = null)
        {
            StoryboardPageFrameInstance spfi = spi.ChildFrames.FirstOrDefault(spfi => spfi.StoryboardFrameKey == sdif.Key && spfi.AssociatedSubID == subID);
            if (spfi == null)
            {
                spfi = new StoryboardPageFrameInstance(spi.Session, spi);
                spfi.AssociatedSubID = subID;
                spfi.StoryboardFrameKey = sdif.Key;
                spfi.StoryboardPageFrameKey = sdif.FrameNameInternal;
                spi.ChildFrames.Add(spfi);
            }
            spfi.IsLoaded = true;
            // A frame is added to the instance-wide frame list only once, even when it is fetched
            // repeatedly.
            if (!StoryboardInstance.StoryboardPageFrameInstances.Contains(spfi))
            {
                StoryboardInstance.StoryboardPageFrameInstances.Add(spfi);
            }
            return spfi;
        }

        /// <summary>
        /// Setup / refresh the storyboard instance as required
        /// </summary>
        /// <param name="reValidateVMs">Trigger revalidation of the VMs</param>
        public void SetupStoryboardInstance(bool reValidateVMs = false)
        {
            //unfortunately this cant be recursive since we might want to constrain progression by using the next / prev item if not available instead of the next item
            StoryboardInstanceDict.Clear();
            foreach (StoryboardDefinitionItem rootPage in Storyboard.ChildPagesRoot)
            {
                RefreshStoryboardInstances(StoryboardInstance, rootPage, reValidateVMs);
            }
            // The first root page is selected when no root page among the current ones is selected.
            if (StoryboardInstance.RootPages.Count > 0 && (StoryboardInstance.SelectedRootPage == null || !StoryboardInstance.RootPages.Contains(StoryboardInstance.SelectedRootPage)))
            {
                StoryboardInstance.SelectedRootPage = StoryboardInstance.RootPages[0];
            }
            if (StoryboardInstance.SelectedPage == null && StoryboardInstance.SelectedRootPage != null)
            {
                StoryboardInstance.SelectedPage = StoryboardInstance.SelectedRootPage.SelectedPage ?? StoryboardInstance.SelectedRootPage;
            }
            // Links are built only after every definition has been added to the dictionary,
            // because the Find methods look up neighbouring definitions there.
            foreach (StoryboardDefinitionItem key in StoryboardInstanceDict.Keys)
            {
                RefreshPageInstanceLinks(key, false);
            }
        }

        /// <summary>
        /// Refresh the forward / back links for the page instances of a page
        /// </summary>
        /// <param name="sdi">the storyboard definition item</param>
        /// <param name="refreshNeighbours">also refresh the links of the neighbouring pages</param>
        protected void RefreshPageInstanceLinks(StoryboardDefinitionItem sdi, bool refreshNeighbours)
        {
            // Definitions that SetupStoryboardInstance never reached have no entry here, and the
            // call does nothing for them.
            if (StoryboardInstanceDict.ContainsKey(sdi))
            {
                List<StoryboardPageInstance> spiList = StoryboardInstanceDict[sdi];
                // The count is 1-based. spiList[count - 2] is the previous sibling instance and
                // spiList[count] is the next one. For instances A, B and C of one definition: A
                // takes its previous link from the definition, B.Prev is A, and C.Prev is B.
                // A.Next is B, B.Next is C, and C takes its next link from the definition.
                int count = 1;
                foreach (StoryboardPageInstance spi in spiList)
                {
                    // Frames are built only for a page that has none, so frames that already exist
                    // and their selection are kept.
                    if (!spi.ChildFrames.Any())
                    {
                        GetFrameInstances(spi, sdi.ChildFrames);
                    }
                    if (spi.SelectedFrame == null)
                    {
                        if(spi.ChildFrames.Any())
                            spi.SelectedFrame = spi.ChildFrames[0];
                    }
                    if (spi.ContentViewModel != null && spi.ContentViewModel is IChartViewModelProvider)
                    {
                        ObservableCollection<ChartViewModel> charts = (spi.ContentViewModel as IChartViewModelProvider).Charts;
                        if (charts != null)
                        {
                            foreach (ChartViewModel cvm in charts)
                            {
                                // Charts already in the list are skipped, so a repeated link
                                // refresh does not duplicate them.
                                if (cvm != null && !storyboardCharts.Contains(cvm))
                                {
                                    InsertChartIntoListOfCharts(sdi.StoryboardOrder, cvm);
                                }
                            }
                        }
                    }
                    if (count == 1)
                    {
                        if (sdi.PrevItem != null)
                        {
                            spi.PrevItem = FindPrevPageByDefinition(sdi);
                            // Neighbours are refreshed without passing refreshNeighbours on, so
                            // the refresh reaches at most one step away.
                            if (refreshNeighbours && spi.PrevItem != null)
                            {
                                RefreshPageInstanceLinks(spi.PrevItem.StoryboardItem, false);
                            }
                        }
                        if (sdi.PrevItemIfNotAvailable != null)
                        {
                            spi.PrevItemIfNotAvailable = FindPrevPageIfNotAvailableByDefinition(sdi);
                            if (refreshNeighbours && spi.PrevItemIfNotAvailable != null)
                            {
                                RefreshPageInstanceLinks(spi.PrevItemIfNotAvailable.StoryboardItem, false);
                            }
                        }
                    }
                    else
                    {
                        spi.PrevItem = spiList[count - 2];
                        spi.PrevItemIfNotAvailable = spiList[count - 2];
                    }
                    // When the definition gives no fallback, the fallback link equals the normal
                    // link, so GetPrevPage and GetNextPage always have a link to follow.
                    if (spi.PrevItemIfNotAvailable == null)
                    {
                        spi.PrevItemIfNotAvailable = spi.PrevItem;
                    }
                    if (count == spiList.Count)
                    {
                        if (sdi.NextItem != null)
                        {
                            spi.NextItem = FindNextPageByDefinition(sdi);
                            if (refreshNeighbours && spi.NextItem != null)
                            {
                                RefreshPageInstanceLinks(spi.NextItem.StoryboardItem, false);
                            }
                        }
                        if (sdi.NextItemIfNotAvailable != null)
                        {
                            spi.NextItemIfNotAvailable = FindNextPageIfNotAvailableByDefinition(sdi);
                            if (refreshNeighbours && spi.NextItemIfNotAvailable != null)
                            {
                                RefreshPageInstanceLinks(spi.NextItemIfNotAvailable.StoryboardItem, false);
                            }
                        }
                    }
                    else
                    {
                        spi.NextItem = spiList[count];
                        spi.NextItemIfNotAvailable = spiList[count];
                    }
                    if (spi.NextItemIfNotAvailable == null)
                    {
                        spi.NextItemIfNotAvailable = spi.NextItem;
                    }
                    count++;
                }
            }
        }

        /// <summary>
        /// The chart goes in front of the first listed chart whose recorded order is strictly
        /// greater, so charts with equal order keep their arrival order. Charts with no recorded
        /// order are passed over. For example, with orders [1, 3, 3], inserting order 2 lands at
        /// index 1, while inserting order 3 is added at the end.
        /// </summary>
        private void InsertChartIntoListOfCharts(int storyboardOrder, ChartViewModel cvm)
        {
            bool ChartInsertedOK = false;
            for (int index = 0; index < storyboardCharts.Count; index++)
            {
                ChartViewModel listedCvm = storyboardCharts[index];
                if (chartStoryboardOrder.ContainsKey(listedCvm) && storyboardOrder < chartStoryboardOrder[listedCvm])
                {
                    storyboardCharts.Insert(index, cvm);
                    // The order is recorded on both paths so that later insertions can compare
                    // against this chart.
                    if (!chartStoryboardOrder.ContainsKey(cvm))
                    {
                        chartStoryboardOrder.Add(cvm, storyboardOrder);
                    }
                    else
                    {
                        chartStoryboardOrder[cvm] = storyboardOrder;
                    }
                    ChartInsertedOK = true;
                    break;
                }
            }
            if (!ChartInsertedOK)
            {
                if (!chartStoryboardOrder.ContainsKey(cvm))
                {
                    chartStoryboardOrder.Add(cvm, storyboardOrder);
                }
                else
                {
                    chartStoryboardOrder[cvm] = storyboardOrder;
                }
                storyboardCharts.Add(cvm);

            }
        }

        /// <summary>
        /// Find the next page instance based on the storyboard definition hierarchy
        /// </summary>
        /// <param name="sdi">the page definition item to start at</param>
        /// <returns>the next intended page instance</returns>
        public StoryboardPageInstance FindNextPageByDefinition(StoryboardDefinitionItem sdi)
        {
            StoryboardPageInstance nextItem = null;
            if (sdi.NextItem != null)
            {
                if (StoryboardInstanceDict.ContainsKey(sdi.NextItem))
                {
                    List<StoryboardPageInstance> spiList = StoryboardInstanceDict[sdi.NextItem];
                    if (spiList.Any(n => n.IsNavigable))
                    {
                        nextItem = spiList.First(n => n.IsNavigable);
                    }
                    else
                    {
                        nextItem = FindNextPageByDefinition(sdi.NextItem);
                    }
                }
                else
                {
                    nextItem = FindNextPageByDefinition(sdi.NextItem);
                }
            }
            return nextItem;
        }

        /// <summary>
        /// Find the next page instance if not available based on the storyboard definition hierarchy
        /// </summary>
        /// <param name="sdi">the page definition item to start at</param>
        /// <returns>the next intended page instance if not available</returns>
        public StoryboardPageInstance FindNextPageIfNotAvailableByDefinition(StoryboardDefinitionItem sdi)
        {
            StoryboardPageInstance nextItemIfNotAvailable = null;
            if (sdi.NextItemIfNotAvailable != null)
            {
                if (StoryboardInstanceDict.ContainsKey(sdi.NextItemIfNotAvailable))
                {
                    List<StoryboardPageInstance> spiList = StoryboardInstanceDict[sdi.NextItemIfNotAvailable];
                    if (spiList.Any())
                    {
                        nextItemIfNotAvailable = spiList[0];
                    }
                    else
                    {
                        nextItemIfNotAvailable = FindNextPageByDefinition(sdi.NextItemIfNotAvailable);
                    }
                }
                else
                {
                    nextItemIfNotAvailable = FindNextPageByDefinition(sdi.NextItemIfNotAvailable);
                }
            }
            return nextItemIfNotAvailable;
        }

        /// <summary>
        /// Find the prev page instance based on the storyboard definition hierarchy
        /// </summary>
        /// <param name="sdi">the page definition item to start at</param>
        /// <returns>the prev intended page instance</returns>
        public StoryboardPageInstance FindPrevPageByDefinition(StoryboardDefinitionItem sdi)
        {
            StoryboardPageInstance prevItem = null;
            if (sdi.PrevItem != null)
            {
                if (StoryboardInstanceDict.ContainsKey(sdi.PrevItem))
                {
                    List<StoryboardPageInstance> spiList = StoryboardInstanceDict[sdi.PrevItem];
                    if (spiList.Any(n => n.IsNavigable))
                    {
                        prevItem = spiList.First(n => n.IsNavigable);
                    }
                    else
                    {
                        prevItem = FindPrevPageByDefinition(sdi.PrevItem);
                    }
                }
                else
                {
                    prevItem = FindPrevPageByDefinition(sdi.PrevItem);
                }
            }
            return prevItem;
        }

        /// <summary>
        /// Find the prev page instance if not available based on the storyboard definition hierarchy
        /// </summary>
        /// <param name="sdi">the page definition item to start at</param>
        /// <returns>the prev intended page instance if not available</returns>
        public StoryboardPageInstance FindPrevPageIfNotAvailableByDefinition(StoryboardDefinitionItem sdi)
        {
            StoryboardPageInstance prevItemIfNotAvailable = null;
            if (sdi.PrevItemIfNotAvailable != null)
            {
                if (StoryboardInstanceDict.ContainsKey(sdi.PrevItemIfNotAvailable))
                {
                    List<StoryboardPageInstance> spiList = StoryboardInstanceDict[sdi.PrevItemIfNotAvailable];
                    if (spiList.Any())
                    {
                        prevItemIfNotAvailable = spiList[0];
                    }
                    else
                    {
                        prevItemIfNotAvailable = FindPrevPageByDefinition(sdi.PrevItemIfNotAvailable);
                    }
                }
                else
                {
                    prevItemIfNotAvailable = FindPrevPageByDefinition(sdi.PrevItemIfNotAvailable);
                }
            }
            return prevItemIfNotAvailable;
        }

        /// <summary>
        /// Move to the previous page using the intended previous page
        /// </summary>
        public void MovePrev()
        {
            if (StoryboardInstance != null && StoryboardInstance.SelectedPage != null)
            {
                StoryboardPageInstance nextPage = GetPrevPage(StoryboardInstance.SelectedPage);
                if (nextPage != null)
                {
                    StoryboardInstance.SelectedPage = nextPage;
                }
            }
        }

        /// <summary>
        /// Move to the previous page using the intended previous page
        /// </summary>
        /// <param name="rootPage">the root page to use</param>
        public void MovePrev(StoryboardPageInstance rootPage)
        {
            if (StoryboardInstance != null && rootPage != null && rootPage.SelectedPage != null)
            {
                StoryboardPageInstance nextPage = GetPrevPage(rootPage.SelectedPage);
                if (nextPage != null)
                {
                    // A target page without a parent is a root page. It is selected as the root
                    // page rather than inside the given root.
                    if (nextPage.ParentItem == null)
                    {
                        StoryboardInstance.SelectedRootPage = nextPage;
                    }
                    else
                    {
                        rootPage.SelectedPage = nextPage;
                    }
                }
            }
        }

        /// <summary>
        /// Move to the next page using the intended next page
        /// </summary>
        /// <param name="setCompleted">indicate that the current page was completed</param>
        public void MoveNext(bool setCompleted)
        {
            if (StoryboardInstance != null && StoryboardInstance.SelectedPage != null)
            {
                StoryboardPageInstance nextPage = GetNextPage(StoryboardInstance.SelectedPage);
                if (nextPage != null)
                {
                    // The current page is marked completed only when a move actually happens.
                    if (setCompleted)
                    {
                        StoryboardInstance.SelectedPage.IsCompleted = true;
                    }
                    StoryboardInstance.SelectedPage = nextPage;
                }
            }
        }

        /// <summary>
        /// Move to the next page using the intended next page
        /// </summary>
        /// <param name="rootPage">the root page to use</param>
        public void MoveNext(StoryboardPageInstance rootPage)
        {
            if (StoryboardInstance != null && rootPage != null && rootPage.SelectedPage != null)
            {
                StoryboardPageInstance nextPage = GetNextPage(rootPage.SelectedPage);
                if (nextPage != null)
                {
                    // A target page without a parent is a root page. It is selected as the root
                    // page rather than inside the given root.
                    if (nextPage.ParentItem == null)
                    {
                        StoryboardInstance.SelectedRootPage = nextPage;
                    }
                    else
                    {
                        rootPage.SelectedPage = nextPage;
                    }
                }
            }
        }

        /// <summary>
        /// Check that we can move to the previous page using the intended previous page
        /// </summary>
        /// <returns>a bool indicating that the move is possible</returns>
        public bool MovePrevPossible()
        {
            return StoryboardInstance != null && StoryboardInstance.SelectedPage != null && GetPrevPage(StoryboardInstance.SelectedPage) != null;
        }

        /// <summary>
        /// Check that we can move to the previous page using the intended previous page
        /// </summary>
        /// <param name="rootPage">the root page to use</param>
        /// <returns>a bool indicating that the move is possible</returns>
        public bool MovePrevPossible(StoryboardPageInstance rootPage)
        {
            return StoryboardInstance != null && rootPage != null && rootPage.SelectedPage != null && GetPrevPage(rootPage.SelectedPage) != null;
        }

        /// <summary>
        /// Check that we can move to the next page using the intended next page
        /// </summary>
        /// <returns>a bool indicating that the move is possible</returns>
        public bool MoveNextPossible()
        {
            return StoryboardInstance != null && StoryboardInstance.SelectedPage != null && GetNextPage(StoryboardInstance.SelectedPage) != null;
        }

        /// <summary>
        /// Check that we can move to the next page using the intended next page
        /// </summary>
        /// <param name="rootPage">the root page to use</param>
        /// <returns>a bool indicating that the move is possible</returns>
        public bool MoveNextPossible(StoryboardPageInstance rootPage)
        {
            return StoryboardInstance != null && rootPage != null && rootPage.SelectedPage != null && GetNextPage(rootPage.SelectedPage) != null;
        }

        /// <summary>
        /// Unlike GetNextPage, there is no final fallback to PrevItem here.
        /// RefreshPageInstanceLinks copies PrevItem into PrevItemIfNotAvailable whenever the latter
        /// is null, so linked pages still reach their previous page.
        /// </summary>
        private StoryboardPageInstance GetPrevPage(StoryboardPageInstance spi)
        {
            if (spi.IsNavigable && spi.PrevItem != null)
            {
                if (spi.PrevItem.IsNavigable)
                {
                    return spi.PrevItem;
                }
                else
                {
                    return GetPrevPage(spi.PrevItem);
                }
            }
            if (spi.PrevItemIfNotAvailable != null)
            {
                if (spi.PrevItemIfNotAvailable.IsNavigable)
                {
                    return spi.PrevItemIfNotAvailable;
                }
                else
                {
                    return GetPrevPage(spi.PrevItemIfNotAvailable);
                }
            }

            return null;
        }

        /// <summary>
        /// The order of the checks matters. A navigable page follows NextItem. A page that is not
        /// navigable follows NextItemIfNotAvailable. Only when that link is null does it fall back
        /// to NextItem. Each target that is not navigable is skipped by recursing from it, so the
        /// result is always navigable or null.
        /// </summary>
        private StoryboardPageInstance GetNextPage(StoryboardPageInstance spi)
        {
            if (spi.IsNavigable && spi.NextItem != null)
            {
                if (spi.NextItem.IsNavigable)
                {
                    return spi.NextItem;
                }
                else
                {
                    return GetNextPage(spi.NextItem);
                }
            }
            else if (spi.NextItemIfNotAvailable != null)
            {
                if (spi.NextItemIfNotAvailable.IsNavigable)
                {
                    return spi.NextItemIfNotAvailable;
                }
                else
                {
                    return GetNextPage(spi.NextItemIfNotAvailable);
                }
            }
            else if (spi.NextItem != null)
            {
                if (spi.NextItem.IsNavigable)
                {
                    return spi.NextItem;
                }
                else
                {
                    return GetNextPage(spi.NextItem);
                }
            }

            return null;
        }

        /// <summary>
        /// Refresh the storyboard instance recursively
        /// </summary>
        /// <param name="parentStoryboardInstance">the parent storyboard instance</param>
        /// <param name="sdi">the storyboard definition item</param>
        /// <param name="reValidateVMs">Trigger revalidation of the VMs</param>
        protected void RefreshStoryboardInstances(StoryboardInstance parentStoryboardInstance, StoryboardDefinitionItem sdi, bool reValidateVMs)
        {
            List<StoryboardPageInstance> parentSpiList = null;
            if (StoryboardInstanceDict.ContainsKey(sdi))
            {
                parentSpiList = StoryboardInstanceDict[sdi];
            }
            else
            {
                parentSpiList = new List<StoryboardPageInstance>();
                StoryboardInstanceDict.Add(sdi, parentSpiList);
            }
            RefreshPageInstances(sdi, parentSpiList);
            foreach (StoryboardPageInstance spi in parentSpiList)
            {
                StoryBoardViewModel vm = spi.ContentViewModel as StoryBoardViewModel;
                if (!parentStoryboardInstance.RootPages.Contains(spi))
                {
                    bool added = false;
                    foreach (StoryboardPageInstance existingSpi in parentStoryboardInstance.RootPages)
                    {
                        // A page goes in front of the first root page with a strictly greater
                        // order, so pages with equal order keep their arrival order.
                        if (existingSpi.StoryboardItem.StoryboardOrder > sdi.StoryboardOrder)
                        {
                            added = true;
                            parentStoryboardInstance.RootPages.Insert(parentStoryboardInstance.RootPages.IndexOf(existingSpi), spi);
                            break;
                        }
                    }
                    if (!added)
                    {
                        parentStoryboardInstance.RootPages.Add(spi);
                    }
                }
                spi.StoryboardItem = sdi;
                foreach (StoryboardDefinitionItem childSDI in sdi.ChildPages)
                {
                    RefreshStoryboardInstances(spi, childSDI, reValidateVMs);
                }
                // The first child is selected only when nothing is selected yet, so an existing
                // choice is kept.
                if (spi.ChildPages.Any() && spi.SelectedPage == null)
                {
                    spi.SelectedPage = spi.ChildPages.FirstOrDefault();
                }
                // At root level the view model is revalidated after its children have been
                // refreshed. At child level it is revalidated before them.
                if (reValidateVMs && vm != null)
                {
                    vm.ReValidateVM();
                }
            }
        }

        /// <summary>
        /// Refresh the storyboard instance recursively
        /// </summary>
        /// <param name="parentSpi">the parent statusboard page instance</param>
        /// <param name="sdi">the storyboard definition item</param>
        /// <param name="reValidateVMs">Trigger revalidation of the VMs</param>
        protected virtual List<StoryboardPageInstance> RefreshStoryboardInstances(StoryboardPageInstance parentSpi, StoryboardDefinitionItem sdi, bool reValidateVMs)
        {
            List<StoryboardPageInstance> parentSpiList = null;
            if (StoryboardInstanceDict.ContainsKey(sdi))
            {
                parentSpiList = StoryboardInstanceDict[sdi];
            }
            else
            {
                parentSpiList = new List<StoryboardPageInstance>();
                StoryboardInstanceDict.Add(sdi, parentSpiList);
            }
            RefreshPageInstances(sdi, parentSpiList);
            foreach (StoryboardPageInstance spi in parentSpiList)
            {
                StoryBoardViewModel vm = spi.ContentViewModel as StoryBoardViewModel;
                // The parent is set on every pass, not only when the page is first added.
                spi.ParentItem = parentSpi; // they need to know wo they are as additions are not 1 to 1 unlsess it is the first time in
                if (!parentSpi.ChildPages.Contains(spi))
                {
                    bool added = false;
                    foreach (StoryboardPageInstance existingSpi in parentSpi.ChildPages)
                    {
                        // Child pages are kept in StoryboardOrder. A page goes in front of the
                        // first sibling with a strictly greater order, and pages with equal order
                        // are added at the end.
                        if (existingSpi.StoryboardItem.StoryboardOrder > sdi.StoryboardOrder)
                        {
                            added = true;
                            parentSpi.ChildPages.Insert(parentSpi.ChildPages.IndexOf(existingSpi), spi);
                            break;
                        }
                    }
                    if (!added)
                    {
                        parentSpi.ChildPages.Add(spi);
                    }
                }
                spi.StoryboardItem = sdi;
                if (reValidateVMs && vm != null)
                {
                    vm.ReValidateVM();
                }
                foreach (StoryboardDefinitionItem childSDI in sdi.ChildPages)
                {
                    RefreshStoryboardInstances(spi, childSDI, reValidateVMs);
                }
            }
            return parentSpiList;
        }

    }
}
