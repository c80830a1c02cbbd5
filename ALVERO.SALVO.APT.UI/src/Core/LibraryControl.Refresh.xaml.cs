/*
 * Loads the library tree of organisational objects from the database and keeps its views, search
 * state and expansion in step. RefreshLibrary drives a reload: it clears the collections, calls
 * PreloadObjects to read rows and link parents, then calls FetchAllPermittedItems or
 * FetchRootObjects, and finally reapplies selection, the LibraryFilter, sort orders and the saved
 * expansion state. Restricted users (permissions on, not EnterpriseAdmin) get objects built from
 * the preload rows, while other users keep only the raw rows in PreloadResult. SearchLibrary runs
 * search queries, widens the matches with ancestors and, for restricted users, descendants,
 * intersects them, and marks nodes displayed before RefreshFilters reapplies the view filters.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Common;
using Asset = ALVERO.SALVO.Common.AssetEntity;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Xceed.Wpf.Toolkit;

namespace ALVERO.SALVO.APT.UI.Core {
	/// <summary>
	/// Interaction logic for LibraryControl.xaml
	/// </summary>
	public partial class LibraryControl : UserControl, INotifyPropertyChanged
	{
		/// <summary>
		/// Set once FetchAllPermittedItems has loaded everything, so later calls return at once;
		/// RefreshLibrary clears it before reloading.
		/// </summary>
		bool allLoaded = false;
		/// <summary>
		/// True only while SearchLibrary runs; the finally block resets it even when a query
		/// throws.
		/// </summary>
		bool searching = false;

		public void FetchAllPermittedItems() {
			// Returns early when everything is already loaded, or when a restricted user has no
			// unloaded non-Asset object left to fetch.
			if (Permissions.Enabled && (Permissions.LoggedInUserStatic == null || Permissions.LoggedInUserStatic.Role != PermissionRoleEnum.EnterpriseAdmin) && !AllObjects.Any(o => !o.IsLoaded && o.ObjectType != typeof(Asset)) || allLoaded) {
				return;
			}

			// The user's Oid, or -1 when nobody is logged in, is formatted into the permission
			// query.
			string query = string.Format(baseSQLITEQuery, Permissions.LoggedInUserStatic != null ? Permissions.LoggedInUserStatic.Oid : -1);

			string cquery = loadObjectsQuery;
			if (SALVODbUtilities.DataLayer.ConnectionProvider.ToString() == "DevExpress.Xpo.DB.SQLiteConnectionProvider") {
				// SQLite needs "||" for string concatenation and ifnull instead of isnull, so the
				// shared query text is rewritten only for that provider.
				cquery = cquery.Replace("+", "||").Replace("isnull", "ifnull");
			}
			query += cquery;

			if (SALVODbUtilities.DataLayer.ConnectionProvider.ToString() != "DevExpress.Xpo.DB.SQLiteConnectionProvider") {

				// For any other provider the SQLite base is replaced by the MSSQL base, and cquery
				// is still the untouched loadObjectsQuery here.
				query = string.Format(baseMSSQLQuery, Permissions.LoggedInUserStatic != null ? Permissions.LoggedInUserStatic.Oid : -1);
				query += cquery;
			}
			if (Permissions.Enabled == false || (Permissions.LoggedInUserStatic != null && Permissions.LoggedInUserStatic.Role == PermissionRoleEnum.EnterpriseAdmin)) {
				// With permissions off, or for an EnterpriseAdmin, the query built above is
				// discarded for the unfiltered one.
				query = loadObjectsNoPermissionsQuery;
			}

			CreateObjects(query);
			allLoaded = true;
			// Every object now counts as having its members loaded, so per-node lazy loading has
			// nothing left to fetch.
			foreach (var boo in AllObjects) {
				boo.MembersLoaded = true;
			}
		}




		public void RefreshLibrary(bool initialRootOnly, bool reset = false) {
			// The flag stays true for the whole reload; the finally block clears it even if a step
			// throws.
			RefreshingLibrary = true;
			try {
				if (AllObjects != null) {
					AllObjects.Clear();
				}

				if (RootObjects != null) {
					RootObjects.Clear();
				}

				PreloadResult = null;

				// Cleared so that FetchAllPermittedItems does not return early after the
				// collections were emptied.
				allLoaded = false;
				PreloadObjects();

				if (!initialRootOnly && CommonUtilities.OptimiseForRemoteDb) {
					FetchAllPermittedItems();
					if (Permissions.Enabled == false || (Permissions.LoggedInUserStatic != null && Permissions.LoggedInUserStatic.Role == PermissionRoleEnum.EnterpriseAdmin)) {
						// PreloadObjects builds no objects for unrestricted users, so their roots
						// must still be fetched here.
						FetchRootObjects();
					}
				} else {
					FetchRootObjects();
				}
				// Selection is restored by Oid, because the objects are new instances after the
				// reload.
				foreach (var item in SelectedObjects) {
					var obj = AllObjects.FirstOrDefault(o => o.Oid == item.Oid);
					if (obj != null) {
						obj.IsSelected = true;
					}
				}

				foreach (var boo in AllObjects) {
					var view = CollectionViewSource.GetDefaultView(boo.Members);
					// The filter and sort are set only when the view does not already use
					// LibraryFilter, so views that are set up are not reset.
					if (view != null && view.Filter != LibraryFilter) {
						view.Filter = LibraryFilter;
						view.SortDescriptions.Clear();
						view.SortDescriptions.Add(new SortDescription("ObjectOrder", ListSortDirection.Ascending));
						view.SortDescriptions.Add(new SortDescription("DisplayName", ListSortDirection.Ascending));
					}
				}

				var rView = CollectionViewSource.GetDefaultView(RootObjects);
				if (rView != null) {
					rView.Filter = LibraryFilter;
					rView.SortDescriptions.Clear();
					rView.SortDescriptions.Add(new SortDescription("DisplayName", ListSortDirection.Ascending));
				}

				// LibraryState is a comma-separated list of Oids. Split returns at least one
				// element even for an empty string, so this branch runs whenever the state is
				// non-null, and an empty entry simply fails TryParse.
				var expanded = DefaultManager.UserDefaults.LibraryState.Split(',').ToList();
				if (expanded.Any()) {
					CollapseAll(10000);
					Stopwatch expandTimeout = new Stopwatch();
					expandTimeout.Start();
					foreach (var item in expanded) {
						int id = 0;
						if (int.TryParse(item, out id)) {
							var node = AllObjects.FirstOrDefault(o => o.Oid == id);
							if (node != null) {
								var parent = node.Parent;
								int depth = 0;
								// The depth cap of 100 ends the walk even if a parent chain loops
								// back on itself.
								while (parent != null && depth++ < 100) {
									AddOidToLibraryState(parent.Oid);
									parent.IsExpanded = true;
									parent = parent.Parent;
								}
								node.IsExpanded = true;
								SynchNode(node, true);
							}
						}
						//10 second limit on auto-expanding to make sure we get a responsive app.
						if (expandTimeout.ElapsedMilliseconds > 10000) {
							break;
						}
					}

					// On a reset every root Oid is written to the library state as well.
					if (reset) {
						foreach (var item in RootObjects) {
							AddOidToLibraryState(item.Oid);
						}
					}
				}

			} finally { RefreshingLibrary = false; }
		}

		/// <summary>
		/// Oids that matched the last search, including the added ancestors and descendants; null
		/// while no query is active.
		/// </summary>
		public List<int> SearchResults { get; set; }

		/// <summary>
		/// Returns the Oid itself first, then each ancestor up to the root.
		/// </summary>
		private List<int> GetAllParents(int oid) {
			var parents = new List<int>();


			if (Permissions.Enabled) {
				if (Permissions.LoggedInUserStatic == null || Permissions.LoggedInUserStatic.Role != PermissionRoleEnum.EnterpriseAdmin) {
					// For restricted users the loaded Parent links are walked. PreloadObjects
					// points a DecisionVersion at the decision's parent, so this walk skips the
					// decision.
					var parent = AllObjects.FirstOrDefault(o => o.Oid == oid);
					while (parent != null) {
						parents.Add(parent.Oid);
						parent = parent.Parent;
					}
					return parents;
				}
			}



			// Column 0 holds the Oid and column 4 the parent Oid. Example: rows (7, parent 3) and
			// (3, no parent) give [7, 3]. Each step scans every row again.
			var result = PreloadResult.Rows.Where(r => r.Values[0] != null && int.Parse(r.Values[0].ToString()) == oid).FirstOrDefault();
			parents.Add(oid);
			while (result != null && result.Values[4] != null) {
				var parent = int.Parse(result.Values[4].ToString());
				parents.Add(parent);
				result = PreloadResult.Rows.Where(r => r.Values[0] != null && int.Parse(r.Values[0].ToString()) == parent).FirstOrDefault();
			}

			return parents;


		}

		/// <summary>
		/// Returns the descendants depth-first; the list is empty unless the user is restricted.
		/// </summary>
		private List<int> GetAllChildren(BasicOrganisationalObject boo) {
			var children = new List<int>();

			if (Permissions.Enabled) {
				if (Permissions.LoggedInUserStatic == null || Permissions.LoggedInUserStatic.Role != PermissionRoleEnum.EnterpriseAdmin) {
					// A Decision has no Members, because PreloadObjects attaches its versions to
					// the decision's parent, so its children are found by ParentId.
					if (boo.ObjectType == typeof(Decision)) {
						foreach (var item in AllObjects.Where(o => o.ParentId == boo.Oid)) {
							children.Add(item.Oid);
							children.AddRange(GetAllChildren(item));
						}
					} else {
						foreach (var item in boo.Members) {
							children.Add(item.Oid);
							children.AddRange(GetAllChildren(item));
						}
					}
				}
			}

			return children;
		}


		/// <summary>
		/// Several queries combine as AND: each query yields a set and the sets are intersected.
		/// </summary>
		public void SearchLibrary() {
			try {
				searching = true;
				SearchResults = null;
				var queries = GetSearchQueries();

				if (!queries.Any()) {
					// With no search terms every object is shown again.
					foreach (var item in AllObjects) {
						item.IsDisplayed = true;
					}
					RefreshFilters();
					return;
				}

				using (var uow = SALVODbUtilities.GetNewUnitOfWork(false)) {

					foreach (var item in AllObjects) {
						// Everything is hidden first; only Oids in SearchResults are shown again
						// below.
						item.IsDisplayed = false;
					}

					foreach (var item in queries) {
						List<int> rowResults = new List<int>();
						var queryResult = uow.ExecuteQuery(item);

						foreach (var row in queryResult.ResultSet) {
							foreach (var record in row.Rows) {
								int oid = Convert.ToInt32(record.Values[0].ToString());
								var boo = AllObjects.FirstOrDefault(o => o.Oid == oid);
								rowResults.Add(oid);
								// Every user gets the match's ancestors (GetAllParents walks the
								// loaded tree or, for the others, the preloaded rows).
								if (record.Values[4] != null) {
									// GetAllParents includes its argument, so the match's parent
									// is added together with the rest of its ancestors.
									var ancestors = GetAllParents(Convert.ToInt32(record.Values[4].ToString()));
									foreach (var res in ancestors) {
										rowResults.Add(res);
									}
								}
								if (Permissions.Enabled) {
									if (Permissions.LoggedInUserStatic == null || Permissions.LoggedInUserStatic.Role != PermissionRoleEnum.EnterpriseAdmin) {
										var children = GetAllChildren(boo);
										foreach (var child in children) {
											rowResults.Add(child);
										}
									}
								}
							}
						}

						if (SearchResults == null) {
							SearchResults = rowResults;
						} else {
							// Example: one query gives {1, 2, 5} and the next gives {2, 5, 9},
							// leaving {2, 5}.
							SearchResults = SearchResults.Intersect(rowResults).ToList();
						}
					}

					// The rows are loaded before the matches are marked, as ExpandAll does, so a
					// match below a folder not yet expanded is found and shown.
					FetchAllPermittedItems();
					RefreshAllObjectsViews();

					foreach (var oid in SearchResults) {
						var node = AllObjects.FirstOrDefault(o => o.Oid == oid);
						if (node != null) {
							node.IsDisplayed = true;
							// Expanding down to each kept node makes the matches visible in the
							// tree.
							node.ExpandToThis();
						}
					}
				}
				// The filter reads IsDisplayed, so the views must be refreshed to show the new
				// flags.
				RefreshFilters();
			} finally {
				searching = false;
			}
		}

		/// <summary>
		/// Returns the stamp names on a newline-started, comma-separated list, or an empty string
		/// when dvOids is null or empty. The stamp decision Oids found are passed to
		/// AddIfNotPresent on the caller's list.
		/// </summary>
		public string GetStampsIncludingDecision(List<int> dvOids, bool isFolder = false) {
			StringBuilder stamps = new StringBuilder();
			if (dvOids != null && dvOids.Any()) {
				using (var uow = SALVODbUtilities.GetNewUnitOfWork(false)) {
					var whereBuilder = new StringBuilder();
					// afterFirst marks whether the opening "where (" has already been written, so the
					// closing ")" at the end balances it.
					bool afterFirst = false;
					foreach (var oid in dvOids) {
						if (afterFirst) {
							whereBuilder.Append(String.Format("\n or DecisionVersion = {0}", oid));
						}
						else {
							// Example: Oids [4, 9] give "where (DecisionVersion = 4 or
							// DecisionVersion = 9)", each part on its own line.
							whereBuilder.Append(String.Format("\n where (DecisionVersion = {0}", oid));
							afterFirst = true;
						}
					}
					whereBuilder.Append(")");

					var query = string.Format("SELECT StampName, StampDecision.OID FROM StampCandidateWorkBankItem left join StampDecision on StampDecision.OID = StampDecision left join OrganisationalObject on OrganisationalObject.OID = StampDecision.OID {0} and Parent IS NOT NULL", whereBuilder.ToString());
					var queryResult = uow.ExecuteQuery(query);

					bool firstResult = false;
					var count = 0;
					foreach(var result in queryResult.ResultSet) {
						foreach (var row in result.Rows) {
							var stampName = row.Values[0]?.ToString();
							if(!String.IsNullOrWhiteSpace(stampName)) {
								if(isFolder) {
									// For a folder, a stamp whose decision is already in dvOids is
									// skipped. This includes Oids that earlier rows added during
									// this loop.
									if(dvOids.Contains(Convert.ToInt32(row.Values[1]?.ToString())))
										continue;
								}
								// count runs from 0, so names are appended for the first 26
								// stamps. Example: 30 stamps list 26 names and then the "and more"
								// text with 5.
								if(count <= 25) {
									if(!firstResult) {
										stamps.Append("\n" + stampName);
										firstResult = true;
									}
									else
										stamps.Append(",\n" + stampName);
								}
								count++;
								dvOids.AddIfNotPresent(Convert.ToInt32(row.Values[1]?.ToString()));
							}
						}
					}
					if(count > 25)
						stamps.Append(" " + TranslationManager.GetTranslation("General.Misc.Fragments.AndMore", count - 25));

				}
			}
			return stamps.ToString();
		}

		/// <summary>
		/// Re-evaluates the filter and sort of each member view and of the root view without
		/// rebuilding them.
		/// </summary>
		public void RefreshFilters() {
			foreach (var boo in AllObjects) {
				var view = CollectionViewSource.GetDefaultView(boo.Members);
				if (view != null) {
					view.Refresh();
				}
			}
			var allView = CollectionViewSource.GetDefaultView(RootObjects);
			if (allView != null) {
				allView.Refresh();
			}
		}


		/// <summary>
		/// The raw preload rows, kept only for unrestricted users; GetAllParents reads them to walk
		/// parents by Oid.
		/// </summary>
		SelectStatementResult PreloadResult { get; set; }

		public void PreloadObjects() {
			using (var uow = SALVODbUtilities.GetNewUnitOfWork(false)) {
				var query = GetQuery(false);


				if (Permissions.Enabled) {
					if (Permissions.LoggedInUserStatic == null || Permissions.LoggedInUserStatic.Role != PermissionRoleEnum.EnterpriseAdmin) {
						// Both placeholders of the permission preload query are filled with empty
						// strings.
						query += string.Format(preloadQuery, string.Empty, string.Empty);
					} else {
						query += preloadQueryNoPermissions;
					}
				} else {
					query += preloadQueryNoPermissions;
				}
				
				Stopwatch queryStopwatch = new Stopwatch();
				queryStopwatch.Start();
				Stopwatch queryExecutionStopwatch = new Stopwatch();
				queryExecutionStopwatch.Start();
				var queryResult = uow.ExecuteQuery(query);
				queryExecutionStopwatch.Stop();
				Stopwatch resultMappingStopwatch = new Stopwatch();
				resultMappingStopwatch.Start();
				if (Permissions.Enabled == false || (Permissions.LoggedInUserStatic != null && Permissions.LoggedInUserStatic.Role == PermissionRoleEnum.EnterpriseAdmin)) {
					// Unrestricted users keep only the first result set and return here, so no
					// objects are built and RootObjects is not refilled by this method.
					PreloadResult = queryResult.ResultSet.FirstOrDefault();
					return;
				} else {

					foreach (var result in queryResult.ResultSet) {
						foreach (var row in result.Rows) {
							// Columns: 0 Oid, 1 family id, 2 created, 3 modified, 4 parent, 5
							// owner, 8 explicit and 9 inherited permission, 10 type name, 11
							// assembly name.
							int oid = Convert.ToInt32(row.Values[0].ToString());
							// The provider may return a typed Guid or DateTime or their text, so
							// both forms are accepted.
							Guid familyId = (row.Values[1] is Guid) ? (Guid)row.Values[1] : Guid.Parse(row.Values[1].ToString());
							DateTime createdDate = (row.Values[2] is DateTime) ? (DateTime)row.Values[2] : DateTime.Parse(row.Values[2].ToString());
							DateTime modifiedDate = (row.Values[3] is DateTime) ? (DateTime)row.Values[3] : DateTime.Parse(row.Values[3].ToString());


							// Stays -1 when the column is null or neither int nor long; -1 marks a
							// root in the query at the end.
							int parentId = -1;
							if (row.Values[4] != null) {
								if (row.Values[4] is int)
									parentId = (int)row.Values[4];
								else if (row.Values[4] is long)
									parentId = int.Parse(row.Values[4].ToString());
							}

							int ownerOid = -1;
							if (row.Values[5] != null) {
								if (row.Values[5] is int)
									ownerOid = (int)row.Values[5];
								else if (row.Values[5] is long)
									ownerOid = int.Parse(row.Values[5].ToString());
							}

							string moduleType = (string)row.Values[10];

							string assemblyName = (string)row.Values[11];

							bool explicitPermission = false;
							if (Permissions.LoggedInUserStatic != null && Permissions.LoggedInUserStatic.Role == PermissionRoleEnum.EnterpriseAdmin) {
								explicitPermission = true;
							} else {
								if (row.Values[8] != null) {
									// A flag counts as set only when the column is exactly 1.
									if (row.Values[8] is int)
										explicitPermission = ((int)row.Values[8] == 1) ? true : false;
									else if (row.Values[8] is long)
										explicitPermission = ((long)row.Values[8] == 1) ? true : false;
								}
							}

							bool inheritPermission = false;
							if (Permissions.LoggedInUserStatic != null && Permissions.LoggedInUserStatic.Role == PermissionRoleEnum.EnterpriseAdmin) {
								inheritPermission = true;
							} else {
								if (row.Values[9] != null) {
									if (row.Values[9] is int)
										inheritPermission = ((int)row.Values[9] == 1) ? true : false;
									else if (row.Values[9] is long)
										inheritPermission = ((long)row.Values[9] == 1) ? true : false;
								}
							}



							// -1 means no module; Batch and every type not named below keep it.
							ModuleTypeEnum moduleEnumType = (ModuleTypeEnum)(-1);

							var name = (string)row.Values[10];
							// Each module decision is mapped to the shared DecisionVersion type in
							// ALVERO.SALVO.Common.
							if (name == "ALVERO.SALVO.Lifespan.LifespanDecision") {
								moduleEnumType = ModuleTypeEnum.Lifespan;
								moduleType = "ALVERO.SALVO.Common.DecisionVersion";
								assemblyName = "ALVERO.SALVO.Common";
							} else if (name == "ALVERO.SALVO.Maintenance.MaintenanceDecision") {
								moduleEnumType = ModuleTypeEnum.Maintenance;
								moduleType = "ALVERO.SALVO.Common.DecisionVersion";
								assemblyName = "ALVERO.SALVO.Common";
							} else if (name == "ALVERO.SALVO.Inspection.InspectionDecision") {
								moduleEnumType = ModuleTypeEnum.Inspection;
								moduleType = "ALVERO.SALVO.Common.DecisionVersion";
								assemblyName = "ALVERO.SALVO.Common";
							} else if (name == "ALVERO.SALVO.InventoryOptimiser.InventoryOptimiserDecision") {
								moduleEnumType = ModuleTypeEnum.InventoryOptimiser;
								moduleType = "ALVERO.SALVO.Common.DecisionVersion";
								assemblyName = "ALVERO.SALVO.Common";
							} else if (name == "ALVERO.SALVO.Project.ChangeEvaluatorDecision") {
								moduleEnumType = ModuleTypeEnum.Project;
								moduleType = "ALVERO.SALVO.Common.DecisionVersion";
								assemblyName = "ALVERO.SALVO.Common";
							} else if (name == typeof(Batch).FullName) {
								moduleType = "ALVERO.SALVO.Common.Batch";
								assemblyName = "ALVERO.SALVO.Common";
							} else if (name == typeof(InventoryOptimiserBatch).FullName) {
								moduleEnumType = ModuleTypeEnum.InventoryOptimiser;
								moduleType = "ALVERO.SALVO.Common.InventoryOptimiserBatch";
								assemblyName = "ALVERO.SALVO.Common";
							}

							// The type is found by simple assembly name among the loaded
							// assemblies; if that assembly is not loaded, ObjectType stays null.
							var assembly = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name == assemblyName).FirstOrDefault();
							Type typeType = null;
							if (assembly != null) {
								typeType = assembly.GetType(moduleType);
							}

							// A duplicate Oid is skipped, so the first row for it wins.
							if (AllObjects.Any(o => o.Oid == oid) == false) {
								var boo = new BasicOrganisationalObject(oid) { ObjectType = typeType, ParentId = parentId, OwnerOid = ownerOid, UniqueId = familyId, HasExplicitPermission = explicitPermission, HasImplicitPermission = inheritPermission, ModuleType = moduleEnumType, CreatedDate = createdDate, ModifiedDate = modifiedDate};
								AllObjects.Add(boo);
							}
						}
					}
				}


				resultMappingStopwatch.Stop();

				foreach (var boo in AllObjects) {
					// Assets are left unlinked here.
					if (boo.ObjectType != typeof(Asset)) {
						boo.Parent = AllObjects.FirstOrDefault(ao => ao.Oid == boo.ParentId);

						// A DecisionVersion records its decision's Oid and is re-parented to the
						// decision's parent, so it sits beside the decision in the tree.
						if (boo.ObjectType == typeof(DecisionVersion) && boo.Parent != null) {
							boo.DecisionOid = boo.Parent.Oid;
							boo.Parent = AllObjects.FirstOrDefault(ao => ao.Oid == boo.Parent.ParentId);
						}

						// A Decision is never added to its parent's Members, and neither is an
						// object whose parent is missing.
						if (boo.Parent != null && boo.ObjectType != typeof(Decision)) {
							boo.Parent.Members.Add(boo);
						}
					}
				}
				queryStopwatch.Stop();
			}

			RootObjects.Clear();
			// Roots are OrganisationalUnits without a parent; other objects whose parent is
			// missing are in neither RootObjects nor any Members.
			foreach (var root in AllObjects.Where(ao => ao.ParentId == -1 && ao.ObjectType == typeof(OrganisationalUnit))) {
				RootObjects.Add(root);
			}
		}
	}
}
