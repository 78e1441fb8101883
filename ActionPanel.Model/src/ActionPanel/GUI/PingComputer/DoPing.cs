/*
 * Pings one computer by name through IDataAccess and reports the outcome through PingCompleted.
 * Any exception becomes a result with PingErrorCodes.InternalError, and in that case the
 * PingResult property is not set.
 */
using ActionPanel.GUI.ComputerListEditor;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.GUI.PingComputer
{
    class DoPing
    {
        private IDataAccess m_dataAccess;

        public event PingComputerList.PingCompletedHandler PingCompleted;

        public PingResult PingResult { get; private set; }
        public ComputerListItem Computer { get; private set; }

        public DoPing(ComputerListItem computer, IDataAccess dataAccess)
        {
            Computer = computer;
            m_dataAccess = dataAccess;
        }

        public void Ping()
        {
            try
            {
                var result = m_dataAccess.Ping(Computer.Name);
                PingResult = new PingResult(Computer, result);
                // The event fires on whatever thread calls Ping, which PingComputerList runs on a
                // thread of its own.
                PingCompleted?.Invoke(PingResult);
            }
            catch
            {
                PingCompleted?.Invoke(new PingResult(Computer, (int)PingErrorCodes.InternalError));
            }
        }
    }
}
