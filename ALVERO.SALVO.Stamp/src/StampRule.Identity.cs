using System;

namespace ALVERO.SALVO.Stamp
{
    public partial class StampRule
    {
        private Guid uniqueID = Guid.NewGuid();

        /// <summary>
        /// Identifies the rule among the results of a plan (StampResultRule.Rule).
        /// </summary>
        public Guid UniqueID
        {
            get => uniqueID;
            set { uniqueID = value; OnPropertyChanged(nameof(UniqueID), true, false); }
        }
    }
}
