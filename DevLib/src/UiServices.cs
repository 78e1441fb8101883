/*
 * Shows a busy cursor until the UI thread goes idle: SetBusyState overrides the mouse cursor and
 * starts a zero-interval ApplicationIdle timer whose first tick clears the override and stops it.
 * IsBusy makes repeat calls while busy do nothing.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace DevLib
{
    public static class UiServices
    {
        private static bool IsBusy;

        public static void SetBusyState(Cursor cursor = null)
        {
            if (cursor == null)
            {
                cursor = Cursors.Wait;
            }

            SetBusyState(true, cursor);
        }

        private static void SetBusyState(bool busy, Cursor cursor)
        {
            if (busy != IsBusy)
            {
                IsBusy = busy;
                Mouse.OverrideCursor = busy ? cursor : null;

                if (IsBusy)
                {
                    // This constructor starts the timer at once; the dispatcher keeps it alive
                    // until the tick stops it.
                    new DispatcherTimer(
                        TimeSpan.FromSeconds(0),
                        DispatcherPriority.ApplicationIdle,
                        dispatcherTimer_Tick,
                        Application.Current.Dispatcher)
                        {
                            Tag = cursor
                        };
                }
            }
        }

        private static void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            var dt = sender as DispatcherTimer;

            if (dt != null)
            {
                SetBusyState(false, (Cursor) dt.Tag);
                dt.Stop();
            }
        }
    }
}
