/*
 * Lets a decision's non-financial and resource entries be listed, added and removed through four
 * commands. Both kinds are stored together in the selected decision's AvailableNonFinancials and
 * are split by their definition's IsResource flag. The master lists offer the active enterprise
 * definitions of each kind that the decision does not yet use. Each add or remove changes
 * AvailableNonFinancials, then raises changes for the matching decision list and master list,
 * which are rebuilt on every read.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using System.Collections.Generic;
using System.Windows.Input;
using System.Linq;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    public class ResourceAndNonFinancialControlViewModelBase : StoryBoardViewModel
    {
        /// <summary>
        /// Decision whose AvailableNonFinancials every list and command below reads or changes.
        /// </summary>
        private DecisionVersion selectedDecision;

        // Non Financial 
        protected DelegateCommand addNonFinancialCommand;
        /// <summary>
        /// Command fields are created on first read of the matching property.
        /// </summary>
        protected DelegateCommand removeNonFinancialCommand;

        /// <summary>
        /// All non-financial definitions in the unit of work, of both kinds; the master lists
        /// filter this one collection.
        /// </summary>
        private XPCollection<NonFinancialDefinition> nonFinancialEnterpriseList;

        public ResourceAndNonFinancialControlViewModelBase(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, DecisionVersion decision)
                    : base(defaults, uow, pageInstance)
        {
            nonFinancialEnterpriseList = new XPCollection<NonFinancialDefinition>(uow);
            // Loaded once at construction, so the master lists filter this snapshot in memory
            // rather than querying again.
            nonFinancialEnterpriseList.Load();

            // Set through the property so the change is announced.
            SelectedDecision = decision;
        }

        public DecisionVersion SelectedDecision
        {
            get
            {
                return selectedDecision;
            }
            set
            {
                selectedDecision = value;
                OnPropertyChanged("SelectedDecision");
            }
        }

        /// <summary>
        /// Plain auto-properties that raise no change notification; the add and remove commands
        /// read and set them.
        /// </summary>
        public DecisionNonFinancial SelectedListItemNonFinancial { get; set; }
        public NonFinancialDefinition SelectedComboItemNonFinancial { get; set; }

        // Resource

        protected DelegateCommand addResourceCommand;
        protected DelegateCommand removeResourceCommand;

        public DecisionNonFinancial SelectedListItemResource { get; set; }
        public NonFinancialDefinition SelectedComboItemResource { get; set; }

        // ICommand AddNonFinancialCommand
        public ICommand AddNonFinancialCommand
        {
            get
            {
                if (addNonFinancialCommand == null)
                {
                    // Created once and reused, so every read returns the same command instance.
                    addNonFinancialCommand = new DelegateCommand(AddNonFinancialExecute, AddNonFinancialCanExecute);
                }
                return addNonFinancialCommand;
            }
        }

        // bool  AddNonFinancialCanExecute()
        public bool AddNonFinancialCanExecute()
        {
            // Only needs a selected decision; an empty list still allows adding.
            return DecisionNonFinancials != null;
        }

        // void  AddNonFinancialExecute()
        void AddNonFinancialExecute()
        {
            if (SelectedComboItemNonFinancial != null)
            {
                // A definition already on the decision is not added twice; the command then does
                // nothing.
                if (!DecisionNonFinancials.Any(x => x.NonFinancialDefinition == SelectedComboItemNonFinancial))
                {
                    // Created in Uow and added to the decision's shared list, where its
                    // non-resource definition places it in DecisionNonFinancials.
                    var newSelectedNonFinancial = new DecisionNonFinancial(Uow, SelectedComboItemNonFinancial);
                    SelectedDecision.AvailableNonFinancials.Add(newSelectedNonFinancial);
                    SelectedListItemNonFinancial = newSelectedNonFinancial;
                    // Both lists are rebuilt on each read, so these notifications make the view
                    // fetch them again; the added definition now drops out of
                    // NonFinancialMasterList.
                    OnPropertyChanged("DecisionNonFinancials");
                    OnPropertyChanged("NonFinancialMasterList");
                }
            }
        }

        // ICommand RemoveNonFinancialCommand
        public ICommand RemoveNonFinancialCommand
        {
            get
            {
                if (removeNonFinancialCommand == null)
                {
                    removeNonFinancialCommand = new DelegateCommand(RemoveNonFinancialExecute, RemoveNonFinancialCanExecute);
                }
                return removeNonFinancialCommand;
            }
        }

        // bool  RemoveNonFinancialCanExecute()
        public bool RemoveNonFinancialCanExecute()
        {
            // Removing needs at least one non-resource entry on the decision.
            return DecisionNonFinancials != null && DecisionNonFinancials.Any();
        }

        // void  RemoveNonFinancialExecute()
        void RemoveNonFinancialExecute()
        {
            // Contains is checked against the non-resource list, so a selected resource entry is
            // never removed by this command.
            if (SelectedListItemNonFinancial != null && DecisionNonFinancials != null && DecisionNonFinancials.Contains(SelectedListItemNonFinancial))
            {
                SelectedDecision.AvailableNonFinancials.Remove(SelectedListItemNonFinancial);
                // Clears the selection because the item is no longer in the list.
                SelectedListItemNonFinancial = null;
                OnPropertyChanged("DecisionNonFinancials");
                OnPropertyChanged("NonFinancialMasterList");
            }
        }
        /// <summary>
        /// List of available NonFinancials from Model Object File
        /// </summary>
        public List<NonFinancialDefinition> NonFinancialMasterList
        {
            get
            {
                // Example: an active, non-resource definition not used by the decision is listed;
                // once added, the same definition is filtered out. Reads DecisionNonFinancials, so
                // it needs a selected decision.
                return nonFinancialEnterpriseList.Where(x => x.IsActive && !x.IsResource && !DecisionNonFinancials.Any(z => z.NonFinancialDefinition == x)).ToList();
            }
        }

        /// <summary>
        /// List of available Resource from Model Object File
        /// </summary>
        public List<NonFinancialDefinition> ResourcesMasterList
        {
            get
            {
                // Same filter as NonFinancialMasterList but for resource definitions, checked
                // against DecisionResources.
                return nonFinancialEnterpriseList.Where(x => x.IsActive && x.IsResource && !DecisionResources.Any(z => z.NonFinancialDefinition == x)).ToList();
            }
        }

        /// <summary>
        /// List of non-financials
        /// </summary>
        public List<DecisionNonFinancial> DecisionNonFinancials
        {
            get
            {
                if (SelectedDecision != null)
                {
                    // A new list on each read, so changing the returned list does not change the
                    // decision; null when no decision is selected.
                    return SelectedDecision.AvailableNonFinancials.Where(x => !x.NonFinancialDefinition.IsResource).ToList();
                }
                return null;
            }
        }


        public List<DecisionNonFinancial> DecisionResources
        {
            get
            {
                if (SelectedDecision != null)
                {

                    return SelectedDecision.AvailableNonFinancials.Where(x => x.NonFinancialDefinition.IsResource).ToList();
                }
                return null;
            }
        }

        // ICommand AddResourceCommand
        public ICommand AddResourceCommand
        {
            get
            {
                if (addResourceCommand == null)
                {
                    addResourceCommand = new DelegateCommand(AddResourceExecute, AddResourceCanExecute);
                }
                return addResourceCommand;
            }
        }

        // bool  AddResourceCanExecute()
        public bool AddResourceCanExecute()
        {
            // Mirrors AddNonFinancialCanExecute: a selected decision is enough.
            return DecisionResources != null;
        }

        // void  AddResourceExecute()
        void AddResourceExecute()
        {
            if (SelectedComboItemResource != null)
            {
                // Duplicate resources are skipped, as for non-financials.
                if (!DecisionResources.Any(x => x.NonFinancialDefinition == SelectedComboItemResource))
                {
                    var newSelectedResource = new DecisionNonFinancial(Uow, SelectedComboItemResource);
                    SelectedDecision.AvailableNonFinancials.Add(newSelectedResource);
                    SelectedListItemResource = newSelectedResource;
                    OnPropertyChanged("DecisionResources");
                    // Re-raising ResourcesMasterList removes the added definition from the offered
                    // choices.
                    OnPropertyChanged("ResourcesMasterList");
                }
            }
        }

        // ICommand RemoveResourceCommand
        public ICommand RemoveResourceCommand
        {
            get
            {
                if (removeResourceCommand == null)
                {
                    removeResourceCommand = new DelegateCommand(RemoveResourceExecute, RemoveResourceCanExecute);
                }
                return removeResourceCommand;
            }
        }

        // bool  RemoveResourceCanExecute()
        public bool RemoveResourceCanExecute()
        {
            return DecisionResources != null && DecisionResources.Any();
        }

        // void  RemoveResourceExecute()
        void RemoveResourceExecute()
        {
            // Only an entry that is currently one of the decision's resources can be removed here.
            if (SelectedListItemResource != null && DecisionResources != null && DecisionResources.Contains(SelectedListItemResource))
            {
                SelectedDecision.AvailableNonFinancials.Remove(SelectedListItemResource);
                SelectedListItemResource = null;
                OnPropertyChanged("DecisionResources");
                OnPropertyChanged("ResourcesMasterList");
            }
        }
    }
}
