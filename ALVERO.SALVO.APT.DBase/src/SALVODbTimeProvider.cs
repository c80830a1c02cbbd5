using System;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;

namespace ALVERO.SALVO.APT.DBase
{
    /// <summary>
    /// The clock of the database, shared with CommonUtilities by InitXPODatabase so that created
    /// and modified dates come from one source. A local (SQLite) database file has no clock of
    /// its own, so the machine clock is used; a server database gives its own time.
    /// </summary>
    public class SALVODbTimeProvider : ITimeProvider
    {
        public DateTime GetCurrentTime()
        {
            if (SALVODbUtilities.IsLocalDB())
                return DateTime.Now;

            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
            {
                return Convert.ToDateTime(uow.ExecuteScalar("SELECT GETDATE()"));
            }
        }
    }
}
