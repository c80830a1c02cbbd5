/*
 * Holds one asset's row in a grid of checkboxes. The constructor copies the asset's id, name and
 * description into its own properties and sizes two flag arrays, one for actions and one for
 * hidden actions, with every flag starting false.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public class StampMatrixRow
    {
        public StampMatrixRow(AssetEntity asset, int numActions, int numHiddenActions)
        {
            Asset = asset;
            AssetID = asset.AssetId;
            Name = asset.Name;
            Description = asset.Description;
            Actions = new bool[numActions];
            HiddenActions = new bool[numHiddenActions];
        }

        public AssetEntity Asset { get; set; }

        public string AssetID { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool[] Actions { get; set;  }

        public bool[]  HiddenActions { get; set; }

    }
}
