/*
 * Tests the optimistic update of AMOSTRAS_OLEOTableAdapter. The test reaches the overload by
 * reflection and checks the stored row through TestData.
 */
using System;
using System.Linq;
using System.Reflection;
using readCsvFile.DataSet1TableAdapters;
using Xunit;

namespace readCsvFile.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// Calls the convenience overload: every new value but the key, then every original, in
        /// the entity's column order.
        /// </summary>
        private static int Update(AMOSTRAS_OLEO changed, AMOSTRAS_OLEO original)
        {
            PropertyInfo[] columns = typeof(AMOSTRAS_OLEO).GetProperties();
            // Skip(1) leaves the first property, the key, out of the new values; the originals
            // include it.
            object[] args = columns.Skip(1).Select(c => c.GetValue(changed)).Concat(columns.Select(c => c.GetValue(original))).ToArray();
            // Single throws unless exactly one Update overload takes as many parameters as there
            // are values.
            MethodInfo update = typeof(AMOSTRAS_OLEOTableAdapter).GetMethods().Single(m => m.Name == "Update" && m.GetParameters().Length == args.Length);
            return (int)update.Invoke(new AMOSTRAS_OLEOTableAdapter(), args);
        }

        [Fact]
        public void WritesTheStoredSampleOnlyWhileItStillEqualsTheOriginals()
        {
            var original = new AMOSTRAS_OLEO { ID_AMOSTRA = 7, TAG = "T-7", DATA_COLETA = new DateTime(2024, 3, 5), VISC_40 = 46.5m };
            TestData.Reset(original);
            var changed = new AMOSTRAS_OLEO { ID_AMOSTRA = 7, TAG = "T-7b", DATA_COLETA = new DateTime(2024, 4, 6), TAN = 1.25m };

            // The first call matches the stored row and writes it. The second finds that the row
            // no longer equals the originals and writes nothing.
            Assert.Equal(1, Update(changed, original));
            Assert.Equal(0, Update(changed, original));

            var stored = TestData.Stored().Single();
            Assert.Equal(7m, stored.ID_AMOSTRA);
            Assert.Equal("T-7b", stored.TAG);
            Assert.Equal(new DateTime(2024, 4, 6), stored.DATA_COLETA);
            Assert.Equal(1.25m, stored.TAN);
            // VISC_40 is null in changed, so the update clears it: every column is written, not
            // only those that were set.
            Assert.Null(stored.VISC_40);
        }
    }
}
