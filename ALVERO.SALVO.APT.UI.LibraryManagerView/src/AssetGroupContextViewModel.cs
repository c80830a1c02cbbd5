/*
 * View model for editing one asset group. It exposes the selected group, asset and grouping
 * criterion as bindable properties, plus four lazily created commands that add or remove assets
 * and grouping criteria. Each command's can-execute check depends on one of those selections, so
 * the view must set the selection before the matching command becomes available. All changes go to
 * objects in the unit of work passed to the constructor, and nothing in this class commits them.
 * The second constructor also makes the group with the lowest Oid read-only.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public class AssetGroupContextViewModel : DataViewModelBase
    {
        #region Constructor

        /// <summary>
        /// Constructor with no starting group. IsEditable keeps its field default of true.
        /// </summary>
        public AssetGroupContextViewModel(UnitOfWork uow)
            : base(uow)
        {
            TranslationManager.Instance.LanguageChanged += Instance_LanguageChanged;
        }

        /// <summary>
        /// Constructor that opens on a given group and decides whether that group may be edited.
        /// </summary>
        public AssetGroupContextViewModel(UnitOfWork uow, AssetGroup assetGroup)
            : base(uow)
        {
            TranslationManager.Instance.LanguageChanged += Instance_LanguageChanged;

            SelectedAssetGroup = assetGroup;
            // Takes the first AssetGroup ordered by Oid and compares its UniqueID with the given
            // group's. For example, if the groups have Oids 1, 5 and 9, opening the group with Oid
            // 1 sets IsEditable to false.
            if (assetGroup.UniqueID == new XPQuery<AssetGroup>(Uow).OrderBy(ag => ag.Oid).FirstOrDefault().UniqueID)
            {
                IsEditable = false;
            }
        }

        private void Instance_LanguageChanged(object sender, EventArgs e)
        {        
        }

        #endregion Constructor

        #region Public Properties

        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the value has not
        /// changed. A null value disables AddCommand and AddGroupingCriterionCommand.
        /// </summary>
        public AssetGroup SelectedAssetGroup
        {
            get { return selectedAssetGroup; }
            set
            {
                selectedAssetGroup = value;
                OnPropertyChanged("SelectedAssetGroup");
            }
        }

        /// <summary>
        /// A non-null value enables RemoveCommand.
        /// </summary>
        public AssetEntity SelectedAsset
        {
            get { return selectedAsset; }
            set
            {
                selectedAsset = value;
                OnPropertyChanged("SelectedAsset");
            }
        }

        /// <summary>
        /// A non-null value enables RemoveGroupingCriterionCommand.
        /// </summary>
        public AssetGroupCriteria SelectedGroupingCriterion
        {
            get { return selectedGroupingCriterion; }
            set
            {
                selectedGroupingCriterion = value;
                OnPropertyChanged("SelectedGroupingCriterion");
            }
        }

        /// <summary>
        /// Starts as true. Only the two-argument constructor sets it to false.
        /// </summary>
        public bool IsEditable
        {
            get { return isEditable; }
            set
            {
                isEditable = value;
                OnPropertyChanged("IsEditable");
            }
        }

        #endregion Public Properties

        #region Commands

        #region AddCommand

        /// <summary>
        /// Created on the first read and cached in addCommand, so every later read returns the same
        /// command instance.
        /// </summary>
        public ICommand AddCommand
        {
            get
            {
                if (addCommand == null)
                {
                    addCommand = new DelegateCommand(AddCommandExecute, AddCommandCanExecute);
                }
                return addCommand;
            }
        }

        public bool AddCommandCanExecute()
        {
            return SelectedAssetGroup != null;
        }

        private void AddCommandExecute()
        {
            // The new asset joins the selected group only; the command is disabled while no group is selected.
            var assetEntity = new AssetEntity(Uow, true);
            // The new entity is created in the same unit of work as the group, so it is saved or
            // discarded together with the group.
            SelectedAssetGroup.Assets.Add(assetEntity);
        }

        #endregion AddCommand

        #region RemoveCommand

        public ICommand RemoveCommand
        {
            get
            {
                if (removeCommand == null)
                {
                    removeCommand = new DelegateCommand(RemoveCommandExecute, RemoveCommandCanExecute);
                }
                return removeCommand;
            }
        }

        public bool RemoveCommandCanExecute()
        {
            return SelectedAsset != null;
        }

        /// <summary>
        /// Removes the asset from the selected group only. The asset itself is deleted only when it
        /// belongs to no other group. For example, an asset in groups A and B that is removed from
        /// A stays in B.
        /// </summary>
        private void RemoveCommandExecute()
        {
            if (MessageBox.Show("Are you sure you want to delete this asset?", "Delete asset", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                // Checked again because the selection can change while the modal dialog is open.
                if (SelectedAsset != null)
                {
                    var currentAsset = SelectedAsset;
                    currentAsset.AssetGroups.Remove(SelectedAssetGroup);
                    if (!currentAsset.AssetGroups.Any())
                    {
                        // The AssetId is renamed before deletion. For example, "P-01" becomes
                        // "Deleted P-01 (<UniqueID>)", which keeps the deleted record's id text
                        // unique.
                        currentAsset.AssetId = "Deleted " + currentAsset.AssetId + " (" + currentAsset.UniqueID.ToString() + ")";
                        currentAsset.Delete();
                    }
                }
            }
        }

        #endregion RemoveCommand

        #region AddGroupingCriterionCommand

        public ICommand AddGroupingCriterionCommand
        {
            get
            {
                if (addGroupingCriterionCommand == null)
                {
                    addGroupingCriterionCommand = new DelegateCommand(AddGroupingCriterionCommandExecute, AddGroupingCriterionCommandCanExecute);
                }
                return addGroupingCriterionCommand;
            }
        }

        public bool AddGroupingCriterionCommandCanExecute()
        {
            return SelectedAssetGroup != null;
        }

        /// <summary>
        /// The criterion is created in the view model's unit of work and only becomes part of the
        /// group through the collection add.
        /// </summary>
        private void AddGroupingCriterionCommandExecute()
        {
            var gc = new AssetGroupCriteria(Uow);
            // Only SelectedAssetGroup is used; the command is disabled while no group is selected.
            SelectedAssetGroup.GroupingCriterion.Add(gc);
        }

        #endregion AddGroupingCriterionCommand

        #region RemoveGroupingCriterionCommand

        public ICommand RemoveGroupingCriterionCommand
        {
            get
            {
                if (removeGroupingCriterionCommand == null)
                {
                    removeGroupingCriterionCommand = new DelegateCommand(RemoveGroupingCriterionCommandExecute, RemoveGroupingCriterionCommandCanExecute);
                }
                return removeGroupingCriterionCommand;
            }
        }

        public bool RemoveGroupingCriterionCommandCanExecute()
        {
            return SelectedGroupingCriterion != null;
        }

        /// <summary>
        /// Asks for confirmation, then takes the criterion out of the group's collection. Delete is
        /// not called on the criterion itself.
        /// </summary>
        private void RemoveGroupingCriterionCommandExecute()
        {
            if (MessageBox.Show("Are you sure you want to delete this criterion?", "Delete grouping criterion", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                if (SelectedAssetGroup != null)
                {
                    SelectedAssetGroup.GroupingCriterion.Remove(SelectedGroupingCriterion);
                }
            }
        }

        #endregion RemoveGroupingCriterionCommand

        #endregion Commands

        #region Private Fields

        private AssetGroup selectedAssetGroup;
        private AssetEntity selectedAsset;
        private AssetGroupCriteria selectedGroupingCriterion;

        /// <summary>
        /// These fields are protected, so subclasses can see the cached commands.
        /// </summary>
        protected DelegateCommand addCommand;
        protected DelegateCommand removeCommand;
        protected DelegateCommand addGroupingCriterionCommand;
        protected DelegateCommand removeGroupingCriterionCommand;

        private bool isEditable = true;

        #endregion Private Fields
    }
}
