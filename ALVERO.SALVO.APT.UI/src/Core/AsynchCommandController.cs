/*
 * Links a long-running body, run through an AsynchronousCommand, to the bindings of a progress
 * window. LaunchCalculation shows the window and starts the command. The body reports through the
 * IAsynchReportProgress methods, each of which makes its field update and change notice on the
 * dispatcher captured at construction, so bindings receive them on that thread. The command's
 * IsExecuting and IsCancellationRequested changes are passed on, to close the window and to raise
 * IsAsynchCancelled. Dispose unhooks the controller from the command.
 */
using System;
using System.ComponentModel;
using System.Windows.Threading;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Runs a long calculation through an AsynchronousCommand and holds what its progress window
    /// shows: title, major and minor status messages and a progress count towards a maximum. The
    /// calculation reports through IAsynchReportProgress and stops when IsAsynchCancelled.
    /// </summary>
    public class AsynchCommandController : INotifyPropertyChanged, IAsynchReportProgress, IDisposable
    {
        /// <summary>
        /// Captured when the controller is constructed, so reports are delivered to the thread that
        /// created the controller.
        /// </summary>
        private readonly Dispatcher dispatcher;
        private string majorStatusMessage;
        private string minorStatusMessage;
        private int maxProgressNumber;
        private int progressNumber;
        private bool showWindow;
        private bool closeWindowOnCompletion;

        public AsynchCommandController(string title, string statusTitle, Action body, Func<bool> canExecute, bool closeWindowOnCompletion)
        {
            Title = title;
            StatusTitle = statusTitle;
            this.closeWindowOnCompletion = closeWindowOnCompletion;
            dispatcher = Dispatcher.CurrentDispatcher;
            AsynchCommand = new AsynchronousCommand(body, canExecute);
            // This handler is removed in Dispose.
            AsynchCommand.PropertyChanged += AsynchCommand_PropertyChanged;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public string Title { get; }

        public string StatusTitle { get; }

        public AsynchronousCommand AsynchCommand { get; private set; }

        public bool CloseWindowOnCompletion
        {
            get { return closeWindowOnCompletion; }
            set
            {
                closeWindowOnCompletion = value;
                OnPropertyChanged(nameof(CloseWindowOnCompletion));
            }
        }

        /// <summary>
        /// True while the progress window is to be shown: from the launch until the end of the run
        /// (when CloseWindowOnCompletion), or until CloseWindow.
        /// </summary>
        public bool ShowWindow
        {
            get { return showWindow; }
            set
            {
                showWindow = value;
                OnPropertyChanged(nameof(ShowWindow));
            }
        }

        public string MajorStatusMessage => majorStatusMessage;

        public string MinorStatusMessage => minorStatusMessage;

        public int MaxProgressNumber => maxProgressNumber;

        public int ProgressNumber => progressNumber;

        /// <summary>
        /// Returns false once Dispose has set the command to null. The body reads this value to
        /// decide whether to stop.
        /// </summary>
        public bool IsAsynchCancelled => AsynchCommand != null && AsynchCommand.IsCancellationRequested;

        /// <summary>
        /// Shows the window and starts the calculation on a worker thread.
        /// </summary>
        public void LaunchCalculation()
        {
            ShowWindow = true;
            AsynchCommand.DoExecute(null);
        }

        public void CancelExecution()
        {
            // Only requests cancellation; the run stops when the body sees IsAsynchCancelled.
            AsynchCommand.CancelCommand.DoExecute(null);
        }

        public void CloseWindow()
        {
            // Only hides the window; it does not stop or cancel the run.
            ShowWindow = false;
        }

        public void SetMaxProgressNumber(int maxProgressNumber)
        {
            // The update waits for the dispatcher thread, so a worker that reports is blocked
            // until the change notice has been raised.
            UIExecute(new Action(() =>
            {
                this.maxProgressNumber = maxProgressNumber;
                OnPropertyChanged(nameof(MaxProgressNumber));
            }));
        }

        public void ReportTaskCalcProgress(int progressNumber)
        {
            UIExecute(new Action(() =>
            {
                this.progressNumber = progressNumber;
                OnPropertyChanged(nameof(ProgressNumber));
            }));
        }

        public void ReportMajorStatusMessage(string majorStatusMessage)
        {
            UIExecute(new Action(() =>
            {
                this.majorStatusMessage = majorStatusMessage;
                OnPropertyChanged(nameof(MajorStatusMessage));
            }));
        }

        public void ReportMinorStatusMessage(string minorStatusMessage)
        {
            UIExecute(new Action(() =>
            {
                this.minorStatusMessage = minorStatusMessage;
                OnPropertyChanged(nameof(MinorStatusMessage));
            }));
        }

        /// <summary>
        /// Runs the method on the thread the controller was made on, waiting for it.
        /// </summary>
        public void UIExecute(Delegate method)
        {
            if (dispatcher.CheckAccess())
            {
                // DynamicInvoke is called with no arguments, so the delegate must take none; every
                // caller here passes a parameterless Action.
                method.DynamicInvoke();
            }
            else
            {
                // Invoke is synchronous, so the caller waits until the method has run on the
                // dispatcher thread.
                dispatcher.Invoke(method);
            }
        }

        private void AsynchCommand_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The window closes only when execution ends and CloseWindowOnCompletion is set;
            // otherwise it stays open until CloseWindow.
            if (e.PropertyName == nameof(AsynchronousCommand.IsExecuting) && !AsynchCommand.IsExecuting && CloseWindowOnCompletion)
            {
                ShowWindow = false;
            }
            // Passes cancellation requests on so that bindings to IsAsynchCancelled update.
            if (e.PropertyName == nameof(AsynchronousCommand.IsCancellationRequested))
            {
                OnPropertyChanged(nameof(IsAsynchCancelled));
            }
        }

        public void Dispose()
        {
            if (AsynchCommand != null)
            {
                AsynchCommand.PropertyChanged -= AsynchCommand_PropertyChanged;
                // After this, IsAsynchCancelled is false, and LaunchCalculation or CancelExecution
                // would throw.
                AsynchCommand = null;
            }
        }
    }
}
