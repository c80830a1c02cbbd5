
/*
 * Declares what a view model exposes to run a calculation asynchronously, show or close a
 * calculation window, and report two progress messages with a bounded progress count.
 */
namespace ALVERO.SALVO.APT.UI.Core
{
    public interface IAsynchCalcParentViewModel
    {
        ViewModelBase CalcingVM { get; set; }
        AsynchronousCommand CalculateCommandAsynch { get; }
        System.Windows.Input.ICommand CloseCalcWindowCommand { get; }
        bool ShowCalcWindow { get; set; }
        string MajorProgressMessage { get; }
        string MinorProgressMessage { get; }
        int CalcProgress { get; }
        int CalcProgressMax { get; }
        bool ShowCalcProgress { get; }
        bool ShowCalcProgressBar { get; }
        bool CalcIsExecuting { get;}
    }
}
