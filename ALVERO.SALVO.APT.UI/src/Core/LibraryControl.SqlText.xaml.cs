/*
 * Holds the SQL text that LibraryControl uses to load organisational objects a user may see. It is
 * built in three layers. A permission query picks the rows the user owns or was granted. Child and
 * parent queries widen that set up and down the Parent links. Per-type select queries then join
 * each row to its own table to add a display name and a few extra columns. The strings only hold
 * text with {0} slots; the code that formats, nests and runs them is not in this file.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Utils;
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
        /// Returns one row set from three union all branches. The rows are objects owned by the {0}
        /// id, every default asset group, and objects granted through the PermittedUsers link
        /// table. All three set Explicit 1 and Implicit 0. When {0} is 1, objects with a null Owner
        /// also count as owned. Union all keeps duplicates, so an object that is both owned and
        /// granted appears twice. The first branch left joins XPObjectType, so rows without a type
        /// survive with a null TypeName. The third branch inner joins, which drops them.
        /// </summary>
        private static string permittedQuery = "\r\n            /* Handle the selection of the objects we own. (Expicit permission.) */\r\n            select oo.OID, oo.UniqueId, oo.CreatedDate, oo.LastModifiedDate, oo.Parent, oo.Owner, oo.MarkedAsDeleted, oo.ObjectType, 1 as Explicit, 0 as Implicit, xpot.TypeName, xpot.AssemblyName, oo.SyncStatus\r\n            from OrganisationalObject oo \r\n            left join XPObjectType xpot on xpot.OID = oo.ObjectType\r\n            where (Owner = {0} or (Owner is null and {0} = 1)) and MarkedAsDeleted = 0 and GCRecord is null\r\n\r\n            union all\r\n\r\n            /* default asset group */\r\n            select oo.OID, oo.UniqueId, oo.CreatedDate, oo.LastModifiedDate, oo.Parent, oo.Owner, oo.MarkedAsDeleted, oo.ObjectType, 1 as Explicit, 0 as Implicit, xpot.TypeName, xpot.AssemblyName, oo.SyncStatus\r\n            from AssetGroup ag inner join OrganisationalObject oo on ag.OID = oo.OID\r\n            left join XPObjectType xpot on xpot.OID = oo.ObjectType\r\n            where (ag.IsDefaultAssetGroup = 1) and MarkedAsDeleted = 0 and GCRecord is null\r\n\r\n            union all\r\n\r\n            /* Add the selection of the objects we have permission to. (Expicit permission.) */\r\n            select t1.OID, t1.UniqueId, t1.CreatedDate, t1.LastModifiedDate, t1.Parent, t1.Owner, t1.MarkedAsDeleted, t1.ObjectType, 1 as Explicit, 0 as Implicit, xpot.TypeName, xpot.AssemblyName, t1.SyncStatus\r\n            from OrganisationalObject t1\r\n            inner join OrganisationalObjectOrganisationalObjectPermissions_LogOnUserPermittedUsers up on t1.OID = up.OrganisationalObjectPermissions\r\n            inner join XPObjectType xpot on xpot.OID = t1.ObjectType\r\n            where t1.MarkedAsDeleted = 0 and t1.GCRecord is null and up.PermittedUsers = {0}\r\n        ";

        /// <summary>
        /// Holds only a where clause, with no select. It narrows OrganisationalObject to the single
        /// OID in {0}, and only if that row is neither marked deleted nor carrying a GCRecord.
        /// </summary>
        private static string simpleSelect = "\r\n            where OrganisationalObject.MarkedAsDeleted = 0 and OrganisationalObject.GCRecord is null and OrganisationalObject.OID = {0}\r\n        ";

        /// <summary>
        /// Repeats every permittedcte row, then adds rows whose Parent is a row of childrencte,
        /// flagged Explicit 0 and Implicit 1. Since the second branch joins back to childrencte,
        /// used as the body of a recursive CTE of that name it walks down one level per pass. For
        /// example, a granted folder A pulls in its child B, and then B's child C. The not exists
        /// test skips children already in permittedcte, so an object granted directly keeps its
        /// Explicit flag.
        /// </summary>
        private static string childrenQuery = "\r\n            select permittedcte.OID, permittedcte.UniqueId, permittedcte.CreatedDate, permittedcte.LastModifiedDate, permittedcte.Parent, permittedcte.Owner, permittedcte.MarkedAsDeleted, permittedcte.ObjectType, permittedcte.Explicit, permittedcte.Implicit, permittedcte.TypeName, permittedcte.AssemblyName, permittedcte.SyncStatus from permittedcte\r\n\r\n\t        union all\r\n\r\n\t        /* Add in all the children. (Implicit permission.) */\r\n\t        select t2.OID, t2.UniqueId, t2.CreatedDate, t2.LastModifiedDate, t2.Parent, t2.Owner, t2.MarkedAsDeleted, t2.ObjectType, 0 as Explicit, 1 as Implicit, xpot.TypeName, xpot.AssemblyName, t2.SyncStatus\r\n\t        from childrencte t1\r\n\t        inner join OrganisationalObject t2 on t1.OID = t2.Parent\r\n\t        inner join XPObjectType xpot on xpot.OID = t2.ObjectType\r\n\t        where t1.MarkedAsDeleted = 0 and t2.MarkedAsDeleted = 0 and t2.GCRecord is null\r\n\t        and not exists (Select OID from permittedcte pe where pe.OID = t2.OID)\r\n        ";

        /// <summary>
        /// Mirrors childrenQuery in the other direction. It joins on t1.Parent = t2.OID, so each
        /// pass climbs one level up toward the root. Added ancestors get Explicit 0 and Implicit 0,
        /// which sets them apart from both granted and inherited rows. Ancestors already in
        /// permittedcte are skipped so that they are not listed twice.
        /// </summary>
        private static string parentsQuery = "\r\n            select  permittedcte.OID, permittedcte.UniqueId, permittedcte.CreatedDate, permittedcte.LastModifiedDate, permittedcte.Parent, permittedcte.Owner, permittedcte.MarkedAsDeleted, permittedcte.ObjectType, permittedcte.Explicit, permittedcte.Implicit, permittedcte.TypeName, permittedcte.AssemblyName, permittedcte.SyncStatus from permittedcte\r\n\r\n\t        union all\r\n\r\n\t        /* Add in all the parents. (Technically we don't have permission to these, only read.) */\r\n\t        select t2.OID, t2.UniqueId, t2.CreatedDate, t2.LastModifiedDate, t2.Parent, t2.Owner, t2.MarkedAsDeleted, t2.ObjectType, 0 as Explicit, 0 as Implicit, xpot.TypeName, xpot.AssemblyName, t2.SyncStatus\r\n\t        from parentscte t1\r\n\t        inner join OrganisationalObject t2 on t1.Parent = t2.OID\r\n\t        inner join XPObjectType xpot on xpot.OID = t2.ObjectType\r\n\t        where t1.MarkedAsDeleted = 0 and t2.MarkedAsDeleted = 0 and t2.GCRecord is null\r\n\t        and not exists (Select OID from permittedcte ce where ce.OID = t2.OID)\r\n        ";

        /// <summary>
        /// {0} is a table or CTE name, not a value, because it is used as both the from source and
        /// the column prefix. The distinct collapses exact duplicate rows, such as an asset group
        /// that is both owned and the default. DisplayName joins GroupId and Name with a space, so
        /// 'AG1' and 'North' give 'AG1 North'.
        /// </summary>
        private static string assetGroupSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, (soo.GroupId+' '+soo.Name) as DisplayName, soo.GroupId as AssetGroupId, '' as ModuleType, {0}.SyncStatus as SyncStatus from {0}\r\n            inner join AssetGroup soo on soo.OID = {0}.OID\r\n        ";

        /// <summary>
        /// Keeps only rows that have an OrganisationalUnit record and uses the unit Name as
        /// DisplayName. AssetGroupId and ModuleType are set to empty strings so the column layout
        /// matches the other select queries.
        /// </summary>
        private static string organisationalUnitSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, soo.Name as DisplayName, '' as AssetGroupId, '' as ModuleType, {0}.SyncStatus as SyncStatus from {0}\r\n            inner join OrganisationalUnit soo on soo.OID = {0}.OID\r\n        ";

        /// <summary>
        /// Uses Decision.DecisionRef as DisplayName for rows joined to the Decision table.
        /// </summary>
        private static string decisionSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, soo.DecisionRef as DisplayName, '' as AssetGroupId, '' as ModuleType, {0}.SyncStatus as SyncStatus from {0}\r\n            inner join Decision soo on soo.OID = {0}.OID\r\n        ";

        /// <summary>
        /// Takes the reference from the parent Decision, joined through {0}.Parent, and builds
        /// DisplayName as ref-version-name, so 'D1', 'V2' and 'Pump' give 'D1-V2-Pump'. There is no
        /// isnull here, so under SQL Server's default null handling a null part makes the whole
        /// name null. ModuleType comes from the version row.
        /// </summary>
        private static string decisionVersionSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, (soop.DecisionRef+'-'+soo.VersionRef+'-'+soo.DecisionName) as DisplayName, '' as AssetGroupId, soo.ModuleType as ModuleType, {0}.SyncStatus as SyncStatus from {0}\r\n            inner join DecisionVersion soo on soo.OID = {0}.OID\r\n            inner join Decision soop on soop.OID = {0}.Parent\r\n        ";

        /// <summary>
        /// Uses Scenario.Name as DisplayName for rows joined to the Scenario table.
        /// </summary>
        private static string scenarioSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, soo.Name as DisplayName, '' as AssetGroupId, '' as ModuleType, {0}.SyncStatus as SyncStatus from {0}\r\n            inner join Scenario soo on soo.OID = {0}.OID\r\n        ";

        /// <summary>
        /// Uses BatchName as DisplayName and takes ModuleType from the Batch row.
        /// </summary>
        private static string batchSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, soo.BatchName as DisplayName, '' as AssetGroupId, soo.ModuleType, {0}.SyncStatus as SyncStatus from {0}\r\n            inner join Batch soo on soo.OID = {0}.OID\r\n        ";

        /// <summary>
        /// Also takes BatchName for DisplayName, but from InventoryOptimiserBatch, and leaves
        /// ModuleType empty.
        /// </summary>
        private static string invOptBatchSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, soo.BatchName as DisplayName, '' as AssetGroupId, '' as ModuleType, {0}.SyncStatus as SyncStatus from {0}\r\n            inner join InventoryOptimiserBatch soo on soo.OID = {0}.OID\r\n        ";

        /// <summary>
        /// Passes VersionRef through isnull, so a schedule 'S' with no version shows as 'S-' rather
        /// than null. This query returns a 17th column, IsStep6, which none of the other select
        /// queries have.
        /// </summary>
        private static string scheduleDecisionSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, (soo.ScheduleName+'-'+isnull(soo.VersionRef, '')) as DisplayName, '' as AssetGroupId, '' as ModuleType, {0}.SyncStatus as SyncStatus, soo.IsStep6 as IsStep6 from {0}\r\n            inner join ScheduleDecision soo on soo.OID = {0}.OID\r\n        ";

        /// <summary>
        /// Builds DisplayName from StampName and VersionRef the same way as the schedule query,
        /// with isnull, but has no IsStep6 column.
        /// </summary>
        private static string stampDecisionSelectQuery = "\r\n            select distinct {0}.OID, {0}.UniqueId, {0}.CreatedDate, {0}.LastModifiedDate, {0}.Parent, {0}.Owner, {0}.MarkedAsDeleted, {0}.ObjectType, {0}.Explicit, {0}.Implicit, {0}.TypeName, {0}.AssemblyName, (soo.StampName+'-'+isnull(soo.VersionRef, '')) as DisplayName, '' as AssetGroupId, '' as ModuleType, {0}.SyncStatus as SyncStatus from {0}\r\n            inner join StampDecision soo on soo.OID = {0}.OID\r\n        ";

        /// <summary>
        /// Reads from parentscte and keeps only OrganisationalUnit rows whose Parent is null. The
        /// result is the top-level units of the permitted tree, with the same 16 columns as the
        /// per-type select queries.
        /// </summary>
        private static string loadRootObjectsQueryMinimal = "\r\n\r\n            /* Select minimal amount of data from only Organisational Units with no parents. */\r\n\r\n            select distinct parentscte.OID, parentscte.UniqueId, parentscte.CreatedDate, parentscte.LastModifiedDate, parentscte.Parent, parentscte.Owner, parentscte.MarkedAsDeleted, parentscte.ObjectType, parentscte.Explicit, parentscte.Implicit, parentscte.TypeName, parentscte.AssemblyName, soo.Name as DisplayName, '' as AssetGroupId, '' as ModuleType, parentscte.SyncStatus as SyncStatus from parentscte\r\n            inner join OrganisationalUnit soo on soo.OID = parentscte.OID\r\n            where parentscte.Parent is null\r\n    \r\n        ";
    }
}
