// Stand-in for the CSVReader class of Com.StellmanGreene.CSVReader (outside code no registry serves):
// reads comma-separated text, with optional quoted fields, into a DataTable. Only what the callers use.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace Com.StellmanGreene.CSVReader
{
    public class CSVReader : IDisposable
    {
        private readonly TextFieldParser parser;

        /// <summary>
        /// Reader over the CSV text itself (not a path).
        /// </summary>
        public CSVReader(string csvText)
        {
            parser = new TextFieldParser(new StringReader(csvText ?? string.Empty));
            parser.TextFieldType = FieldType.Delimited;
            parser.SetDelimiters(",");
            parser.HasFieldsEnclosedInQuotes = true;
            parser.TrimWhiteSpace = false;
        }

        /// <summary>
        /// Next row's fields, or null at the end.
        /// </summary>
        public List<object> GetCSVLine()
        {
            if (parser.EndOfData) return null;
            return new List<object>(parser.ReadFields());
        }

        /// <summary>
        /// All rows as a DataTable of string columns. With headerRow the first row names the columns;
        /// otherwise they are Column1, Column2, ... Short rows leave the missing cells empty.
        /// </summary>
        public DataTable CreateDataTable(bool headerRow)
        {
            DataTable table = new DataTable();
            List<object> row = GetCSVLine();
            if (row == null) return table;
            if (headerRow)
            {
                foreach (object name in row)
                    table.Columns.Add(UniqueName(table, Convert.ToString(name)), typeof(string));
                row = GetCSVLine();
            }
            while (row != null)
            {
                while (table.Columns.Count < row.Count)
                    table.Columns.Add("Column" + (table.Columns.Count + 1), typeof(string));
                DataRow dataRow = table.NewRow();
                for (int i = 0; i < row.Count; i++)
                    dataRow[i] = row[i];
                table.Rows.Add(dataRow);
                row = GetCSVLine();
            }
            return table;
        }

        private static string UniqueName(DataTable table, string name)
        {
            string candidate = string.IsNullOrEmpty(name) ? "Column" + (table.Columns.Count + 1) : name;
            int n = 2;
            string unique = candidate;
            while (table.Columns.Contains(unique))
                unique = candidate + n++;
            return unique;
        }

        public void Dispose()
        {
            parser.Dispose();
        }
    }
}
