
/*
 * Declares a calculate command, its can-execute check and calculated state.
 */
namespace ALVERO.SALVO.APT.UI.Core
{
    public interface ICalculableViewModel
    {
        bool CalculateCommandCanExecute();
        System.Windows.Input.ICommand CalculateCommand { get; }
        bool IsCalculated { get; }
    }
}
