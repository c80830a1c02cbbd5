using System;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Delegates for command events with args
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public delegate void CancelCommandEventHandler(object sender, CancelCommandEventArgs args);
    /// <summary>
    /// Plain command delegate with no cancel flag, for events whose outcome the raiser does not
    /// read back.
    /// </summary>
    public delegate void CommandEventHandler(object sender, CommandEventArgs args);

    /// <summary>
    /// Defines the ICommand commands that can be interacted with.  I need Cancel to cancel closing of Window.
    /// </summary>
    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(object parameter)
        {
            // The parameter is stored as given, so null passes through unchanged.
            Parameter = parameter;
        }
        public object Parameter { get; set; }
    }
    /// <summary>
    /// Provides for CLOSE calls to be canceled as RequestClose not RequestCancel or WPF has no CancelEvent call..
    /// </summary>
    public class CancelCommandEventArgs : CommandEventArgs
    {
        /// <summary>
        /// Cancel defaults to false, so a handler must set it to true to stop the close.
        /// </summary>
        public CancelCommandEventArgs(object parameter, bool cancel = false) : base(parameter)
        {
            Cancel = cancel;
        }
        /// <summary>
        /// Settable so any handler can veto; the raiser reads it after all handlers run.
        /// </summary>
        public bool Cancel { get; set; }
    }
}
