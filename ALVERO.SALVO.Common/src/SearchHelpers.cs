/*
 * Builds case-insensitive filters over organisational objects from a set of optional search
 * fields. The constructor lowercases each text field, turns null or whitespace into null, and
 * stores the other values. It then adds one predicate for each field that is set, and each
 * predicate reads those stored fields when it runs. Predicate IDs are the list positions at the
 * time each is added, so they run 0, 1, 2 in constructor order. A search with no fields set leaves
 * Predicates null rather than empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.Common
{
	public class LibraryPredicate
	{
		public int PredicateId { get; set; }
		public Predicate<OrganisationalObject> OoPredicate { get; set; }

		public LibraryPredicate(int predicateId, Predicate<OrganisationalObject> ooPredicate)
		{
			PredicateId = predicateId;
			OoPredicate = ooPredicate;
		}
	}

	public class SearchPredicates
	{
		#region Public Properties

		public List<LibraryPredicate> Predicates;

		public SearchPredicates(string MultiFilter, string AssetGroupName, string AssetGroupId, string Author,
			string DecisionName, ModuleTypeEnum? ModuleType, DateFilterTypeEnum? DateType, DateTime? DateStart,
			DateTime? DateEnd, ModuleSubTypeEnum? ModuleSubType = null)
		{
			// Each instance gets a fresh ID, so two searches with identical fields still differ by
			// SearchId.
			SearchId = Guid.NewGuid();
			// Filter text is lowercased once here, and each predicate lowercases the object's text
			// before calling Contains, which makes matching case-insensitive. Input of only spaces
			// becomes null, so no filter is added for it.
			multiFilter = (string.IsNullOrWhiteSpace(MultiFilter)) ? null : MultiFilter.ToLower();
			assetGroupName = (string.IsNullOrWhiteSpace(AssetGroupName)) ? null : AssetGroupName.ToLower();
			assetGroupId = (string.IsNullOrWhiteSpace(AssetGroupId)) ? null : AssetGroupId.ToLower();
			author = (string.IsNullOrWhiteSpace(Author)) ? null : Author.ToLower();
			decisionName = (string.IsNullOrWhiteSpace(DecisionName)) ? null : DecisionName.ToLower();
			moduleType = ModuleType;
			moduleSubType = ModuleSubType;
			dateType = DateType;
			dateStart = DateStart;
			dateEnd = DateEnd;

			// The order of these checks fixes the IDs. For example, if only author and dateType
			// are set, authorPredicate gets ID 0 and datePredicate gets ID 1.
			if (multiFilter != null)
			{
				addPredicate(multiFilterPredicate);
			}

			if (assetGroupName != null)
			{
				addPredicate(assetGroupNamePredicate);
			}

			if (assetGroupId != null)
			{
				addPredicate(assetGroupIdPredicate);
			}

			if (author != null)
			{
				addPredicate(authorPredicate);
			}

			if (decisionName != null)
			{
				addPredicate(decisionNamePredicate);
			}

			if (moduleType != null)
			{
				addPredicate(moduleTypePredicate);
			}

			if (moduleSubType != null)
			{
				addPredicate(moduleSubTypePredicate);
			}

			// The date predicate is added on dateType alone. With neither dateStart nor dateEnd
			// set, it still excludes objects with no date and objects that are not a
			// DecisionVersion.
			if (dateType != null)
			{
				addPredicate(datePredicate);
			}
		}

		/// <summary>
		/// Returns null, not an empty list, when no field produced a predicate.
		/// </summary>
		public List<int> AllPredicateIds()
		{
			if (Predicates != null)
			{
				return Predicates.Select(x => x.PredicateId).ToList();
			}

			return null;
		}
		
		public Guid? SearchId { get; private set; }

		#endregion

		#region Filters

		string multiFilter;
		string assetGroupName;
		string assetGroupId;
		string author;
		string decisionName;
		ModuleTypeEnum? moduleType;
		ModuleSubTypeEnum? moduleSubType;
		DateFilterTypeEnum? dateType;
		DateTime? dateStart;
		DateTime? dateEnd;

		#endregion

		#region Methods

		/// <summary>
		/// The list is created on first use, and each ID is the count before the add, which makes
		/// it the new entry's index.
		/// </summary>
		private void addPredicate(Predicate<OrganisationalObject> predicate)
		{
			if (Predicates == null)
			{
				Predicates = new List<LibraryPredicate>();
			}

			int newPredId = Predicates.Count;

			Predicates.Add(new LibraryPredicate(newPredId, predicate));
		}

		#endregion

		#region Predicates

		/// <summary>
		/// Each supported type is matched on its own text field, and any other type never matches.
		/// For example, with filter "pump", an AssetGroup whose DisplayName is "Main PUMP" matches.
		/// </summary>
		private bool multiFilterPredicate(OrganisationalObject oo)
		{
			if (oo is OrganisationalUnit)
			{
				return ((oo as OrganisationalUnit).Name != null && (oo as OrganisationalUnit).Name.ToLower().Contains(multiFilter));
			}
			else if (oo is AssetGroup)
			{
				return ((oo as AssetGroup).DisplayName != null && (oo as AssetGroup).DisplayName.ToLower().Contains(multiFilter));
			}
			else if (oo is Decision)
			{
				return ((oo as Decision).DecisionRef != null && (oo as Decision).DecisionRef.ToLower().Contains(multiFilter));
			}
			else if (oo is DecisionVersion)
			{
				return ((oo as DecisionVersion).DisplayNameFull != null && (oo as DecisionVersion).DisplayNameFull.ToLower().Contains(multiFilter));
			}
			else if (oo is Scenario)
			{
				return ((oo as Scenario).Name != null && (oo as Scenario).Name.ToLower().Contains(multiFilter));
			}

			return false;
		}

		/// <summary>
		/// Objects other than AssetGroup always fail this filter.
		/// </summary>
		private bool assetGroupNamePredicate(OrganisationalObject oo)
		{
			return (oo is AssetGroup) && ((oo as AssetGroup).DisplayName != null && (oo as AssetGroup).DisplayName.ToLower().Contains(assetGroupName));
		}

		private bool assetGroupIdPredicate(OrganisationalObject oo)
		{
			return (oo is AssetGroup) && ((oo as AssetGroup).GroupId != null && (oo as AssetGroup).GroupId.ToLower().Contains(assetGroupId));
		}

		/// <summary>
		/// Only the author's last name is searched, as a substring.
		/// </summary>
		private bool authorPredicate(OrganisationalObject oo)
		{
			return (oo is DecisionVersion) && ((oo as DecisionVersion).DecisionAuthorLastName != null
				&& (oo as DecisionVersion).DecisionAuthorLastName.ToLower().Contains(author));
		}

		private bool decisionNamePredicate(OrganisationalObject oo)
		{
			return (oo is DecisionVersion) && ((oo as DecisionVersion).DisplayNameFull != null
				&& (oo as DecisionVersion).DisplayNameFull.ToLower().Contains(decisionName));
		}

		private bool moduleTypePredicate(OrganisationalObject oo)
		{
			if (oo is DecisionVersion)
			{
				// moduleType is never null here, because the predicate is added only when it has a
				// value.
				return (oo as DecisionVersion).ModuleType == moduleType;
			}
			else
			{
				return false;
			}
		}

		private bool moduleSubTypePredicate(OrganisationalObject oo)
		{
			// The test is against the interface, so any object implementing
			// IInventoryOptimiserDecision can match.
			if (oo is IInventoryOptimiserDecision)
			{
				return (oo as IInventoryOptimiserDecision).ModuleSubType == moduleSubType;
			}
			else
			{
				return false;
			}
		}

		private bool datePredicate(OrganisationalObject oo)
		{
			if (oo is DecisionVersion)
			{
				// A dateType outside these three cases falls through and returns false.
				switch (dateType)
				{
					case (DateFilterTypeEnum.Created):
						return FilterDateRange((oo as DecisionVersion).Decision.CreatedDate);
					case (DateFilterTypeEnum.LastEdited):
						return FilterDateRange((oo as DecisionVersion).Decision.LastModifiedDate);
					case (DateFilterTypeEnum.ReviewDueDate):
						return FilterDateRange((oo as DecisionVersion).NextReviewDate);
					default:
						break;
				}
			}
			return false;
		}

		/// <summary>
		/// Both bounds are inclusive, and a missing bound leaves that side open. A date equal to
		/// dateStart passes, and with no bounds set every non-null date passes.
		/// </summary>
		private bool FilterDateRange(DateTime? date)
		{
			if (!date.HasValue)
				return false;//exclude no date decisions from date filter

			if (dateStart.HasValue && dateEnd.HasValue)
			{
				if (date < dateStart || date > dateEnd)
				{
					return false;
				}
			}

			else if (dateStart.HasValue)
			{
				if (date < dateStart)
				{
					return false;
				}
			}

			else if (dateEnd.HasValue)
			{
				if (date > dateEnd)
				{
					return false;
				}
			}

			return true;
		}


		#endregion
	}
}
