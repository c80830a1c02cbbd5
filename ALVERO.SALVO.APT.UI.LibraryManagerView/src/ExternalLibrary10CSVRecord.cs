/*
 * Extends the base LIBRARY_1.0 row record with ten numbered levels, each carrying an integer Oid
 * and an optional last-modified date as two plain auto-properties with no validation or logic.
 */
using ALVERO.SALVO.Common;
using System;
using System.Linq;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    /// <summary>
    /// Contains single row of data from the LIBRARY_1.0 files.
    /// </summary>
    public class ExternalLibrary10CSVRecord : Library10CSVRecord
    {
        /// <summary>
        /// Oid is a non-nullable int, so a level that is never assigned reads as 0, not null.
        /// </summary>
        public int Level1Oid { get; set; }
        /// <summary>
        /// Nullable, so a level without a date stays null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? Level1LastModifedDate { get; set; }

        public int Level2Oid { get; set; }
        public DateTime? Level2LastModifedDate { get; set; }


        public int Level3Oid { get; set; }
        public DateTime? Level3LastModifedDate { get; set; }

        public int Level4Oid { get; set; }
        public DateTime? Level4LastModifedDate { get; set; }

        public int Level5Oid { get; set; }
        public DateTime? Level5LastModifedDate { get; set; }

        public int Level6Oid { get; set; }
        public DateTime? Level6LastModifedDate { get; set; }

        public int Level7Oid { get; set; }
        public DateTime? Level7LastModifedDate { get; set; }

        public int Level8Oid { get; set; }
        public DateTime? Level8LastModifedDate { get; set; }

        public int Level9Oid { get; set; }
        public DateTime? Level9LastModifedDate { get; set; }

        /// <summary>
        /// Level 10 is the last pair the record holds.
        /// </summary>
        public int Level10Oid { get; set; }
        public DateTime? Level10LastModifedDate { get; set; }
    }
}
