/*
 * Holds one asset row as plain settable properties with no behaviour of its own. The row carries
 * identity and description, four levels of group id and name pairs, type and location, two
 * optional dates, coordinates kept as text, and ten free custom columns.
 */
using System;
using DevExpress.Xpo;
using ALVERO.SALVO.Utils;
using DevExpress.Data.Filtering;

namespace ALVERO.SALVO.Common
{
    public class AssetCSVRecord
    {
        public string AssetID { get; set; }
        public string AssetName { get; set; }
        public string AssetDescription { get; set; }


        /// <summary>
        /// Group levels come as id and name pairs numbered 1 to 4, and nothing here links a level
        /// to the one above or below it.
        /// </summary>
        public string AssetGroup1Id { get; set; }
        public string AssetGroup1Name { get; set; }
        public string AssetGroup2Id { get; set; }
        public string AssetGroup2Name { get; set; }
        public string AssetGroup3Id { get; set; }
        public string AssetGroup3Name { get; set; }
        public string AssetGroup4Id { get; set; }
        public string AssetGroup4Name { get; set; }

        public string AssetType { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// These dates are nullable, so a row with no install or end-of-life date needs no
        /// placeholder date.
        /// </summary>
        public Nullable<DateTime> InstallDate { get; set; }
        public Nullable<DateTime> EndOfLifeDate { get; set; }

        /// <summary>
        /// Latitude and longitude stay as strings, and no parsing or range check happens in this
        /// class.
        /// </summary>
        public string Latitude { get; set; }
        public string Longitude { get; set; }

        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        public string Custom5 { get; set; }
        public string Custom6 { get; set; }
        public string Custom7 { get; set; }
        public string Custom8 { get; set; }
        public string Custom9 { get; set; }
        public string Custom10 { get; set; }
    }
}
