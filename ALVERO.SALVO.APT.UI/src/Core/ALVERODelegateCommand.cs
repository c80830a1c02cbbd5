using System;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// A delegate command that, when asked to, shows the main view model busy while its action
    /// runs (the busy flag is cleared again even if the action throws).
    /// </summary>
    public class ALVERODelegateCommand : DelegateCommand
    {
        public ALVERODelegateCommand(IMainViewModel mainVM, bool setBusy, Action execute, Func<bool> canExecute)
            : base(() => ALVERODelegateCommandBusy.Run(mainVM, setBusy, execute), canExecute)
        {
        }
    }

    /// <summary>
    /// The generic form of ALVERODelegateCommand: the parameter is handed on as T.
    /// </summary>
    public class ALVERODelegateCommand<T> : DelegateCommand<T>
    {
        public ALVERODelegateCommand(IMainViewModel mainVM, bool setBusy, Action<T> execute, Func<T, bool> canExecute)
            : base(p => ALVERODelegateCommandBusy.Run(mainVM, setBusy, () => execute(p)), canExecute)
        {
        }
    }

    internal static class ALVERODelegateCommandBusy
    {
        internal static void Run(IMainViewModel mainVM, bool setBusy, Action action)
        {
            if (!setBusy || mainVM == null)
            {
                action();
                return;
            }

            bool wasBusy = mainVM.IsBusy;
            mainVM.IsBusy = true;
            try
            {
                action();
            }
            finally
            {
                mainVM.IsBusy = wasBusy;
            }
        }
    }
}
