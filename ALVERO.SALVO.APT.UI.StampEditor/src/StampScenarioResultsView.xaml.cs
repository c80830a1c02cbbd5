/*
 * Code-behind that, on unload after the view model is disposed, clears the commands of the
 * assemble and calc buttons and removes both buttons from the visual tree.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;


namespace ALVERO.SALVO.APT.UI.StampEditor
{
	public partial class StampScenarioResultsView : UserControl
	{
        public StampScenarioResultsView()
		{
			this.InitializeComponent();
		}

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // An unload while the view model is still live leaves both buttons bound.
            if (this.DataContext is StampScenarioResultsViewModel && ((StampScenarioResultsViewModel)DataContext).isDisposed)
            {
                if (cmdAssemble != null)
                {
                    // The Command is cleared before removal, so the button no longer holds a
                    // reference to the view model's command.
                    cmdAssemble.Command = null;
                    cmdAssemble.RemoveFromVisualTree();
                    cmdAssemble = null;
                }

                if (cmdCalc != null)
                {
                    cmdCalc.Command = null;
                    cmdCalc.RemoveFromVisualTree();
                    cmdCalc = null;
                }
            }
        }

    }
}
