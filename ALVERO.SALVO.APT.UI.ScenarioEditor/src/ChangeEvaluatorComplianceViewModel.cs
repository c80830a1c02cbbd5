/*
 * Lets a storyboard page edit a ChangeEvaluatorStudy's benefits settings and check them with the
 * inherited binding group. The constructor adds a partial validation rule for the benefits
 * properties and runs it once. The study setter attaches a PropertyChanged relay, so the derived
 * values ProjectCompletionCalc and HasBenefitsHorizonValue are announced again when their inputs
 * on the study change. Both derived values read the study on every get and cache nothing.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class ChangeEvaluatorComplianceViewModel : StoryBoardViewModel
    {
        ChangeEvaluatorStudy changeEvaluatorStudy;
        public ChangeEvaluatorComplianceViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance, ChangeEvaluatorStudy changeEvaluatorStudy)
            : base(defaults, uow, pageInstance)
        {
            this.AssetTypeString = "OpportunitiesConstraintsShine";
            this.ChangeEvaluatorStudy = changeEvaluatorStudy;

            // Names of the benefits properties that the ValidateShineAndConstraints rule covers,
            // each mapped to itself.
            Dictionary<string, string> dc = new Dictionary<string, string>();
            dc.Add("BenefitsHorizon", "BenefitsHorizon");
            dc.Add("ConfidenceInBenefitsRealisationPercent", "ConfidenceInBenefitsRealisationPercent");
            dc.Add("BenefitsDelay", "BenefitsDelay");
            dc.Add("BenefitsStart", "BenefitsStart");
            dc.Add("BenefitsHorizonCashflow", "BenefitsHorizonCashflow");

            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, ChangeEvaluatorStudy,
                ChangeEvaluatorStudy.ValidateShineAndConstraints, dc));
            bindingGroup.Items.Add(new BindingGroupItem(ChangeEvaluatorStudy, false, true));

            // Validates once during construction, so rule results exist before the user edits
            // anything.
            bindingGroup.Validate();
        }
        public ChangeEvaluatorStudy ChangeEvaluatorStudy
        {
            get { return changeEvaluatorStudy; }
            set
            {
                // Detaching from the old study before swapping means a replaced study no longer
                // raises change notices on this view model.
                if (changeEvaluatorStudy != null)
                    changeEvaluatorStudy.PropertyChanged -= new PropertyChangedEventHandler(changeEvaluatorStudy_PropertyChanged);
                changeEvaluatorStudy = value;
                if (value != null)
                    changeEvaluatorStudy.PropertyChanged += new PropertyChangedEventHandler(changeEvaluatorStudy_PropertyChanged);
                OnPropertyChanged("ChangeEvaluatorStudy");
            }
        }

        void changeEvaluatorStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changing UseBenefitsDelay can move the completion month, so bindings to
            // ProjectCompletionCalc must read it again.
            if (e.PropertyName == "UseBenefitsDelay")
                OnPropertyChanged("ProjectCompletionCalc");
            // A prefix match, so both BenefitsHorizon and BenefitsHorizonCashflow refresh the
            // flag.
            if (e.PropertyName.StartsWith("BenefitsHorizon"))
                OnPropertyChanged("HasBenefitsHorizonValue");
        }

        public SampleRangeCalc ProjectCompletionCalc
        {
            get
            {
                SampleRangeCalc calc = null;
                // For a ranged completion, builds a calc from the min, expected and max months;
                // otherwise it builds one from the expected month alone.
                if (ChangeEvaluatorStudy.ProjectCompletionIsRange())
                    calc = new SampleRangeCalc(ChangeEvaluatorStudy.GetProjectCompletionMonth(SampleRangeValueType.Min),
                                               ChangeEvaluatorStudy.GetProjectCompletionMonth(SampleRangeValueType.Expected),
                                               ChangeEvaluatorStudy.GetProjectCompletionMonth(SampleRangeValueType.Max));
                else
                    calc = new SampleRangeCalc(ChangeEvaluatorStudy.GetProjectCompletionMonth(SampleRangeValueType.Expected));
                return calc;
            }
            set
            {
            }
        }

        public bool HasBenefitsHorizonValue
        {
            get
            {
                // Null gives false, and so do zero and negative values; for example a horizon of
                // 12 gives true and 0 gives false.
                if (ChangeEvaluatorStudy.BenefitsHorizon.HasValue)
                    return ChangeEvaluatorStudy.BenefitsHorizon.Value > 0;
                return false;
            }
        }

        public override string ToolTip
        {
            get { return ""; }
        }
    }
}
