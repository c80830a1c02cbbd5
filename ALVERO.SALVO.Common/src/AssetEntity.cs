/*
 * Persists an asset record through XPO into the table named Asset. The record holds identity,
 * descriptive, date and coordinate fields and ten free-text custom fields. Each setter stores its
 * value and then calls the Model base's OnPropertyChanged with the same pair of extra flags for
 * every property. Group membership is the asset's side of the AssetGroupsAssets association; it is
 * loaded the first time it is read and then cached. Of the three constructors, one takes no
 * session, one binds the asset to a session, and one also sets IsLoaded from the caller's flag.
 */
using System;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// An asset of the register (stored in the table Asset), identified by AssetId and belonging
    /// to one or more asset groups.
    /// </summary>
    [Persistent("Asset")]
    public class AssetEntity : Model
    {
        /// <summary>
        /// Given a fresh Guid at construction, so every new asset has a distinct value before any
        /// save; the UniqueID setter can still overwrite it.
        /// </summary>
        private Guid uniqueID = Guid.NewGuid();
        private string assetId;
        private string name;
        private string description;
        private string assetType;
        private string location;
        private string manufacturer;
        /// <summary>
        /// Nullable, so an unknown install or end-of-life date is held as no value rather than as a
        /// sentinel date.
        /// </summary>
        private DateTime? installDate;
        private DateTime? endOfLifeDate;
        /// <summary>
        /// Coordinates are kept as strings, so this class does no numeric parsing or range check on
        /// them.
        /// </summary>
        private string latitude;
        private string longitude;
        private string custom1, custom2, custom3, custom4, custom5, custom6, custom7, custom8, custom9, custom10;
        private XPCollection<AssetGroup> assetGroups;

        /// <summary>
        /// Takes no session; the public constructors are the ones that bind the object to a
        /// Session.
        /// </summary>
        protected AssetEntity()
        {
        }

        public AssetEntity(Session session)
            : base(session)
        {
        }

        public AssetEntity(Session session, bool initialise)
            : base(session)
        {
            // The flag is copied to IsLoaded on the Model base; what that changes is decided
            // there.
            IsLoaded = initialise;
        }

        public override string ToString()
        {
            // Produces, for example, Asset 'P-101' Pump A; a null AssetId or Name becomes an empty
            // part of the string.
            return $"Asset '{AssetId}' {Name}";
        }

        public Guid UniqueID { get => uniqueID; set { uniqueID = value; OnPropertyChanged(nameof(UniqueID), true, false); } }
        public string AssetId { get => assetId; set { assetId = value; OnPropertyChanged(nameof(AssetId), true, false); } }
        public string Name { get => name; set { name = value; OnPropertyChanged(nameof(Name), true, false); } }
        /// <summary>
        /// Unlimited size lets the description go past the default string column length.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Description { get => description; set { description = value; OnPropertyChanged(nameof(Description), true, false); } }
        public string AssetType { get => assetType; set { assetType = value; OnPropertyChanged(nameof(AssetType), true, false); } }
        public string Location { get => location; set { location = value; OnPropertyChanged(nameof(Location), true, false); } }
        public string Manufacturer { get => manufacturer; set { manufacturer = value; OnPropertyChanged(nameof(Manufacturer), true, false); } }
        public DateTime? InstallDate { get => installDate; set { installDate = value; OnPropertyChanged(nameof(InstallDate), true, false); } }
        public DateTime? EndOfLifeDate { get => endOfLifeDate; set { endOfLifeDate = value; OnPropertyChanged(nameof(EndOfLifeDate), true, false); } }
        public string Latitude { get => latitude; set { latitude = value; OnPropertyChanged(nameof(Latitude), true, false); } }
        public string Longitude { get => longitude; set { longitude = value; OnPropertyChanged(nameof(Longitude), true, false); } }
        public string Custom1 { get => custom1; set { custom1 = value; OnPropertyChanged(nameof(Custom1), true, false); } }
        public string Custom2 { get => custom2; set { custom2 = value; OnPropertyChanged(nameof(Custom2), true, false); } }
        public string Custom3 { get => custom3; set { custom3 = value; OnPropertyChanged(nameof(Custom3), true, false); } }
        public string Custom4 { get => custom4; set { custom4 = value; OnPropertyChanged(nameof(Custom4), true, false); } }
        public string Custom5 { get => custom5; set { custom5 = value; OnPropertyChanged(nameof(Custom5), true, false); } }
        public string Custom6 { get => custom6; set { custom6 = value; OnPropertyChanged(nameof(Custom6), true, false); } }
        public string Custom7 { get => custom7; set { custom7 = value; OnPropertyChanged(nameof(Custom7), true, false); } }
        public string Custom8 { get => custom8; set { custom8 = value; OnPropertyChanged(nameof(Custom8), true, false); } }
        public string Custom9 { get => custom9; set { custom9 = value; OnPropertyChanged(nameof(Custom9), true, false); } }
        public string Custom10 { get => custom10; set { custom10 = value; OnPropertyChanged(nameof(Custom10), true, false); } }

        /// <summary>
        /// The groups the asset belongs to (the other side of AssetGroup.Assets).
        /// </summary>
        [Association("AssetGroupsAssets")]
        public XPCollection<AssetGroup> AssetGroups => assetGroups ?? (assetGroups = GetCollection<AssetGroup>(nameof(AssetGroups)));
    }
}
