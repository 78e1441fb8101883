// Stand-in for Telerik UI for WPF, written for this project: exporting the shown columns and rows
// of a grid to CSV, text, HTML, Excel XML, XLSX and PDF.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Telerik.Windows.Controls
{
    public enum ExportFormat
    {
        Csv,
        ExcelML,
        Html,
        Text
    }

    public class GridViewExportOptions
    {
        public ExportFormat Format { get; set; }

        public Encoding Encoding { get; set; }

        public bool ShowColumnHeaders { get; set; }
    }

    public class GridViewCsvExportOptions : GridViewExportOptions
    {
        public string ColumnDelimiter { get; set; } = ",";
    }

    public class GridViewDocumentExportOptions
    {
        public bool ShowColumnHeaders { get; set; }
    }

    /// <summary>
    /// Raised for each header cell and each cell before it is exported, with the column as
    /// Context; Cancel leaves the element out.
    /// </summary>
    public class GridViewElementExportingEventArgs : CancelEventArgs
    {
        public GridViewElementExportingEventArgs(object context)
        {
            Context = context;
        }

        /// <summary>
        /// Unlike Telerik's event args, these have no Element or Value. A handler cannot tell a
        /// header cell from a data cell, and it cannot change the exported text.
        /// </summary>
        public object Context { get; }
    }

    internal static class GridViewExporter
    {
        public static void Export(GridViewDataControl grid, Stream stream, GridViewExportOptions options)
        {
            List<string[]> rows = BuildTable(grid, options.ShowColumnHeaders);
            Encoding encoding = options.Encoding ?? Encoding.UTF8;
            using (var writer = new StreamWriter(stream, encoding, 4096, true))
            {
                switch (options.Format)
                {
                    case ExportFormat.Csv:
                        string delimiter = (options as GridViewCsvExportOptions)?.ColumnDelimiter ?? ",";
                        foreach (string[] row in rows)
                            writer.WriteLine(string.Join(delimiter, row.Select(cell => QuoteCsv(cell, delimiter))));
                        break;
                    case ExportFormat.Text:
                        foreach (string[] row in rows)
                            writer.WriteLine(string.Join("\t", row.Select(cell => cell.Replace("\t", " ").Replace("\r", " ").Replace("\n", " "))));
                        break;
                    case ExportFormat.Html:
                        WriteHtml(writer, rows, options.ShowColumnHeaders, encoding);
                        break;
                    case ExportFormat.ExcelML:
                        WriteExcelMl(writer, rows);
                        break;
                }
            }
        }

        public static void ExportToXlsx(GridViewDataControl grid, Stream stream, GridViewDocumentExportOptions options)
        {
            List<string[]> rows = BuildTable(grid, options.ShowColumnHeaders);
            XNamespace main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            XNamespace rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

            // The package is built in memory, so the target stream only needs to be writable.
            using (var buffer = new MemoryStream())
            {
                using (Package package = Package.Open(buffer, FileMode.Create, FileAccess.ReadWrite))
                {
                    var workbookUri = new Uri("/xl/workbook.xml", UriKind.Relative);
                    var sheetUri = new Uri("/xl/worksheets/sheet1.xml", UriKind.Relative);

                    PackagePart workbook = package.CreatePart(workbookUri, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml", CompressionOption.Normal);
                    package.CreateRelationship(workbookUri, TargetMode.Internal, "http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument");
                    PackagePart sheet = package.CreatePart(sheetUri, "application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml", CompressionOption.Normal);
                    PackageRelationship sheetRelation = workbook.CreateRelationship(new Uri("worksheets/sheet1.xml", UriKind.Relative), TargetMode.Internal,
                        "http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet");

                    var workbookXml = new XDocument(new XElement(main + "workbook",
                        new XAttribute(XNamespace.Xmlns + "r", rel),
                        new XElement(main + "sheets",
                            new XElement(main + "sheet", new XAttribute("name", "Sheet1"), new XAttribute("sheetId", 1), new XAttribute(rel + "id", sheetRelation.Id)))));
                    using (Stream part = workbook.GetStream(FileMode.Create, FileAccess.Write))
                        workbookXml.Save(part);

                    var sheetData = new XElement(main + "sheetData");
                    for (int r = 0; r < rows.Count; r++)
                    {
                        var row = new XElement(main + "row", new XAttribute("r", r + 1));
                        for (int c = 0; c < rows[r].Length; c++)
                        {
                            row.Add(new XElement(main + "c", new XAttribute("r", CellReference(c, r)), new XAttribute("t", "inlineStr"),
                                new XElement(main + "is", new XElement(main + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), rows[r][c]))));
                        }
                        sheetData.Add(row);
                    }
                    using (Stream part = sheet.GetStream(FileMode.Create, FileAccess.Write))
                        new XDocument(new XElement(main + "worksheet", sheetData)).Save(part);
                }

                buffer.Position = 0;
                buffer.CopyTo(stream);
            }
        }

        /// <summary>
        /// Writes a PDF of A4 landscape pages in Helvetica, one line per row, each column as wide
        /// as its longest text (capped); text outside Latin-1 is written as '?'.
        /// </summary>
        public static void ExportToPdf(GridViewDataControl grid, Stream stream, GridViewDocumentExportOptions options)
        {
            List<string[]> rows = BuildTable(grid, options.ShowColumnHeaders);
            const double pageWidth = 842, pageHeight = 595, margin = 36, fontSize = 8, lineHeight = 11, charWidth = 4.6;
            int columnCount = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
            var columnX = new double[columnCount];
            double x = margin;
            for (int c = 0; c < columnCount; c++)
            {
                columnX[c] = x;
                int longest = rows.Where(r => c < r.Length).Select(r => r[c].Length).DefaultIfEmpty(0).Max();
                x += Math.Min(Math.Max(longest, 3), 40) * charWidth + 8;
            }

            int linesPerPage = (int)((pageHeight - 2 * margin) / lineHeight);
            var pages = new List<string>();
            for (int start = 0; start == 0 || start < rows.Count; start += linesPerPage)
            {
                var content = new StringBuilder();
                content.Append("BT /F1 ").Append(Number(fontSize)).Append(" Tf\n");
                for (int i = start; i < Math.Min(start + linesPerPage, rows.Count); i++)
                {
                    double y = pageHeight - margin - (i - start + 1) * lineHeight;
                    for (int c = 0; c < rows[i].Length; c++)
                    {
                        if (columnX[c] > pageWidth - margin)
                            break;
                        string text = rows[i][c].Length > 40 ? rows[i][c].Substring(0, 39) + "~" : rows[i][c];
                        content.Append("1 0 0 1 ").Append(Number(columnX[c])).Append(' ').Append(Number(y)).Append(" Tm (")
                               .Append(PdfText(text)).Append(") Tj\n");
                    }
                }
                content.Append("ET\n");
                pages.Add(content.ToString());
            }

            // Objects: 1 catalog, 2 page tree, 3 font, then a page and its content per page.
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            for (int i = 0; i < pages.Count; i++)
            {
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Number(pageWidth) + " " + Number(pageHeight) + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                objects.Add("<< /Length " + Latin1.GetByteCount(pages[i]) + " >>\nstream\n" + pages[i] + "endstream");
            }

            var output = new MemoryStream();
            void Write(string text)
            {
                byte[] bytes = Latin1.GetBytes(text);
                output.Write(bytes, 0, bytes.Length);
            }

            Write("%PDF-1.4\n");
            var offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(output.Position);
                Write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            long xref = output.Position;
            Write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets)
                Write(offset.ToString("D10", CultureInfo.InvariantCulture) + " 00000 n \n");
            Write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");

            output.Position = 0;
            output.CopyTo(stream);
        }

        /// <summary>
        /// The header texts (when asked for) and one line per item in view order, over the shown
        /// columns; elements cancelled in ElementExporting are left out.
        /// </summary>
        private static List<string[]> BuildTable(GridViewDataControl grid, bool withHeaders)
        {
            List<GridViewColumn> columns = grid.ShownColumns.ToList();
            var rows = new List<string[]>();
            if (withHeaders)
            {
                rows.Add(columns.Where(column => grid.RaiseElementExporting(column))
                                .Select(column => Convert.ToString(column.HeaderContent, CultureInfo.CurrentCulture) ?? string.Empty)
                                .ToArray());
            }

            foreach (object item in grid.Items)
            {
                rows.Add(columns.Where(column => grid.RaiseElementExporting(column))
                                .Select(column => Convert.ToString(column.GetCellValue(item), CultureInfo.CurrentCulture) ?? string.Empty)
                                .ToArray());
            }
            return rows;
        }

        private static string QuoteCsv(string cell, string delimiter)
        {
            if (cell.Contains(delimiter) || cell.Contains("\"") || cell.Contains("\n") || cell.Contains("\r"))
                return "\"" + cell.Replace("\"", "\"\"") + "\"";
            return cell;
        }

        private static void WriteHtml(TextWriter writer, List<string[]> rows, bool withHeaders, Encoding encoding)
        {
            writer.WriteLine("<html><head><meta charset=\"" + encoding.WebName + "\"></head><body><table border=\"1\">");
            for (int r = 0; r < rows.Count; r++)
            {
                string tag = withHeaders && r == 0 ? "th" : "td";
                writer.WriteLine("<tr>" + string.Concat(rows[r].Select(cell => "<" + tag + ">" + WebUtility.HtmlEncode(cell) + "</" + tag + ">")) + "</tr>");
            }
            writer.WriteLine("</table></body></html>");
        }

        private static void WriteExcelMl(TextWriter writer, List<string[]> rows)
        {
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            var table = new XElement(ss + "Table");
            foreach (string[] row in rows)
                table.Add(new XElement(ss + "Row", row.Select(cell => new XElement(ss + "Cell", new XElement(ss + "Data", new XAttribute(ss + "Type", "String"), cell)))));

            var document = new XDocument(
                new XProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""),
                new XElement(ss + "Workbook", new XAttribute(XNamespace.Xmlns + "ss", ss),
                    new XElement(ss + "Worksheet", new XAttribute(ss + "Name", "Sheet1"), table)));
            document.Save(writer);
        }

        private static string CellReference(int column, int row)
        {
            string letters = string.Empty;
            for (int c = column + 1; c > 0; c = (c - 1) / 26)
                letters = (char)('A' + (c - 1) % 26) + letters;
            return letters + (row + 1).ToString(CultureInfo.InvariantCulture);
        }

        private static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1", EncoderFallback.ReplacementFallback, DecoderFallback.ReplacementFallback);

        private static string PdfText(string text)
        {
            var builder = new StringBuilder();
            foreach (char c in text)
            {
                char shown = c > 255 || char.IsControl(c) ? '?' : c;
                if (shown == '\\' || shown == '(' || shown == ')')
                    builder.Append('\\');
                builder.Append(shown);
            }
            return builder.ToString();
        }

        private static string Number(double value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }
    }
}
