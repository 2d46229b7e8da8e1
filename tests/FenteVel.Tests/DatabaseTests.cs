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
            Assert.Throws<KeyNotFoundException>(() => Model.GetFieldName("MCWorld", "Money"));
        }

        [Fact]
        public void ConditionStringConstructorsResolveTheField()
        {
            var equal = new Condition("mcworld", "NAME", "Overworld");
            Assert.Equal(MCWorldField.Name, equal.Field);
            Assert.Equal(Operator.Equal, equal.Operator);

            var between = new Condition("MCServerItem", "price", 10, 20);
            Assert.Equal(MCServerItemField.Price, between.Field);
            Assert.Equal(Operator.Between, between.Operator);
            Assert.Equal(20, between.ValueB);

            Assert.Throws<KeyNotFoundException>(() => new Condition("MCWorld", "Price", 1));
        }
    }
}
