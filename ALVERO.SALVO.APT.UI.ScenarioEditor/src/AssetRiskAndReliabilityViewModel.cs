/*
 * Tracks whether the risk and reliability page for one asset is enabled, following the asset's
 * HasReliabilityCashflows flag through its PropertyChanged event.
 */
using System.ComponentModel;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{

    public class AssetRiskAndReliabilityViewModel : LifespanAssetViewModelBase
    {
        private LifespanAsset selectedAsset;

        public AssetRiskAndReliabilityViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, LifespanAsset asset, LifespanAssetTypeEnum lifespanAssetType, LifespanStudy study, LifespanDecision decision)
            : base(defaults, uow, pageInstance, asset, lifespanAssetType, study, decision)
        {
            this.SelectedAsset = asset;

            this.IsEnabled = asset.HasReliabilityCashflows;

            // Subscribes only to the asset passed to the constructor. Other property names are
            // ignored by the handler.
            this.SelectedAsset.PropertyChanged += SelectedAsset_PropertyChanged;
        }

        #region Event Handlers
        private void SelectedAsset_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "HasReliabilityCashflows":
                    this.IsEnabled = SelectedAsset.HasReliabilityCashflows;
                    break;
            }
        }
        #endregion        

        public LifespanAsset SelectedAsset
        {
            get
            {
                return this.selectedAsset;
            }
            set
            {
                // Only stores the asset and raises the change; it does not move the
                // PropertyChanged subscription to the new value.
                this.selectedAsset = value;
                this.OnPropertyChanged("SelectedAsset");
            }
        }
    }
}
