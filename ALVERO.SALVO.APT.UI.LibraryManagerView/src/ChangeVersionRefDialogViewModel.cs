/*
 * Backs a dialog that asks for a new version reference for an imported version of a decision. The
 * constructor copies the decision's members into a display string and a list of their references,
 * and copies the imported and decision references into properties. NewVersionRef holds the user's
 * input, and OKCanExecute accepts it only if it is non-blank and not already in that list.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public class ChangeVersionRefDialogViewModel : DataViewModelBase
    {
        private string existingVersionRefs = string.Empty;
        private string importedVersionRef = string.Empty;
        private string decisionRef = string.Empty;
        private string newVersionRef = string.Empty;

        /// <summary>
        /// Holds the bare references used by OKCanExecute's duplicate check, kept apart from the
        /// formatted display string.
        /// </summary>
        public List<String> ExistingVersionRefsList { get; set; } = new List<string>();

        public ChangeVersionRefDialogViewModel(UnitOfWork uow) : base(uow) { }
        
        public ChangeVersionRefDialogViewModel(UnitOfWork uow, DecisionVersion dv, Decision d) : base(uow)
        {
            StringBuilder sb = new StringBuilder();
            // This flag becomes true after the first item and makes every later
            // item start with a comma and line break, e.g. "V1 - A,\nV2 - B".
            bool afterFirst = false;

            // Each member adds one "ref - name" entry to the display text and its ref to the list,
            // so the two stay in the same order.
            foreach(DecisionVersion v in d.Members)
            {
                if (afterFirst)
                {
                    sb.Append(",\n" + v.VersionRef + " - " + v.DecisionName);
                }
                else
                {
                    sb.Append(v.VersionRef + " - " + v.DecisionName);
                    afterFirst = true;
                }
                ExistingVersionRefsList.Add(v.VersionRef);
                
            }

            ExistingVersionRefs = sb.ToString();
            ImportedVersionRef = dv.VersionRef;
            DecisionRef = d.DecisionRef;
        }

        public string ExistingVersionRefs
        {
            get
            {
                return existingVersionRefs;
            }
            set
            {
                existingVersionRefs = value;
                OnPropertyChanged("ExistingVersionRefs");
            }
        }

        public string ImportedVersionRef
        {
            get
            {
                return importedVersionRef;
            }
            set
            {
                importedVersionRef = value;
                OnPropertyChanged("ImportedVersionRef");
            }
        }

        public string DecisionRef
        {
            get
            {
                return decisionRef;
            }
            set
            {
                decisionRef = value;
                OnPropertyChanged("DecisionRef");
            }
        }

        public string NewVersionRef
        {
            get
            {
                return newVersionRef;
            }
            set
            {
                newVersionRef = value;
                OnPropertyChanged("NewVersionRef");
                // OKCanExecute depends on NewVersionRef, so it is re-announced here to let
                // bindings re-evaluate it as the input changes.
                OnPropertyChanged("OKCanExecute");
            }
        }

        public string ExistingDecisionRefLabel
        {
            get
            {
                return TranslationManager.GetTranslation("LibraryManager.Message.Import.DecisionHasVersions", DecisionRef);
            }
        }

        public string ExistingRefWarning
        {
            get
            {
                return TranslationManager.GetTranslation("LibraryManager.Message.Import.ImportHasVersionRef", ImportedVersionRef);
            }
        }

        public bool OKCanExecute
        {
            get
            {
                // The comparison is exact and case-sensitive: with existing refs "V1" and "V2",
                // typing "V1" or only spaces gives false, while "v1" or "V3" gives true.
                return !(String.IsNullOrWhiteSpace(NewVersionRef) || ExistingVersionRefsList.Contains(NewVersionRef));
            }
        }
    }
}
