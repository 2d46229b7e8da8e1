/*
 * Maps table names and record types to per-table SQL Server operations that run on the shared
 * connection con and transaction trans. The generic entry points lower-case a table name or the
 * record's runtime class name, then dispatch to a typed method; unmatched names throw
 * KeyNotFoundException. The typed MCBannedIpListEntry methods show the pattern each table follows:
 * build parameterized command text outside the lock, then lock con, call OpenConnection, execute,
 * and call CloseConnection in a finally block. Fetches turn rows into objects through
 * ReadMCBannedIpListEntryRecord. Inserts return a new object carrying the identity value the
 * database assigned, and edits write only the fields marked as changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace FenteVel.Database
{
	#region Model - Minecraft Server Database Model - C# Interface Logic Layer Code/Declaration Body
	public partial class Model
    {
        #region Database Model - Database Model - Public Functions

        /// <summary>
        /// Returns a new, unsaved instance for the named table. Matching ignores case because the
        /// name is lower-cased and every label is lower-case, so "MCPlayer" becomes "mcplayer" and
        /// reaches ConstructMCPlayer. A null tableName throws NullReferenceException at ToLower,
        /// before any dispatch happens.
        /// </summary>
        public Record ConstructRecord(string tableName)
        {
            switch (tableName.ToLower())
            {
                case "mcbannediplistentry":
				return ConstructMCBannedIpListEntry();
				case "mcbannedplayerlistentry":
				return ConstructMCBannedPlayerListEntry();
				case "mcdropitem":
				return ConstructMCDropItem();
				case "mcembeddedfile":
				return ConstructMCEmbeddedFile();
				case "mcinventory":
				return ConstructMCInventory();
				case "mcinventorygainlossjournal":
				return ConstructMCInventoryGainLossJournal();
				case "mcinventorygainlossline":
				return ConstructMCInventoryGainLossLine();
				case "mcinventoryitem":
				return ConstructMCInventoryItem();
				case "mcinventoryitemsum":
				return ConstructMCInventoryItemSum();
				case "mcinventoryitemtransaction":
				return ConstructMCInventoryItemTransaction();
				case "mcitem":
				return ConstructMCItem();
				case "mcitemproperty":
				return ConstructMCItemProperty();
				case "mcitempropertytype":
				return ConstructMCItemPropertyType();
				case "mcitempropertyvalue":
				return ConstructMCItemPropertyValue();
				case "mcoperatorlistentry":
				return ConstructMCOperatorListEntry();
				case "mcplayer":
				return ConstructMCPlayer();
				case "mcplayerslot":
				return ConstructMCPlayerSlot();
				case "mcpurchaseorder":
				return ConstructMCPurchaseOrder();
				case "mcrecipe":
				return ConstructMCRecipe();
				case "mcrecipeitemgroup":
				return ConstructMCRecipeItemGroup();
				case "mcrecipeitemgroupitem":
				return ConstructMCRecipeItemGroupItem();
				case "mcrecipeslotitem":
				return ConstructMCRecipeSlotItem();
				case "mcserver":
				return ConstructMCServer();
				case "mcserveritem":
				return ConstructMCServerItem();
				case "mcserverproperty":
				return ConstructMCServerProperty();
				case "mcuser":
				return ConstructMCUser();
				case "mcusercachelistentry":
				return ConstructMCUserCacheListEntry();
				case "mcversion":
				return ConstructMCVersion();
				case "mcwhitelistentry":
				return ConstructMCWhiteListEntry();
				case "mcworld":
				return ConstructMCWorld();
				case "mcworldplayer":
				return ConstructMCWorldPlayer();
				default:
                // The message quotes the caller's original spelling, not the lower-cased form that
                // failed to match.
                throw new KeyNotFoundException(string.Format("Table {0} is not found.", tableName));
            }
        }
        /// <summary>
        /// Dispatches on the runtime class name, not on a table name, so only the exact class
        /// matches. A derived class with a different name falls through to the default case and
        /// throws. Unlike ConstructRecord, this takes no name argument, so the object itself
        /// decides the target table.
        /// </summary>
        public Record InsertRecord(Record record)
        {
            // GetType().Name has no namespace, so "MCBannedIpListEntry" lowers to
            // "mcbannediplistentry" and matches the first label.
            switch (record.GetType().Name.ToLower())
            {
                case "mcbannediplistentry":
                // The variable is reassigned to whatever the typed insert returns. For
                // MCBannedIpListEntry that is a new instance carrying the database-assigned
                // RecordId, not the argument.
                record = InsertMCBannedIpListEntry((record as MCBannedIpListEntry));
				break;
				case "mcbannedplayerlistentry":
                record = InsertMCBannedPlayerListEntry((record as MCBannedPlayerListEntry));
				break;
				case "mcdropitem":
                record = InsertMCDropItem((record as MCDropItem));
				break;
				case "mcembeddedfile":
                record = InsertMCEmbeddedFile((record as MCEmbeddedFile));
				break;
				case "mcinventory":
                record = InsertMCInventory((record as MCInventory));
				break;
				case "mcinventorygainlossjournal":
                record = InsertMCInventoryGainLossJournal((record as MCInventoryGainLossJournal));
				break;
				case "mcinventorygainlossline":
                record = InsertMCInventoryGainLossLine((record as MCInventoryGainLossLine));
				break;
				case "mcinventoryitem":
                record = InsertMCInventoryItem((record as MCInventoryItem));
				break;
				case "mcinventoryitemsum":
                record = InsertMCInventoryItemSum((record as MCInventoryItemSum));
				break;
				case "mcinventoryitemtransaction":
                record = InsertMCInventoryItemTransaction((record as MCInventoryItemTransaction));
				break;
				case "mcitem":
                record = InsertMCItem((record as MCItem));
				break;
				case "mcitemproperty":
                record = InsertMCItemProperty((record as MCItemProperty));
				break;
				case "mcitempropertytype":
                record = InsertMCItemPropertyType((record as MCItemPropertyType));
				break;
				case "mcitempropertyvalue":
                record = InsertMCItemPropertyValue((record as MCItemPropertyValue));
				break;
				case "mcoperatorlistentry":
                record = InsertMCOperatorListEntry((record as MCOperatorListEntry));
				break;
				case "mcplayer":
                record = InsertMCPlayer((record as MCPlayer));
				break;
				case "mcplayerslot":
                record = InsertMCPlayerSlot((record as MCPlayerSlot));
				break;
				case "mcpurchaseorder":
                record = InsertMCPurchaseOrder((record as MCPurchaseOrder));
				break;
				case "mcrecipe":
                record = InsertMCRecipe((record as MCRecipe));
				break;
				case "mcrecipeitemgroup":
                record = InsertMCRecipeItemGroup((record as MCRecipeItemGroup));
				break;
				case "mcrecipeitemgroupitem":
                record = InsertMCRecipeItemGroupItem((record as MCRecipeItemGroupItem));
				break;
				case "mcrecipeslotitem":
                record = InsertMCRecipeSlotItem((record as MCRecipeSlotItem));
				break;
				case "mcserver":
                record = InsertMCServer((record as MCServer));
				break;
				case "mcserveritem":
                record = InsertMCServerItem((record as MCServerItem));
				break;
				case "mcserverproperty":
                record = InsertMCServerProperty((record as MCServerProperty));
				break;
				case "mcuser":
                record = InsertMCUser((record as MCUser));
				break;
				case "mcusercachelistentry":
                record = InsertMCUserCacheListEntry((record as MCUserCacheListEntry));
				break;
				case "mcversion":
                record = InsertMCVersion((record as MCVersion));
				break;
				case "mcwhitelistentry":
                record = InsertMCWhiteListEntry((record as MCWhiteListEntry));
				break;
				case "mcworld":
                record = InsertMCWorld((record as MCWorld));
				break;
				case "mcworldplayer":
                record = InsertMCWorldPlayer((record as MCWorldPlayer));
				break;
								default:
                throw new KeyNotFoundException(string.Format("Table {0} is not found.", record.GetType().Name));
            }
            // Callers must use this return value; the object they passed in is not updated with
            // the new key.
            return record;
        }
        /// <summary>
        /// Same runtime-type dispatch as InsertRecord, but routed to the typed Edit methods. For
        /// MCBannedIpListEntry, the result is the argument itself when no field changed, and
        /// otherwise a new instance built from its current values.
        /// </summary>
        public Record EditRecord(Record record)
        {
            switch (record.GetType().Name.ToLower())
            {
                case "mcbannediplistentry":
                record = EditMCBannedIpListEntry((record as MCBannedIpListEntry));
				break;
				case "mcbannedplayerlistentry":
                record = EditMCBannedPlayerListEntry((record as MCBannedPlayerListEntry));
				break;
				case "mcdropitem":
                record = EditMCDropItem((record as MCDropItem));
				break;
				case "mcembeddedfile":
                record = EditMCEmbeddedFile((record as MCEmbeddedFile));
				break;
				case "mcinventory":
                record = EditMCInventory((record as MCInventory));
				break;
				case "mcinventorygainlossjournal":
                record = EditMCInventoryGainLossJournal((record as MCInventoryGainLossJournal));
				break;
				case "mcinventorygainlossline":
                record = EditMCInventoryGainLossLine((record as MCInventoryGainLossLine));
				break;
				case "mcinventoryitem":
                record = EditMCInventoryItem((record as MCInventoryItem));
				break;
				case "mcinventoryitemsum":
                record = EditMCInventoryItemSum((record as MCInventoryItemSum));
				break;
				case "mcinventoryitemtransaction":
                record = EditMCInventoryItemTransaction((record as MCInventoryItemTransaction));
				break;
				case "mcitem":
                record = EditMCItem((record as MCItem));
				break;
				case "mcitemproperty":
                record = EditMCItemProperty((record as MCItemProperty));
				break;
				case "mcitempropertytype":
                record = EditMCItemPropertyType((record as MCItemPropertyType));
				break;
				case "mcitempropertyvalue":
                record = EditMCItemPropertyValue((record as MCItemPropertyValue));
				break;
				case "mcoperatorlistentry":
                record = EditMCOperatorListEntry((record as MCOperatorListEntry));
				break;
				case "mcplayer":
                record = EditMCPlayer((record as MCPlayer));
				break;
				case "mcplayerslot":
                record = EditMCPlayerSlot((record as MCPlayerSlot));
				break;
				case "mcpurchaseorder":
                record = EditMCPurchaseOrder((record as MCPurchaseOrder));
				break;
				case "mcrecipe":
                record = EditMCRecipe((record as MCRecipe));
				break;
				case "mcrecipeitemgroup":
                record = EditMCRecipeItemGroup((record as MCRecipeItemGroup));
				break;
				case "mcrecipeitemgroupitem":
                record = EditMCRecipeItemGroupItem((record as MCRecipeItemGroupItem));
				break;
				case "mcrecipeslotitem":
                record = EditMCRecipeSlotItem((record as MCRecipeSlotItem));
				break;
				case "mcserver":
                record = EditMCServer((record as MCServer));
				break;
				case "mcserveritem":
                record = EditMCServerItem((record as MCServerItem));
				break;
				case "mcserverproperty":
                record = EditMCServerProperty((record as MCServerProperty));
				break;
				case "mcuser":
                record = EditMCUser((record as MCUser));
				break;
				case "mcusercachelistentry":
                record = EditMCUserCacheListEntry((record as MCUserCacheListEntry));
				break;
				case "mcversion":
                record = EditMCVersion((record as MCVersion));
				break;
				case "mcwhitelistentry":
                record = EditMCWhiteListEntry((record as MCWhiteListEntry));
				break;
				case "mcworld":
                record = EditMCWorld((record as MCWorld));
				break;
				case "mcworldplayer":
                record = EditMCWorldPlayer((record as MCWorldPlayer));
				break;
								default:
                throw new KeyNotFoundException(string.Format("Table {0} is not found.", record.GetType().Name));
            }
            return record;
        }
        /// <summary>
        /// Looks up one row by its Guid key. The labels here omit mcserverproperty and mcversion,
        /// so asking for either by Guid throws KeyNotFoundException. Those two tables are reachable
        /// only through the Int32 overload below.
        /// </summary>
        public Record FetchRecord(string tableName, Guid pRecordId)
        {
            switch (tableName.ToLower())
            {
                case "mcbannediplistentry":
                return FetchMCBannedIpListEntry(pRecordId);
				case "mcbannedplayerlistentry":
                return FetchMCBannedPlayerListEntry(pRecordId);
				case "mcdropitem":
                return FetchMCDropItem(pRecordId);
				case "mcembeddedfile":
                return FetchMCEmbeddedFile(pRecordId);
				case "mcinventory":
                return FetchMCInventory(pRecordId);
				case "mcinventorygainlossjournal":
                return FetchMCInventoryGainLossJournal(pRecordId);
				case "mcinventorygainlossline":
                return FetchMCInventoryGainLossLine(pRecordId);
				case "mcinventoryitem":
                return FetchMCInventoryItem(pRecordId);
				case "mcinventoryitemsum":
                return FetchMCInventoryItemSum(pRecordId);
				case "mcinventoryitemtransaction":
                return FetchMCInventoryItemTransaction(pRecordId);
				case "mcitem":
                return FetchMCItem(pRecordId);
				case "mcitemproperty":
                return FetchMCItemProperty(pRecordId);
				case "mcitempropertytype":
                return FetchMCItemPropertyType(pRecordId);
				case "mcitempropertyvalue":
                return FetchMCItemPropertyValue(pRecordId);
				case "mcoperatorlistentry":
                return FetchMCOperatorListEntry(pRecordId);
				case "mcplayer":
                return FetchMCPlayer(pRecordId);
				case "mcplayerslot":
                return FetchMCPlayerSlot(pRecordId);
				case "mcpurchaseorder":
                return FetchMCPurchaseOrder(pRecordId);
				case "mcrecipe":
                return FetchMCRecipe(pRecordId);
				case "mcrecipeitemgroup":
                return FetchMCRecipeItemGroup(pRecordId);
				case "mcrecipeitemgroupitem":
                return FetchMCRecipeItemGroupItem(pRecordId);
				case "mcrecipeslotitem":
                return FetchMCRecipeSlotItem(pRecordId);
				case "mcserver":
                return FetchMCServer(pRecordId);
				case "mcserveritem":
                return FetchMCServerItem(pRecordId);
				case "mcuser":
                return FetchMCUser(pRecordId);
				case "mcusercachelistentry":
                return FetchMCUserCacheListEntry(pRecordId);
				case "mcwhitelistentry":
                return FetchMCWhiteListEntry(pRecordId);
				case "mcworld":
                return FetchMCWorld(pRecordId);
				case "mcworldplayer":
                return FetchMCWorldPlayer(pRecordId);
								default:
                throw new KeyNotFoundException(string.Format("Table {0} is not found.", tableName));
            }
        }
				/// <summary>
				/// The Int32 overload recognizes only two tables. Every other name, including all
				/// the Guid-keyed tables above, throws KeyNotFoundException.
				/// </summary>
				public Record FetchRecord(string tableName, Int32 pRecordId)
		{
			switch (tableName.ToLower())
            {
                				case "mcserverproperty":
                return FetchMCServerProperty(pRecordId);
								case "mcversion":
                return FetchMCVersion(pRecordId);
				default:
                throw new KeyNotFoundException(string.Format("Table {0} is not found.", tableName));
            }
		}
				/// <summary>
				/// An empty ConditionCollection adds no WHERE clause, so every row of the table is
				/// returned.
				/// </summary>
				public RecordCollection FetchAllRecords(string tableName)
        {
            return FetchAllRecords(tableName, new ConditionCollection());
        }
        /// <summary>
        /// Passes the conditions through unchanged. The typed FetchAll method checks that each
        /// condition's field belongs to its own table.
        /// </summary>
        public RecordCollection FetchAllRecords(string tableName, ConditionCollection conditions)
        {
            switch (tableName.ToLower())
            {
                case "mcbannediplistentry":
                return FetchAllMCBannedIpListEntry(conditions);
				case "mcbannedplayerlistentry":
                return FetchAllMCBannedPlayerListEntry(conditions);
				case "mcdropitem":
                return FetchAllMCDropItem(conditions);
				case "mcembeddedfile":
                return FetchAllMCEmbeddedFile(conditions);
				case "mcinventory":
                return FetchAllMCInventory(conditions);
				case "mcinventorygainlossjournal":
                return FetchAllMCInventoryGainLossJournal(conditions);
				case "mcinventorygainlossline":
                return FetchAllMCInventoryGainLossLine(conditions);
				case "mcinventoryitem":
                return FetchAllMCInventoryItem(conditions);
				case "mcinventoryitemsum":
                return FetchAllMCInventoryItemSum(conditions);
				case "mcinventoryitemtransaction":
                return FetchAllMCInventoryItemTransaction(conditions);
				case "mcitem":
                return FetchAllMCItem(conditions);
				case "mcitemproperty":
                return FetchAllMCItemProperty(conditions);
				case "mcitempropertytype":
                return FetchAllMCItemPropertyType(conditions);
				case "mcitempropertyvalue":
                return FetchAllMCItemPropertyValue(conditions);
				case "mcoperatorlistentry":
                return FetchAllMCOperatorListEntry(conditions);
				case "mcplayer":
                return FetchAllMCPlayer(conditions);
				case "mcplayerslot":
                return FetchAllMCPlayerSlot(conditions);
				case "mcpurchaseorder":
                return FetchAllMCPurchaseOrder(conditions);
				case "mcrecipe":
                return FetchAllMCRecipe(conditions);
				case "mcrecipeitemgroup":
                return FetchAllMCRecipeItemGroup(conditions);
				case "mcrecipeitemgroupitem":
                return FetchAllMCRecipeItemGroupItem(conditions);
				case "mcrecipeslotitem":
                return FetchAllMCRecipeSlotItem(conditions);
				case "mcserver":
                return FetchAllMCServer(conditions);
				case "mcserveritem":
                return FetchAllMCServerItem(conditions);
				case "mcserverproperty":
                return FetchAllMCServerProperty(conditions);
				case "mcuser":
                return FetchAllMCUser(conditions);
				case "mcusercachelistentry":
                return FetchAllMCUserCacheListEntry(conditions);
				case "mcversion":
                return FetchAllMCVersion(conditions);
				case "mcwhitelistentry":
                return FetchAllMCWhiteListEntry(conditions);
				case "mcworld":
                return FetchAllMCWorld(conditions);
				case "mcworldplayer":
                return FetchAllMCWorldPlayer(conditions);
								default:
                throw new KeyNotFoundException(string.Format("Table {0} is not found.", tableName));
            }
        }
        /// <summary>
        /// Wraps the params array in a collection. Calling it with no conditions behaves like the
        /// unfiltered overload.
        /// </summary>
        public RecordCollection FetchAllRecords(string tableName, params Condition[] conditions)
        {
            return FetchAllRecords(tableName, new ConditionCollection(conditions));
        }
        #endregion

        #region Model - Database Model - Table Action Methods

				#region Table Methods - MCBannedIpListEntry Table Action Methods
		/// <summary>
        /// Fetch a MCBannedIpListEntryCollection with all MCBannedIpListEntry Objects.
        /// </summary>
        /// <returns>MCBannedIpListEntryCollection - Collection of MCBannedIpListEntry Objects</returns>
        public MCBannedIpListEntryCollection FetchAllMCBannedIpListEntry() 
        {
            // Delegates with an empty collection, which produces a plain SELECT of every row.
            return FetchAllMCBannedIpListEntry(new ConditionCollection());
        }
        /// <summary>
        /// Fetch a MCBannedIpListEntryCollection with all MCBannedIpListEntry Objects that adhere to the conditions specified.
        /// </summary>
        /// <param name="conditions">List of conditions</param>
        /// <returns>MCBannedIpListEntryCollection - Collection of MCBannedIpListEntry Objects</returns>
		public MCBannedIpListEntryCollection FetchAllMCBannedIpListEntry(ConditionCollection conditions)
        {
		// The SQL text and its parameters are assembled before the lock is taken; only execution
		// runs while holding con.
		StringBuilder query = new StringBuilder();
		SqlCommand command = con.CreateCommand();
		// Binding the command to the shared transaction trans lets it run alongside inserts and
		// edits made through the same transaction.
		command.Transaction = trans;
		command.Parameters.Clear();
		// Tracks whether the next condition is the first, so that it gets " WHERE " and every
		// later one gets " AND ".
		bool isFirst = true;
		query.Append("SELECT * FROM [MCBannedIpListEntry]");
		// Conditions are joined only with AND; there is no OR grouping. An empty collection leaves
		// the query as a bare SELECT *.
		foreach (Condition condition in conditions) {
		// Rejects a field from another table's enum before anything is added, so a mixed
		// collection fails with a plain Exception and runs no query.
		if(!(condition.Field is MCBannedIpListEntryField)) throw new Exception("Invalid field");
		// The parameter name is "@" plus the field name, with Number appended when it is non-zero.
		// For example, field IP with Number 0 gives @IP, and with Number 2 gives @IP2. A Record
		// value is replaced by its RecordID, so a related record can be passed directly as the
		// value.
		if(condition.Value is Record)
		command.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), (condition.Value as Record).RecordID);
		else
		command.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), condition.Value);
		// Two conditions on the same field need different Number values. Otherwise both would add
		// a parameter with the same name.
		if(isFirst) query.Append(" WHERE "); else query.Append(" AND ");
		// Between needs a second bound value, stored under the same parameter name plus the suffix
		// "B".
		if (condition.Operator == Operator.Between)
		{
		if(condition.ValueB is Record)
		command.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", (condition.ValueB as Record).RecordID);
		else
		command.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", condition.ValueB);
		// Placeholder 0 is the column, 1 is the parameter base name, and 2 is the operator text
		// from GetOperator. For IP with Number 2 this yields "IP <op> @IP2 AND @IP2B"; any other
		// operator yields "IP <op> @IP2".
		query.Append(string.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
		}else query.Append(string.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
		// Cleared only after the first condition has written its WHERE, so each later condition is
		// prefixed with AND.
		isFirst = false;
		}
	// The final text is set only after the loop, so the parameters and the text always describe
	// the same conditions.
	command.CommandText = query.ToString();
            // Locking con serializes execution across threads that share this Model's connection.
            // The reader must be fully consumed and closed before another command can use the
            // connection.
            lock(con)
            {
				// Declared outside the try so the finally block can see it; it stays null if
				// ExecuteReader throws.
				SqlDataReader reader = null;
				try {
				command.CommandType = CommandType.Text;
				// The connection is opened only inside the lock, after the command is fully built.
				OpenConnection();
				reader = command.ExecuteReader();
				// Rows are read into objects one at a time, in the order SQL Server returns them;
				// no ORDER BY is added.
				MCBannedIpListEntryCollection collection = new MCBannedIpListEntryCollection();
				while(reader.Read()) collection.Add(ReadMCBannedIpListEntryRecord(reader));
				// Returning from inside the try still runs the finally block, so the reader and
				// connection are closed after the last row is read.
				return collection;
				}
				finally {
					// The reader is closed before CloseConnection runs, because the connection
					// would otherwise still be busy with an open result set.
					if(reader != null) reader.Close();
				CloseConnection();
				}
            }
        }
        /// <summary>
        /// Fetch a MCBannedIpListEntryCollection with all MCBannedIpListEntry Objects that adhere to the conditions specified.
        /// </summary>
        /// <param name="conditions">List of conditions</param>
        /// <returns>MCBannedIpListEntryCollection - Collection of MCBannedIpListEntry Objects</returns>
		public MCBannedIpListEntryCollection FetchAllMCBannedIpListEntry(params Condition[] conditions)
        {
            return FetchAllMCBannedIpListEntry(new ConditionCollection(conditions));
        }
		/// <summary>
		/// Fetch a MCBannedIpListEntry Object by it's MCBannedIpListEntry Key.
		/// </summary>
		/// <param name="pBannedIpListEntryId">MCBannedIpListEntry Key (Guid)</param>
		/// <returns>MCBannedIpListEntry</returns>
		public MCBannedIpListEntry FetchMCBannedIpListEntry(Guid pBannedIpListEntryId) 
		{
		// Single-row lookup by the Guid key, using a fixed query instead of the condition builder.
		SqlCommand command = con.CreateCommand();
		command.Transaction = trans;
		command.Parameters.Clear();
		// The key is bound as a parameter named after the BannedIpListEntryId column.
		command.Parameters.AddWithValue("@BannedIpListEntryId", pBannedIpListEntryId);
		// WITH(ROWLOCK) asks SQL Server to take row-level locks for this read.
		command.CommandText = "SELECT * FROM [MCBannedIpListEntry] WITH(ROWLOCK) WHERE BannedIpListEntryId = @BannedIpListEntryId";
            lock (con)
            {
				SqlDataReader reader = null;
				try {
				command.CommandType = CommandType.Text;
				OpenConnection();
				reader = command.ExecuteReader();
				// Only the first row is read. Any further rows with the same key are ignored when
				// the reader closes.
				if (reader.Read())
                return ReadMCBannedIpListEntryRecord(reader);
				// No matching row returns null, not an exception, so callers must check for it.
				return null;
				}
				finally {
					if(reader != null) reader.Close();
                CloseConnection();
				}
        }
		}
		/// <summary>
		/// Fetch a single MCBannedIpListEntry Object with from the first set of results filtered by conditions provided.
		/// </summary>
		/// <returns>MCBannedIpListEntry</returns>
        public MCBannedIpListEntry FetchMCBannedIpListEntry(ConditionCollection conditions)
        {
		// Loads every matching row and keeps the first. The whole result set is read even though
		// only one object is returned.
		MCBannedIpListEntryCollection collection = FetchAllMCBannedIpListEntry(conditions);
		// An empty result returns null, the same as the Guid lookup.
		if(collection.Count == 0) return null;
		// With no ORDER BY in the query, which match comes first is up to the server.
		return collection.GetByIndex(0);
		}
		/// <summary>
		/// Fetch a single MCBannedIpListEntry Object with from the first set of results filtered by conditions provided.
		/// </summary>
		/// <param name="conditions">List of conditions</param>
		/// <returns>MCBannedIpListEntry</returns>
		public MCBannedIpListEntry FetchMCBannedIpListEntry(params Condition[] conditions)
		{
		// Lets callers pass conditions inline; with no arguments it returns the first row of the
		// whole table, or null if the table is empty.
		return FetchMCBannedIpListEntry(new ConditionCollection(conditions));
        }
		/// <summary>
		/// Helper method to construct a MCBannedIpListEntry instance from a SqlDataReader.
		/// </summary>
		/// <param name="reader">SqlDataReader</param>
		/// <returns>MCBannedIpListEntry</returns>
        private MCBannedIpListEntry ReadMCBannedIpListEntryRecord(SqlDataReader reader) 
        {
		// Columns are located by name through GetOrdinal, so the column order in SELECT * does not
		// matter. Each value uses a non-nullable getter, so a NULL in any column makes this read
		// throw. ListReferenceType is stored as an int and is cast back to
		// MinecraftListReferenceType here.
		return new MCBannedIpListEntry(this, reader.GetInt32(reader.GetOrdinal("RecordId")), reader.GetGuid(reader.GetOrdinal("BannedIpListEntryId")), reader.GetDateTime(reader.GetOrdinal("CreatedDateTime")), reader.GetString(reader.GetOrdinal("CreatedDateTimeStr")), reader.GetString(reader.GetOrdinal("Source")), reader.GetDateTime(reader.GetOrdinal("ExpiresDateTime")), reader.GetString(reader.GetOrdinal("ExpiresDateTimeStr")), reader.GetString(reader.GetOrdinal("Reason")), reader.GetString(reader.GetOrdinal("IP")), (MinecraftListReferenceType)reader.GetInt32(reader.GetOrdinal("ListReferenceType")), reader.GetGuid(reader.GetOrdinal("ListReferenceId")));
        }
		/// <summary>
		/// Construct a new MCBannedIpListEntry instance.
		/// </summary>
		/// <returns>MCBannedIpListEntry</returns>
		public MCBannedIpListEntry ConstructMCBannedIpListEntry()
		{
		// Passes only the Model reference; the row is written to the database only when Insert or
		// InsertRecord is called.
		return new MCBannedIpListEntry(this);
		}
        /// <summary>
        /// Update the changed fields of the MCBannedIpListEntry Object in the database, matched by its key.
        /// </summary>
		/// <param name="MCBannedIpListEntry">MCBannedIpListEntry Query Object</param>
        /// <returns>MCBannedIpListEntry</returns>
		public MCBannedIpListEntry EditMCBannedIpListEntry(MCBannedIpListEntry MCBannedIpListEntry)
        {
		// Builds an UPDATE that writes only the fields the object reports as changed, keyed by its
		// BannedIpListEntryId.
		SqlCommand command = con.CreateCommand();
		StringBuilder query = new StringBuilder();
		command.Transaction = trans;
		command.Parameters.Clear();
		query.Append("UPDATE [MCBannedIpListEntry] WITH(ROWLOCK) Set ");
		bool isFirst = true;
		// The loop treats each index below FieldCount as a field enum value and casts n to
		// MCBannedIpListEntryField.
		for(int n = 0; n < MCBannedIpListEntry.FieldCount; n++) {
		// The key field is never written; it is used only in the WHERE clause.
		if((int)MCBannedIpListEntry.KeyField == n) continue;
		// Unchanged fields are left out of the SET list. If only Reason and IP changed, the text
		// becomes "Set [Reason] = @Reason, [IP] = @IP".
		if(!MCBannedIpListEntry.IsFieldChanged((MCBannedIpListEntryField)n)) continue;
		if(!isFirst) query.Append(", ");
		query.Append(string.Format("[{0}] = @{0}", ((MCBannedIpListEntryField)n).ToString()));
		// Each parameter is named after its field and takes the value read through the record's
		// field indexer.
		command.Parameters.AddWithValue("@" + ((MCBannedIpListEntryField)n).ToString(), MCBannedIpListEntry[(MCBannedIpListEntryField)n]);
		isFirst = false;
		}
            // When no field changed, no SQL is sent and the same instance is returned without
            // taking the lock.
            if (isFirst) return MCBannedIpListEntry;
		// The WHERE column comes from KeyField, but the bound parameter is always
		// @BannedIpListEntryId. KeyField must therefore name that field, or the placeholder has no
		// matching parameter.
		command.Parameters.AddWithValue("@BannedIpListEntryId", MCBannedIpListEntry.BannedIpListEntryId);query.Append(string.Format(" WHERE [{0}] = @{0}", MCBannedIpListEntry.KeyField.ToString()));
		command.CommandText = query.ToString();
            // Like the fetch methods, the command is executed under the lock on con and the
            // connection is closed in finally, even if ExecuteNonQuery throws.
            lock (con)
            {
				try {
				command.CommandType = CommandType.Text;
				command.Transaction = trans;
				OpenConnection();
				// The number of affected rows is not checked, so a key that matches no row still
				// returns normally.
				command.ExecuteNonQuery();
				// Returns a new instance built from the current property values, carrying the
				// existing RecordId, instead of the object that was passed in.
				return new MCBannedIpListEntry(this, MCBannedIpListEntry.RecordId, MCBannedIpListEntry.BannedIpListEntryId, MCBannedIpListEntry.CreatedDateTime, MCBannedIpListEntry.CreatedDateTimeStr, MCBannedIpListEntry.Source, MCBannedIpListEntry.ExpiresDateTime, MCBannedIpListEntry.ExpiresDateTimeStr, MCBannedIpListEntry.Reason, MCBannedIpListEntry.IP, MCBannedIpListEntry.ListReferenceType, MCBannedIpListEntry.ListReferenceId);
				}
				finally {
					CloseConnection();
                }
            }
		}
		/// <summary>
		/// Insert a new MCBannedIpListEntry Object into the database and return it's key.
		/// </summary>
		/// <param name="MCBannedIpListEntry">MCBannedIpListEntry Object</param>
		/// <returns>MCBannedIpListEntry</returns>
		public MCBannedIpListEntry InsertMCBannedIpListEntry(MCBannedIpListEntry MCBannedIpListEntry)
		{
		// Writes every column except RecordId, which the database assigns, then reads that
		// generated value back in the same batch.
		SqlCommand command = con.CreateCommand();
		command.Transaction = trans;
		command.Parameters.Clear();
		command.Parameters.AddWithValue("@BannedIpListEntryId", MCBannedIpListEntry.BannedIpListEntryId);
		command.Parameters.AddWithValue("@CreatedDateTime", MCBannedIpListEntry.CreatedDateTime);
		command.Parameters.AddWithValue("@CreatedDateTimeStr", MCBannedIpListEntry.CreatedDateTimeStr);
		command.Parameters.AddWithValue("@Source", MCBannedIpListEntry.Source);
		command.Parameters.AddWithValue("@ExpiresDateTime", MCBannedIpListEntry.ExpiresDateTime);
		command.Parameters.AddWithValue("@ExpiresDateTimeStr", MCBannedIpListEntry.ExpiresDateTimeStr);
		command.Parameters.AddWithValue("@Reason", MCBannedIpListEntry.Reason);
		command.Parameters.AddWithValue("@IP", MCBannedIpListEntry.IP);
		// The enum is sent as a parameter value, and ReadMCBannedIpListEntryRecord later reads
		// that column as Int32.
		command.Parameters.AddWithValue("@ListReferenceType", MCBannedIpListEntry.ListReferenceType);
		command.Parameters.AddWithValue("@ListReferenceId", MCBannedIpListEntry.ListReferenceId);
		// The trailing SELECT in the same batch makes the reader's first result set a single int:
		// the identity value just generated for RecordId.
		command.CommandText = "INSERT INTO [MCBannedIpListEntry] WITH(ROWLOCK) ([BannedIpListEntryId], [CreatedDateTime], [CreatedDateTimeStr], [Source], [ExpiresDateTime], [ExpiresDateTimeStr], [Reason], [IP], [ListReferenceType], [ListReferenceId]) Values(@BannedIpListEntryId, @CreatedDateTime, @CreatedDateTimeStr, @Source, @ExpiresDateTime, @ExpiresDateTimeStr, @Reason, @IP, @ListReferenceType, @ListReferenceId); SELECT cast(@@identity AS int);";
            lock (con)
            {
				try {
				command.CommandType = CommandType.Text;
				command.Transaction = trans;
				OpenConnection();
				SqlDataReader reader = command.ExecuteReader();
				// Advances to the single row the trailing SELECT produces, which holds the
				// identity value.
				reader.Read();
				// The identity is read from ordinal 0 and becomes the new object's RecordId.
				Int32 recordId = reader.GetInt32(0);
				// The reader is closed here on the success path; the finally block only closes the
				// connection.
				reader.Close();
				// The returned object carries the new RecordId, while the argument keeps its old
				// value. Callers should therefore use the returned instance.
				return new MCBannedIpListEntry(this, recordId, MCBannedIpListEntry.BannedIpListEntryId, MCBannedIpListEntry.CreatedDateTime, MCBannedIpListEntry.CreatedDateTimeStr, MCBannedIpListEntry.Source, MCBannedIpListEntry.ExpiresDateTime, MCBannedIpListEntry.ExpiresDateTimeStr, MCBannedIpListEntry.Reason, MCBannedIpListEntry.IP, MCBannedIpListEntry.ListReferenceType, MCBannedIpListEntry.ListReferenceId);
				}
				finally {
                        CloseConnection();
                }
            }
		}
		/// <summary>
		/// Constructs and Inserts a new MCBannedIpListEntry Object into the database and return it's key.
		/// </summary>
		/// <returns>MCBannedIpListEntry</returns>
		public MCBannedIpListEntry CreateMCBannedIpListEntry(Guid pBannedIpListEntryId, DateTime pCreatedDateTime, String pCreatedDateTimeStr, String pSource, DateTime pExpiresDateTime, String pExpiresDateTimeStr, String pReason, String pIP, MinecraftListReferenceType pListReferenceType, Guid pListReferenceId)
		{
		// Same INSERT and identity read as InsertMCBannedIpListEntry, but it takes raw column
		// values, so no record has to be constructed first.
		SqlCommand command = con.CreateCommand();
		command.Transaction = trans;
		command.Parameters.Clear();
		command.Parameters.AddWithValue("@BannedIpListEntryId", pBannedIpListEntryId);
		command.Parameters.AddWithValue("@CreatedDateTime", pCreatedDateTime);
		command.Parameters.AddWithValue("@CreatedDateTimeStr", pCreatedDateTimeStr);
		command.Parameters.AddWithValue("@Source", pSource);
		command.Parameters.AddWithValue("@ExpiresDateTime", pExpiresDateTime);
		command.Parameters.AddWithValue("@ExpiresDateTimeStr", pExpiresDateTimeStr);
		command.Parameters.AddWithValue("@Reason", pReason);
		command.Parameters.AddWithValue("@IP", pIP);
		command.Parameters.AddWithValue("@ListReferenceType", pListReferenceType);
		command.Parameters.AddWithValue("@ListReferenceId", pListReferenceId);
		// The command text is identical to the insert above, so a column change must be made in
		// both methods.
		command.CommandText = "INSERT INTO [MCBannedIpListEntry] WITH(ROWLOCK) ([BannedIpListEntryId], [CreatedDateTime], [CreatedDateTimeStr], [Source], [ExpiresDateTime], [ExpiresDateTimeStr], [Reason], [IP], [ListReferenceType], [ListReferenceId]) Values(@BannedIpListEntryId, @CreatedDateTime, @CreatedDateTimeStr, @Source, @ExpiresDateTime, @ExpiresDateTimeStr, @Reason, @IP, @ListReferenceType, @ListReferenceId); SELECT cast(@@identity AS int);";
            lock (con)
            {
				try {
				command.CommandType = CommandType.Text;
				command.Transaction = trans;
				OpenConnection();
				// The reader's first row holds the identity value produced by the trailing SELECT.
				SqlDataReader reader = command.ExecuteReader();
				reader.Read();
				Int32 recordId = reader.GetInt32(0);
				reader.Close();
				// Builds the result from the arguments plus the generated RecordId, so the
				// returned object matches exactly what was written.
				return new MCBannedIpListEntry(this, recordId, pBannedIpListEntryId, pCreatedDateTime, pCreatedDateTimeStr, pSource, pExpiresDateTime, pExpiresDateTimeStr, pReason, pIP, pListReferenceType, pListReferenceId);
				}
				finally {
                        // The connection is closed even if the insert or the identity read throws.
                        CloseConnection();
                }
            }
		}
	#endregion
#endregion
	}
	#endregion
}
