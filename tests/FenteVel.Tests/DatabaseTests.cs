/*
 * Tests Model.GetFieldName, which maps a table name and a column name or alias to a field enum
 * value, matching both names without regard to case, and throws KeyNotFoundException for an
 * unknown table or a column the table lacks.
 */
using System.Collections.Generic;
using FenteVel.Database;
using Xunit;

namespace FenteVel.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void GetFieldNameMapsNamesAndAliasesWithoutRegardToCase()
        {
            Assert.Equal(MCWorldPlayerField.Money, Model.GetFieldName("MCWorldPlayer", "money"));
            Assert.Equal(MCServerItemField.RecordId, Model.GetFieldName("mcserveritem", "AUTONUM"));
            // uniquerowguid is the table's key column; the journal is keyed by InventoryId
            Assert.Equal(MCInventoryGainLossJournalField.InventoryId, Model.GetFieldName("MCInventoryGainLossJournal", "UniqueRowGuid"));
        }

        [Fact]
        public void GetFieldNameThrowsForUnknownTableOrField()
        {
            Assert.Throws<KeyNotFoundException>(() => Model.GetFieldName("MCNoSuchTable", "RecordId"));
            // Money is a field of MCWorldPlayer but not of MCWorld, so a known column name under
            // the wrong table also throws.
            Assert.Throws<KeyNotFoundException>(() => Model.GetFieldName("MCWorld", "Money"));
        }
    }
}
