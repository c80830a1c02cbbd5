/*
 * Holds one row of a ten-level hierarchy, with an ID string and a name string for each level from
 * Level1 down to Level10.
 */
namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Every property is a plain auto-implemented string with no validation, so a level that was
    /// never set simply stays null.
    /// </summary>
    public class Library10CSVRecord
    {
        public string Level1ID { get; set; }
        public string Level1Name { get; set; }
        public string Level2ID { get; set; }
        public string Level2Name { get; set; }
        public string Level3ID { get; set; }
        public string Level3Name { get; set; }
        public string Level4ID { get; set; }
        public string Level4Name { get; set; }
        public string Level5ID { get; set; }
        public string Level5Name { get; set; }
        public string Level6ID { get; set; }
        public string Level6Name { get; set; }
        public string Level7ID { get; set; }
        public string Level7Name { get; set; }
        public string Level8ID { get; set; }
        public string Level8Name { get; set; }
        public string Level9ID { get; set; }
        public string Level9Name { get; set; }
        public string Level10ID { get; set; }
        public string Level10Name { get; set; }

    }
}
