// Part of the XtraReports stand-in: writes rows of texts as an Office Open XML workbook (one sheet, inline
// strings). A report's rows are its texts grouped by line on each page, left to right.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;

namespace DevExpress.XtraReports.UI
{
    internal static class XlsxWriter
    {
        /// <summary>
        /// Only texts reach the sheet, each as an unstyled inline string, so numbers and dates land
        /// as text, and fonts, borders, merged cells and column widths are lost. DevExpress's XLSX
        /// export keeps the report's layout and formats. Texts whose tops truncate to the same
        /// whole number share a row.
        /// </summary>
        public static void Write(List<ReportPage> pages, Stream stream)
        {
            Write(pages.SelectMany(p => p.Bricks.Where(b => !string.IsNullOrEmpty(b.Text))
                .GroupBy(b => (int)b.Bounds.Top).OrderBy(g => g.Key)
                .Select(g => (IList<string>)g.OrderBy(b => b.Bounds.Left).Select(b => b.Text).ToList())), stream);
        }

        public static void Write(IEnumerable<IList<string>> rows, Stream stream)
        {
            using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                Entry(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Entry(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Entry(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Hoja1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Entry(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                StringBuilder sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
                int r = 0;
                foreach (IList<string> row in rows)
                {
                    r++;
                    sheet.Append("<row r=\"").Append(r).Append("\">");
                    for (int c = 0; c < row.Count; c++)
                        sheet.Append("<c r=\"").Append(Column(c)).Append(r).Append("\" t=\"inlineStr\"><is><t xml:space=\"preserve\">")
                            .Append(Escape(row[c])).Append("</t></is></c>");
                    sheet.Append("</row>");
                }
                sheet.Append("</sheetData></worksheet>");
                Entry(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        private static string Column(int index)
        {
            string name = "";
            for (index++; index > 0; index = (index - 1) / 26) name = (char)('A' + (index - 1) % 26) + name;
            return name;
        }

        private static string Escape(string text)
        {
            StringBuilder clean = new StringBuilder();
            foreach (char ch in text ?? "") if (XmlConvert.IsXmlChar(ch)) clean.Append(ch);
            return System.Security.SecurityElement.Escape(clean.ToString());
        }

        private static void Entry(ZipArchive zip, string name, string content)
        {
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) writer.Write(content);
        }
    }
}
