/*
 * Gives the tests their fixtures. Reset and Stored work on AMOSTRAS_OLEO through Entities5, and
 * Import writes a workbook, runs the built program in a fresh temporary folder and returns its
 * standard output. Tests call Reset, then Import, then Stored. Because all tests share the one
 * table, the assembly attribute below turns off parallel test runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace readCsvFile.Tests
{
    /// <summary>The test database (App.config: oleo_test), workbooks, and the program started as a user starts it.</summary>
    internal static class TestData
    {
        /// <summary>
        /// Where this path is not rooted, as on Unix where a backslash is an ordinary character,
        /// Path.Combine in Import keeps it as a single file name inside the temporary folder.
        /// </summary>
        public const string FixedPath = @"C:\wamp\www\brarilin\public\oleo_csv\file_oil_upload\file_oil_upload.XLSX";

        /// <summary>Empties AMOSTRAS_OLEO, then stores the given samples.</summary>
        public static void Reset(params AMOSTRAS_OLEO[] samples)
        {
            using (var db = new Entities5())
            {
                // A raw DELETE clears the rows without loading them, so the inserts that follow
                // start from an empty table.
                db.Database.ExecuteSqlCommand("DELETE FROM \"AMOSTRAS_OLEO\"");
                db.AMOSTRAS_OLEO.AddRange(samples);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Rows are ordered by ID_AMOSTRA so tests can index them by position; for example,
        /// stored[1] holds the second-lowest id.
        /// </summary>
        public static AMOSTRAS_OLEO[] Stored()
        {
            using (var db = new Entities5())
                return db.Database.SqlQuery<AMOSTRAS_OLEO>("SELECT * FROM \"AMOSTRAS_OLEO\" ORDER BY \"ID_AMOSTRA\"").ToArray();
        }

        /// <summary>
        /// Runs readCsvFile.exe with mono in a folder of its own that holds the workbook under the
        /// fixed name, configured like the tests; returns what it printed.
        /// </summary>
        public static string Import(params object[][][] sheets)
        {
            // CodeBase is a file URI; LocalPath turns it into a path, and its folder is the test
            // build output, where readCsvFile.exe and the dlls are copied from.
            string bin = Path.GetDirectoryName(new Uri(typeof(TestData).Assembly.CodeBase).LocalPath);
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            foreach (string file in Directory.GetFiles(bin, "*.dll").Append(Path.Combine(bin, "readCsvFile.exe")))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            // The test host's own configuration becomes the program's, so the program connects to
            // the same database as Reset and Stored.
            File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, Path.Combine(dir, "readCsvFile.exe.config"));
            WriteWorkbook(Path.Combine(dir, FixedPath), sheets);
            // Standard output can be redirected only with UseShellExecute turned off.
            var start = new ProcessStartInfo("mono", "readCsvFile.exe") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true };
            using (var program = Process.Start(start))
            {
                // Reading to the end before waiting keeps the child process from blocking on a
                // full output pipe.
                string output = program.StandardOutput.ReadToEnd();
                program.WaitForExit();
                // A nonzero exit code fails the test, so the program must exit with 0 even after
                // the database rejects a row.
                Assert.Equal(0, program.ExitCode);
                return output;
            }
        }

        /// <summary>
        /// Writes a minimal .xlsx: each sheet a list of rows; a cell is text, a number, a date or
        /// null (blank).
        /// </summary>
        private static void WriteWorkbook(string path, object[][][] sheets)
        {
            const string ns = "xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"";
            const string rels = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                Action<string, string> add = (name, xml) =>
                {
                    using (var writer = new StreamWriter(zip.CreateEntry(name).Open()))
                        writer.Write(xml);
                };
                // Sheets are named Sheet0, Sheet1 and so on in array order, and each links by
                // relationship id s{i} to xl/sheet{i}.xml.
                add("xl/workbook.xml", $"<workbook {ns} xmlns:r=\"{rels}\"><sheets>"
                    + string.Concat(sheets.Select((s, i) => $"<sheet name=\"Sheet{i}\" sheetId=\"{i + 1}\" r:id=\"s{i}\"/>")) + "</sheets></workbook>");
                add("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + string.Concat(sheets.Select((s, i) => $"<Relationship Id=\"s{i}\" Type=\"{rels}/worksheet\" Target=\"sheet{i}.xml\"/>"))
                    + $"<Relationship Id=\"st\" Type=\"{rels}/styles\" Target=\"styles.xml\"/></Relationships>");
                // Style 0 is general. Style 1 applies built-in number format 14, a date format, so
                // a cell with s="1" is read back as a date rather than a number.
                add("xl/styles.xml", $"<styleSheet {ns}><cellXfs><xf numFmtId=\"0\"/><xf numFmtId=\"14\" applyNumberFormat=\"1\"/></cellXfs></styleSheet>");
                for (int i = 0; i < sheets.Length; i++)
                    add($"xl/sheet{i}.xml", $"<worksheet {ns}><sheetData>"
                        + string.Concat(sheets[i].Select(row => "<row>" + string.Concat(row.Select(Cell)) + "</row>")) + "</sheetData></worksheet>");
            }
        }

        /// <summary>
        /// Dates are written as OLE Automation serials under the date style; for example, 5 March
        /// 2024 becomes 45356. Other values use the invariant culture, so 46.5 stays "46.5" in any
        /// locale, and text is XML-escaped into an inline string.
        /// </summary>
        private static string Cell(object value)
        {
            switch (value)
            {
                case null: return "<c/>";
                case string text: return $"<c t=\"inlineStr\"><is><t>{SecurityElement.Escape(text)}</t></is></c>";
                case DateTime date: return $"<c s=\"1\"><v>{date.ToOADate()}</v></c>";
                default: return $"<c><v>{Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)}</v></c>";
            }
        }
    }
}
