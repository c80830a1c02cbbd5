/*
 * Shows a library of BasicOrganisationalObject nodes in a WPF tree and narrows it with many filter
 * and display flags. Each change to a filter or display property goes to OnFilterChanged, which
 * hands a predicate to every object in AllObjects and reruns the search. LibraryFilter decides
 * each object's visibility through a chain of rules: display flags, the latest-version rule,
 * module permissions, licensing and finally the caller's SubLibraryFilter. OnItemsSourceChanged
 * moves the collection and node watchers to a new AllObjects and refreshes once both ItemsSource
 * and AllObjects are set. SelectedObjects is kept in step with each object's IsSelected flag, and
 * tree expand and collapse events are passed on to node sync helpers.
 */
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Schedule;
using ALVERO.SALVO.Stamp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Interaction logic for LibraryControl.xaml
    /// ItemsSource was used because it's referenced used by WPF and MVVM
    /// </summary>
    public partial class LibraryControl : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        #region Dependency properties

        /// <summary>
        /// Registered under the name ItemsSource, which is the name XAML bindings use; the field
        /// name plays no part in binding. No default is given, so the value starts null. Changes go
        /// to OnItemsSourceChanged, the same callback AllObjects uses, so a refresh can start from
        /// either property.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceDependencyProperty = DependencyProperty.Register("ItemsSource", typeof(System.Collections.IEnumerable), typeof(LibraryControl), new FrameworkPropertyMetadata(OnItemsSourceChanged));
        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceDependencyProperty); }
            // Bindings, styles and animations call SetValue directly and skip this setter, so
            // logic placed here would not run for bound values; change handling belongs in the
            // registered callback.
            set {
                SetValue(ItemsSourceDependencyProperty, value);
            }
        }

        /// <summary>
        /// AllObjects is the full set that the version and selection logic searches, while
        /// ItemsSource is what the tree shows. Replacing this collection moves the
        /// CollectionChanged handler and the node watchers from the old collection to the new one.
        /// </summary>
        public static readonly DependencyProperty AllObjectsDependencyProperty = DependencyProperty.Register("AllObjects", typeof(ObservableCollection<BasicOrganisationalObject>), typeof(LibraryControl), new FrameworkPropertyMetadata(OnItemsSourceChanged));
        public ObservableCollection<BasicOrganisationalObject> AllObjects
        {
            get { return (ObservableCollection<BasicOrganisationalObject>)GetValue(AllObjectsDependencyProperty); }
            set { SetValue(AllObjectsDependencyProperty, value); }
        }

        /// <summary>
        /// The predicate set here runs last in LibraryFilter, after every built-in rule.
        /// OnFilterChanged also hands a new value straight to each object's Filter.
        /// </summary>
        public static readonly DependencyProperty SubLibraryFilterDependencyProperty = DependencyProperty.Register("SubLibraryFilter", typeof(Predicate<Object>), typeof(LibraryControl), new FrameworkPropertyMetadata(OnFilterChanged));
        public Predicate<object> SubLibraryFilter
        {
            get { return (Predicate<object>)GetValue(SubLibraryFilterDependencyProperty); }
            set { SetValue(SubLibraryFilterDependencyProperty, value); }
        }

        /// <summary>
        /// ParentViewModel and IsSharedItemSource have no change callback, so setting either one
        /// triggers no refresh and no filter run.
        /// </summary>
        public static readonly DependencyProperty ParentViewModelDependencyProperty = DependencyProperty.Register("ParentViewModel", typeof(ViewModelBase), typeof(LibraryControl));
        public ViewModelBase ParentViewModel
        {
            get { return (ViewModelBase)GetValue(ParentViewModelDependencyProperty); }
            set { SetValue(ParentViewModelDependencyProperty, value); }
        }

        public static readonly DependencyProperty IsSharedItemSourceDependencyProperty = DependencyProperty.Register("IsSharedItemSource", typeof(bool), typeof(LibraryControl), new FrameworkPropertyMetadata(false));
        public bool IsSharedItemSource
        {
            get { return (bool)GetValue(IsSharedItemSourceDependencyProperty); }
            set { SetValue(IsSharedItemSourceDependencyProperty, value); }
        }

        public static readonly DependencyProperty HideEmptyDependencyProperty = DependencyProperty.Register("HideEmpty", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(false, OnFilterChanged));
        public bool HideEmpty
        {
            get { return (bool)GetValue(HideEmptyDependencyProperty); }
            set { SetValue(HideEmptyDependencyProperty, value); }
        }

        /// <summary>
        /// Changing this filter, like the other filters, reruns the search.
        /// </summary>
        public static readonly DependencyProperty MultiFilterDependencyProperty = DependencyProperty.Register("MultiFilter", typeof(string), typeof(LibraryControl), new UIPropertyMetadata(null, OnFilterChanged));
        public string MultiFilter
        {
            get { return (string)GetValue(MultiFilterDependencyProperty); }
            set { SetValue(MultiFilterDependencyProperty, value); }
        }

        /// <summary>
        /// ModuleTypeFilter counts toward userFiltersActive and blocks multiFilterOnly and
        /// groupFiltersOnly. ModuleSubTypeFilter and the Enable flags below are not checked by
        /// those helpers.
        /// </summary>
        public static readonly DependencyProperty ModuleTypeFilterDependencyProperty = DependencyProperty.Register("ModuleTypeFilter", typeof(ModuleTypeEnum?), typeof(LibraryControl), new UIPropertyMetadata(null, OnFilterChanged));
        public ModuleTypeEnum? ModuleTypeFilter
        {
            get { return (ModuleTypeEnum?)GetValue(ModuleTypeFilterDependencyProperty); }
            set { SetValue(ModuleTypeFilterDependencyProperty, value); }
        }

        public static readonly DependencyProperty EnableModuleFilterDependencyProperty = DependencyProperty.Register("EnableModuleFilter", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(false, OnFilterChanged));
        public bool EnableModuleFilter
        {
            get { return (bool)GetValue(EnableModuleFilterDependencyProperty); }
            set { SetValue(EnableModuleFilterDependencyProperty, value); }
        }

        public static readonly DependencyProperty ModuleSubTypeFilterDependencyProperty = DependencyProperty.Register("ModuleSubTypeFilter", typeof(ModuleSubTypeEnum?), typeof(LibraryControl), new UIPropertyMetadata(null, OnFilterChanged));
        public ModuleSubTypeEnum? ModuleSubTypeFilter
        {
            get { return (ModuleSubTypeEnum?)GetValue(ModuleSubTypeFilterDependencyProperty); }
            set { SetValue(ModuleSubTypeFilterDependencyProperty, value); }
        }

        public static readonly DependencyProperty EnableSubModuleFilterDependencyProperty = DependencyProperty.Register("EnableSubModuleFilter", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(false, OnFilterChanged));
        public bool EnableSubModuleFilter
        {
            get { return (bool)GetValue(EnableSubModuleFilterDependencyProperty); }
            set { SetValue(EnableSubModuleFilterDependencyProperty, value); }
        }

        /// <summary>
        /// The start and end default to the time the type is first initialised, shared by every
        /// instance; changing either reruns the filter.
        /// </summary>
        public static readonly DependencyProperty DateStartFilterDependencyProperty = DependencyProperty.Register("DateStartFilter", typeof(DateTime), typeof(LibraryControl), new UIPropertyMetadata(DateTime.UtcNow, OnFilterChanged));
        public DateTime DateStartFilter
        {
            get { return (DateTime)GetValue(DateStartFilterDependencyProperty); }
            set { SetValue(DateStartFilterDependencyProperty, value); }
        }

        /// <summary>
        /// If DateStartFilter is later than DateEndFilter, FilterDateRange rejects every date: any
        /// date at or after the start is also after the end, and any date at or before the end is
        /// also before the start.
        /// </summary>
        public static readonly DependencyProperty DateEndFilterDependencyProperty = DependencyProperty.Register("DateEndFilter", typeof(DateTime), typeof(LibraryControl), new UIPropertyMetadata(DateTime.UtcNow, OnFilterChanged));
        public DateTime DateEndFilter
        {
            get { return (DateTime)GetValue(DateEndFilterDependencyProperty); }
            set { SetValue(DateEndFilterDependencyProperty, value); }
        }

        public static readonly DependencyProperty DateFilterTypeDependencyProperty = DependencyProperty.Register("DateFilterType", typeof(DateFilterTypeEnum?), typeof(LibraryControl), new UIPropertyMetadata(null, OnFilterChanged));
        /// <summary>
        /// Indclicates the currently visible date filter
        /// </summary>
        public DateFilterTypeEnum? DateFilterType
        {
            get { return (DateFilterTypeEnum?)GetValue(DateFilterTypeDependencyProperty); }
            set { SetValue(DateFilterTypeDependencyProperty, value); }
        }

        public static readonly DependencyProperty EnableDateFilterDependencyProperty = DependencyProperty.Register("EnableDateFilter", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(false, OnFilterChanged));
        public bool EnableDateFilter
        {
            get { return (bool)GetValue(EnableDateFilterDependencyProperty); }
            set { SetValue(EnableDateFilterDependencyProperty, value); }
        }

        public static readonly DependencyProperty AssetGroupFilterDependencyProperty = DependencyProperty.Register("AssetGroupFilter", typeof(string), typeof(LibraryControl), new UIPropertyMetadata(null, OnFilterChanged));
        public string AssetGroupFilter
        {
            get { return (string)GetValue(AssetGroupFilterDependencyProperty); }
            set { SetValue(AssetGroupFilterDependencyProperty, value); }
        }

        public static readonly DependencyProperty EnableAssetGroupFilterDependencyProperty = DependencyProperty.Register("EnableAssetGroupFilter", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(false, OnFilterChanged));
        public bool EnableAssetGroupFilter
        {
            get { return (bool)GetValue(EnableAssetGroupFilterDependencyProperty); }
            set { SetValue(EnableAssetGroupFilterDependencyProperty, value); }
        }

        public static readonly DependencyProperty AssetGroupIdFilterDependencyProperty = DependencyProperty.Register("AssetGroupIdFilter", typeof(string), typeof(LibraryControl), new UIPropertyMetadata(null, OnFilterChanged));
        public string AssetGroupIdFilter
        {
            get { return (string)GetValue(AssetGroupIdFilterDependencyProperty); }
            set { SetValue(AssetGroupIdFilterDependencyProperty, value); }
        }

        public static readonly DependencyProperty EnableAssetGroupIdFilterDependencyProperty = DependencyProperty.Register("EnableAssetGroupIdFilter", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(false, OnFilterChanged));
        public bool EnableAssetGroupIdFilter
        {
            get { return (bool)GetValue(EnableAssetGroupIdFilterDependencyProperty); }
            set { SetValue(EnableAssetGroupIdFilterDependencyProperty, value); }
        }

        public static readonly DependencyProperty AuthorFilterDependencyProperty = DependencyProperty.Register("AuthorFilter", typeof(string), typeof(LibraryControl), new UIPropertyMetadata(null, OnFilterChanged));
        public string AuthorFilter
        {
            get { return (string)GetValue(AuthorFilterDependencyProperty); }
            set { SetValue(AuthorFilterDependencyProperty, value); }
        }

        public static readonly DependencyProperty EnableAuthorFilterDependencyProperty = DependencyProperty.Register("EnableAuthorFilter", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(false, OnFilterChanged));
        public bool EnableAuthorFilter
        {
            get { return (bool)GetValue(EnableAuthorFilterDependencyProperty); }
            set { SetValue(EnableAuthorFilterDependencyProperty, value); }
        }

        public static readonly DependencyProperty DecisionNameFilterDependencyProperty = DependencyProperty.Register("DecisionNameFilter", typeof(string), typeof(LibraryControl), new UIPropertyMetadata(null, OnFilterChanged));
        public string DecisionNameFilter
        {
            get { return (string)GetValue(DecisionNameFilterDependencyProperty); }
            set { SetValue(DecisionNameFilterDependencyProperty, value); }
        }

        public static readonly DependencyProperty EnableDecisionNameFilterDependencyProperty = DependencyProperty.Register("EnableDecisionNameFilter", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(false, OnFilterChanged));
        public bool EnableDecisionNameFilter
        {
            get { return (bool)GetValue(EnableDecisionNameFilterDependencyProperty); }
            set { SetValue(EnableDecisionNameFilterDependencyProperty, value); }
        }

        /// <summary>
        /// Only the value matters here: a null status counts as unset for the three helpers.
        /// </summary>
        public static readonly DependencyProperty DecisionStatusFilterDependencyProperty = DependencyProperty.Register("DecisionStatusFilter", typeof(int?), typeof(LibraryControl), new UIPropertyMetadata(null, OnFilterChanged));
        public int? DecisionStatusFilter
        {
            get { return (int?)GetValue(DecisionStatusFilterDependencyProperty); }
            set { SetValue(DecisionStatusFilterDependencyProperty, value); }
        }

        /// <summary>
        /// The callback runs only when the property gets a new value, so adding to or removing from
        /// the same collection instance does not rerun the search; assign a new collection instead.
        /// The helpers treat a null or empty set as no filter.
        /// </summary>
        public static readonly DependencyProperty DecisionStatusesFilterDependencyProperty = DependencyProperty.Register("DecisionStatusesFilter", typeof(IEnumerable<int>), typeof(LibraryControl), new UIPropertyMetadata(null, OnFilterChanged));
        public IEnumerable<int> DecisionStatusesFilter
        {
            get { return (IEnumerable<int>)GetValue(DecisionStatusesFilterDependencyProperty); }
            set { SetValue(DecisionStatusesFilterDependencyProperty, value); }
        }

        /// <summary>
        /// Same rule as the statuses filter: a null or empty sequence counts as unset, and only a
        /// new instance reruns the search.
        /// </summary>
        public static readonly DependencyProperty InvestmentDriversFilterDependencyProperty = DependencyProperty.Register("InvestmentDriversFilter", typeof(IEnumerable<string>), typeof(LibraryControl), new UIPropertyMetadata(null, OnFilterChanged));
        public IEnumerable<string> InvestmentDriversFilter
        {
            get { return (IEnumerable<string>)GetValue(InvestmentDriversFilterDependencyProperty); }
            set { SetValue(InvestmentDriversFilterDependencyProperty, value); }
        }

        public static readonly DependencyProperty EnableDecisionStatusFilterDependencyProperty = DependencyProperty.Register("EnableDecisionStatusFilter", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(false, OnFilterChanged));
        public bool EnableDecisionStatusFilter
        {
            get { return (bool)GetValue(EnableDecisionStatusFilterDependencyProperty); }
            set { SetValue(EnableDecisionStatusFilterDependencyProperty, value); }
        }

        /// <summary>
        /// The callback for SelectedObject is empty, so setting it changes no IsSelected flag; only
        /// SelectedObjects drives selection.
        /// </summary>
        public static readonly DependencyProperty SelectedObjectDependencyProperty = DependencyProperty.Register("SelectedObject", typeof(Object), typeof(LibraryControl), new UIPropertyMetadata(null, OnSelectedObjectChanged));
        public Object SelectedObject
        {
            get { return GetValue(SelectedObjectDependencyProperty); }
            set { SetValue(SelectedObjectDependencyProperty, value); }
        }

        /// <summary>
        /// The default collection is created once, when the property is registered, so every
        /// control that never sets SelectedObjects reads the same instance.
        /// </summary>
        public static readonly DependencyProperty SelectedObjectsDependencyProperty = DependencyProperty.Register("SelectedObjects", typeof(IList<BasicOrganisationalObject>), typeof(LibraryControl), new UIPropertyMetadata(new ObservableCollection<BasicOrganisationalObject>(), OnSelectedObjectsChanged));
        public IList<BasicOrganisationalObject> SelectedObjects
        {
            get { return (IList<BasicOrganisationalObject>)GetValue(SelectedObjectsDependencyProperty); }
            set { SetValue(SelectedObjectsDependencyProperty, value); }
        }

        /// <summary>
        /// Every Display flag defaults to true, so every object type shows until a flag is cleared.
        /// Each change reruns the search through OnFilterChanged.
        /// </summary>
        public static readonly DependencyProperty DisplayScenariosDependencyProperty = DependencyProperty.Register("DisplayScenarios", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(true, OnFilterChanged));
        public bool DisplayScenarios
        {
            get { return (bool)GetValue(DisplayScenariosDependencyProperty); }
            set { SetValue(DisplayScenariosDependencyProperty, value); }
        }

        public static readonly DependencyProperty DisplayDecisionVersionsDependencyProperty = DependencyProperty.Register("DisplayDecisionVersions", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(true, OnFilterChanged));
        public bool DisplayDecisionVersions
        {
            get { return (bool)GetValue(DisplayDecisionVersionsDependencyProperty); }
            set { SetValue(DisplayDecisionVersionsDependencyProperty, value); }
        }

        /// <summary>
        /// This flag hides only DecisionVersion objects whose ModuleType is InventoryOptimiser;
        /// InventoryOptimiserBatch objects follow DisplayBatch instead.
        /// </summary>
        public static readonly DependencyProperty DisplayInventoryOptimiserDependencyProperty = DependencyProperty.Register("DisplayInventoryOptimiser", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(true, OnFilterChanged));
        public bool DisplayInventoryOptimiser
        {
            get { return (bool)GetValue(DisplayInventoryOptimiserDependencyProperty); }
            set { SetValue(DisplayInventoryOptimiserDependencyProperty, value); }
        }

        public static readonly DependencyProperty DisplayBatchDependencyProperty = DependencyProperty.Register("DisplayBatch", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(true, OnFilterChanged));
        public bool DisplayBatch
        {
            get { return (bool)GetValue(DisplayBatchDependencyProperty); }
            set { SetValue(DisplayBatchDependencyProperty, value); }
        }

        public static readonly DependencyProperty DisplayScheduleDependencyProperty = DependencyProperty.Register("DisplaySchedule", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(true, OnFilterChanged));
        public bool DisplaySchedule
        {
            get { return (bool)GetValue(DisplayScheduleDependencyProperty); }
            set { SetValue(DisplayScheduleDependencyProperty, value); }
        }
        public static readonly DependencyProperty DisplayStampDependencyProperty = DependencyProperty.Register("DisplayStamp", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(true, OnFilterChanged));
        public bool DisplayStamp
        {
            get { return (bool)GetValue(DisplayStampDependencyProperty); }
            set { SetValue(DisplayStampDependencyProperty, value); }
        }

        public static readonly DependencyProperty DisplayDecisionsDependencyProperty = DependencyProperty.Register("DisplayDecisions", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(true, OnFilterChanged));
        public bool DisplayDecisions
        {
            get { return (bool)GetValue(DisplayDecisionsDependencyProperty); }
            set { SetValue(DisplayDecisionsDependencyProperty, value); }
        }

        public static readonly DependencyProperty DisplayRemoteDecisionsDependencyProperty = DependencyProperty.Register("DisplayRemoteDecisions", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(true, OnFilterChanged));
        public bool DisplayRemoteDecisions
        {
            get { return (bool)GetValue(DisplayRemoteDecisionsDependencyProperty); }
            set { SetValue(DisplayRemoteDecisionsDependencyProperty, value); }
        }

        public static readonly DependencyProperty DisplayClashResolveDecisionsDependencyProperty = DependencyProperty.Register("DisplayClashResolveDecisions", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(true, OnFilterChanged));
        public bool DisplayClashResolveDecisions
        {
            get { return (bool)GetValue(DisplayClashResolveDecisionsDependencyProperty); }
            set { SetValue(DisplayClashResolveDecisionsDependencyProperty, value); }
        }

        /// <summary>
        /// When true, LibraryFilter keeps a DecisionVersion only if FilterLatestVersion picks it as
        /// the newest of its group, which needs AllObjects to hold that group.
        /// </summary>
        public static readonly DependencyProperty OnlyLatestVersionDependencyProperty = DependencyProperty.Register("OnlyLatestVersion", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(false, OnFilterChanged));
        public bool OnlyLatestVersion
        {
            get { return (bool)GetValue(OnlyLatestVersionDependencyProperty); }
            set { SetValue(OnlyLatestVersionDependencyProperty, value); }
        }

        /// <summary>
        /// The Selectable flags and DisplaySelectAll have no change callback: changing them neither
        /// reruns the search nor alters any IsSelected flag.
        /// </summary>
        public static readonly DependencyProperty DecisionVersionSelectableDependencyProperty = DependencyProperty.Register("DecisionVersionSelectable", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(false));
        public bool DecisionVersionSelectable
        {
            get { return (bool)GetValue(DecisionVersionSelectableDependencyProperty); }
            set { SetValue(DecisionVersionSelectableDependencyProperty, value); }
        }

        public static readonly DependencyProperty OrganisationalUnitSelectableDependencyProperty = DependencyProperty.Register("OrganisationalUnitSelectable", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(false));
        public bool OrganisationalUnitSelectable
        {
            get { return (bool)GetValue(OrganisationalUnitSelectableDependencyProperty); }
            set { SetValue(OrganisationalUnitSelectableDependencyProperty, value); }
        }

        public static readonly DependencyProperty AssetGroupSelectableDependencyProperty = DependencyProperty.Register("AssetGroupSelectable", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(false));
        public bool AssetGroupSelectable
        {
            get { return (bool)GetValue(AssetGroupSelectableDependencyProperty); }
            set { SetValue(AssetGroupSelectableDependencyProperty, value); }
        }

        public static readonly DependencyProperty BatchSelectableDependencyProperty = DependencyProperty.Register("BatchSelectable", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(false));
        public bool BatchSelectable
        {
            get { return (bool)GetValue(BatchSelectableDependencyProperty); }
            set { SetValue(BatchSelectableDependencyProperty, value); }
        }

        public static readonly DependencyProperty ScheduleSelectableDependencyProperty = DependencyProperty.Register("ScheduleSelectable", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(false));
        public bool ScheduleSelectable
        {
            get { return (bool)GetValue(ScheduleSelectableDependencyProperty); }
            set { SetValue(ScheduleSelectableDependencyProperty, value); }
        }
        public static readonly DependencyProperty StampSelectableDependencyProperty = DependencyProperty.Register("StampSelectable", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(false));
        public bool StampSelectable
        {
            get { return (bool)GetValue(StampSelectableDependencyProperty); }
            set { SetValue(StampSelectableDependencyProperty, value); }
        }

        public static readonly DependencyProperty DisplaySelectAllDependencyProperty = DependencyProperty.Register("DisplaySelectAll", typeof(bool), typeof(LibraryControl), new UIPropertyMetadata(true));
        public bool DisplaySelectAll
        {
            get { return (bool)GetValue(DisplaySelectAllDependencyProperty); }
            set { SetValue(DisplaySelectAllDependencyProperty, value); }
        }
        #endregion

        /// <summary>
        /// A plain CLR property with no change notification, so setting it does not rerun the
        /// search. It gates the three helpers below; each returns false while it is off.
        /// </summary>
        public bool UserFiltersEnabled { get; set; }

        /// <summary>
        /// Returns true when user filters are on and at least one listed filter is set. Blank or
        /// whitespace text counts as unset, as does a null or empty status or driver list.
        /// ModuleSubTypeFilter, the date range and the Enable flags are not part of the test.
        /// Example: AuthorFilter set to a single space gives false, while AuthorFilter set to "ab"
        /// gives true.
        /// </summary>
        private bool userFiltersActive()
        {
            if (UserFiltersEnabled)
            {
                if (String.IsNullOrWhiteSpace(MultiFilter) && String.IsNullOrWhiteSpace(AssetGroupFilter) && String.IsNullOrWhiteSpace(AssetGroupIdFilter) && String.IsNullOrWhiteSpace(AuthorFilter) && String.IsNullOrWhiteSpace(DecisionNameFilter) && !DecisionStatusFilter.HasValue && (!(DecisionStatusesFilter?.Any()).GetValueOrDefault()) && (!(InvestmentDriversFilter?.Any()).GetValueOrDefault()) && !ModuleTypeFilter.HasValue)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else return false;
        }

        /// <summary>
        /// True only when MultiFilter holds text and every other filter that userFiltersActive
        /// checks is unset, so a true result implies userFiltersActive. Example: MultiFilter
        /// "valve" alone gives true; adding AuthorFilter "ab" gives false.
        /// </summary>
        private bool multiFilterOnly()
        {
            if (UserFiltersEnabled)
            {
                if (!String.IsNullOrWhiteSpace(MultiFilter) && String.IsNullOrWhiteSpace(AssetGroupFilter) && String.IsNullOrWhiteSpace(AssetGroupIdFilter) && String.IsNullOrWhiteSpace(AuthorFilter) && String.IsNullOrWhiteSpace(DecisionNameFilter) && !DecisionStatusFilter.HasValue && (!(DecisionStatusesFilter?.Any()).GetValueOrDefault()) && (!(InvestmentDriversFilter?.Any()).GetValueOrDefault()) && !ModuleTypeFilter.HasValue)
                {
                    return true;
                }
                return false;
            }
            else return false;
        }

        /// <summary>
        /// True when MultiFilter is blank, at least one of the two asset group text filters is set,
        /// and the author, decision name, status, driver and module type filters are all unset.
        /// Example: AssetGroupIdFilter "A1" alone gives true; adding DecisionStatusFilter 2 gives
        /// false.
        /// </summary>
        private bool groupFiltersOnly()
        {
            if (UserFiltersEnabled && String.IsNullOrWhiteSpace(MultiFilter))
            {
                if ((!String.IsNullOrWhiteSpace(AssetGroupFilter) || !String.IsNullOrWhiteSpace(AssetGroupIdFilter)))
                {
                    if
                    (String.IsNullOrWhiteSpace(AuthorFilter)
                        && String.IsNullOrWhiteSpace(DecisionNameFilter)
                        && !DecisionStatusFilter.HasValue
                        && (!(DecisionStatusesFilter?.Any()).GetValueOrDefault())
                        && (!(InvestmentDriversFilter?.Any()).GetValueOrDefault())
                        && !ModuleTypeFilter.HasValue
                        )
                    {
                        return true;
                    }
                }
                return false;
            }
            else return false;
        }

        /// <summary>
        /// A case-insensitive substring test that lower-cases both sides: AssetGroupFilter "pump"
        /// matches a group named "North Pump Set". A match on either the name or the group id is
        /// enough, and with both filters blank the result is false.
        /// </summary>
        private bool groupFilterMatch(AssetGroup ag)
        {
            if (!string.IsNullOrWhiteSpace(AssetGroupFilter))
            {
                if (ag.Name.ToLower().Contains(AssetGroupFilter.ToLower()))
                {
                    return true;
                }
            }
            if (!string.IsNullOrWhiteSpace(AssetGroupIdFilter))
            {
                if (ag.GroupId.ToLower().Contains(AssetGroupIdFilter.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The visibility test for each object, used as a Predicate&lt;object&gt;. It is a chain of
        /// early returns: the first rule that rejects the object ends the test, and the object
        /// shows only if it passes every rule for its ObjectType and then SubLibraryFilter.
        /// ObjectType is compared with exact types, so an object of any unlisted type skips every
        /// type rule. The user text filters and the date range are not consulted here.
        /// </summary>
        public bool LibraryFilter(object e)
        {
            //Hide display items
            BasicOrganisationalObject boo = e as BasicOrganisationalObject;
            // Casting to object makes this a plain reference check, so an overloaded == on the
            // type is not used. An item that is not a BasicOrganisationalObject is hidden.
            if (((object)boo) == null)
            {
                return false;
            }

            // IsDisplayed is checked before any type rule, so an object marked not displayed stays
            // hidden whatever the display flags say.
            if (!boo.IsDisplayed)
            {
                return false;
            }

            if (boo.ObjectType == typeof(Scenario) && !DisplayScenarios)
            {
                return false;
            }

            if (boo.ObjectType == typeof(Decision) && !DisplayDecisions)
            {
                return false;
            }

            if (boo.ObjectType == typeof(DecisionVersion))
            {
                if (!DisplayDecisionVersions)
                {
                    return false;
                }
                // Remote and clash versions each need their own display
                // flag. Other sync states are unaffected here.
                if ((boo.SyncStatus == SyncStatusEnum.Clash && !DisplayClashResolveDecisions) || (boo.SyncStatus == SyncStatusEnum.Remote && !DisplayRemoteDecisions))
                {
                    return false;
                }
            }

            // Runs only when OnlyLatestVersion is set, after the version display and sync-state
            // flags have passed the object.
            if (e is BasicOrganisationalObject && (e as BasicOrganisationalObject).ObjectType == typeof(DecisionVersion) && OnlyLatestVersion)
            {
                if (!FilterLatestVersion(e))
                {
                    return false;
                }
            }

            // Batch and InventoryOptimiserBatch objects both follow DisplayBatch; there is no
            // separate flag for the second type.
            if (boo.ObjectType == typeof(Batch) && !DisplayBatch)
            {
                return false;
            }

            if (boo.ObjectType == typeof(InventoryOptimiserBatch) && !DisplayBatch)
            {
                return false;
            }

            // Versions also need the user's module permission for their own ModuleType. Decision
            // objects get no permission check here, only the licence check below.
            if (boo.ObjectType == typeof(DecisionVersion))
            {
                if (!Permissions.UserHasModule(boo.ModuleType))
                {
                    return false;
                }
            }

            if (!DisplayInventoryOptimiser && boo.ObjectType == typeof(DecisionVersion) && boo.ModuleType == ModuleTypeEnum.InventoryOptimiser)
            {
                return false;
            }

            // Schedule and stamp objects are gated by a display flag and a fixed module
            // permission, not by the object's ModuleType. Step 6 schedule decisions are always
            // hidden, whatever the flags.
            if (boo.ObjectType == typeof(ScheduleDecision))
            {
                if (!DisplaySchedule || !Permissions.UserHasModule(ModuleTypeEnum.Schedule))
                {
                    return false;
                }

                if (boo.IsStep6)
                {
                    return false;
                }
            }
            else if (boo.ObjectType == typeof(StampDecision))
            {
                if (!DisplayStamp || !Permissions.UserHasModule(ModuleTypeEnum.Stamp))
                {
                    return false;
                }
            }

            // Licensing comes after the display and permission rules. Decisions and versions use
            // their own ModuleType and Batch objects use the batch licence for their ModuleType,
            // while InventoryOptimiserBatch, ScheduleDecision and StampDecision use fixed modules.
            if (boo.ObjectType == typeof(Decision))
            {
                if (!SALVOBusiness.ModuleIsLicensed(boo.ModuleType))
                {
                    return false;
                }
            }
            if (boo.ObjectType == typeof(DecisionVersion))
            {
                if (!SALVOBusiness.ModuleIsLicensed(boo.ModuleType))
                {
                    return false;
                }
            }
            if (boo.ObjectType == typeof(Batch))
            {
                if (!SALVOBusiness.BatchModuleIsLicensed(boo.ModuleType))
                {
                    return false;
                }
            }
            if (boo.ObjectType == typeof(InventoryOptimiserBatch))
            {
                if (!SALVOBusiness.BatchModuleIsLicensed(ModuleTypeEnum.InventoryOptimiser))
                {
                    return false;
                }
            }
            if (boo.ObjectType == typeof(ScheduleDecision))
            {
                if (!SALVOBusiness.ModuleIsLicensed(ModuleTypeEnum.Schedule))
                {
                    return false;
                }
                if (boo.IsStep6)
                {
                    return false;
                }
            }
            if (boo.ObjectType == typeof(StampDecision))
            {
                if (!SALVOBusiness.ModuleIsLicensed(ModuleTypeEnum.Stamp))
                {
                    return false;
                }
            }

            // SubLibraryFilter can only narrow the result further: it sees only objects that
            // passed every built-in rule, and a false return hides the object.
            if (SubLibraryFilter != null)
            {
                if (SubLibraryFilter.Invoke(e) == false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns false for a null date; otherwise returns true when the date lies between
        /// DateStartFilter and DateEndFilter, both ends included. Example: with a start of day 1
        /// and an end of day 10, a date on day 10 passes and one on day 11 fails.
        /// </summary>
        private bool FilterDateRange(object e, DateTime? date)
        {
            if (!date.HasValue)
            {
                return false;
            }

            if (date < DateStartFilter || date > DateEndFilter)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Decides whether a DecisionVersion is the newest of its group. Null and non-version
        /// objects get false, but LibraryFilter calls this only for versions. The group depends on
        /// the permission mode. Sorting by CreatedDate uses the stable OrderBy, so among equal
        /// dates the object later in AllObjects counts as last.
        /// </summary>
        private bool FilterLatestVersion(object e)
        {
            BasicOrganisationalObject boo = e as BasicOrganisationalObject;
            if (((object)boo) == null)
            {
                return false;
            }

            //Remove all but the latest Decision Version
            if (boo.ObjectType == typeof(DecisionVersion))
            {
                //Always display clashes, they shouldn't be considered the latest
                if (boo.SyncStatus == SyncStatusEnum.Clash)
                {
                    return true;
                }

                //Remove all but the last child of the current parent
                if (Common.Permissions.Enabled)
                {
                    // For users other than the enterprise admin, with permissions enabled, the latest version is judged
                    // per parent decision. A version whose parent is missing from AllObjects, or
                    // whose parent is not a Decision, is hidden outright.
                    if (Common.Permissions.LoggedInUserStatic == null || Common.Permissions.LoggedInUserStatic.Role != PermissionRoleEnum.EnterpriseAdmin)
                    {
                        // This is a linear search of AllObjects, repeated for each version
                        // filtered, so one filtering pass over n objects costs on the order of n
                        // squared comparisons.
                        BasicOrganisationalObject parentboo = AllObjects.Where(o => o.Oid == boo.ParentId).FirstOrDefault();
                        if (((object)parentboo) == null || parentboo.ObjectType != typeof(Decision))
                        {
                            return false;
                        }
                        // Siblings are all non-clash objects whose ParentId is the parent's Oid,
                        // whatever their type. Example: siblings created at 09:00, 11:00 and 10:00
                        // leave only the 11:00 one visible.
                        BasicOrganisationalObject lastChild = AllObjects.Where(o => o.ParentId == parentboo.Oid && o.SyncStatus != SyncStatusEnum.Clash).OrderBy(o => o.CreatedDate).Last();

                        // The comparison is by Oid, so a separate instance that carries the latest
                        // Oid also counts as the latest.
                        return boo.Oid == lastChild.Oid;
                    }
                }
                // The enterprise admin, and all users when permissions are off, get the latest version per
                // DecisionOid instead of per parent. Example: versions created on days 1, 3 and 2
                // with the same DecisionOid leave only the day 3 one visible. Last() throws if no
                // non-clash object shares the DecisionOid.
                BasicOrganisationalObject lastOfAll = AllObjects.Where(o => o.DecisionOid == boo.DecisionOid && o.SyncStatus != SyncStatusEnum.Clash).OrderBy(o => o.CreatedDate).Last();

                return boo.Oid == lastOfAll.Oid;
            }
            return false;
        }

        /// <summary>
        /// Shared callback of the filter and display properties. e.NewValue is
        /// cast to a predicate, so for the bool properties each object's Filter becomes null; only
        /// a SubLibraryFilter change hands the new predicate to the objects. The select-all box is
        /// cleared even when there is no ItemsSource. AllObjects must be non-null once ItemsSource
        /// is set.
        /// </summary>
        private static void OnFilterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // d is the control whose property changed, because every property that uses this
            // callback is registered on LibraryControl.
            LibraryControl libraryControl = d as LibraryControl;
            // Without an ItemsSource no object filters change and no search runs. The loop walks
            // AllObjects rather than ItemsSource, so objects not currently in the tree also get
            // the new Filter.
            if (libraryControl.ItemsSource != null)
            {
                foreach (object o in libraryControl.AllObjects)
                {
                    ((BasicOrganisationalObject)o).Filter = e.NewValue as Predicate<Object>;
                }
                // SearchLibrary runs only after every object's Filter has been replaced, so it
                // sees the new value on all of them.
                libraryControl.SearchLibrary();
            }

            libraryControl.selectAllCheckbox.IsChecked = false;
        }

        /// <summary>
        /// Shared by ItemsSource and AllObjects. It raises PropertyChanged under the name
        /// ItemsSource in both cases, moves the watchers when AllObjects changes, and refreshes
        /// only once both properties are non-null. Example: if ItemsSource is bound first, this
        /// call returns at the AllObjects check; when AllObjects arrives, the second call does the
        /// refresh.
        /// </summary>
        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LibraryControl ctrl = d as LibraryControl;
            ctrl.OnPropertyChanged("ItemsSource");

            // The ticks of AllObjects' nodes are followed into SelectedObjects.
            if (e.Property == AllObjectsDependencyProperty)
            {
                // The old collection is unhooked before the new one is hooked, so a replaced
                // collection no longer reports changes into this control or keeps its nodes
                // watched.
                if (e.OldValue is ObservableCollection<BasicOrganisationalObject> oldObjects)
                {
                    oldObjects.CollectionChanged -= ctrl.AllObjects_CollectionChanged;
                    ctrl.WatchNodes(oldObjects, false);
                }
                if (e.NewValue is ObservableCollection<BasicOrganisationalObject> newObjects)
                {
                    newObjects.CollectionChanged += ctrl.AllObjects_CollectionChanged;
                    ctrl.WatchNodes(newObjects, true);
                }
            }

            // A null new value stops here after the watchers are moved, so clearing either
            // property triggers no refresh.
            if (e.NewValue == null) return;

            if (ctrl.AllObjects == null) return;

            if (ctrl.ItemsSource == null) return;

            ctrl.RefreshLibrary(true, false);
        }

        /// <summary>
        /// Gives every item in ItemsSource this control's LibraryFilter as its Filter.
        /// OnFilterChanged, by contrast, walks AllObjects and passes on the changed property's
        /// value.
        /// </summary>
        private static void OnModuleFilterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LibraryControl libraryControl = d as LibraryControl;
            if (libraryControl.ItemsSource != null)
            {
                foreach (object o in libraryControl.ItemsSource)
                {
                    (o as BasicOrganisationalObject).Filter = libraryControl.LibraryFilter;
                }
            }
        }

        private static void OnSelectedObjectChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs when the SelectedObjects property is replaced, not when its contents change.
        /// Content changes go to SelectedObjects_CollectionChanged, which this callback moves from
        /// the old list to the new one.
        /// </summary>
        private static void OnSelectedObjectsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LibraryControl ctrl = d as LibraryControl;

            // Reset isselected to match external changes
            ctrl.selectAllCheckbox.IsChecked = false;

            if (e.OldValue != null && e.OldValue is ObservableCollection<BasicOrganisationalObject>)
            {
                (e.OldValue as ObservableCollection<BasicOrganisationalObject>).CollectionChanged -= SelectedObjects_CollectionChanged;
            }
            if (e.NewValue != null && e.NewValue is ObservableCollection<BasicOrganisationalObject>)
            {
                (e.NewValue as ObservableCollection<BasicOrganisationalObject>).CollectionChanged += SelectedObjects_CollectionChanged;
            }

            // A null new list returns before the old items are unticked, so their IsSelected flags
            // stay as they were.
            if (e.NewValue == null)
            {
                return;
            }

            //Unselect old
            if (e.OldValue != null)
            {
                IList<BasicOrganisationalObject> oldItems = e.OldValue as IList<BasicOrganisationalObject>;

                // The old handler is already removed above, so this second removal does no harm.
                // The old list, observable or plain, is then walked to clear flags.
                // InvalidOperationException from enumerating while it changes is swallowed, which
                // may leave some items still selected.
                if (oldItems is ObservableCollection<BasicOrganisationalObject> oldObservable)
                    oldObservable.CollectionChanged -= SelectedObjects_CollectionChanged;
                // Unticking the old items takes nothing out of the new list.
                ctrl.unselectingOldObjects = true;
                try
                {
                    foreach (BasicOrganisationalObject oo in oldItems)
                    {
                        if (((object)oo) != null)
                        {
                            oo.IsSelected = false;
                        }
                    }
                }
                catch (InvalidOperationException) { }
                finally { ctrl.unselectingOldObjects = false; }
            }

            // Select new
            if (!(e.NewValue is IList newItems))
            {
                return;
            }

            // A list whose first entry is null is treated as empty and nothing is ticked, even
            // when later entries are objects.
            if (newItems.Count == 0 || newItems[0] == null)
            {
                return;
            }

            // An item whose Oid is not yet in AllObjects is appended to it, which also raises
            // AllObjects' CollectionChanged. Matching is by Oid, so an item whose Oid is already
            // present is not added a second time. When AllObjects is null, no item is ticked at
            // all.
            foreach (BasicOrganisationalObject item in newItems)
            {
                if (item != null && ctrl.AllObjects != null)
                {
                    if (!ctrl.AllObjects.Any(o => o.Oid == item.Oid))
                    {
                        ctrl.AllObjects.Add(item);
                    }
                    item.IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Updates the selection state of added and removed items
        /// </summary>
        private static void SelectedObjects_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                //Select new items
                foreach (BasicOrganisationalObject oo in e.NewItems)
                {
                    if (((object)oo) != null)
                    {
                        oo.IsSelected = true;
                    }
                }
            }
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                //Unselect removed items
                foreach (BasicOrganisationalObject oo in e.OldItems)
                {
                    if (((object)oo) != null)
                    {
                        oo.IsSelected = false;
                    }
                }
            }
        }

        private bool allExpanded = false;


        /// <summary>
        /// A plain field-backed flag with no change notification. Collapsing any node clears it,
        /// but expanding a node does not set it.
        /// </summary>
        public bool AllExpanded
        {
            get { return allExpanded; }
            set { allExpanded = value; }
        }

        /// <summary>
        /// Collapsed is a bubbling routed event, so this handler also sees collapses of nested
        /// items. OriginalSource is the item that actually collapsed, and the IsExpanded check
        /// skips it if it has already reopened. Only items whose Header is a
        /// BasicOrganisationalObject reach CollapseNode.
        /// </summary>
        private void OnTreeViewItemCollapsed(object sender, RoutedEventArgs e)
        {
            AllExpanded = false;
            if (e.OriginalSource != null)
            {
                TreeViewItem tvi = e.OriginalSource as TreeViewItem;
                if (((object)tvi) != null && !tvi.IsExpanded && tvi.Header is BasicOrganisationalObject)
                {
                    CollapseNode(tvi.Header);
                }
            }
        }

        /// <summary>
        /// Works like the collapse handler: an expanded item whose Header is a
        /// BasicOrganisationalObject is passed to SynchNode with true. AllExpanded is left
        /// unchanged.
        /// </summary>
        private void OnTreeViewItemExpanded(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource != null)
            {
                TreeViewItem tvi = e.OriginalSource as TreeViewItem;
                if (((object)tvi) != null)
                {
                    if (tvi.IsExpanded && tvi.Header is BasicOrganisationalObject)
                    {
                        SynchNode((BasicOrganisationalObject)tvi.Header, true);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the tree item a context menu was opened on. The menu's top-left corner, translated
        /// into tree coordinates, is hit-tested, and the hit element's visual parents are walked up
        /// to the first TreeViewItem. Returns null when nothing is hit or no TreeViewItem contains
        /// the hit. sender's Parent must be the ContextMenu.
        /// </summary>
        private TreeViewItem GetTreeViewItemFromContextMenu(FrameworkElement sender, TreeView treeView)
        {
            // http://stackoverflow.com/questions/2696058/why-is-itemtemplate-datacontext-empty-for-treeviewitem-in-wpf
            // For context menus

            //get the context menu position
            Point desiredPosition = (sender.Parent as ContextMenu).TranslatePoint(new Point(0.0, 0.0), treeView);
            //do hit testing
            //http://msdn.microsoft.com/en-us/library/ms752097(v=vs.110).aspx#hit_testing
            object source = treeView.InputHitTest(desiredPosition);
            if (!(source is DependencyObject current))
            {
                return null;
            }
            while (current != null)
            {
                if (current is TreeViewItem)
                {
                    return (TreeViewItem)current;
                }
                current = VisualTreeHelper.GetParent(current);
            }
            return null;
        }

        /// <summary>
        /// Walks the visual parents upward from obj. It returns the first TreeViewItem it meets,
        /// which is obj itself if obj is one, or null if there is none.
        /// </summary>
        private TreeViewItem GetTreeViewItemFromDependencyObject(DependencyObject obj, TreeView treeView)
        {
            while (obj != null && !(obj is TreeViewItem))
            {
                obj = VisualTreeHelper.GetParent(obj);
            }
            return obj as TreeViewItem;
        }
    }
}
