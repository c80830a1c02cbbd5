/*
 * Exposes a read-only integer Order for items kept in sequence.
 */
using DevExpress.Xpo;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Common
{
    public interface IOrderedItem
    {
        int Order { get; }
    }
}
