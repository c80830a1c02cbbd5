using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Gives new units of work on the program's database (SALVODbUtilities.GetNewUnitOfWork).
    /// </summary>
    public class SessionFactory : ISessionFactory
    {
        public UnitOfWork GetNewUnitOfWork()
        {
            return SALVODbUtilities.GetNewUnitOfWork();
        }
    }
}
