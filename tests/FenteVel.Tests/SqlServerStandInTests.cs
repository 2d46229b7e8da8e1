/*
 * Runs the Model data layer against a SQL Server protocol server started from the output folder.
 * SqlServerStandIn is an xUnit class fixture: one process and one connection string are shared by
 * every test in SqlServerStandInTests and disposed after the last test. Each test instance builds
 * its own Model on that connection string. Because the database is shared, tests that count rows
 * first clear the tables they count, and the others key their rows with fresh Guids. The tests
 * cover inserting and fetching each column type, filtered and ordered fetch-all, field-level
 * edits, delete and clear, nested transactions, and record access by table name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using FenteVel.Database;
using Xunit;
using Record = FenteVel.Database.Record;

namespace FenteVel.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer) as a child mono process on a free
    /// 127.0.0.1 port, with a fresh in-memory database made from FenteVel/Database/schema.sql.
    /// </summary>
    public sealed class SqlServerStandIn : IDisposable
    {
        readonly Process process;
        public readonly string ConnectionString;

        public SqlServerStandIn()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServer.exe");
            // The program runs under mono with its path quoted. Both output streams are redirected
            // so a failed start can be reported.
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" 0")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            // The first line of output must announce the address. ReadLine blocks until it does.
            string line = process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("listening on 127.0.0.1:"))
                throw new InvalidOperationException("SQL Server stand-in did not start: " + line + process.StandardError.ReadToEnd());
            ConnectionString = "Data Source=127.0.0.1," + line.Substring(line.LastIndexOf(':') + 1)
                + ";Initial Catalog=FenteVel;User ID=sa;Password=x;Connect Timeout=5";
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            process.Dispose();
        }
    }

    public class SqlServerStandInTests : IClassFixture<SqlServerStandIn>
    {
        readonly SqlServerStandIn server;
        readonly Model model;

        public SqlServerStandInTests(SqlServerStandIn server)
        {
            this.server = server;
            // xUnit makes a new test instance for each test, so each test gets a fresh Model over
            // the shared server.
            model = new Model(server.ConnectionString);
        }

        [Fact]
        public void InsertedRecordsGetTheirRecordIdAndFetchBackWithEveryType()
        {
            byte[] content = { 0, 1, 2, 127, 128, 255 };
            // The Create methods insert a row and return the stored record, including the RecordId
            // the database assigned.
            MCEmbeddedFile file = model.CreateMCEmbeddedFile(Guid.NewGuid(), "world", "png", "images/world.png", content, FileType.WorldImage, 3);
            MCPurchaseOrder order = model.CreateMCPurchaseOrder(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), 10, 4, 6,
                new DateTime(2026, 12, 14, 10, 30, 15, 500), Guid.NewGuid(), Guid.NewGuid(), Guid.Empty, PurchOrderStatus.PartiallyDelivered);

            // Construct gives an unsaved record. Insert returns a different object, as NotSame
            // checks, so the caller must use the returned one for its RecordId.
            MCInventoryItem item = model.ConstructMCInventoryItem();
            item.InventoryItemId = Guid.NewGuid();
            item.InventoryItemReference = Guid.NewGuid();
            item.SalesPrice = 12345.6789m;
            item.PurchasePrice = -0.5m;
            item.Sellable = true;
            item.Tradeable = true;
            item.InventoryId = Guid.NewGuid();
            MCInventoryItem inserted = model.InsertMCInventoryItem(item);
            // Inserted straight after the previous row in the same table, so its RecordId must be
            // exactly one higher.
            MCInventoryItem second = model.CreateMCInventoryItem(Guid.NewGuid(), InventoryItemReferenceType.Item, Guid.Empty, 1m, 1m, false, false, false, false, Guid.Empty);

            Assert.True(file.RecordId > 0);
            Assert.NotSame(item, inserted);
            Assert.Equal(inserted.RecordId + 1, second.RecordId);

            MCEmbeddedFile f = model.FetchMCEmbeddedFile(file.EmbeddedFileId);
            Assert.Equal(new object[] { file.RecordId, "world", "png", "images/world.png", FileType.WorldImage, 3 },
                new object[] { f.RecordId, f.FileName, f.FileExtension, f.FilePath, f.FileType, f.FileVersion });
            Assert.Equal(content, f.FileContent);

            MCPurchaseOrder o = model.FetchMCPurchaseOrder(order.PurchaseOrderId);
            // The time includes milliseconds, so the column must keep at least millisecond
            // precision for this to round-trip.
            Assert.Equal(new object[] { order.ClientRequestId, order.BaseItemId, 10, 4, 6, new DateTime(2026, 12, 14, 10, 30, 15, 500), order.ServerId, order.PlayerId, Guid.Empty, PurchOrderStatus.PartiallyDelivered },
                new object[] { o.ClientRequestId, o.BaseItemId, o.Qty, o.DeliveredQty, o.UndeliveredQty, o.PurchDate, o.ServerId, o.PlayerId, o.ServerPlayerId, o.Status });

            MCInventoryItem i = model.FetchMCInventoryItem(item.InventoryItemId);
            // AllowNegativeStock and Buyable were never set and read back false. The decimals keep
            // their sign and all four decimal places.
            Assert.Equal(new object[] { inserted.RecordId, item.InventoryItemReference, 12345.6789m, -0.5m, false, true, false, true, item.InventoryId },
                new object[] { i.RecordId, i.InventoryItemReference, i.SalesPrice, i.PurchasePrice, i.AllowNegativeStock, i.Sellable, i.Buyable, i.Tradeable, i.InventoryId });

            // A key with no row gives null rather than an exception.
            Assert.Null(model.FetchMCInventoryItem(Guid.NewGuid()));

            // a second row with the same key is refused, and the Model's connection stays usable
            Assert.Throws<SqlException>(() => model.CreateMCEmbeddedFile(file.EmbeddedFileId, "copy", "png", "", new byte[0], FileType.WorldImage, 1));
            Assert.Equal("world", model.FetchMCEmbeddedFile(file.EmbeddedFileId).FileName);
        }

        [Fact]
        public void FetchAllFiltersWithConditionsAndOrdersInventoriesByName()
        {
            // Rows left by other tests would change the counts, so both tables are cleared first.
            model.ClearMCInventory();
            model.CreateMCInventory(Guid.NewGuid(), "gamma", true);
            model.CreateMCInventory(Guid.NewGuid(), "alpha", false);
            model.CreateMCInventory(Guid.NewGuid(), "Beta", false);
            model.ClearMCPurchaseOrder();
            foreach (int qty in new[] { 1, 5, 9 })
                model.CreateMCPurchaseOrder(Guid.NewGuid(), Guid.NewGuid(), Guid.Empty, qty, 0, qty, DateTime.Today, Guid.Empty, Guid.Empty, Guid.Empty, PurchOrderStatus.Unhandled);

            // "alpha", "Beta", "gamma" is case-insensitive order. Ordinal order would put "Beta"
            // first, since 'B' sorts before 'a'.
            Assert.Equal(new[] { "alpha", "Beta", "gamma" }, model.FetchAllMCInventory().Cast<MCInventory>().Select(i => i.Name));
            Assert.Equal(new[] { "gamma" }, model.FetchAllMCInventory(new Condition(MCInventoryField.IsTemplate, true)).Cast<MCInventory>().Select(i => i.Name));
            // NotEqual drops only the row named "Beta".
            Assert.Equal(new[] { "alpha", "gamma" }, model.FetchAllMCInventory(new Condition(MCInventoryField.Name, "Beta", Operator.NotEqual)).Cast<MCInventory>().Select(i => i.Name));
            // Two values make a range. Qty 1 is excluded while 5 and 9 are included, so the upper
            // end is inclusive. The result is sorted here because the fetch order is not checked.
            Assert.Equal(new[] { 5, 9 }, model.FetchAllMCPurchaseOrder(new Condition(MCPurchaseOrderField.Qty, 2, 9)).Cast<MCPurchaseOrder>().Select(o => o.Qty).OrderBy(q => q));
            // Both conditions must hold: Qty above 1 and below 9 leaves only 5.
            Assert.Equal(new[] { 5 }, model.FetchAllMCPurchaseOrder(
                new Condition(MCPurchaseOrderField.Qty, 1, Operator.GreaterThan, 1),
                new Condition(MCPurchaseOrderField.Qty, 9, Operator.LesserThan, 2)).Cast<MCPurchaseOrder>().Select(o => o.Qty));
            // Given a condition, the single fetch returns one matching record.
            Assert.Equal(9, model.FetchMCPurchaseOrder(new Condition(MCPurchaseOrderField.Qty, 9)).UndeliveredQty);
        }

        [Fact]
        public void EditWritesOnlyTheChangedFields()
        {
            Guid id = Guid.NewGuid();
            model.CreateMCInventory(id, "Chest", false);
            MCInventory first = model.FetchMCInventory(id);
            MCInventory second = model.FetchMCInventory(id);

            first.Name = "Big chest";
            // The first object changes only Name, and this edit writes it.
            MCInventory edited = model.EditMCInventory(first);
            second.IsTemplate = true;       // second still holds the old Name, which must not be written back
            // For both changes to survive, this edit must write only IsTemplate and leave the Name
            // already stored.
            model.EditMCInventory(second);

            MCInventory stored = model.FetchMCInventory(id);
            Assert.Equal("Big chest", stored.Name);
            Assert.True(stored.IsTemplate);
            // Editing a record with no changes returns the same object.
            Assert.Same(edited, model.EditMCInventory(edited));
        }

        [Fact]
        public void DeleteRemovesOneRowAndClearEmptiesTheTable()
        {
            MCInventory kept = model.CreateMCInventory(Guid.NewGuid(), "kept", false);
            MCInventory deleted = model.CreateMCInventory(Guid.NewGuid(), "deleted", false);

            model.DeleteMCInventory(deleted);
            Assert.Null(model.FetchMCInventory(deleted.InventoryId));
            Assert.NotNull(model.FetchMCInventory(kept.InventoryId));

            model.ClearMCInventory();
            // Clear removes every row in the table, including rows from other tests.
            Assert.Empty(model.FetchAllMCInventory());
        }

        [Fact]
        public void NestedTransactionsCommitOnceAtTheOutermostLevelAndAbortRollsBack()
        {
            Guid aborted = Guid.NewGuid(), committed = Guid.NewGuid();

            // Each Begin raises TransactionLevel. Here: Begin, Begin gives 2; the inner Commit
            // gives 1; Abort gives 0 and discards the row even though the inner level had
            // committed.
            model.BeginTransaction();
            model.BeginTransaction();
            model.CreateMCInventory(aborted, "aborted", false);
            model.CommitTransaction();      // inner: nothing reaches the database yet
            Assert.Equal(1, model.TransactionLevel);
            // Inside the open transaction, the same Model sees its own uncommitted row.
            Assert.NotNull(model.FetchMCInventory(aborted));
            model.AbortTransaction();
            Assert.Equal(0, model.TransactionLevel);
            Assert.Null(model.FetchMCInventory(aborted));

            model.BeginTransaction();
            model.BeginTransaction();
            model.CreateMCInventory(committed, "committed", false);
            model.CommitTransaction();
            model.CommitTransaction();
            // A second Model with its own connection sees the row, showing that the outermost
            // commit reached the database.
            Assert.NotNull(new Model(server.ConnectionString).FetchMCInventory(committed));
        }

        [Fact]
        public void RecordsAreReachedByTableNameAndCollectionsGiveADataSet()
        {
            Guid id = Guid.NewGuid();
            // Records can be made from a table name. The fetch below uses "mcinventory", so table
            // names are matched regardless of case.
            Record record = model.ConstructRecord("MCInventory");
            record[MCInventoryField.InventoryId] = id;
            record[MCInventoryField.Name] = "By name";
            record[MCInventoryField.IsTemplate] = true;
            Record inserted = model.InsertRecord(record);

            Record fetched = model.FetchRecord("mcinventory", id);
            Assert.Equal(new object[] { inserted.RecordID, "By name", true }, new[] { fetched.RecordID, fetched[MCInventoryField.Name], fetched[MCInventoryField.IsTemplate] });

            MCVersion version = model.CreateMCVersion("1.2");
            // Fetching by table name and integer RecordId returns the typed subclass, so the cast
            // to MCVersion works.
            Assert.Equal("1.2", ((MCVersion)model.FetchRecord("MCVersion", version.RecordId)).DBVersion);

            // The condition names the table and the "uniquerowguid" column, which maps to
            // InventoryId.
            RecordCollection found = model.FetchAllRecords("MCInventory", new Condition("MCInventory", "uniquerowguid", id));
            // GetDataSet names each DataTable after its record table.
            DataTable table = found.GetDataSet().Tables["MCInventory"];
            Assert.Equal(1, table.Rows.Count);
            // Every cell in the row is a string: the RecordID, the Guid, the name, and the bool as
            // "True".
            Assert.Equal(new object[] { inserted.RecordID.ToString(), id.ToString(), "By name", "True" }, table.Rows[0].ItemArray);
        }
    }
}
