using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// The work bank items a plan's filtered results count (StampObjective.GetFilteredWorkbankItems):
    /// those of the chosen task types, asset groups ("ID Name"), sources, primary drivers and
    /// custom asset field values. A list left empty chooses all.
    /// </summary>
    public class StampWorkBankPreFilter : SimpleNotifyObject
    {
        private bool itemsExcluded;

        public StampWorkBankPreFilter()
        {
        }

        /// <summary>
        /// A filter over the given asset groups and candidate items, choosing all.
        /// </summary>
        public StampWorkBankPreFilter(IEnumerable<AssetGroup> availableAssetGroups, IEnumerable<StampCandidateWorkBankItem> masterWorkBankItems)
        {
            AvailableAssetGroups = availableAssetGroups?.Select(ag => ag.GroupId + " " + ag.Name).ToList() ?? new List<string>();
            AvailableSourceIDs = masterWorkBankItems?.Select(i => i.SourceID).Distinct().ToList() ?? new List<string>();
            AvailableDrivers = masterWorkBankItems?.Select(i => i.PrimaryDriver).Where(d => d != null).Distinct().ToList() ?? new List<string>();
        }

        public List<string> AvailableAssetGroups { get; } = new List<string>();
        public List<string> AvailableSourceIDs { get; } = new List<string>();
        public List<string> AvailableDrivers { get; } = new List<string>();

        public ObservableCollection<StampTaskType> TaskTypes { get; } = new ObservableCollection<StampTaskType>();
        public ObservableCollection<string> AssetGroups { get; } = new ObservableCollection<string>();
        public ObservableCollection<string> SourceIDs { get; } = new ObservableCollection<string>();
        public ObservableCollection<string> Drivers { get; } = new ObservableCollection<string>();
        public ObservableCollection<StampCustomColumnFilter> CustomAssetFields { get; } = new ObservableCollection<StampCustomColumnFilter>();

        /// <summary>
        /// Items have been excluded from the plan (by hand).
        /// </summary>
        public bool ItemsExcluded
        {
            get => itemsExcluded;
            set { itemsExcluded = value; OnPropertyChanged(nameof(ItemsExcluded)); OnPropertyChanged(nameof(IsDefault)); }
        }

        /// <summary>
        /// Nothing is filtered out.
        /// </summary>
        public bool IsDefault => !TaskTypes.Any() && !AssetGroups.Any() && !SourceIDs.Any() && !Drivers.Any() && !CustomAssetFields.Any() && !ItemsExcluded;

        /// <summary>
        /// Chooses all again.
        /// </summary>
        public void Reset()
        {
            TaskTypes.Clear();
            AssetGroups.Clear();
            SourceIDs.Clear();
            Drivers.Clear();
            CustomAssetFields.Clear();
            ItemsExcluded = false;
        }
    }
}
