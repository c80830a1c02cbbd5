/*
 * Holds the one Scenario a view binds to, with the UnitOfWork passed to the base view model;
 * setting SelectedScenario raises a change notification so bound controls refresh.
 */
using System;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScheduleEditor;
using ALVERO.SALVO.APT.UI.StampEditor;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using DevExpress.Xpo;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
	/// <summary>
	/// View Model for the Library Manager View
	/// </summary>
	public class ScenarioContextViewModel : DataViewModelBase
	{
		private Scenario selectedScenario;

		/// <summary>
		/// Constructor
		/// </summary>
		public ScenarioContextViewModel(UnitOfWork uow)
			: base(uow)
		{
		}

		public ScenarioContextViewModel(UnitOfWork uow, Scenario scenario)
			: base(uow)
		{
			// Assigning through the property, not the field, also raises the notification.
			this.SelectedScenario = scenario;
		}

		void	Instance_LanguageChanged(object sender, EventArgs e)
		{
		}
		public Scenario SelectedScenario
		{
			get { return selectedScenario; }
			// The literal name must match the property, or bindings will not refresh.
			set { selectedScenario = value; OnPropertyChanged("SelectedScenario"); }
		}

	}
}
