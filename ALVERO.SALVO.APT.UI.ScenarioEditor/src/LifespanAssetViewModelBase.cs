/*
 * Holds the shared state behind the lifespan asset views: the decision, study and asset, the asset
 * type, and a command that copies costs into this asset through the study. The constructor fills
 * this state after the base storyboard setup. The Asset setter keeps AssetTypeString in step with
 * the asset's runtime class. That class chooses the time-unit label and the three IsFor flags.
 * LifespanAssetType is a separate value that chooses the name prefix used when copying costs.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class LifespanAssetViewModelBase : APT.UI.Core.StoryBoardViewModel
    {

        #region Constructor

        /// <summary>
        /// The base constructor runs first. Assigning Asset here also sets AssetTypeString.
        /// </summary>
        public LifespanAssetViewModelBase(APT.UI.Core.ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, 
                                          LifespanAsset asset, LifespanAssetTypeEnum lifespanAssetType, LifespanStudy study, LifespanDecision decision) : base(defaults, uow, pageInstance)
        {
            this.LifespanDecision = decision;
            this.Study = study;
            this.Asset = asset;
            this.LifespanAssetType = lifespanAssetType;
        }
        #endregion

        #region Decision Stuff
        private LifespanDecision lifespanDecision;
        /// <summary>
        /// Unlike Study and Asset, this setter raises no change notification, so bindings see a new
        /// decision only when they read the property again.
        /// </summary>
        public LifespanDecision LifespanDecision
        {
            get { return lifespanDecision; }
            set { lifespanDecision = value; }
        }
        #endregion

        #region Asset Stuff
        private LifespanAsset asset;
        public LifespanAsset Asset
        {
            get { return asset; }
            set
            {
                // Because of the reference check, assigning the same asset again raises no Asset
                // notification and leaves AssetTypeString as it is.
                if (asset != value)
                {
                    asset = value;
                    if (asset != null)
                    {
                        // AssetTypeString is the runtime class name of the asset. Derived views
                        // use it to build translation keys such as the time-axis label.
                        AssetTypeString = asset.GetType().Name;
                    }
                    else
                    {
                        AssetTypeString = "";
                    }
                    OnPropertyChanged("Asset");
                }
            }
        }

        /// <summary>
        /// The type defaults to New. CopyCostsFromCommandExecute maps it to the name prefix.
        /// </summary>
        LifespanAssetTypeEnum lifespanAssetType = LifespanAssetTypeEnum.New;
        /// <summary>
        /// This value is independent of the asset's runtime class, and setting it raises no
        /// notification. A pre-cyclic Asset can therefore sit with a New type unless the caller
        /// passes a matching pair.
        /// </summary>
        public LifespanAssetTypeEnum LifespanAssetType
        {
            get { return lifespanAssetType; }
            set { lifespanAssetType = value; }
        }

        /// <summary>
        /// The type tests run in order and the first match picks the label. A null asset, or any
        /// asset that is neither class, gets the plain plural time-unit label.
        /// </summary>
        public string TimeUnitLabelFormated
        {
            get
            {
                if (this.Asset is LifespanPreCyclicAsset) { return TranslationManager.GetTranslation("Lifespan.Generic.TimeUnitFromNow", TimeUnitPluralLabel); }
                else if (this.Asset is LifespanRefurbishedPreCyclicAsset) { return TranslationManager.GetTranslation("Lifespan.Generic.TimeUnitFromRefurb", TimeUnitPluralLabel); }
                else return this.TimeUnitPluralLabel;
            }
        }

        /// <summary>
        /// These flags and TimeUnitLabelFormated are computed on each read from the asset's class,
        /// not from LifespanAssetType. The Asset setter raises only "Asset", so nothing notifies
        /// bindings that these values changed.
        /// </summary>
        public bool IsForCurrentAsset
        {
            get { return this.Asset is LifespanPreCyclicAsset; }
        }
        public bool IsForNewAsset
        {
            get { return this.Asset is LifespanCyclicAsset; }
        }
        public bool IsForRefurbishedAsset
        {
            get { return this.Asset is LifespanRefurbishedPreCyclicAsset; }
        }
        #endregion

        #region Study Stuff
        private LifespanStudy study;
        public LifespanStudy Study
        {
            get { return study; }
            set
            {
                study = value;
                OnPropertyChanged("Study");
            }
        }

        #endregion
        #region Copy Costs Stuff

        /// <summary>
        /// This starts empty and is passed to the study as the source when costs are copied.
        /// </summary>
        private string copyFromOtherSource = "";
        public string CopyFromOtherSource
        {
            get
            {
                return this.copyFromOtherSource;
            }
            set
            {
                this.copyFromOtherSource = value;
                OnPropertyChanged("CopyFromOtherSource");
            }
        }
        protected APT.UI.Core.DelegateCommand<string> copyCostsFromCommand;
        public System.Windows.Input.ICommand CopyCostsFromCommand
        {
            get
            {
                // The command is created on first read and reused afterwards, so every binding
                // shares one instance.
                if (copyCostsFromCommand == null)
                {
                    copyCostsFromCommand = new APT.UI.Core.DelegateCommand<string>(CopyCostsFromCommandExecute, CopyCostsFromCommandCanExecute);
                }
                return copyCostsFromCommand;
            }
        }
        public bool CopyCostsFromCommandCanExecute(string parameter)
        {
            // The command is always enabled and does not check whether a study or source is set.
            return true;
        }
        private void CopyCostsFromCommandExecute(string parameter)
        {
            // The source prefix is "NA" for New and for any other type not listed; current gives
            // "CA" and refurbished gives "RA". It is joined to InternalRef to name the costs being
            // copied into.
            string nameFromPrefix = "NA";
            // The prefix comes from LifespanAssetType, not the asset's class, so the two must
            // agree for the target name to match this asset.
            switch (this.LifespanAssetType)
            {
                case LifespanAssetTypeEnum.Current:
                    nameFromPrefix = "CA";
                    break;
                case LifespanAssetTypeEnum.RefurbishedCurrent:
                    nameFromPrefix = "RA";
                    break;
            }
            // The command parameter is passed through unchanged, and an empty CopyFromOtherSource
            // is passed as it is.
            this.Study.CopyCostsFromOther(CopyFromOtherSource, nameFromPrefix + this.InternalRef, parameter);
        }
        #endregion
    } }
