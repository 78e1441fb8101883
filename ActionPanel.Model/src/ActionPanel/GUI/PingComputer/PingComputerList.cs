/*
 * Pings a list of computers on a background task, in batches of dedicated threads no larger than
 * AppConfig.Instance.MaxPingThreads, and forwards each DoPing result through PingCompleted.
 * StartPingCycleAsync returns at its await while StartPingCycle runs on the thread pool, and each
 * batch is joined before the next starts. PingCompleted is called on the ping threads, so handlers
 * that touch the UI have to marshal to it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using ActionPanel.GUI.ComputerListEditor;
using ActionPanel.Model;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.GUI.PingComputer
{
    public class PingComputerList
    {
        public delegate void PingCompletedHandler(PingResult pingResult);
        /// <summary>
        /// A public delegate field rather than an event, so callers can assign or invoke it
        /// directly; it is read as each ping finishes, so it can be set after the cycle starts.
        /// </summary>
        public PingCompletedHandler PingCompleted;
        
        #region Events

        #region StopPingCycleChnagedEvent

        // Create the StopPingCycleChangedEventHandler delegate.
        public delegate void StopPingCycleChnagedEventHandler(object sender, EventArgs e);

        // Define the StopPingCycleChanged event.
        public event StopPingCycleChnagedEventHandler StopPingCycleChanged;

        #endregion //StopPingCycleChangedEvent

        #endregion //Events

        #region Feldvariablen

        private int m_maxThreads;
        private List<PingResult> m_pingResults;
        private bool m_stopPingCycle;
        private List<ComputerListItem> m_computers;
        private IDataAccess m_dataAccess;

        #endregion //Feldvariablen


        #region Konstruktoren

        public PingComputerList(List<ComputerListItem> computers, IDataAccess dataAccess)
        {
            m_maxThreads = AppConfig.Instance.MaxPingThreads;
            m_dataAccess = dataAccess;
            m_computers = computers;
            m_pingResults = new List<PingResult>();

            StopPingCycleChanged += OnStopPingCycleChanged;
        }

        #endregion //Konstruktoren

        #region Methoden
        /// <summary>
        /// Being async void, the caller cannot await completion; results arrive only through
        /// PingCompleted.
        /// </summary>
        public async void StartPingCycleAsync()
        {
            await Task.Run(() => StartPingCycle());
        }

        private void StartPingCycle()
        {
            try
            {
                // Einen Thread für jeden pingbaren Rechner, jedoch maximal "Anzahl der Threads frei zum starten des pings" 
                int threads = m_maxThreads;

                // Erzeugen und starten der benötigten Threads
                // ReSharper disable once RedundantAssignment
                DoPing[] doPing = new DoPing[threads];
                Thread[] managedThreads = new Thread[threads];

                // Computers are pinged in batches of at most "threads"; each batch finishes
                // before the next one starts.
                for (var start = 0; threads > 0 && start < m_computers.Count; start += threads)
                {
                    // Example: 10 computers with 4 threads give batches of 4, 4 and 2; at start 8
                    // the count is min(4, 2) = 2.
                    var count = Math.Min(threads, m_computers.Count - start);
                    for (var i = 0; i < count; i++)
                    {
                        doPing[i] = new DoPing(m_computers[start + i], m_dataAccess);
                        doPing[i].PingCompleted += (result) =>
                        {
                            PingCompleted?.Invoke(result);
                        };

                        managedThreads[i] = new Thread(doPing[i].Ping);
                        managedThreads[i].Start();
                    }

                    for (var i = 0; i < count; i++)
                    {
                        // Waiting for the whole batch keeps at most "threads" pings running and
                        // lets both arrays be reused for the next batch.
                        managedThreads[i].Join();
                    }
                }
            }
            catch (Exception e)
            {
                // Errors, including the one that a negative MaxPingThreads causes when the arrays
                // are created, are shown in a message box from the background thread; a value of
                // zero pings nothing.
                MessageBox.Show(e.Message + "\r\n" + e.StackTrace);
            }
        }

        public void InvokeStopPingCycleChanged()
        {
            // Event auslösen, falls jemand angemeldet ist:
            if ((StopPingCycleChanged != null))
            {
                StopPingCycleChanged(this, new EventArgs());
            }
        }

        private void OnStopPingCycleChanged(Object sender, EventArgs e)
        {
            m_stopPingCycle = false;
        }


        #endregion //Methoden

    }
}
