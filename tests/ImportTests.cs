/*
 * Checks the import end to end. Each test empties and seeds the sample table with TestData.Reset,
 * runs the program on a generated workbook with TestData.Import, and reads the table back with
 * TestData.Stored, sometimes comparing what the program printed. Every test uses the same table,
 * so they depend on TestData turning off parallel test runs.
 */
using System;
using System.Linq;
using Xunit;

namespace readCsvFile.Tests
{
    public class ImportTests
    {
        private static readonly object[] Header =
        {
            "TAG", "PONTO", "LUBRIFICANTES", "AMOSTRA", "DIAGNOSTICO", "FALHAS", "FALHAS_ENG", "FALHAS_ESP",
            "ACOES_RECOMENDADAS", "ACOES_RECOMENDADAS_ENG", "ACOES_RECOMENDADAS_ESP", "STATUS", "DATA_COLETA", "VISC_40"
        };

        /// <summary>
        /// The first 12 header names serve as their own cell values, so each text column stores its
        /// own name; only TAG is replaced, and the date and VISC_40 cells are appended. For
        /// example, Row("T-1", null, 1) gives "T-1", "PONTO", ..., "STATUS", null, 1.
        /// </summary>
        private static object[] Row(string tag, object dataColeta, object visc40)
        {
            return Header.Take(12).Select(h => h.Equals("TAG") ? tag : h).Concat(new[] { dataColeta, visc40 }).ToArray();
        }

        [Fact]
        public void StoresEveryRowOfTheLastSheetWithIdsAfterTheLargestStored()
        {
            // Seeding id 41 makes the imported rows expect ids 42 and 43.
            TestData.Reset(new AMOSTRAS_OLEO { ID_AMOSTRA = 41, TAG = "stored" });

            // The first sheet's row must not reach the table, because only the last sheet is
            // expected to be imported.
            TestData.Import(
                new[] { Header, Row("not imported", null, 1) },
                new[] { Header, Row("T-1", new DateTime(2024, 3, 5), 46.5), Row("T-2", "no date", null) });

            var stored = TestData.Stored();
            Assert.Equal(new[] { 41m, 42m, 43m }, stored.Select(s => s.ID_AMOSTRA));
            Assert.Equal(new[] { "stored", "T-1", "T-2" }, stored.Select(s => s.TAG));
            Assert.Equal("STATUS", stored[1].STATUS);
            Assert.Equal(new DateTime(2024, 3, 5), stored[1].DATA_COLETA);
            Assert.Equal(46.5m, stored[1].VISC_40);
            // ORDEM_CLIENTE has no column in Header, so it stays null.
            Assert.Null(stored[1].ORDEM_CLIENTE);
            // The text "no date" in the date column and the blank VISC_40 cell are both expected
            // to be stored as null.
            Assert.Null(stored[2].DATA_COLETA);
            Assert.Null(stored[2].VISC_40);
        }

        [Fact]
        public void FirstSampleOfAnEmptyTableGetsId1()
        {
            TestData.Reset();

            TestData.Import(new[] { Header, Row("T-1", null, 1) });

            Assert.Equal(1m, TestData.Stored().Single().ID_AMOSTRA);
        }

        [Fact]
        public void RowTheDatabaseRejectsPrintsItsCauseAndTheLaterRowsAreStored()
        {
            TestData.Reset();
            // Narrowing TAG to varchar(5) makes the eight-character "TOO-LONG" fail in the
            // database while its neighbours fit. The finally block restores text so later tests
            // see the usual table.
            Action<string> tagType = type => { using (var db = new Entities5()) db.Database.ExecuteSqlCommand("ALTER TABLE \"AMOSTRAS_OLEO\" ALTER COLUMN \"TAG\" TYPE " + type); };
            tagType("varchar(5)");
            try
            {
                string output = TestData.Import(new[] { Header, Row("T-1", null, 1), Row("TOO-LONG", null, 2), Row("T-3", null, 3) });

                Assert.Contains("value too long", output);
                Assert.Equal(new[] { "T-1", "T-3" }, TestData.Stored().Select(s => s.TAG));
            }
            finally
            {
                tagType("text");
            }
        }

        [Theory]
        [InlineData("TAG", "TAG")]
        [InlineData("STATUS", "Coluna STATUS nao pode conter campos nulos!|STATUS")]
        public void MissingRequiredColumnPrintsItsNameAndStoresNothing(string column, string printed)
        {
            TestData.Reset();
            // The column is removed by position from both the header and the row, so the sheet
            // simply lacks it.
            int left = Array.IndexOf(Header, column);

            string output = TestData.Import(new[] { Header, Row("T-1", null, 1) }.Select(r => r.Where((v, i) => i != left).ToArray()).ToArray());

            // Line breaks become "|" so a multi-line output compares as one string. For STATUS,
            // the program prints a message and then the column name.
            Assert.Equal(printed, output.TrimEnd().Replace(Environment.NewLine, "|"));
            Assert.Empty(TestData.Stored());
        }
    }
}
