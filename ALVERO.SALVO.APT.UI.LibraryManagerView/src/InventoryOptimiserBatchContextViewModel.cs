/*
 * Wraps one inventory optimiser batch for a read-only context panel. The constructor stores the
 * batch through the SelectedBatch setter, which raises its change notification.
 * DecisionTypeStatement reads the decision type straight from the batch and translates its
 * description, and ModuleSubTypeList supplies a byte-keyed set of usage sub type labels taken from
 * the enterprise defaults. AssetGroups, People and SelectedParticpant are notifying properties
 * that this class never fills.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    /// <summary>
    /// Read-only context panel for an inventory optimiser batch.
    /// </summary>
    public class InventoryOptimiserBatchContextViewModel : DataViewModelBase
    {
        private ObservableCollection<AssetGroup> assetGroups;
        private ObservableCollection<Person> people;
        private Person selectedParticipant;
        /// <summary>
        /// Assigned by the constructor through SelectedBatch; replacing it later does not refresh
        /// DecisionTypeStatement, which raises no notification of its own.
        /// </summary>
        private InventoryOptimiserBatch selectedBatch;
        /// <summary>
        /// Null until ModuleSubTypeList is first read, and never reset afterwards.
        /// </summary>
        private Dictionary<byte, string> moduleSubTypeList;

        public ObservableCollection<AssetGroup> AssetGroups
        {
            get
            {
                return assetGroups;
            }
            set
            {
                assetGroups = value;
                OnPropertyChanged("AssetGroups");
            }
        }

        public ObservableCollection<Person> People
        {
            get
            {
                return people;
            }
            set
            {
                people = value;
                OnPropertyChanged("People");
            }
        }

        /// <summary>
        /// The notification uses the name as spelled, so a binding has to match SelectedParticpant.
        /// </summary>
        public Person SelectedParticpant
        {
            get
            {
                return selectedParticipant;
            }
            set
            {
                selectedParticipant = value;
                OnPropertyChanged("SelectedParticpant");
            }
        }

        public InventoryOptimiserBatch SelectedBatch
        {
            get
            {
                return selectedBatch;
            }
            set
            {
                selectedBatch = value;
                OnPropertyChanged("SelectedBatch");
            }
        }

        /// <summary>
        /// The type is read from the batch itself, so only a null batch needs guarding; its
        /// description is then used as the translation key.
        /// </summary>
        public string DecisionTypeStatement
        {
            get
            {
                if (SelectedBatch != null)
                {
                    return TranslationManager.GetTranslation(SelectedBatch.DecisionType.GetDescription());
                }
                {
                    // A plain block, not an else: reached only when SelectedBatch is null.
                    return "";
                }
            }
        }

        /// <summary>
        /// A null batch is accepted here; DecisionTypeStatement then returns an empty string.
        /// </summary>
        public InventoryOptimiserBatchContextViewModel(UnitOfWork uow, InventoryOptimiserBatch batch) : base(uow)
        {
            SelectedBatch = batch;
        }

        private void Instance_LanguageChanged(object sender, EventArgs e)
        {

        }

        public bool EditableHeaderField
        {
            get
            {
                // Header fields on this panel are always read-only.
                return false;
            }
        }

        public Dictionary<byte, string> ModuleSubTypeList
        {
            get
            {
                // Built lazily once; the labels are captured at first read, so later changes to
                // the enterprise defaults are not reflected.
                if (moduleSubTypeList == null)
                {
                    // Keys are the stored byte codes for the usage sub type. Insertion order (1,
                    // 3, 2) sets the order the entries are listed, so keep it when editing.
                    moduleSubTypeList = new Dictionary<byte, string>
                    {
                        { 1, InventoryOptimiserDefaultManager.EnterpriseDefaults.DecisionUsageIsSparesLabel },
                        { 3, InventoryOptimiserDefaultManager.EnterpriseDefaults.DecisionUsageIndeterminateLabel },
                        { 2, InventoryOptimiserDefaultManager.EnterpriseDefaults.DecisionUsageIsStockLabel }
                    };
                }
                // Every read returns the same dictionary instance, so a caller that adds or
                // removes entries changes what later reads see.
                return moduleSubTypeList;
            }
        }
    }
}
