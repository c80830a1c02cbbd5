/*
 * Links an object to its Decision, on top of the AssetGroup link it inherits.
 */
using DevExpress.Xpo;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Common
{
    public interface IDecisionChild : IAssetGroupChild
    {
        [NonPersistent]
        Decision Decision { get; set; }
    }
}
