/*
 * Validates the condition grade thresholds of a lifespan study's assets. SetupBindingGroup clears
 * the binding group, adds one rule and one item for each asset the study has, and then validates
 * once; AddConditionGradeValidation builds the rule for one asset.
 */
using System.Collections.Generic;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public partial class ScenarioResultsConclusionsViewModel
    {
        /// <summary>
        /// Rebuilds the validation of the condition grade thresholds for the assets the study has
        /// (the new asset always, the current and refurbished assets when present); each asset's
        /// errors go to its thresholds' binding paths.
        /// </summary>
        private void SetupBindingGroup()
        {
            // Clearing both collections first lets this run again after the study changes, without
            // keeping rules for an asset that is gone.
            bindingGroup.ValidationRules.Clear();
            bindingGroup.Items.Clear();
            if (LifespanStudy == null)
            {
                return;
            }
            AddConditionGradeValidation(LifespanStudy.NewAsset, nameof(LifespanStudy.NewAsset));
            if (LifespanStudy.HasCurrentAsset)
            {
                AddConditionGradeValidation(LifespanStudy.CurrentAsset, nameof(LifespanStudy.CurrentAsset));
            }
            if (LifespanStudy.HasRefurbishedCurrentAsset)
            {
                AddConditionGradeValidation(LifespanStudy.RefurbishedCurrentAsset, nameof(LifespanStudy.RefurbishedCurrentAsset));
            }
            bindingGroup.Validate(null);
        }

        private void AddConditionGradeValidation(LifespanAsset asset, string assetPath)
        {
            // A null asset adds neither a rule nor an item.
            if (asset == null)
            {
                return;
            }
            var map = new Dictionary<string, string>();
            // Maps each threshold to a path such as
            // "LifespanStudy.CurrentAsset.ConditionGrade3Threshold", so an asset's errors appear
            // only on its own fields.
            foreach (string threshold in new[] { nameof(asset.ConditionGrade2Threshold), nameof(asset.ConditionGrade3Threshold), nameof(asset.ConditionGrade4Threshold), nameof(asset.ConditionGrade5Threshold) })
            {
                map.Add(threshold, $"LifespanStudy.{assetPath}.{threshold}");
            }
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, asset, asset.ValidateConditionGrade, map));
            bindingGroup.Items.Add(new BindingGroupItem(asset));
        }
    }
}
