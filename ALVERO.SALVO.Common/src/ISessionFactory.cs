/*
 * Hands out a new XPO UnitOfWork from GetNewUnitOfWork.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace ALVERO.SALVO.Common
{
    public interface ISessionFactory
    {
        UnitOfWork GetNewUnitOfWork();
    }
}
