/*
 * Builds the page instances and content view models for a schedule storyboard, and keeps result
 * pages in step with the schedule's results. The base class calls RefreshPageInstances for each
 * definition item. Each non-result item gets one page with a view model chosen by item type. The
 * Result item expands into one page per ScheduleResult, matched by the result's UniqueID. Building
 * the ResultsSection page stores it in ResultsSectionPage and subscribes
 * ScheduleResults_CollectionChanged, which then adds or deletes result pages and frames under that
 * page, so that handler only runs once ResultsSectionPage is set.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Schedule;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    public class ScheduleStoryboardAdaptor : StoryboardAdaptor
    {
        /// <summary>
        /// Separate unit of work opened by the first constructor; the second constructor leaves it
        /// null.
        /// </summary>
        protected UnitOfWork rowsContext;

        /// <summary>
        /// When false, pages are still created but non-result pages get a null ContentViewModel, no
        /// shared result view model is built and result changes are not subscribed to.
        /// </summary>
        public bool CreateVMs { get; set; } = true;

        /// <summary>
        /// The storyboard definition given to the base is chosen by schedule.IsStep6 and paired
        /// with the schedule's UniqueID; this constructor keeps the main and editor view models for
        /// the page view models it creates.
        /// </summary>
        public ScheduleStoryboardAdaptor(UnitOfWork uow, UnitOfWork uowRows, ScheduleDecision schedule, IMainViewModel mainVM, ScheduleEditorViewModel scheduleEditorViewModel, ViewModelDefaults defaults)
            : base("Schedule", uow, ScheduleStoryboardDefinition.GetScheduleStoryboardDefinition(schedule.IsStep6), schedule.UniqueID)

        {
            this.SelectedScheduleDecision = schedule;
            this.Defaults = defaults;
            this.MainVM = mainVM;

            this.ScheduleEditorViewModel = scheduleEditorViewModel;

            this.rowsContext = SALVODbUtilities.GetNewUnitOfWork();

        }


        /// <summary>
        /// Constructor without view models: it turns CreateVMs off and mirrors StoryboardNotes
        /// changes into NotesList.
        /// </summary>
        public ScheduleStoryboardAdaptor(UnitOfWork uow, ScheduleDecision schedule, ViewModelDefaults defaults)
            : base("Schedule", uow, ScheduleStoryboardDefinition.GetScheduleStoryboardDefinition(schedule.IsStep6), schedule.UniqueID)

        {
            this.Defaults = defaults;
            this.SelectedScheduleDecision = schedule;
            this.CreateVMs = false;
            this.StoryboardNotes.CollectionChanged += availableNotes_CollectionChanged;
        }

        private ScheduleDecision selectedScheduleDecision;
        public ScheduleDecision SelectedScheduleDecision
        {
            get { return selectedScheduleDecision; }
            set
            {
                // Assigning the same reference does nothing; no change notification is raised in
                // either case.
                if (value != this.selectedScheduleDecision)
                {
                    this.selectedScheduleDecision = value;
                }
            }
        }

        private ViewModelDefaults defaults;
        public ViewModelDefaults Defaults
        {
            get { return defaults; }
            set { this.defaults = value; }
        }

        private IMainViewModel mainVM;
        public IMainViewModel MainVM
        {
            get { return mainVM; }
            set { this.mainVM = value; }
        }

        public ScheduleEditorViewModel ScheduleEditorViewModel { get; set; }

        /// <summary>
        /// One ScheduleResultViewModel shared by every result page, created on the first result
        /// page that needs content; it is built with a null page instance.
        /// </summary>
        private ScheduleResultViewModel srvm;

        /// <summary>
        /// Set when the ResultsSection page is built; result pages added later are attached to its
        /// ChildPages.
        /// </summary>
        internal StoryboardPageInstance ResultsSectionPage { get; set; }

        /// <summary>
        /// Called once per definition item with the list being filled. Any item other than Result
        /// adds one page from GetPageInstance with no sub ID. A Result item adds one page per
        /// ScheduleResult, reusing a page already in the list with the same AssociatedSubID. For
        /// example, with results A and B where A already has a page, A's page is updated in place
        /// and a page for B is created and appended.
        /// </summary>
        protected override void RefreshPageInstances(StoryboardDefinitionItem sdi, List<StoryboardPageInstance> pageList)
        {

            if (sdi.ItemType != (int)ScheduleStoryboardItemTypeEnum.Result)
            {
                StoryboardPageInstance si = null;
                StoryBoardViewModel vm = null;
                si = GetPageInstance(sdi, null);
                // With CreateVMs false, vm stays null and the page is added without content.
                if (CreateVMs)
                {
                    switch ((ScheduleStoryboardItemTypeEnum)sdi.ItemType)
                    {
                        case ScheduleStoryboardItemTypeEnum.DefinitionSection:
                            vm = new AccordionSubsectionViewModel(this.Defaults, Uow, si, this);
                            break;

                        case ScheduleStoryboardItemTypeEnum.AnalysisDefinition:
                            vm = new ScheduleHeaderViewModel(this.Defaults, Uow, si, SelectedScheduleDecision, ScheduleEditorViewModel);
                            break;
                        case ScheduleStoryboardItemTypeEnum.Participants:
                            vm = new ScheduleParticipantsViewModel(Defaults, Uow, si, SelectedScheduleDecision);
                            break;
                        case ScheduleStoryboardItemTypeEnum.ScheduleDefaults:
                            vm = new ScheduleDefaultsViewModel(Defaults, Uow, si, SelectedScheduleDecision);
                            break;
                        case ScheduleStoryboardItemTypeEnum.Constraints:
                            vm = new ScheduleConstraintsViewModel(Defaults, Uow, si, SelectedScheduleDecision);
                            break;
                        case ScheduleStoryboardItemTypeEnum.OptimiserControls:
                            vm = new ScheduleOptimiserControlsViewModel(Defaults, Uow, si, SelectedScheduleDecision);
                            break;
                        case ScheduleStoryboardItemTypeEnum.TasksSection:
                            vm = new AccordionSubsectionViewModel(this.Defaults, Uow, si, this);
                            break;
                        case ScheduleStoryboardItemTypeEnum.TasksGrid:
                            vm = new ScheduleTasksGridViewModel(Defaults, Uow, si, SelectedScheduleDecision);
                            break;
                        // The page is remembered so the results handler can attach new result
                        // pages to it, and the subscription is made here because it needs this
                        // page to exist.
                        case ScheduleStoryboardItemTypeEnum.ResultsSection:
                            ResultsSectionPage = si;
                            vm = new ScheduleResultsListViewModel(Defaults, Uow, si, SelectedScheduleDecision, ScheduleEditorViewModel);
                            SelectedScheduleDecision.ScheduleResults.CollectionChanged += ScheduleResults_CollectionChanged;

                            break;
                        case ScheduleStoryboardItemTypeEnum.ResultsHeader:
                            vm = new ScheduleResultHeaderViewModel(Defaults, Uow, si, SelectedScheduleDecision, ScheduleEditorViewModel);
                            break;
                        case ScheduleStoryboardItemTypeEnum.DecisionMakingSection:
                            vm = new AccordionSubsectionViewModel(this.Defaults, Uow, si, this);
                            break;
                        case ScheduleStoryboardItemTypeEnum.ScheduleConclusion:
                            vm = new ScheduleConclusionViewModel(Defaults, Uow, si, SelectedScheduleDecision, ScheduleEditorViewModel);
                            break;
                        case ScheduleStoryboardItemTypeEnum.StatusAndAuthorisation:
                            vm = new ScheduleStatusAuditingViewModel(Defaults, Uow, si, SelectedScheduleDecision, ScheduleEditorViewModel);
                            break;

                        // Item types without a dedicated view model get a plain
                        // StoryBoardViewModel.
                        default:
                            vm = new StoryBoardViewModel(Defaults, Uow, si);
                            break;
                    }
                }

                si.ContentViewModel = vm;
                pageList.Add(si);
            }
            else if (sdi.ItemType == (int)ScheduleStoryboardItemTypeEnum.Result)
            {
                StoryboardPageInstance fpi = null;

                foreach (ScheduleResult result in SelectedScheduleDecision.ScheduleResults)
                {
                    // An existing page for this result is reused, so a repeated refresh does not
                    // add a second page for it.
                    if (pageList.Exists(x => x.AssociatedSubID == result.UniqueID))
                    {
                        fpi = pageList.Find(x => x.AssociatedSubID == result.UniqueID);
                    }
                    else
                    {
                        fpi = GetPageInstance(sdi, result.UniqueID);
                    }

                    // The caption is set on every refresh so a renamed result shows its current
                    // name.
                    fpi.HeaderCaption = result.ResultName;
                    // Existing content is kept; only pages without content get the shared view
                    // model, which stays null when CreateVMs is false.
                    if (fpi.ContentViewModel == null)
                    {

                        if (srvm == null && CreateVMs)
                        {
                            srvm = new ScheduleResultViewModel(Defaults, Uow, null, SelectedScheduleDecision, null, ScheduleEditorViewModel);
                        }
                        fpi.ContentViewModel = srvm;

                    }

                    // Reused pages are already in the list; only new ones are appended.
                    if (!pageList.Contains(fpi))
                    {
                        pageList.Add(fpi);
                    }
                    fpi.RefreshStoryboardProperties();


                }


            }
        }

        /// <summary>
        /// Null until assigned from outside; replacing it raises a change notification.
        /// </summary>
        protected ObservableCollection<string> notesList = null;
        public ObservableCollection<string> NotesList
        {
            get { return notesList; }
            set
            {
                notesList = value;
                OnPropertyChanged("NotesList");
            }
        }

        /// <summary>
        /// Copies added and removed notes from StoryboardNotes into NotesList. Other actions such
        /// as Replace or Reset change nothing but still raise the NotesList notification. NotesList
        /// must be assigned before notes are added or removed, because items are written to it
        /// directly.
        /// </summary>
        protected void availableNotes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (string item in e.NewItems)
                {
                    NotesList.Add(item);
                }
            }

            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (string item in e.OldItems)
                {
                    NotesList.Remove(item);
                }
            }
            OnPropertyChanged("NotesList");
        }


        /// <summary>
        /// Keeps result pages in step with SelectedScheduleDecision.ScheduleResults after the
        /// storyboard has been built. Added results get a page under ResultsSectionPage, while
        /// removed results lose their page and frames.
        /// </summary>
        private void ScheduleResults_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var newItem in e.NewItems)
                {
                    ScheduleResult res = (ScheduleResult)newItem;
                    if (res != null)
                    {
                        // The Result definition item is looked up among the keys of
                        // StoryboardInstanceDict; it serves as the template for the new page and
                        // its frames.
                        StoryboardDefinitionItem sddi = StoryboardInstanceDict.Keys.Where(sdd => sdd.ItemType == (int)ScheduleStoryboardItemTypeEnum.Result).FirstOrDefault();

                        StoryboardPageInstance pi = GetPageInstance(sddi, res.UniqueID);
                        pi.HeaderCaption = res.ResultName;
                        if (pi.ContentViewModel == null)
                        {
                            if (srvm == null)
                            {
                                srvm = new ScheduleResultViewModel(Defaults, Uow, null, SelectedScheduleDecision, null, ScheduleEditorViewModel);
                            }
                            pi.ContentViewModel = srvm;
                        }

                        // The page is placed under the ResultsSection page, then its frames are
                        // built from the Result item's child frames, and only then are its
                        // properties refreshed.
                        ResultsSectionPage.ChildPages.Add(pi);
                        GetFrameInstances(pi, sddi.ChildFrames);
                        pi.RefreshStoryboardProperties();
                    }

                }
            }

            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (var oldItem in e.OldItems)
                {
                    ScheduleResult res = (ScheduleResult)oldItem;
                    if (res != null)
                    {
                        StoryboardDefinitionItem sddi = StoryboardInstanceDict.Keys.Where(sdd => sdd.ItemType == (int)ScheduleStoryboardItemTypeEnum.Result).FirstOrDefault();
                        // The page is matched by the Result definition key together with the
                        // result's UniqueID.
                        StoryboardPageInstance pi = StoryboardInstance.StoryboardPageInstances.Where(spi => spi.StoryboardItemKey == sddi.Key && spi.AssociatedSubID == res.UniqueID).FirstOrDefault();
                        if (pi != null)
                        {
                            ResultsSectionPage.ChildPages.Remove(pi);
                            pi.Delete();
                        }

                        // Frames tied to this result are gathered first and deleted afterwards,
                        // which keeps the deletions out of the enumeration of pi.ChildFrames.
                        List<StoryboardPageFrameInstance> framesToDelete = new List<StoryboardPageFrameInstance>();
                        if (pi != null)
                        {
                            foreach (StoryboardPageFrameInstance frame in pi.ChildFrames)
                            {
                                if (frame.AssociatedSubID == res.UniqueID)
                                {
                                    framesToDelete.Add(frame);
                                }
                            }
                        }
                        foreach (StoryboardPageFrameInstance frame in framesToDelete)
                        {
                            // Each frame is removed from the storyboard's frame list if present,
                            // then deleted.
                            if (this.StoryboardInstance.StoryboardPageFrameInstances.Contains(frame))
                            {
                                this.StoryboardInstance.StoryboardPageFrameInstances.Remove(frame);
                            }
                            frame.Delete();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Chart collection exposed for binding; replacing it raises a change notification.
        /// </summary>
        protected ObservableCollection<ChartViewModel> combinedCharts;
        public ObservableCollection<ChartViewModel> CombinedCharts
        {
            get
            {
                return combinedCharts;
            }
            set
            {
                combinedCharts = value;
                OnPropertyChanged("CombinedCharts");
            }
        }

    }
}
