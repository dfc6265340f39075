// Stand-in for the LinqToExcel package, which NuGet does not serve: only the members that
// src/Program.cs calls. It reads the .xlsx through the ExcelDataReader package; the first row of a
// worksheet holds the column headers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ExcelDataReader;

namespace LinqToExcel
{
    public class ExcelQueryFactory
    {
        private readonly string fileName;

        public ExcelQueryFactory(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>The worksheet names in workbook order.</summary>
        public IEnumerable<string> GetWorksheetNames()
        {
            var names = new List<string>();
            using (var reader = Open())
                do names.Add(reader.Name); while (reader.NextResult());
            return names;
        }

        /// <summary>The rows under the header row; the sheet is read when the rows are enumerated.</summary>
        public IQueryable<Row> Worksheet(string worksheetName)
        {
            return ReadRows(worksheetName).AsQueryable();
        }

        private IEnumerable<Row> ReadRows(string worksheetName)
        {
            using (var reader = Open())
            {
                while (reader.Name != worksheetName)
                    if (!reader.NextResult()) throw new ArgumentException("No worksheet named " + worksheetName);
                if (!reader.Read()) yield break;
                var headers = Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i))).ToList();
                while (reader.Read())
                {
                    var row = new Row();
                    for (int i = 0; i < headers.Count; i++)
                        row.Cells[headers[i]] = new Cell(reader.GetValue(i));
                    yield return row;
                }
            }
        }

        private IExcelDataReader Open()
        {
            // The reader disposes the stream with itself.
            return ExcelReaderFactory.CreateReader(File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
        }
    }

    public class Row
    {
        internal readonly Dictionary<string, Cell> Cells = new Dictionary<string, Cell>();

        /// <summary>Throws KeyNotFoundException for a header the sheet lacks.</summary>
        public Cell this[string columnName] => Cells[columnName];

        public IEnumerable<string> ColumnNames => Cells.Keys;
    }

    public class Cell
    {
        public Cell(object value)
        {
            Value = value;
        }

        public object Value { get; }

        /// <summary>A blank cell reads as "", so a conversion of it fails instead of giving 0.</summary>
        public override string ToString() => Convert.ToString(Value);

        public static implicit operator string(Cell cell) => cell.ToString();
    }
}
