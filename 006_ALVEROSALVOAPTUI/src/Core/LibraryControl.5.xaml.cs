using ALVERO.SALVO.Common;
using ALVERO.SALVO.Common.BooleanAlgebra;
using ALVERO.SALVO.Common.Helpers;
using ALVERO.SALVO.Common.Permissions;
using ALVERO.SALVO.Common.Storage;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.Utils.FileHelper;
using ALVERO.SALVO.APT.WPF.VM;
using ALVERO.SALVO.WPFCommon.VM;
using DevExpress.Xpo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Interaction logic for LibraryControl.xaml
    /// </summary>
    public partial class LibraryControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Items to be displayed in the library
        /// </summary>
        public static DependencyProperty ItemsSourceDependencyProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(IEnumerable), typeof(LibraryControl), new PropertyMetadata(null, new PropertyChangedCallback(OnItemsSourceChanged)));

        /// <summary>
        /// Shares the items-source callback, so replacing either AllObjects or ItemsSource triggers
        /// the same rebuild.
        /// </summary>
        public static DependencyProperty AllObjectsDependencyProperty = DependencyProperty.Register(nameof(AllObjects), typeof(ObservableCollection<BasicOrganisationalObject>), typeof(LibraryControl), new PropertyMetadata(null, new PropertyChangedCallback(OnItemsSourceChanged)));

        /// <summary>
        /// Replacing the predicate reruns the filter; changing what the predicate tests without
        /// replacing it does not.
        /// </summary>
        public static DependencyProperty SubLibraryFilterDependencyProperty = DependencyProperty.Register(nameof(SubLibraryFilter), typeof(Predicate<object>), typeof(LibraryControl), new PropertyMetadata(null, new PropertyChangedCallback(OnFilterChanged)));

        /// <summary>
        /// Has no change callback, so setting this never refilters or reloads the list.
        /// </summary>
        public static DependencyProperty ParentViewModelDependencyProperty = DependencyProperty.Register(nameof(ParentViewModel), typeof(ViewModelBase), typeof(LibraryControl), new PropertyMetadata(null));

        /// <summary>
        /// Has no change callback; the value is only read when other work runs.
        /// </summary>
        public static DependencyProperty IsSharedItemSourceDependencyProperty = DependencyProperty.Register(nameof(IsSharedItemSource), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false));

        /// <summary>
        /// Has no change callback, so toggling it alone does not refilter.
        /// </summary>
        public static DependencyProperty HideEmptyDependencyProperty = DependencyProperty.Register(nameof(HideEmpty), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false));

        /// <summary>
        /// Registered under a literal name rather than nameof, so the wrapper property must keep
        /// the name "MultiFilter" for bindings to resolve.
        /// </summary>
        public static DependencyProperty MultiFilterDependencyProperty = DependencyProperty.Register("MultiFilter", typeof(string), typeof(LibraryControl), new PropertyMetadata(null, new PropertyChangedCallback(OnFilterChanged)));

        /// <summary>
        /// Registered under a literal name, so the wrapper property must stay "ModuleTypeFilter".
        /// </summary>
        public static DependencyProperty ModuleTypeFilterDependencyProperty = DependencyProperty.Register("ModuleTypeFilter", typeof(ModuleTypeEnum?), typeof(LibraryControl), new PropertyMetadata(null, new PropertyChangedCallback(OnFilterChanged)));

        /// <summary>
        /// The module type filter applies only while this is true. Flipping it reruns the filter
        /// even when the type is unchanged.
        /// </summary>
        public static DependencyProperty EnableModuleFilterDependencyProperty = DependencyProperty.Register(nameof(EnableModuleFilter), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty ModuleSubTypeFilterDependencyProperty = DependencyProperty.Register(nameof(ModuleSubTypeFilter), typeof(ModuleSubTypeEnum?), typeof(LibraryControl), new PropertyMetadata(null, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty EnableSubModuleFilterDependencyProperty = DependencyProperty.Register(nameof(EnableSubModuleFilter), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false, new PropertyChangedCallback(OnFilterChanged)));

        /// <summary>
        /// The default is read once, when the type is first initialised, and is shared by every
        /// instance. It is not the time a control is created.
        /// </summary>
        public static DependencyProperty DateStartFilterDependencyProperty = DependencyProperty.Register(nameof(DateStartFilter), typeof(DateTime), typeof(LibraryControl), new PropertyMetadata(DateTime.UtcNow, new PropertyChangedCallback(OnFilterChanged)));

        /// <summary>
        /// Same rule as the start date: the default is fixed at type initialisation and shared by
        /// all instances.
        /// </summary>
        public static DependencyProperty DateEndFilterDependencyProperty = DependencyProperty.Register(nameof(DateEndFilter), typeof(DateTime), typeof(LibraryControl), new PropertyMetadata(DateTime.UtcNow, new PropertyChangedCallback(OnFilterChanged)));

        /// <summary>
        /// Null means no date filter kind is set. It works together with EnableDateFilter and the
        /// start and end dates.
        /// </summary>
        public static DependencyProperty DateFilterTypeDependencyProperty = DependencyProperty.Register(nameof(DateFilterType), typeof(DateFilterTypeEnum?), typeof(LibraryControl), new PropertyMetadata(null, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty EnableDateFilterDependencyProperty = DependencyProperty.Register(nameof(EnableDateFilter), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty AssetGroupFilterDependencyProperty = DependencyProperty.Register(nameof(AssetGroupFilter), typeof(string), typeof(LibraryControl), new PropertyMetadata(null, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty EnableAssetGroupFilterDependencyProperty = DependencyProperty.Register(nameof(EnableAssetGroupFilter), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty AssetGroupIdFilterDependencyProperty = DependencyProperty.Register(nameof(AssetGroupIdFilter), typeof(string), typeof(LibraryControl), new PropertyMetadata(null, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty EnableAssetGroupIdFilterDependencyProperty = DependencyProperty.Register(nameof(EnableAssetGroupIdFilter), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty AuthorFilterDependencyProperty = DependencyProperty.Register(nameof(AuthorFilter), typeof(string), typeof(LibraryControl), new PropertyMetadata(null, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty EnableAuthorFilterDependencyProperty = DependencyProperty.Register(nameof(EnableAuthorFilter), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty DecisionNameFilterDependencyProperty = DependencyProperty.Register(nameof(DecisionNameFilter), typeof(string), typeof(LibraryControl), new PropertyMetadata(null, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty EnableDecisionNameFilterDependencyProperty = DependencyProperty.Register(nameof(EnableDecisionNameFilter), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false, new PropertyChangedCallback(OnFilterChanged)));

        /// <summary>
        /// A single status and a set of statuses both exist, and changing either one reruns the
        /// filter.
        /// </summary>
        public static DependencyProperty DecisionStatusFilterDependencyProperty = DependencyProperty.Register(nameof(DecisionStatusFilter), typeof(int?), typeof(LibraryControl), new PropertyMetadata(null, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty DecisionStatusesFilterDependencyProperty = DependencyProperty.Register(nameof(DecisionStatusesFilter), typeof(IEnumerable<int>), typeof(LibraryControl), new PropertyMetadata(null, new PropertyChangedCallback(OnFilterChanged)));

        /// <summary>
        /// Changing this reruns the filter.
        /// </summary>
        public static DependencyProperty InvestmentDriversFilterDependencyProperty = DependencyProperty.Register(nameof(InvestmentDriversFilter), typeof(IEnumerable<string>), typeof(LibraryControl), new PropertyMetadata(null, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty EnableDecisionStatusFilterDependencyProperty = DependencyProperty.Register(nameof(EnableDecisionStatusFilter), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false, new PropertyChangedCallback(OnFilterChanged)));

        /// <summary>
        /// Changes go through their own callback, separate from the filter callbacks.
        /// </summary>
        public static DependencyProperty SelectedObjectDependencyProperty = DependencyProperty.Register(nameof(SelectedObject), typeof(object), typeof(LibraryControl), new PropertyMetadata(null, new PropertyChangedCallback(OnSelectedObjectChanged)));

        /// <summary>
        /// A metadata default is a single object, so every control that never sets its own
        /// SelectedObjects shares this one collection.
        /// </summary>
        public static DependencyProperty SelectedObjectsDependencyProperty = DependencyProperty.Register(nameof(SelectedObjects), typeof(IList<BasicOrganisationalObject>), typeof(LibraryControl), new PropertyMetadata(new ObservableCollection<BasicOrganisationalObject>(), new PropertyChangedCallback(OnSelectedObjectsChanged)));

        /// <summary>
        /// All display toggles default to true, so every kind of item shows until a host turns one
        /// off. Each change reruns the filter.
        /// </summary>
        public static DependencyProperty DisplayScenariosDependencyProperty = DependencyProperty.Register(nameof(DisplayScenarios), typeof(bool), typeof(LibraryControl), new PropertyMetadata(true, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty DisplayDecisionVersionsDependencyProperty = DependencyProperty.Register(nameof(DisplayDecisionVersions), typeof(bool), typeof(LibraryControl), new PropertyMetadata(true, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty DisplayInventoryOptimiserDependencyProperty = DependencyProperty.Register(nameof(DisplayInventoryOptimiser), typeof(bool), typeof(LibraryControl), new PropertyMetadata(true, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty DisplayBatchDependencyProperty = DependencyProperty.Register(nameof(DisplayBatch), typeof(bool), typeof(LibraryControl), new PropertyMetadata(true, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty DisplayScheduleDependencyProperty = DependencyProperty.Register(nameof(DisplaySchedule), typeof(bool), typeof(LibraryControl), new PropertyMetadata(true, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty DisplayStampDependencyProperty = DependencyProperty.Register(nameof(DisplayStamp), typeof(bool), typeof(LibraryControl), new PropertyMetadata(true, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty DisplayDecisionsDependencyProperty = DependencyProperty.Register(nameof(DisplayDecisions), typeof(bool), typeof(LibraryControl), new PropertyMetadata(true, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty DisplayRemoteDecisionsDependencyProperty = DependencyProperty.Register(nameof(DisplayRemoteDecisions), typeof(bool), typeof(LibraryControl), new PropertyMetadata(true, new PropertyChangedCallback(OnFilterChanged)));

        public static DependencyProperty DisplayClashResolveDecisionsDependencyProperty = DependencyProperty.Register(nameof(DisplayClashResolveDecisions), typeof(bool), typeof(LibraryControl), new PropertyMetadata(true, new PropertyChangedCallback(OnFilterChanged)));

        /// <summary>
        /// Defaults to false, so all versions show unless this is set.
        /// </summary>
        public static DependencyProperty OnlyLatestVersionDependencyProperty = DependencyProperty.Register(nameof(OnlyLatestVersion), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false, new PropertyChangedCallback(OnFilterChanged)));

        /// <summary>
        /// The selectable flags have no callbacks, so changing one after load does not refresh what
        /// can already be selected.
        /// </summary>
        public static DependencyProperty DecisionVersionSelectableDependencyProperty = DependencyProperty.Register(nameof(DecisionVersionSelectable), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false));

        public static DependencyProperty OrganisationalUnitSelectableDependencyProperty = DependencyProperty.Register(nameof(OrganisationalUnitSelectable), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false));

        public static DependencyProperty AssetGroupSelectableDependencyProperty = DependencyProperty.Register(nameof(AssetGroupSelectable), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false));

        public static DependencyProperty BatchSelectableDependencyProperty = DependencyProperty.Register(nameof(BatchSelectable), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false));

        public static DependencyProperty ScheduleSelectableDependencyProperty = DependencyProperty.Register(nameof(ScheduleSelectable), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false));

        public static DependencyProperty StampSelectableDependencyProperty = DependencyProperty.Register(nameof(StampSelectable), typeof(bool), typeof(LibraryControl), new PropertyMetadata(false));

        /// <summary>
        /// Has no callback and defaults to true.
        /// </summary>
        public static DependencyProperty DisplaySelectAllDependencyProperty = DependencyProperty.Register(nameof(DisplaySelectAll), typeof(bool), typeof(LibraryControl), new PropertyMetadata(true));

        /// <summary>
        /// Builds the set of objects the user can see explicitly; {0} is the user key and appears
        /// in all three branches. The first branch owns rows; a row with no owner counts only when
        /// {0} is 1. The second adds every default asset group regardless of owner. The third adds
        /// rows granted through the permitted-users link table. All three mark rows Explicit = 1,
        /// Implicit = 0. Because of union all, an object that is both owned and granted comes back
        /// twice until a later select distinct collapses it. The first two branches left join
        /// XPObjectType and the third inner joins it, so only the third drops rows whose type is
        /// unknown.
        /// </summary>
        private static string permittedQuery = "\r\n            /* Handle the selection of the objects we own. (Expicit permission.) */\r\n            select oo.OID, oo.UniqueId, oo.CreatedDate, oo.LastModifiedDate, oo.Parent, oo.Owner, oo.MarkedAsDeleted, oo.ObjectType, 1 as Explicit, 0 as Implicit, xpot.TypeName, xpot.AssemblyName, oo.SyncStatus\r\n            from OrganisationalObject oo \r\n            left join XPObjectType xpot on xpot.OID = oo.ObjectType\r\n            where (Owner = {0} or (Owner is null and {0} = 1)) and MarkedAsDeleted = 0 and GCRecord is null\r\n\r\n            union all\r\n\r\n            /* default asset group */\r\n            select oo.OID, oo.UniqueId, oo.CreatedDate, oo.LastModifiedDate, oo.Parent, oo.Owner, oo.MarkedAsDeleted, oo.ObjectType, 1 as Explicit, 0 as Implicit, xpot.TypeName, xpot.AssemblyName, oo.SyncStatus\r\n            from AssetGroup ag inner join OrganisationalObject oo on ag.OID = oo.OID\r\n            left join XPObjectType xpot on xpot.OID = oo.ObjectType\r\n            where (ag.IsDefaultAssetGroup = 1) and MarkedAsDeleted = 0 and GCRecord is null\r\n\r\n            union all\r\n\r\n            /* Add the selection of the objects we have permission to. (Expicit permission.) */\r\n            select t1.OID, t1.UniqueId, t1.CreatedDate, t1.LastModifiedDate, t1.Parent, t1.Owner, t1.MarkedAsDeleted, t1.ObjectType, 1 as Explicit, 0 as Implicit, xpot.TypeName, xpot.AssemblyName, t1.SyncStatus\r\n            from OrganisationalObject t1\r\n            inner join OrganisationalObjectOrganisationalObjectPermissions_LogOnUserPermittedUsers up on t1.OID = up.OrganisationalObjectPermissions\r\n            inner join XPObjectType xpot on xpot.OID = t1.ObjectType\r\n            where t1.MarkedAsDeleted = 0 and t1.GCRecord is null and up.PermittedUsers = {0}\r\n        ";

        /// <summary>
        /// Only a where fragment that narrows the result to the single row whose OID is {0}. It has
        /// no select of its own and must follow a from on OrganisationalObject.
        /// </summary>
        private static string simpleSelect = "\r\n            where OrganisationalObject.MarkedAsDeleted = 0 and OrganisationalObject.GCRecord is null and OrganisationalObject.OID = {0}\r\n        ";

        /// <summary>
        /// Body of a recursive expression that refers to itself as childrencte and reads
        /// permittedcte. The anchor is the permitted set, and each step adds the direct children of
        /// rows already found, flagged Implicit = 1. The not exists check keeps a child that is
        /// already explicitly permitted from appearing a second time as implicit. Children of a row
        /// marked deleted are not followed, so a deleted node hides its whole subtree.
        /// </summary>
        private static string childrenQuery = "\r\n            select permittedcte.OID, permittedcte.UniqueId, permittedcte.CreatedDate, permittedcte.LastModifiedDate, permittedcte.Parent, permittedcte.Owner, permittedcte.MarkedAsDeleted, permittedcte.ObjectType, permittedcte.Explicit, permittedcte.Implicit, permittedcte.TypeName, permittedcte.AssemblyName, permittedcte.SyncStatus from permittedcte\r\n\r\n\t        union all\r\n\r\n\t        /* Add in all the children. (Implicit permission.) */\r\n\t        select t2.OID, t2.UniqueId, t2.CreatedDate, t2.LastModifiedDate, t2.Parent, t2.Owner, t2.MarkedAsDeleted, t2.ObjectType, 0 as Explicit, 1 as Implicit, xpot.TypeName, xpot.AssemblyName, t2.SyncStatus\r\n\t        from childrencte t1\r\n\t        inner join OrganisationalObject t2 on t1.OID = t2.Parent\r\n\t        inner join XPObjectType xpot on xpot.OID = t2.ObjectType\r\n\t        where t1.MarkedAsDeleted = 0 and t2.MarkedAsDeleted = 0 and t2.GCRecord is null\r\n\t        and not exists (Select OID from permittedcte pe where pe.OID = t2.OID)\r\n        ";

        /// <summary>
        /// Mirror of the children walk, going upward. Each step joins on the found row's Parent to
        /// fetch its parent. Parents get Explicit = 0 and Implicit = 0, which sets them apart from
        /// permitted rows; they are present only so the tree has its ancestors to hang from. Rows
        /// already in permittedcte are skipped, so a permitted ancestor keeps its explicit flag.
        /// </summary>
        private static string parentsQuery = "\r\n            select  permittedcte.OID, permittedcte.UniqueId, permittedcte.CreatedDate, permittedcte.LastModifiedDate, permittedcte.Parent, permittedcte.Owner, permittedcte.MarkedAsDeleted, permittedcte.ObjectType, permittedcte.Explicit, permittedcte.Implicit, permittedcte.TypeName, permittedcte.AssemblyName, permittedcte.SyncStatus from permittedcte\r\n\r\n\t        union all\r\n\r\n\t        /* Add in all the parents. (Technically we don't have permission to these, only read.) */\r\n\t        select t2.OID, t2.UniqueId, t2.CreatedDate, t2.LastModifiedDate, t2.Parent, t2.Owner, t2.MarkedAsDeleted, t2.ObjectType, 0 as Explicit, 0 as Implicit, xpot.TypeName, xpot.AssemblyName, t2.SyncStatus\r\n\t        from parentscte t1\r\n\t        inner join OrganisationalObject t2 on t1.Parent = t2.OID\r\n\t        inner join XPObjectType xpot on xpot.OID = t2.ObjectType\r\n\t        where t1.MarkedAsDeleted = 0 and t2.MarkedAsDeleted = 0 and t2.GCRecord is null\r\n\t        and not exists (Select OID from permittedcte ce where ce.OID = t2.OID)\r\n        ";

        /// <summary>
        /// {0} is the name of the expression to read from, not a value. Every per-type select
        /// yields the same leading columns followed by DisplayName, AssetGroupId, ModuleType and
        /// SyncStatus, so their results can be combined or read the same way. For example, GroupId
        /// "AG01" and Name "Pumps" give the DisplayName "AG01 Pumps". The inner join keeps only
        /// rows that are asset groups.
        /// </summary>
        private static string assetGroupSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, (soo.GroupId+' '+soo.Name) as DisplayName, soo.GroupId as AssetGroupId, '' as ModuleType, {0}.SyncStatus as SyncStatus from {0}\r\n            inner join AssetGroup soo on soo.OID = {0}.OID\r\n        ";

        private static string organisationalUnitSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, soo.Name as DisplayName, '' as AssetGroupId, '' as ModuleType, {0}.SyncStatus as SyncStatus from {0}\r\n            inner join OrganisationalUnit soo on soo.OID = {0}.OID\r\n        ";

        private static string decisionSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, soo.DecisionRef as DisplayName, '' as AssetGroupId, '' as ModuleType, {0}.SyncStatus as SyncStatus from {0}\r\n            inner join Decision soo on soo.OID = {0}.OID\r\n        ";

        /// <summary>
        /// The inner join on Parent keeps a version only when its parent row is a Decision.
        /// DisplayName reads like "D12-V3-Replace pumps", and ModuleType comes from the version
        /// itself.
        /// </summary>
        private static string decisionVersionSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, (soop.DecisionRef+'-'+soo.VersionRef+'-'+soo.DecisionName) as DisplayName, '' as AssetGroupId, soo.ModuleType as ModuleType, {0}.SyncStatus as SyncStatus from {0}\r\n            inner join DecisionVersion soo on soo.OID = {0}.OID\r\n            inner join Decision soop on soop.OID = {0}.Parent\r\n        ";

        private static string scenarioSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, soo.Name as DisplayName, '' as AssetGroupId, '' as ModuleType, {0}.SyncStatus as SyncStatus from {0}\r\n            inner join Scenario soo on soo.OID = {0}.OID\r\n        ";

        private static string batchSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, soo.BatchName as DisplayName, '' as AssetGroupId, soo.ModuleType, {0}.SyncStatus as SyncStatus from {0}\r\n            inner join Batch soo on soo.OID = {0}.OID\r\n        ";

        private static string invOptBatchSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, soo.BatchName as DisplayName, '' as AssetGroupId, '' as ModuleType, {0}.SyncStatus as SyncStatus from {0}\r\n            inner join InventoryOptimiserBatch soo on soo.OID = {0}.OID\r\n        ";

        /// <summary>
        /// Also returns an IsStep6 column, so this result has one more column than the other type
        /// selects and cannot sit in the same union as them. isnull turns a missing VersionRef into
        /// an empty string, so a schedule named "Weekly" with no version shows as "Weekly-".
        /// </summary>
        private static string scheduleDecisionSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, (soo.ScheduleName+'-'+isnull(soo.VersionRef, '')) as DisplayName, '' as AssetGroupId, '' as ModuleType, {0}.SyncStatus as SyncStatus, soo.IsStep6 as IsStep6 from {0}\r\n            inner join ScheduleDecision soo on soo.OID = {0}.OID\r\n        ";

        /// <summary>
        /// isnull turns a missing VersionRef into an empty string, so a stamp named "S1" with no
        /// version shows as "S1-".
        /// </summary>
        private static string stampDecisionSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, (soo.StampName+'-'+isnull(soo.VersionRef, '')) as DisplayName, '' as AssetGroupId, '' as ModuleType, {0}.SyncStatus as SyncStatus from {0}\r\n            inner join StampDecision soo on soo.OID = {0}.OID\r\n        ";

        /// <summary>
        /// Reads from parentscte and keeps only organisational units with no Parent, that is, the
        /// tree roots. It returns the same column shape as the per-type selects.
        /// </summary>
        private static string loadRootObjectsQueryMinimal = "\r\n\r\n            /* Select minimal amount of data from only Organisational Units with no parents. */\r\n\r\n            select distinct parentscte.OID, parentscte.UniqueId, parentscte.CreatedDate, parentscte.LastModifiedDate, parentscte.Parent, parentscte.Owner, parentscte.MarkedAsDeleted, parentscte.ObjectType, parentscte.Explicit, parentscte.Implicit, parentscte.TypeName, parentscte.AssemblyName, soo.Name as DisplayName, '' as AssetGroupId, '' as ModuleType, parentscte.SyncStatus as SyncStatus from parentscte\r\n            inner join OrganisationalUnit soo on soo.OID = parentscte.OID\r\n            where parentscte.Parent is null\r\n    \r\n        ";
    }
}
