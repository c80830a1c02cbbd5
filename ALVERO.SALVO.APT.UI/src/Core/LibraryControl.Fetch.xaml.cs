/*
 * Builds SQL text that the library control uses to search organisational objects, and loads root
 * objects, single objects and child objects from the database into the control's collections.
 * GetSearchQueries turns each active filter group into its own query through buildQuery: free
 * text, decision fields, asset group, and created or edited date. It returns one query for each
 * group whose result is not empty. The fetch methods choose a SQL template from the user's
 * permissions and the object's type, put the GetQuery permission text in front of it, and adjust
 * concatenation and null-function syntax to the data layer's provider before passing it to
 * CreateObjects or GetObjects. FetchObject and FetchChildObjects return early when the matching
 * AllObjects entry is already loaded, and otherwise refresh a Members view after loading.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Common;
using Asset = ALVERO.SALVO.Common.AssetEntity;
using ALVERO.SALVO.Schedule;
using ALVERO.SALVO.Stamp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization;
using System.Windows.Data;

namespace ALVERO.SALVO.APT.UI.Core
{
    public partial class LibraryControl : UserControl, INotifyPropertyChanged
    {
        #region Search
        /// <summary>
        /// Returns between zero and four query strings, one for each filter group that is in use.
        /// Each group's join template keeps a {0} placeholder for the table whose OID the joins are
        /// matched against. That template goes to buildQuery together with the group's conditions.
        /// </summary>
        private List<string> GetSearchQueries()
        {
            var queries = new List<string>();
            // The free-text filter is one parenthesised OR group across the names and refs of
            // every object kind. A row matches if any joined table holds the text. Left joins keep
            // rows of every type, and tables without a row for that OID give nulls that never
            // match.
            if (!string.IsNullOrWhiteSpace(this.MultiFilter))
            {
                var joins = @"
                    left join AssetGroup ag on ag.OID = {0}.OID
	                left join OrganisationalUnit ou on ou.OID = {0}.OID
	                left join Decision d on d.OID = {0}.OID
	                left join DecisionVersion dv on dv.OID = {0}.OID
	                left join Decision dvd on dvd.oid = dv.Decision
	                left join Scenario s on s.OID = {0}.OID
	                left join Batch b on b.OID = {0}.OID
	                left join InventoryOptimiserBatch iob on iob.OID = {0}.OID
	                left join InventoryOptimiserDecision iod on iod.OID = {0}.OID
	                left join ScheduleDecision sd on sd.OID = {0}.OID
	                left join StampDecision std on std.OID = {0}.OID
                ";
                // Both sides are lowercased and the text is wrapped in %, so the match is a
                // case-insensitive substring match. For example, "Pump" becomes like '%pump%'.
                var filters = new List<string>()
                {
                    $@"(
                    LOWER(dv.DecisionName) like '%{EscapeSqlText(this.MultiFilter.ToLower())}%'
                    or
                    LOWER(ag.Name) like '%{EscapeSqlText(this.MultiFilter.ToLower())}%'
                    or
                    LOWER(ag.GroupId) like '%{EscapeSqlText(this.MultiFilter.ToLower())}%'
                    or
                    LOWER(d.DecisionRef) like '%{EscapeSqlText(this.MultiFilter.ToLower())}%'
                    or
                    LOWER(dvd.DecisionRef) like '%{EscapeSqlText(this.MultiFilter.ToLower())}%'
                    or
                    LOWER(sd.ScheduleName) like '%{EscapeSqlText(this.MultiFilter.ToLower())}%'
                    or
                    LOWER(std.StampName) like '%{EscapeSqlText(this.MultiFilter.ToLower())}%'
                    or
                    LOWER(b.BatchName) like '%{EscapeSqlText(this.MultiFilter.ToLower())}%'
                    or
                    LOWER(iob.BatchName) like '%{EscapeSqlText(this.MultiFilter.ToLower())}%'
                    or
                    LOWER(ou.Name) like '%{EscapeSqlText(this.MultiFilter.ToLower())}%'
                )"
                };
                // A group's query is added only when buildQuery returns non-empty text.
                string finalquery = this.buildQuery(filters, joins);
                if (!string.IsNullOrEmpty(finalquery))
                {
                    queries.Add(finalquery);
                }
            }
            // This group is entered when any decision-related filter is set. An Undefined module
            // type counts as unset. The ReviewDueDate date filter belongs here because it reads dv
            // and std columns; Created and LastEdited are handled in the date group further down.
            if (!string.IsNullOrWhiteSpace(this.AuthorFilter) || !string.IsNullOrWhiteSpace(this.DecisionNameFilter) || (this.ModuleTypeFilter.HasValue && this.ModuleTypeFilter != ModuleTypeEnum.Undefined) || this.ModuleSubTypeFilter.HasValue || (this.EnableDateFilter && this.DateFilterType == DateFilterTypeEnum.ReviewDueDate) || this.DecisionStatusFilter.HasValue || (this.DecisionStatusesFilter?.Any() ?? false) || (this.InvestmentDriversFilter?.Any() ?? false))
            {
                // Only the decision tables are joined, because no condition in this group reads
                // AssetGroup, Batch, Scenario or OrganisationalUnit.
                var decJoins = @"
	                left join Decision d on d.OID = {0}.OID
	                left join DecisionVersion dv on dv.OID = {0}.OID
	                left join Decision dvd on dvd.oid = dv.Decision
	                left join InventoryOptimiserDecision iod on iod.OID = {0}.OID
	                left join ScheduleDecision sd on sd.OID = {0}.OID
	                left join StampDecision std on std.OID = {0}.OID
                ";
                // Each entry is one condition, and all entries are passed separately to
                // buildQuery.
                var decFilters = new List<string>();
                if (!string.IsNullOrWhiteSpace(this.AuthorFilter))
                {
                    // The author is matched only on the last name, as a substring.
                    decFilters.Add($@"LOWER(dv.DecisionAuthorLastName) like '%{EscapeSqlText(this.AuthorFilter.ToLower())}%'");
                }
                if (!string.IsNullOrWhiteSpace(this.DecisionNameFilter))
                {
                    // A decision name also matches decision refs, taken from either the decision
                    // or the version's parent decision, as well as schedule and stamp names.
                    decFilters.Add($@"(
                        LOWER(dv.DecisionName) like '%{EscapeSqlText(this.DecisionNameFilter.ToLower())}%'
                        or
                        LOWER(d.DecisionRef) like '%{EscapeSqlText(this.DecisionNameFilter.ToLower())}%'
                        or
                        LOWER(dvd.DecisionRef) like '%{EscapeSqlText(this.DecisionNameFilter.ToLower())}%'
                        or
                        LOWER(sd.ScheduleName) like '%{EscapeSqlText(this.DecisionNameFilter.ToLower())}%'
                        or
                        LOWER(std.StampName) like '%{EscapeSqlText(this.DecisionNameFilter.ToLower())}%'
                    )"
                    );
                }
                // Stamp is not stored as a version's ModuleType value. It is matched as "the row is a
                // stamp decision", meaning the StampDecision join found a row.
                if (this.ModuleTypeFilter.HasValue && this.ModuleTypeFilter != ModuleTypeEnum.Undefined && this.ModuleTypeFilter != ModuleTypeEnum.Stamp)
                {
                    // Every module type other than Stamp is compared as its enum integer against
                    // dv.ModuleType.
                    decFilters.Add($@"dv.ModuleType = {(int)this.ModuleTypeFilter.Value}");
                }
                else if (this.ModuleTypeFilter.HasValue && this.ModuleTypeFilter != ModuleTypeEnum.Undefined)
                {
                    // Only Stamp reaches this branch, because the branch above already took every
                    // other defined value.
                    decFilters.Add($@"std.Oid IS NOT NULL");
                }
                if (this.ModuleSubTypeFilter.HasValue)
                {
                    // Only inventory optimiser decisions have iod columns. Rows without an iod row
                    // compare null and so fail this condition.
                    decFilters.Add($@"iod.ModuleSubType = {(int)this.ModuleSubTypeFilter.Value}");
                }
                if (this.DecisionStatusFilter.HasValue)
                {
                    // Status values at or above Custom are user-defined statuses. They add two
                    // conditions: DecisionStatus must equal 7 in the version, schedule or stamp
                    // row, and SelectedUserDefinedStatus must equal the filter value in one of the
                    // same tables.
                    if (this.DecisionStatusFilter >= (int)DecisionStatusEnum.Custom)
                    {
                        decFilters.Add($@"(
                            dv.DecisionStatus = 7
                            or
                            sd.DecisionStatus = 7
                            or
                            std.DecisionStatus = 7
                        )");
                        decFilters.Add($@"(
                            dv.SelectedUserDefinedStatus = {this.DecisionStatusFilter}
                            or
                            sd.SelectedUserDefinedStatus = {this.DecisionStatusFilter}
                            or
                            std.SelectedUserDefinedStatus = {this.DecisionStatusFilter}
                        )");
                    }
                    else
                    {
                        // Values below Custom are compared directly with DecisionStatus on the
                        // version, schedule or stamp row.
                        decFilters.Add($@"(
                            dv.DecisionStatus = {this.DecisionStatusFilter}
                            or
                            sd.DecisionStatus = {this.DecisionStatusFilter}
                            or
                            std.DecisionStatus = {this.DecisionStatusFilter}
                        )");
                    }
                }
                // A multi-select of statuses becomes one parenthesised OR condition. For statuses
                // 1 and 2, both below Custom, the text is ((dv... = 1 or ...) or (dv... = 2 or
                // ...)). A null list is skipped, because ?. with ?? false gives false.
                if (this.DecisionStatusesFilter?.Any() ?? false)
                {
                    StringBuilder status = new();
                    // afterFirst writes the opening parenthesis before the first item and " or "
                    // before each later item, which keeps the separators and parentheses balanced.
                    bool afterFirst = false;
                    foreach (var filt in this.DecisionStatusesFilter)
                    {
                        if (afterFirst)
                        {
                            status.Append(@"
                            or
                            ");
                        }
                        else
                        {
                            status.Append(@"(");
                            afterFirst = true;
                        }
                        if (filt >= (int)DecisionStatusEnum.Custom)
                        {
                            status.Append($@"(
                            dv.DecisionStatus = 7
                            or
                            sd.DecisionStatus = 7
                            or
                            std.DecisionStatus = 7
                        )");
                            // For a custom status, the "and" sits inside the same item, so the
                            // fixed status test and the user-defined status test stay paired
                            // within that alternative.
                            status.Append(@$" and (
                            dv.SelectedUserDefinedStatus = {filt}
                            or
                            sd.SelectedUserDefinedStatus = {filt}
                            or
                            std.SelectedUserDefinedStatus = {filt}
                        )");
                        }
                        else
                        {
                            status.Append($@"(
                            dv.DecisionStatus = {filt}
                            or
                            sd.DecisionStatus = {filt}
                            or
                            std.DecisionStatus = {filt}
                        )");
                        }
                    }
                    // Closes the parenthesis opened by the first item. The loop ran at least once
                    // because Any() was true.
                    status.Append(")");
                    decFilters.Add(status.ToString());
                }
                // Investment drivers use the same OR grouping as the statuses. Each selected
                // driver is substring-matched, ignoring case, against dv.PrimaryDriver.
                if (this.InvestmentDriversFilter?.Any() ?? false)
                {
                    StringBuilder status = new();
                    bool afterFirst = false;
                    foreach (var drivers in this.InvestmentDriversFilter)
                    {
                        if (afterFirst)
                        {
                            status.Append(@"
                            or
                            ");
                        }
                        else
                        {
                            status.Append(@"(");
                            afterFirst = true;
                        }
                        status.Append($@"(
                            LOWER(dv.PrimaryDriver) like '%{EscapeSqlText(drivers.ToLower())}%'
                        )");
                    }
                    status.Append(")");
                    decFilters.Add(status.ToString());
                }
                if (this.EnableDateFilter && this.DateFilterType == DateFilterTypeEnum.ReviewDueDate)
                {
                    // Matches when either the version's or the stamp's NextReviewDate falls in the
                    // range. The window runs from midnight at the start date to midnight after the
                    // end date, so a range ending on day D covers all of D. Because between is
                    // inclusive, the next midnight itself also matches.
                    decFilters.Add(@$"((dv.NextReviewDate IS NOT NULL AND dv.NextReviewDate between '{this.DateStartFilter.Date.ToString("yyyy-MM-dd HH:mm:ss")}' and '{this.DateEndFilter.AddDays(1).Date.ToString("yyyy-MM-dd HH:mm:ss")}') OR (std.NextReviewDate IS NOT NULL AND std.NextReviewDate between '{this.DateStartFilter.Date.ToString("yyyy-MM-dd HH:mm:ss")}' and '{this.DateEndFilter.AddDays(1).Date.ToString("yyyy-MM-dd HH:mm:ss")}'))");
                }
                string decfinalquery = this.buildQuery(decFilters, decJoins);
                if (!string.IsNullOrEmpty(decfinalquery))
                {
                    queries.Add(decfinalquery);
                }
            }
            if (!string.IsNullOrWhiteSpace(this.AssetGroupFilter) || !string.IsNullOrWhiteSpace(this.AssetGroupIdFilter))
            {
                var agjoins = @"
                    left join AssetGroup ag on ag.OID = {0}.OID
                ";
                var agfilters = new List<string>();
                if (!string.IsNullOrWhiteSpace(this.AssetGroupFilter))
                {
                    agfilters.Add($@"LOWER(ag.Name) like '%{EscapeSqlText(this.AssetGroupFilter.ToLower())}%'");
                }
                if (!string.IsNullOrWhiteSpace(this.AssetGroupIdFilter))
                {
                    agfilters.Add($@"LOWER(ag.GroupId) like '%{EscapeSqlText(this.AssetGroupIdFilter.ToLower())}%'");
                }
                string finalquery = this.buildQuery(agfilters, agjoins);
                if (!string.IsNullOrEmpty(finalquery))
                {
                    queries.Add(finalquery);
                }
            }
            // Created and LastEdited filter on columns of the searched table directly, so no joins
            // are needed. ReviewDueDate is left out here because the decision group handles it.
            // Any other filter type leaves the filters list empty.
            if (this.EnableDateFilter && this.DateFilterType.HasValue && this.DateFilterType != DateFilterTypeEnum.ReviewDueDate)
            {
                string joins = "";
                List<string> filters = new();
                if (this.DateFilterType == DateFilterTypeEnum.Created)
                {
                    // Uses the same start-midnight to next-midnight window as the review date
                    // filter.
                    filters.Add($"CreatedDate between '{this.DateStartFilter.Date.ToString("yyyy-MM-dd HH:mm:ss")}' and '{this.DateEndFilter.AddDays(1).Date.ToString("yyyy-MM-dd HH:mm:ss")}'");
                }
                else if (this.DateFilterType == DateFilterTypeEnum.LastEdited)
                {
                    filters.Add($"LastModifiedDate between '{this.DateStartFilter.Date.ToString("yyyy-MM-dd HH:mm:ss")}' and '{this.DateEndFilter.AddDays(1).Date.ToString("yyyy-MM-dd HH:mm:ss")}'");
                }
                string finalquery = this.buildQuery(filters, joins);
                if (!string.IsNullOrEmpty(finalquery))
                {
                    queries.Add(finalquery);
                }
            }
            return queries;
        }

        /// <summary>
        /// Doubles every single quote so that a value such as it's becomes it''s and stays inside
        /// the quoted SQL literal it is placed in.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value.Replace("'", "''");
        }
        #endregion

        #region Functions
        #region Fetching
        /// <summary>
        /// Loads the top-level objects in one of two ways. A bulk query runs when permissions are
        /// off, when the user is an EnterpriseAdmin, or when more than 20 objects in AllObjects
        /// have ParentId -1. Otherwise each object with ParentId -1 is fetched one at a time.
        /// </summary>
        public void FetchRootObjects()
        {
            var stopwatch = new Stopwatch();
            stopwatch.Start();

            if (!Permissions.Enabled || Permissions.LoggedInUserStatic is not null && Permissions.LoggedInUserStatic.Role == PermissionRoleEnum.EnterpriseAdmin || this.AllObjects.Count(o => o.ParentId == -1) > 20)
            {
                // The permission text from GetQuery, using the primary data layer, comes first,
                // and the root query is appended to it at the next steps.
                var permissionQuery = GetQuery(false);
                var outsideperms = this.loadRootObjectsQuery;

                if (!Permissions.Enabled || Permissions.LoggedInUserStatic is not null && Permissions.LoggedInUserStatic.Role == PermissionRoleEnum.EnterpriseAdmin)
                {

                    // For unrestricted users, the root query selects every non-collected
                    // OrganisationalObject with no parent that joins to an OrganisationalUnit.
                    // Explicit and Implicit are fixed at -1, and AssetGroupId and ModuleType are
                    // empty, so the column list stays the same as in the permission-based query.
                    outsideperms = @"select distinct OrganisationalObject.OID, OrganisationalObject.UniqueId, OrganisationalObject.CreatedDate, OrganisationalObject.LastModifiedDate, OrganisationalObject.Parent, OrganisationalObject.Owner, OrganisationalObject.MarkedAsDeleted, OrganisationalObject.ObjectType, -1 as Explicit, -1 as Implicit, xpot.TypeName, xpot.AssemblyName, soo.Name as DisplayName, '' as AssetGroupId, '' as ModuleType, OrganisationalObject.SyncStatus as SyncStatus from OrganisationalObject
	        inner join XPObjectType xpot on xpot.OID = OrganisationalObject.ObjectType
            inner join OrganisationalUnit soo on soo.OID = OrganisationalObject.OID
            where OrganisationalObject.Parent is null and OrganisationalObject.GCRecord is null";
                }
                // The template uses + and isnull; under SQLite these become || and ifnull. The
                // replacement changes every + in the text, not only concatenations.
                if (SALVODbUtilities.DataLayer.ConnectionProvider.ToString() == "DevExpress.Xpo.DB.SQLiteConnectionProvider")
                {
                    outsideperms = outsideperms.Replace("+", "||").Replace("isnull","ifnull");
                }
                permissionQuery += outsideperms;
                CreateObjects(permissionQuery);
                if (!Permissions.Enabled || Permissions.LoggedInUserStatic is not null && Permissions.LoggedInUserStatic.Role == PermissionRoleEnum.EnterpriseAdmin)
                {
                    // Only parentless OrganisationalUnit objects are added to RootObjects.
                    foreach (var o in this.AllObjects.Where(ao => ao.ParentId == -1 && ao.ObjectType == typeof(OrganisationalUnit)))
                    {
                        this.RootObjects.Add(o);
                    }
                    // The no-permission child query is written in SQLite syntax, so here it is
                    // converted the other way, to + and isnull, for any other provider.
                    var obase = this.loadChildObjectsQueryNoPermissions;
                    if (SALVODbUtilities.DataLayer.ConnectionProvider.ToString() != "DevExpress.Xpo.DB.SQLiteConnectionProvider")
                    {
                        obase = obase.Replace("||", "+").Replace("ifnull","isnull");
                    }
                    // Replacing "= {0}" with "is null" turns the template's parent comparison into
                    // a null test. That lets the child query load the parentless level without a
                    // Format call.
                    this.CreateObjects(obase.Replace("= {0}", "is null"));
                }
                // Views are refreshed once, after all objects from the queries have been created.
                this.RefreshAllObjectsViews();
            }
            else
            {
                // On the per-object path, FetchObject returns straight away for objects that are
                // already loaded, so only the missing ones are queried.
                foreach (var o in this.AllObjects.Where(o => o.ParentId == -1))
                {
                    this.FetchObject(o.Oid, o.ObjectType);
                }
                this.RefreshAllObjectsViews();
            }
            stopwatch.Stop();
        }

        /// <summary>
        /// Returns root objects as a new list and does not fill the control's collections.
        /// useSecondary selects the secondary data layer for the permission text, for the SQLite
        /// check and for GetObjects. Only parentless OrganisationalUnit rows are kept.
        /// </summary>
        public static List<BasicOrganisationalObject> GetRootObjects(bool useSecondary = false)
        {
            var stopwatch = new Stopwatch();
            stopwatch.Start();
            var list = new List<BasicOrganisationalObject>();
            var permissionQuery = GetQuery(useSecondary);
            var outsideperms = loadRootObjectsQueryMinimal;
            if (!Permissions.Enabled || Permissions.LoggedInUserStatic is not null && Permissions.LoggedInUserStatic.Role == PermissionRoleEnum.EnterpriseAdmin)
            {
                outsideperms = @"select distinct OrganisationalObject.OID, OrganisationalObject.UniqueId, OrganisationalObject.CreatedDate, OrganisationalObject.LastModifiedDate, OrganisationalObject.Parent, OrganisationalObject.Owner, OrganisationalObject.MarkedAsDeleted, OrganisationalObject.ObjectType, -1 as Explicit, -1 as Implicit, xpot.TypeName, xpot.AssemblyName, soo.Name as DisplayName, '' as AssetGroupId, '' as ModuleType, OrganisationalObject.SyncStatus as SyncStatus from OrganisationalObject
            inner join XPObjectType xpot on xpot.OID = OrganisationalObject.ObjectType
            inner join OrganisationalUnit soo on soo.OID = OrganisationalObject.OID
            where OrganisationalObject.Parent is null and OrganisationalObject.GCRecord is null";
            }
            // The provider check follows whichever data layer useSecondary selected, so the syntax
            // matches the database that will run the query.
            if ((!useSecondary && SALVODbUtilities.DataLayer.ConnectionProvider.ToString() == "DevExpress.Xpo.DB.SQLiteConnectionProvider")
                || (useSecondary && SALVODbUtilities.DataLayerSecondary.ConnectionProvider.ToString() == "DevExpress.Xpo.DB.SQLiteConnectionProvider"))
            {
                outsideperms = outsideperms.Replace("+", "||").Replace("isnull", "ifnull");
            }
            foreach(var obj in GetObjects(permissionQuery + outsideperms, useSecondary).Where(ao => ao.ParentId == -1 && ao.ObjectType == typeof(OrganisationalUnit)))
            {
                list.Add(obj);
            }
            stopwatch.Stop();
            return list;
        }

        /// <summary>
        /// Looks up the object in AllObjects and returns if it is already loaded. Otherwise it
        /// builds a single-row query from the select template for the object's type, using
        /// OrganisationalObject as the alias. Types outside the nine listed return without any
        /// query.
        /// </summary>
        public void FetchObject(int oid, Type objectType)
        {
            var query = this.AllObjects.FirstOrDefault(b => b.Oid == oid);
            if (query.IsLoaded)
            {
                return;
            }
            string combinedQuery = string.Empty;
            if (query.ObjectType == typeof(AssetGroup))
            {
                combinedQuery = string.Format(assetGroupSelectQuery, "OrganisationalObject");
            }
            else if (query.ObjectType == typeof(Decision))
            {
                combinedQuery = string.Format(decisionSelectQuery, "OrganisationalObject");
            }
            else if (query.ObjectType == typeof(DecisionVersion))
            {
                combinedQuery = string.Format(decisionVersionSelectQuery, "OrganisationalObject");
            }
            else if (query.ObjectType == typeof(OrganisationalUnit))
            {
                combinedQuery = string.Format(organisationalUnitSelectQuery, "OrganisationalObject");
            }
            else if (query.ObjectType == typeof(Batch))
            {
                combinedQuery = string.Format(batchSelectQuery, "OrganisationalObject");
            }
            else if (query.ObjectType == typeof(Scenario))
            {
                combinedQuery = string.Format(scenarioSelectQuery, "OrganisationalObject");
            }
            else if (query.ObjectType == typeof(InventoryOptimiserBatch))
            {
                combinedQuery = string.Format(invOptBatchSelectQuery, "OrganisationalObject");
            }
            else if (query.ObjectType == typeof(ScheduleDecision))
            {
                combinedQuery = string.Format(scheduleDecisionSelectQuery, "OrganisationalObject");
            }
            else if (query.ObjectType == typeof(StampDecision))
            {
                combinedQuery = string.Format(stampDecisionSelectQuery, "OrganisationalObject");
            }
            else
            {
                return;
            }
            // No permission text is prefixed here, so the permission columns are swapped for fixed
            // -1 values and the XPObjectType names. This works only if the template contains
            // exactly that column list; otherwise Replace leaves the text unchanged.
            combinedQuery = combinedQuery.Replace("OrganisationalObject.Explicit, OrganisationalObject.Implicit, OrganisationalObject.TypeName, OrganisationalObject.AssemblyName", "-1 as Explicit, -1 as Implicit, xpot.TypeName, xpot.AssemblyName");
            // This join supplies the xpot.TypeName and xpot.AssemblyName columns that the
            // replacement above refers to.
            combinedQuery += $"inner join XPObjectType xpot on xpot.OID = OrganisationalObject.ObjectType";
            // simpleSelect is formatted with the oid, which restricts the query to this one
            // object.
            combinedQuery += string.Format(simpleSelect, oid);
            if (SALVODbUtilities.DataLayer.ConnectionProvider.ToString() == "DevExpress.Xpo.DB.SQLiteConnectionProvider")
            {
                combinedQuery = combinedQuery.Replace("+", "||").Replace("isnull", "ifnull");
            }
            CreateObjects(combinedQuery);
            // Refreshes the parent's Members view so the newly loaded object is shown there.
            if(query is not null && query.Parent is not null)
            {
                CollectionViewSource.GetDefaultView(query.Parent.Members).Refresh();
            }
        }

        /// <summary>
        /// Uses the same type-to-template mapping as FetchObject, but with an alias the caller
        /// chooses. It returns null for other types; concatenated into a string, that null adds no
        /// text.
        /// </summary>
        private string GetTypedQuery(Type objectType, string selectName)
        {
            if (objectType == typeof(AssetGroup))
            {
                return string.Format(assetGroupSelectQuery, selectName);
            }
            else if (objectType == typeof(Decision))
            {
                return string.Format(decisionSelectQuery, selectName);
            }
            else if (objectType == typeof(DecisionVersion))
            {
                return string.Format(decisionVersionSelectQuery, selectName);
            }
            else if (objectType == typeof(OrganisationalUnit))
            {
                return string.Format(organisationalUnitSelectQuery, selectName);
            }
            else if (objectType == typeof(Batch))
            {
                return string.Format(batchSelectQuery, selectName);
            }
            else if (objectType == typeof(Scenario))
            {
                return string.Format(scenarioSelectQuery, selectName);
            }
            else if (objectType == typeof(InventoryOptimiserBatch))
            {
                return string.Format(invOptBatchSelectQuery, selectName);
            }
            else if (objectType == typeof(ScheduleDecision))
            {
                return string.Format(scheduleDecisionSelectQuery, selectName);
            }
            else if (objectType == typeof(StampDecision))
            {
                return string.Format(stampDecisionSelectQuery, selectName);
            }
            return null;
        }

        /// <summary>
        /// Loads the direct children of oid into AllObjects, returning early once MembersLoaded is
        /// set. The query is the permission text followed by a child template, with {0} replaced by
        /// the oid.
        /// </summary>
        public void FetchChildObjects(int oid, bool recurse, Type objectType = null)
        {
            var query = this.AllObjects.FirstOrDefault(b => b.Oid == oid);
            if (query.MembersLoaded)
            {
                return;
            }
            var permissionQuery = GetQuery(false);
            var outsideperms = this.loadChildObjectsQuery;
            // Unrestricted users get the no-permission child template. It is converted from SQLite
            // syntax to + and isnull when the provider is not SQLite.
            if (!Permissions.Enabled || Permissions.LoggedInUserStatic is not null && Permissions.LoggedInUserStatic.Role == PermissionRoleEnum.EnterpriseAdmin)
            {
                var obase = this.loadChildObjectsQueryNoPermissions;
                if (SALVODbUtilities.DataLayer.ConnectionProvider.ToString() != "DevExpress.Xpo.DB.SQLiteConnectionProvider")
                {
                    obase = obase.Replace("||", "+").Replace("ifnull","isnull");
                }
                outsideperms = obase;
            }

            // For a restricted user whose child type is known, children of type Asset are not
            // fetched at all. Any other type uses its typed template twice, reading rows with this
            // parent from parentscte and from childrencte, combined with union all.
            if (objectType != null && Permissions.Enabled)
            {
                if (Permissions.LoggedInUserStatic is null || Permissions.LoggedInUserStatic.Role != PermissionRoleEnum.EnterpriseAdmin)
                {
                    if (objectType == typeof(Asset))
                    {
                        return;
                    }
                    // Parents
                    outsideperms = this.GetTypedQuery(objectType, "parentscte");
                    outsideperms += "\nwhere parentscte.Parent = {0}\n";
                    outsideperms += "\nunion all\n";
                    outsideperms += this.GetTypedQuery(objectType, "childrencte");
                    outsideperms += "\nwhere childrencte.Parent = {0}\n";
                }
            }
            if (SALVODbUtilities.DataLayer.ConnectionProvider.ToString() == "DevExpress.Xpo.DB.SQLiteConnectionProvider")
            {
                outsideperms = outsideperms.Replace("+", "||").Replace("isnull","ifnull");
            }
            // string.Format fills every {0} in the chosen template with the oid. For example, oid
            // 42 gives "where childrencte.Parent = 42".
            permissionQuery += string.Format(outsideperms,oid);
            CreateObjects(permissionQuery);
            if(query is not null)
            {
                // Refreshes this object's own Members view so the loaded children are shown.
                CollectionViewSource.GetDefaultView(query.Members).Refresh();
            }
        }
        #endregion

        #endregion
    }
}
