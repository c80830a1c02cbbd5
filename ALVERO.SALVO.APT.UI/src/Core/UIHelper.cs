using System;
using System.Windows.Input;
using System.Windows.Threading;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Shows the wait cursor until the dispatcher is idle again, i.e. until the work started on
    /// the UI thread after this call has finished.
    /// </summary>
    public static class UIHelper
    {
        private static bool isBusy;

        public static void SetBusyState()
        {
            if (isBusy)
            {
                return;
            }

            isBusy = true;
            Mouse.OverrideCursor = Cursors.Wait;
            DispatcherTimer timer = new DispatcherTimer(TimeSpan.FromSeconds(0), DispatcherPriority.ApplicationIdle, (sender, e) =>
            {
                isBusy = false;
                Mouse.OverrideCursor = null;
                ((DispatcherTimer)sender).Stop();
            }, Dispatcher.CurrentDispatcher);
            timer.Start();
        }
    }
}
