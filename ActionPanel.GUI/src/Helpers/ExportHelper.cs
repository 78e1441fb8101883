/*
 * Exports a Telerik grid to a file the user picks in a save dialog. The export type sets the
 * dialog filter and the extension added to the suggested name. The file is then created or
 * overwritten, and the grid is written to it. Xlsx and PDF use the document export API; the other
 * formats use the older Export call with per-format options. While the export runs, a static
 * ElementExporting handler is attached so that data columns without a UniqueName are left out.
 */
using ActionPanel.PluginBase.DynamicGridView;
using ActionPanel.PluginBase.Interfaces;
using System;
using System.IO;
using System.Text;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace ActionPanel.GUI.Helpers
{
    public static class ExportHelper
    {
        /// <summary>
        /// Optional translator for the Text and CSV filter labels. When it is null, the labels fall
        /// back to "Text" and "CSV".
        /// </summary>
        public static ILanguageTranslater LanguageTranslater { get; set; }

        public static void ExportGridView(GridViewDataControl gridView, ExportTypes exportType, string fileName = "")
        {
            var sfd = new Microsoft.Win32.SaveFileDialog();
            // A null name is treated as empty. With an empty name, the dialog opens blank and no
            // extension is added.
            fileName = fileName ?? "";
            if (!string.IsNullOrWhiteSpace(fileName))
            {
                // Only the file name part is kept as the suggestion. For example, "C:\data\report"
                // becomes "report", and for Pdf that is offered as "report.pdf".
                fileName = Path.GetFileName(fileName);
            }
            sfd.FileName = fileName;
            switch (exportType)
            {
                case ExportTypes.Excel:
                    sfd.Filter = "Excel XML|*.xml";
                    // The extension check ignores case, so "Report.XML" is left unchanged rather
                    // than becoming "Report.XML.xml".
                    if (!string.IsNullOrWhiteSpace(fileName) && !fileName.EndsWith(".xml", StringComparison.CurrentCultureIgnoreCase))
                    {
                        sfd.FileName += ".xml";
                    }
                    break;
                case ExportTypes.Html:
                    sfd.Filter = "HTML|*.htm";
                    if (!string.IsNullOrWhiteSpace(fileName) && !fileName.EndsWith(".htm", StringComparison.CurrentCultureIgnoreCase))
                    {
                        sfd.FileName += ".htm";
                    }
                    break;
                case ExportTypes.Text:
                    sfd.Filter = (LanguageTranslater?.Translate("TAB_SEPARATED") ?? "Text") + "|*.txt";
                    if (!string.IsNullOrWhiteSpace(fileName) && !fileName.EndsWith(".txt", StringComparison.CurrentCultureIgnoreCase))
                    {
                        sfd.FileName += ".txt";
                    }
                    break;
                case ExportTypes.Excel_Xlsx:
                    sfd.Filter = "Excel|*.xlsx";
                    if (!string.IsNullOrWhiteSpace(fileName) && !fileName.EndsWith(".xlsx", StringComparison.CurrentCultureIgnoreCase))
                    {
                        sfd.FileName += ".xlsx";
                    }
                    break;
                case ExportTypes.Pdf:
                    sfd.Filter = "PDF|*.pdf";
                    if (!string.IsNullOrWhiteSpace(fileName) && !fileName.EndsWith(".pdf", StringComparison.CurrentCultureIgnoreCase))
                    {
                        sfd.FileName += ".pdf";
                    }
                    break;
                // Csv and any value not listed above land here and get the CSV filter and
                // extension.
                default:
                    sfd.Filter = (LanguageTranslater?.Translate("CHARACTER_SEPARATED") ?? "CSV") + "|*.csv";
                    if (!string.IsNullOrWhiteSpace(fileName) && !fileName.EndsWith(".csv", StringComparison.CurrentCultureIgnoreCase))
                    {
                        sfd.FileName += ".csv";
                    }
                    break;
            }
            // Cancelling the dialog returns before the handler is attached or any file is touched.
            if (sfd.ShowDialog() == false)
            {
                return;
            }

            try
            {
                // The handler is subscribed just for this export. The finally block removes it on
                // every exit path, including the early return after xlsx or pdf and any exception.
                gridView.ElementExporting += GridView_OnElementExporting;
                // FileMode.Create replaces an existing file of the chosen name.
                using (var stream = new FileStream(sfd.FileName, FileMode.Create))
                {
                    if (exportType == ExportTypes.Excel_Xlsx || exportType == ExportTypes.Pdf)
                    {
                        var documentExportOptions = new GridViewDocumentExportOptions()
                        {
                            ShowColumnHeaders = true
                        };

                        switch (exportType)
                        {
                            case ExportTypes.Excel_Xlsx:

                                gridView.ExportToXlsx(stream, documentExportOptions);

                                break;

                            case ExportTypes.Pdf:

                                gridView.ExportToPdf(stream, documentExportOptions);

                                break;
                        }

                        // Returning inside the using block still disposes the stream and runs the
                        // finally block.
                        return;
                    }

                    var exportOptions =  new GridViewExportOptions
                    {
                        Encoding = Encoding.UTF8,
                        ShowColumnHeaders = true,
                    };
                    switch (exportType)
                    {
                        case ExportTypes.Csv:
                            // CSV replaces the shared options object with CSV-specific options
                            // that separate columns with semicolons.
                            exportOptions = new GridViewCsvExportOptions()
                                {
                                    ColumnDelimiter = ";",
                                    ShowColumnHeaders = true,
                                    Encoding = Encoding.UTF8,
                                    Format = ExportFormat.Csv,
                                };
                            break;

                        case ExportTypes.Excel:
                            exportOptions.Format = ExportFormat.ExcelML;
                            break;
                        case ExportTypes.Html:
                            exportOptions.Format = ExportFormat.Html;
                            break;
                        case ExportTypes.Text:
                            exportOptions.Format = ExportFormat.Text;
                            break;
                    }

                    gridView.Export(stream, exportOptions);
                }
            }
            finally
            {
                gridView.ElementExporting -= GridView_OnElementExporting;
            }
        }

        /// <summary>
        /// Cancelling an element in ElementExporting skips it in the output. Here that means any
        /// data column whose UniqueName is null or empty is dropped from the export.
        /// </summary>
        static void GridView_OnElementExporting(object sender, GridViewElementExportingEventArgs e)
        {
            if ((e.Context is GridViewDataColumn && string.IsNullOrEmpty((e.Context as GridViewDataColumn).UniqueName)))
            {
                e.Cancel = true;
            }
        }
    }
}
