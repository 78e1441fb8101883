/*
 * Shows a busy cursor until the WPF dispatcher goes idle. The public SetBusyState overrides the
 * mouse cursor and queues a zero-delay timer at ApplicationIdle priority, and the timer's tick
 * clears the override. While IsBusy is set, repeat calls do nothing, so only one timer runs per
 * busy period.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace ActionPanel.Common
{
    public static class UiServices
    {
        private static bool IsBusy = false;

        public static void SetBusyState(Cursor cursor = null)
        {
            if (cursor == null)
                cursor = Cursors.Wait;

            SetBusyState(true, cursor);
        }

        /// <summary>
        /// Sets the busystate to busy or free
        /// </summary>
        /// <param name="busy">if set to <c>true</c> [busy].</param>
        private static void SetBusyState(bool busy, Cursor cursor)
        {
            if (busy != IsBusy)
            {
                IsBusy = busy;
                Mouse.OverrideCursor = busy ? cursor : null;

                if (IsBusy)
                {
                    DispatcherTimer timer = new DispatcherTimer(
                        TimeSpan.FromSeconds(0),
                        DispatcherPriority.ApplicationIdle,
                        new EventHandler(dispatcherTimer_Tick),
                        Application.Current.Dispatcher);
                    // The tick passes the stored cursor back, but clearing only sets the override
                    // to null.
                    timer.Tag = cursor;
                }
            }
        }

        private static void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            DispatcherTimer timer = sender as DispatcherTimer;
            if (timer != null)
            {
                SetBusyState(false, (Cursor)timer.Tag);
                // Stopped so the timer fires just once.
                timer.Stop();
            }
        }
    }
}
