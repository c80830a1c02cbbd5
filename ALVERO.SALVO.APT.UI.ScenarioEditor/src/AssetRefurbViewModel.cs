/*
 * Binds a lifespan asset's refurbishment settings to the view. Two flags on the study decide
 * whether the pane is shown and enabled, and the pane follows them when the study reports a change
 * to either flag. Validation of the refurbish cost and time point is handed to the study's current
 * asset through a partial-object rule. The selected asset is added to the binding group and
 * validated once, at the end of construction.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.APT.UI.Core;
using System.Windows.Controls;
using System.ComponentModel;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class AssetRefurbViewModel : LifespanAssetViewModelBase
    {
        private LifespanAsset selectedAsset;
        private LifespanStudy selectedStudy;

        public AssetRefurbViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, LifespanAsset asset, LifespanStudy lifespanStudy, LifespanAssetTypeEnum lifespanAssetType, LifespanDecision decision) : base(defaults, uow, pageInstance, asset, lifespanAssetType, lifespanStudy, decision)
        {
            this.SelectedAsset = asset;
            this.SelectedStudy = lifespanStudy;
            // Enabled follows HasRefurbishedCurrentAsset, while visibility follows
            // AllowRefurbishedCurrentAsset.
            IsEnabled = SelectedStudy.HasRefurbishedCurrentAsset;
            IsVisible = SelectedStudy.AllowRefurbishedCurrentAsset;

            SelectedStudy.PropertyChanged += SelectedStudy_PropertyChanged;

            // Each key is a property name checked by the validation rule, and its value is the
            // binding path from this view model. For example, RefurbishCostAtTimePoint maps to
            // SelectedAsset.RefurbishCostAtTimePoint.Expected.
            Dictionary<string, string> lookups = new Dictionary<string, string>();
            lookups.Add(nameof(SelectedAsset.RefurbishCostAtTimePoint), $"{nameof(SelectedAsset)}.{nameof(SelectedAsset.RefurbishCostAtTimePoint)}.{nameof(SelectedAsset.RefurbishCostAtTimePoint.Expected)}");
            lookups.Add(nameof(SelectedAsset.RefurbishTimePoint), $"{nameof(SelectedAsset)}.{nameof(SelectedAsset.RefurbishTimePoint)}");

            // The rule validates SelectedStudy.CurrentAsset through its ValidateRefurbParameters
            // method, not necessarily the asset passed in.
            this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, this.SelectedStudy.CurrentAsset, this.SelectedStudy.CurrentAsset.ValidateRefurbParameters, lookups));

            this.bindingGroup.Items.Add(new BindingGroupItem(this.SelectedAsset, false, true));
            this.bindingGroup.Validate();

        }

        private void SelectedStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change to either flag reapplies both, so neither can be left stale.
            switch (e.PropertyName)
            {
                case nameof(SelectedStudy.AllowRefurbishedCurrentAsset):
                case nameof(SelectedStudy.HasRefurbishedCurrentAsset):
                    IsVisible = SelectedStudy.AllowRefurbishedCurrentAsset;
                    IsEnabled = SelectedStudy.HasRefurbishedCurrentAsset;
                    break;
            }
        }

        public LifespanAsset SelectedAsset
        {
            get
            {
                    return this.selectedAsset;
            }
            set
            {
                selectedAsset = value;
                OnPropertyChanged(nameof(SelectedAsset));
            }
        }

        public LifespanStudy SelectedStudy
        {
            get
            {
                return this.selectedStudy;
            }
            set
            {
                selectedStudy = value;
                OnPropertyChanged(nameof(SelectedStudy));
            }
        }
    }
}
