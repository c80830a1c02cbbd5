using System;

namespace ALVERO.SALVO.Stamp
{
    public partial class StampCandidateWorkBankItem
    {
        private Guid uniqueID = Guid.NewGuid();

        /// <summary>
        /// Identifies the candidate item; the scenarios' work bank items made from it carry the
        /// same id (StampBusiness.SynchWorkBankFromMasterWorkBank).
        /// </summary>
        public Guid UniqueID
        {
            get => uniqueID;
            set { uniqueID = value; OnPropertyChanged(nameof(UniqueID)); }
        }
    }
}
