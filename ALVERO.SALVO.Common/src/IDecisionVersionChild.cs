/*
 * Adds a DecisionVersion link, so implementers also carry the Decision and AssetGroup links.
 */
using DevExpress.Xpo;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Common
{
    public interface IDecisionVersionChild : IDecisionChild
    {
        [NonPersistent]
        DecisionVersion DecisionVersion { get; set; }
    }
}
