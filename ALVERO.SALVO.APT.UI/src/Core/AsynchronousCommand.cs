using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows.Threading;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// A command whose Action can be swapped and that can be run from code through DoExecute.
    /// </summary>
    public class Command : ICommand, INotifyPropertyChanged
    {
        private readonly Func<bool> canExecute;

        public Command(Action action, Func<bool> canExecute = null)
        {
            Action = action;
            this.canExecute = canExecute;
        }

        /// <summary>
        /// The work the command does.
        /// </summary>
        public Action Action { get; set; }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute();
        }

        void ICommand.Execute(object parameter)
        {
            DoExecute(parameter);
        }

        /// <summary>
        /// Runs the Action on the calling thread.
        /// </summary>
        public virtual void DoExecute(object param)
        {
            Action?.Invoke();
        }
    }

    /// <summary>
    /// A command whose Action runs on a worker thread. While it runs IsExecuting is true; the
    /// worker reports progress to the thread that started it (ReportProgress) and checks
    /// CancelIfRequested at points where it can stop. CancelCommand asks it to stop.
    /// </summary>
    public class AsynchronousCommand : Command
    {
        private bool isExecuting;
        private bool isCancellationRequested;
        private Dispatcher callingDispatcher;

        public AsynchronousCommand(Action action, Func<bool> canExecute = null)
            : base(action, canExecute)
        {
            CancelCommand = new Command(() => IsCancellationRequested = true, () => IsExecuting);
        }

        /// <summary>
        /// Asks the running Action to stop at its next CancelIfRequested.
        /// </summary>
        public Command CancelCommand { get; }

        public bool IsExecuting
        {
            get { return isExecuting; }
            private set
            {
                isExecuting = value;
                OnPropertyChanged(nameof(IsExecuting));
            }
        }

        public bool IsCancellationRequested
        {
            get { return isCancellationRequested; }
            private set
            {
                isCancellationRequested = value;
                OnPropertyChanged(nameof(IsCancellationRequested));
            }
        }

        /// <summary>
        /// A running command cannot be started a second time.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            return !IsExecuting && base.CanExecute(parameter);
        }

        /// <summary>
        /// Starts the Action on a worker thread and returns at once. An exception thrown by the
        /// Action is raised again on the starting thread once the run has ended.
        /// </summary>
        public override void DoExecute(object param)
        {
            if (IsExecuting)
            {
                return;
            }

            Action action = Action;
            callingDispatcher = Dispatcher.CurrentDispatcher;
            IsCancellationRequested = false;
            IsExecuting = true;

            Task.Factory.StartNew(() => action?.Invoke()).ContinueWith(t =>
            {
                callingDispatcher.Invoke(new Action(() =>
                {
                    IsExecuting = false;
                    CommandManager.InvalidateRequerySuggested();
                    if (t.IsFaulted)
                    {
                        throw t.Exception.GetBaseException();
                    }
                }));
            });
        }

        /// <summary>
        /// True when a cancel was asked for; the Action should then return.
        /// </summary>
        public bool CancelIfRequested()
        {
            return IsCancellationRequested;
        }

        /// <summary>
        /// Runs the given progress update on the thread that started the command.
        /// </summary>
        [Obsolete("Progress is reported through the thread that started the command; prefer an IAsynchReportProgress.")]
        public void ReportProgress(Action action)
        {
            if (callingDispatcher == null || callingDispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                callingDispatcher.BeginInvoke(action);
            }
        }
    }
}
