/*
 * Wraps one decision version for a read-only context panel and derives display values from it. The
 * constructor stores the version through the SelectedDecision setter, so the change notification
 * is raised as it is assigned. DecisionTypeStatement walks from the version to its parent decision
 * to find the type and translate it, while SelectedDecisionIsStub checks the version's runtime
 * type. AssetGroups, People and SelectedParticpant are notifying properties that nothing in this
 * class fills, so they stay null until assigned from outside.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    /// <summary>
    /// Read-only context panel for one decision version.
    /// </summary>
    public class DecisionVersionContextViewModel : DataViewModelBase
    {
        /// <summary>
        /// Null until assigned through AssetGroups; no constructor here fills it.
        /// </summary>
        private ObservableCollection<AssetGroup> assetGroups;
        private ObservableCollection<Person> people;
        private Person selectedParticipant;
        private DecisionVersion selectedDecision;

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
        /// The notification uses the name exactly as spelled, so bindings must use
        /// SelectedParticpant too.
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
        /// Uses the description of the parent decision's type as a translation key. Replacing
        /// SelectedDecision raises no notification for this property, so a bound view is not told
        /// that this value changed.
        /// </summary>
        public string DecisionTypeStatement
        {
            get
            {
                if(SelectedDecision != null)
                {
                    // Assumes the version always has a parent decision; a null Decision throws
                    // here.
                    return TranslationManager.GetTranslation(SelectedDecision.Decision.DecisionType.GetDescription());
                }
                {
                    // A plain block, not an else: reached only when no version is selected.
                    return "";
                }
            }
        }

        public DecisionVersionContextViewModel(UnitOfWork uow, DecisionVersion decision) : base(uow)
        {
            SelectedDecision = decision;
        }

        private void Instance_LanguageChanged(object sender, EventArgs e)
        {

        }

        public bool EditableHeaderField
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// True only when the runtime type is exactly DecisionVersion and not a subclass; throws if
        /// no version is selected.
        /// </summary>
        public bool SelectedDecisionIsStub
        {
            get
            {
                // Compared by full type name rather than by type identity.
                return (SelectedDecision.GetType().FullName == typeof(DecisionVersion).FullName);
            }
        }
    }
}
