/*
 * Enables its storyboard page only while the study's new asset has constraints or shine, and keeps
 * that flag current by listening to the asset's property changes. Setting LifespanStudy first
 * detaches the handler from the outgoing study's new asset, attaches it to the incoming one, then
 * recomputes IsEnabled and announces the study change. The paired UserControl only loads its XAML.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Lifespan;
using System.Windows;
using System.Windows.Controls;



namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class NewAssetComplianceViewModel : StoryBoardViewModel
    {
        public NewAssetComplianceViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, ALVERO.SALVO.Common.StoryboardPageInstance pageInstance, LifespanStudy study)
            : base(defaults, uow, pageInstance)
        {
            // Goes through the property setter so the subscription and IsEnabled are established
            // at construction.
            LifespanStudy = study;
        }


        LifespanStudy lifespanStudy = null;
        public LifespanStudy LifespanStudy
        {
            get { return lifespanStudy; }
            set
            {
                // Unsubscribing before replacing the study stops the old asset's flag changes from
                // toggling this page.
                if (lifespanStudy != null && lifespanStudy.NewAsset != null)
                {
                    lifespanStudy.NewAsset.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(newAsset_PropertyChanged);
                }

                lifespanStudy = value;
                if (value != null && lifespanStudy.NewAsset != null)
                {
                    
                    lifespanStudy.NewAsset.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(newAsset_PropertyChanged);

                }

                // Enabled only when a study and its new asset both exist and at least one of
                // HasConstraints or HasShine is true.
                this.IsEnabled = (lifespanStudy != null && lifespanStudy.NewAsset != null && (lifespanStudy.NewAsset.HasConstraints || lifespanStudy.NewAsset.HasShine));
                OnPropertyChanged("LifespanStudy");
            }


        }

        public LifespanAsset NewAsset
        {
            get
            {
                return lifespanStudy?.NewAsset;
            }
        }

        /// <summary>
        /// Only the two flag names recompute IsEnabled; other property changes on the asset are
        /// ignored.
        /// </summary>
        private void newAsset_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {

                case "HasConstraints":
                case "HasShine":
                    this.IsEnabled = (lifespanStudy != null && lifespanStudy.NewAsset != null && (lifespanStudy.NewAsset.HasConstraints || lifespanStudy.NewAsset.HasShine));
                    break;
            }
        }

        public bool NewAssetFrameVisible
        {
            get
            {
                // Computed on each read from the same test as IsEnabled; this class raises no
                // change notice for it.
                return NewAsset != null && (NewAsset.HasConstraints || NewAsset.HasShine);
            }
        }
    }

    /// <summary>
    /// Interaction logic for NewAssetComplianceView.xaml
    /// </summary>
    public partial class NewAssetComplianceView : UserControl
    {
        public NewAssetComplianceView()
        {
            InitializeComponent();
        }
    }
}
