/*
 * Holds the decision a view works with and raises a change notification whenever it is replaced;
 * the second constructor starts it with a given decision.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using System;
using System.Windows;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public class DecisionContextViewModel : DataViewModelBase
    {
        private Decision selectedDecision;

        public DecisionContextViewModel(UnitOfWork uow) : base(uow)
        {

        }

        public DecisionContextViewModel(UnitOfWork uow, Decision decision) : base(uow)
        {
            SelectedDecision = decision;
        }

        private void Instance_LanguageChanged(object sender, EventArgs e)
        {

        }

        public Decision SelectedDecision
        {
            get
            {
                return selectedDecision;
            }
            set
            {
                // The setter always notifies, even when the same decision is assigned again.
                selectedDecision = value;
                OnPropertyChanged("SelectedDecision");
            }
        }
    }
}
