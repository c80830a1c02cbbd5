/*
 * Presents an inspection study's opportunity, interval, probability and shine settings for editing
 * and validation on one storyboard page. The constructor assigns the study, then registers a
 * partial validation rule that checks a named set of properties through the study's
 * ValidateShineAndConstraints, and validates once. The InspectionStudy setter moves the
 * PropertyChanged subscription from the old study to the new one, and that handler keeps IsEnabled
 * tied to the study's HasConstraints and HasShine flags.
 */
namespace ALVERO.SALVO.APT.UI.ScenarioEditor {
    using DevExpress.Xpo;
    using ALVERO.SALVO.APT.UI.Core;
    using ALVERO.SALVO.Common;
    using ALVERO.SALVO.Inspection;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;

    public class InspectionComplianceViewModel : StoryBoardViewModel {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionComplianceViewModel"/> class.
        /// </summary>
        /// <param name="defaults">The defaults.</param>
        /// <param name="uow">The uow.</param>
        /// <param name="pageInstance">The page instance.</param>
        /// <param name="inspectionStudy">The inspection study.</param>
        public InspectionComplianceViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InspectionStudy inspectionStudy)
            : base(defaults, uow, pageInstance) {

            AssetTypeString = "OpportunitiesConstraintsShine";
            // Must come before the validation setup, which reads InspectionStudy for both the
            // rule's target and its validation method.
            InspectionStudy = inspectionStudy;

            // Keys name the properties the rule checks; each value is a path, and every path but
            // the first goes through the InspectionStudy property.
            Dictionary<string, string> properties_to_validate = new Dictionary<string, string>();
            properties_to_validate.Add("OpportunityInterval", "OpportunityInterval");
            properties_to_validate.Add("OpportunityOffset", "InspectionStudy.OpportunityOffset");
            properties_to_validate.Add("MaxInterval", "InspectionStudy.MaxInterval");
            properties_to_validate.Add("MaxUnplannedReplaceProbability", "InspectionStudy.MaxUnplannedReplaceProbability");
            properties_to_validate.Add("MaxPatchContinueFailureRate", "InspectionStudy.MaxPatchContinueFailureRate");
            properties_to_validate.Add("PreferredIntervalForShine", "InspectionStudy.PreferredIntervalForShine");

            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, InspectionStudy, InspectionStudy.ValidateShineAndConstraints, properties_to_validate));
            bindingGroup.Items.Add(new BindingGroupItem(InspectionStudy, false, true));
            // Checks the rules at once so values that are already invalid are flagged when the
            // page opens.
            bindingGroup.Validate(null);
        }
        #endregion // Constructors

        #region Properties
        public InspectionStudy InspectionStudy {
            get { return inspectionStudy; }
            set {
                if (inspectionStudy != null) {
                    inspectionStudy.PropertyChanged -= inspectionStudy_PropertyChanged;
                }
                inspectionStudy = value;
                if (value != null) {
                    inspectionStudy.PropertyChanged += inspectionStudy_PropertyChanged;
                }
                // For example, HasConstraints false and HasShine true enables the page; a null
                // study or both flags false disables it.
                IsEnabled = inspectionStudy != null && (inspectionStudy.HasConstraints || inspectionStudy.HasShine);
                OnPropertyChanged("InspectionStudy");
            }
        }
        private InspectionStudy inspectionStudy;

        /// <summary>
        /// Only the two flags that drive IsEnabled are handled; other property changes are ignored.
        /// </summary>
        private void inspectionStudy_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "HasConstraints":
                case "HasShine":
                    IsEnabled = inspectionStudy != null && (inspectionStudy.HasConstraints || inspectionStudy.HasShine);
                    break;
            }
        }
        #endregion //Properties                
    }
}
