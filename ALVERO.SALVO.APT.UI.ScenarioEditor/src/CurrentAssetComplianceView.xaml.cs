/*
 * Enables its storyboard page only while the study's current asset has constraints or shine, and
 * keeps that flag current by listening to the asset's property changes. Setting LifespanStudy
 * moves the change handler from the outgoing study's current asset to the incoming one, then
 * recomputes IsEnabled and raises a change notice for the study. The paired UserControl only loads
 * its XAML.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Lifespan;
using System.Windows;
using System.Windows.Controls;



namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class CurrentAssetComplianceViewModel : StoryBoardViewModel
    {
        public CurrentAssetComplianceViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, ALVERO.SALVO.Common.StoryboardPageInstance pageInstance, LifespanStudy study)
            : base(defaults, uow, pageInstance)
        {
            // Assigned through the property setter so the asset subscription and IsEnabled are set
            // up at construction.
            LifespanStudy = study;
        }


        LifespanStudy lifespanStudy = null;
        public LifespanStudy LifespanStudy
        {
            get { return lifespanStudy; }
            set
            {
                // Detach from the outgoing study's asset first; otherwise its flag changes would
                // keep toggling this page after the study is replaced.
                if (lifespanStudy != null && lifespanStudy.CurrentAsset != null)
                {
                    lifespanStudy.CurrentAsset.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(currentAsset_PropertyChanged);
                }

                lifespanStudy = value;
                if (value != null && lifespanStudy.CurrentAsset != null)
                {
                    lifespanStudy.CurrentAsset.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(currentAsset_PropertyChanged);

                }

                // A null study or a null current asset leaves the page disabled.
                this.IsEnabled = (lifespanStudy != null && lifespanStudy.CurrentAsset != null && (lifespanStudy.CurrentAsset.HasConstraints || lifespanStudy.CurrentAsset.HasShine));
                OnPropertyChanged("LifespanStudy");
            }


        }

        /// <summary>
        /// Only HasConstraints and HasShine feed IsEnabled; every other property name is ignored.
        /// </summary>
        private void currentAsset_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {

                case "HasConstraints":
                case "HasShine":
                    this.IsEnabled = (lifespanStudy != null && lifespanStudy.CurrentAsset != null && (lifespanStudy.CurrentAsset.HasConstraints || lifespanStudy.CurrentAsset.HasShine));
                    break;
            }
        }

        public LifespanAsset CurrentAsset
        {
            get
            {
                
                return lifespanStudy?.CurrentAsset;
            }
        }


        public bool CurrentAssetFrameVisible
        {
            get
            {
                // Same test as IsEnabled but evaluated on each read; this class raises no change
                // notice for it.
                return CurrentAsset != null && (CurrentAsset.HasConstraints || CurrentAsset.HasShine);
            }
        }





    }

    /// <summary>
    /// Interaction logic for CurrentAssetComplianceView.xaml
    /// </summary>
    public partial class CurrentAssetComplianceView : UserControl
    {
        public CurrentAssetComplianceView()
        {
            InitializeComponent();
        }
    }
}
