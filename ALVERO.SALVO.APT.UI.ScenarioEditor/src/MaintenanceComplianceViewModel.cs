/*
 * Wraps a maintenance study for one storyboard page and keeps the page's IsEnabled flag equal to
 * whether the study has constraints or shine. The constructor sets the study through its property,
 * registers a validation rule that maps view-model property names to binding paths, adds the study
 * to the binding group and validates once. The property setter moves the PropertyChanged
 * subscription from the old study to the new one, so only the current study's HasConstraints and
 * HasShine changes drive IsEnabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.APT.UI.Core;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class MaintenanceComplianceViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// Only written through the MaintenanceStudy setter, which keeps the event subscription
        /// attached to whichever instance is stored here.
        /// </summary>
        private MaintenanceStudy maintenanceStudy;
        
        public MaintenanceComplianceViewModel(ViewModelDefaults defaults,
            UnitOfWork uow, StoryboardPageInstance pageInstance, MaintenanceStudy maintenanceStudy)
            : base(defaults, uow, pageInstance)
        {
            AssetTypeString =  "OpportunitiesConstraintsShine";
   
            // Assigned through the property rather than the field so the handler is attached and
            // IsEnabled computed; the validation rule below reads the property, so it must be set
            // first.
            this.MaintenanceStudy = maintenanceStudy;

            // Keys are names on this view model and values are binding paths; only
            // OpportunityInterval maps to itself, the rest point into the study.
            Dictionary<string, String> propertyPropertyPaths = new Dictionary<string, string>();

            propertyPropertyPaths.Add("OpportunityInterval", "OpportunityInterval");
            propertyPropertyPaths.Add("OpportunityOffset", "MaintenanceStudy.OpportunityOffset");
            propertyPropertyPaths.Add("MaxInterval", "MaintenanceStudy.MaxInterval");
            propertyPropertyPaths.Add("MaxUnplannedReplaceProbability", "MaintenanceStudy.MaxUnplannedReplaceProbability");
            propertyPropertyPaths.Add("MaxPatchContinueFailureRate", "MaintenanceStudy.MaxPatchContinueFailureRate");
            propertyPropertyPaths.Add("PreferredIntervalForShine", "MaintenanceStudy.PreferredIntervalForShine");

            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, MaintenanceStudy, MaintenanceStudy.ValidateShineAndConstraints, propertyPropertyPaths));
            bindingGroup.Items.Add(new BindingGroupItem(MaintenanceStudy, false, true));

            // Runs the group's validation once, straight after the rule and item are registered
            // and before any edit happens.
            bindingGroup.Validate(null);
        }
        public MaintenanceStudy MaintenanceStudy
        {
            get
            {
                return maintenanceStudy;
            }
            set
            {
                // Detaching first stops a replaced study from still changing IsEnabled; assigning
                // the same instance again detaches and reattaches, leaving one subscription.
                if (maintenanceStudy != null)
                {
                    maintenanceStudy.PropertyChanged -= maintenanceStudy_PropertyChanged;
                }
                maintenanceStudy = value;
                if (value != null)
                {
                    maintenanceStudy.PropertyChanged += maintenanceStudy_PropertyChanged;
                }
                // A null study disables the page; otherwise either flag enables it, e.g.
                // HasConstraints false and HasShine true gives IsEnabled true.
                IsEnabled = maintenanceStudy != null ? (maintenanceStudy.HasConstraints || maintenanceStudy.HasShine) : false;
                OnPropertyChanged("MaintenanceStudy");
            }
        }

        /// <summary>
        /// Recomputes IsEnabled with the same formula as the setter when either flag changes; every
        /// other property name is ignored.
        /// </summary>
        private void maintenanceStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "HasConstraints":
                case "HasShine":
                    IsEnabled = maintenanceStudy != null ? (maintenanceStudy.HasConstraints || maintenanceStudy.HasShine) : false;
                    break;
            }
        }
    }
}
