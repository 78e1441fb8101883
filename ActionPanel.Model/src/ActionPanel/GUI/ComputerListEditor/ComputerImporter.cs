/*
 * Turns a text file of computer names, one per line, into ComputerListItem objects for the
 * computer list editor. Import reads the file through LoadComputersFromFile, which trims the
 * lines, drops blanks and duplicates, and passes the names to LoadSelectedComputer. That method
 * asks IDataAccess.CheckComputers which names it knows and builds one item per returned row, using
 * the IDynamicColumns given to the constructor. Failures in either step are logged through the
 * data access logger and swallowed, so Import ends with whatever items were built.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using ActionPanel.Model;
using ActionPanel.PluginBase.DynamicGridView;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.GUI.ComputerListEditor
{
    public class ComputerImporter
    {
        private IDataAccess m_dataAccess;
        private ILogging m_logging;
        private IDynamicColumns m_computerColumns;
        private IEnumerable<IResourceItem> m_computers;
        public ObservableCollection<ComputerListItem> ImportedItems { get; set; }

        public ComputerImporter(IDataAccess dataAccess, IDynamicColumns computerColumns, IEnumerable<IResourceItem> computers)
        {
            m_computers = computers;
            m_dataAccess = dataAccess;
            m_logging = m_dataAccess.Logging;
            m_computerColumns = computerColumns;
            ImportedItems = new ObservableCollection<ComputerListItem>();
        }
        
        protected void LoadComputersFromFile(string strFileName, out List<ComputerListItem> lstSelectedComputer, out string[] invalidItems)
        {
            var methodHandle = MethodBase.GetCurrentMethod().MethodHandle;
            lstSelectedComputer = new List<ComputerListItem>();
            invalidItems  = null;
            List<string> computers = new List<string>();
            try
            {
                if (string.IsNullOrEmpty(strFileName))
                    throw new Exception("The parameter strFileName is not valid");

                // FileShare.ReadWrite lets the file be read while another process still has it
                // open for writing.
                using (FileStream fsSource = new FileStream(strFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (StreamReader sr = new StreamReader(fsSource))
                    {
                        while (!sr.EndOfStream)
                        {
                            string buffer = sr.ReadLine()?.Trim();
                            // Duplicates are found after trimming with a case-sensitive
                            // comparison, so "PC01" and " PC01 " collapse into one entry but
                            // "pc01" stays a separate name.
                            if (!string.IsNullOrWhiteSpace(buffer) && !computers.Contains(buffer))
                                computers.Add(buffer);
                        }
                    }
                }

                LoadSelectedComputer(computers, out lstSelectedComputer, out invalidItems);
            }
            catch (Exception e)
            {
                m_logging.LogEvent(methodHandle, e.Message, e.StackTrace, PluginBase.Enums.FLibErrorLevels.Error);
                return;
            }
        }

        protected void LoadSelectedComputer(IEnumerable<string> computerList, out List<ComputerListItem> selectedComputers, out string[] invalidItems)
        {
            var methodHandle = MethodBase.GetCurrentMethod().MethodHandle;
            selectedComputers = new List<ComputerListItem>();
            invalidItems = null;
            try
            {
                string[] strarrComputers = computerList.ToArray();

                // For an empty name list CheckComputers is not called and invalidItems stays null.
                if (strarrComputers.Any())
                {
                    var namedComputerList = m_dataAccess.CheckComputers(strarrComputers, out  invalidItems);

                    if (namedComputerList != null)
                    {
                        foreach (var table in namedComputerList.Tables)
                        {
                            foreach (DataRow row in ((DataTable)table).Rows)
                            {
                                // Each row must carry ResourceID and Name columns; FillData then
                                // copies every column of the row, so extra columns returned by the
                                // query end up in the item's data.
                                var intResourceID = Convert.ToInt32(row["ResourceID"]);
                                var computer = new ComputerListItem(row["Name"].ToString(), intResourceID, m_computerColumns);
                                computer.FillData(row);

                                selectedComputers.Add(computer);
                            }
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                // The out list is the caller's own storage, so items added before a failing row
                // stay in the result.
                m_logging.LogEvent(methodHandle, exc.Message, exc.StackTrace, PluginBase.Enums.FLibErrorLevels.Error);
                return;
            }
        }

        public void Import(string fileName, out string[] invalidItems)
        {
	        LoadComputersFromFile(fileName, out var importedItems, out invalidItems);

            // Clearing and re-adding keeps the same collection instance, so anything bound to
            // ImportedItems sees the new contents; after a logged failure the list is empty or
            // only partly filled.
            ImportedItems.Clear();
            foreach (var item in importedItems)
            {
                ImportedItems.Add(item);
            }
        }
    }
}
