/*
 * Links an object to its AssetGroup, a link that XPO does not persist and XML serialisation
 * ignores.
 */
namespace ALVERO.SALVO.Common
{
    using DevExpress.Xpo;
    using System.Xml.Serialization;

    public interface IAssetGroupChild
    {
        [NonPersistent, XmlIgnore]
        AssetGroup AssetGroup { get; set; }
    }
}
