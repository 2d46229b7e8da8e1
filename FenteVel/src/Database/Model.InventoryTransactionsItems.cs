/*
 * Reads and writes two SQL Server tables through the Model's shared connection con and its current
 * transaction trans. MCInventoryItemTransaction rows can be inserted, deleted by key or truncated;
 * MCItem rows can be queried, updated and inserted. Every database method builds a parameterized
 * SqlCommand, takes a lock on con, calls OpenConnection, runs the command and calls
 * CloseConnection in a finally block. Insert methods append SELECT cast(@@identity AS int) and
 * return a new object that carries that identity as its record id, instead of changing the object
 * passed in. Reads go through ReadMCItemRecord, which maps one reader row to an MCItem by column
 * name, and FetchAllMCItem turns a ConditionCollection into a WHERE clause joined with AND.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;

namespace FenteVel.Database
{
    public partial class Model
    {
        /// <summary>
        /// Inserts the transaction's values as a new row and returns a new
        /// MCInventoryItemTransaction holding the identity the database assigned. This method
        /// assigns nothing on the argument, so callers must use the returned object to get the new
        /// id.
        /// </summary>
        public MCInventoryItemTransaction InsertMCInventoryItemTransaction(MCInventoryItemTransaction MCInventoryItemTransaction)
        {
            // Each call creates its own command on the shared connection and enlists it in trans,
            // so the insert commits or rolls back together with whatever else runs in that
            // transaction.
            SqlCommand command = con.CreateCommand();
            command.Transaction = trans;
            command.Parameters.Clear();


            // AddWithValue infers each parameter's SQL type from the .NET type of the value, so
            // Guids, ints and enums go in as their own types with no explicit conversion.
            command.Parameters.AddWithValue("@InventoryItemTransactionId", MCInventoryItemTransaction.InventoryItemTransactionId);

            command.Parameters.AddWithValue("@Quantity", MCInventoryItemTransaction.Quantity);

            command.Parameters.AddWithValue("@Reserved", MCInventoryItemTransaction.Reserved);

            // Type is an enum value; SqlParameter binds an enum as its underlying integer type.
            command.Parameters.AddWithValue("@Type", MCInventoryItemTransaction.Type);

            command.Parameters.AddWithValue("@InventoryId", MCInventoryItemTransaction.InventoryId);

            command.Parameters.AddWithValue("@InventoryItemId", MCInventoryItemTransaction.InventoryItemId);

            command.Parameters.AddWithValue("@ReferenceType", MCInventoryItemTransaction.ReferenceType);

            command.Parameters.AddWithValue("@ReferenceId", MCInventoryItemTransaction.ReferenceId);

            // The batch inserts the row and then selects @@identity, the last identity value
            // produced in this session, so the new id comes back as the only column of a one-row
            // result. WITH(ROWLOCK) asks SQL Server to take row-level locks for the insert.
            command.CommandText = "INSERT INTO [MCInventoryItemTransaction] WITH(ROWLOCK) "
                    + "([InventoryItemTransactionId], [Quantity], [Reserved], [Type], [InventoryId], [InventoryItemId], [ReferenceType], [ReferenceId]) "
                    + "Values(@InventoryItemTransactionId, @Quantity, @Reserved, @Type, @InventoryId, @InventoryItemId, @ReferenceType, @ReferenceId); SELECT cast(@@identity AS int);";
                        
            // Locking on con stops two threads that use this Model from opening, using or closing
            // the shared connection at the same time. The lock covers the whole open, execute and
            // close sequence.
            lock (con)
            {
                try
                {
                    command.CommandType = CommandType.Text;
                    // The transaction is assigned again inside the lock, so the command runs under
                    // trans as it stands at execution time rather than when the command was built.
                    command.Transaction = trans;
                    OpenConnection();

                    SqlDataReader reader;

                    // ExecuteReader is used instead of ExecuteNonQuery because the batch returns
                    // the identity row. Read moves onto that row so GetInt32(0) can take its first
                    // column.
                    reader = command.ExecuteReader();
                    reader.Read();

                    int newId = reader.GetInt32(0);

                    // The reader is closed before returning, so no open reader is still attached
                    // to the connection when CloseConnection runs in the finally block.
                    reader.Close();

                    // The returned object pairs the new identity with the values that were
                    // written, passed in the same order as the INSERT column list.
                    return new MCInventoryItemTransaction(
                            this,
                            newId,
                            MCInventoryItemTransaction.InventoryItemTransactionId,
                            MCInventoryItemTransaction.Quantity, 
                            MCInventoryItemTransaction.Reserved, 
                            MCInventoryItemTransaction.Type,     
                            MCInventoryItemTransaction.InventoryId,
                            MCInventoryItemTransaction.InventoryItemId,
                            MCInventoryItemTransaction.ReferenceType,
                            MCInventoryItemTransaction.ReferenceId);
                }
                finally
                {
                    // This runs whether the insert succeeds or throws, for example on a constraint
                    // violation, so the connection is released either way.
                    CloseConnection();
                }
            }

        }

        /// <summary>
        /// Performs the same insert as InsertMCInventoryItemTransaction but takes each column as a
        /// separate argument, for callers that have no object yet. The returned object carries the
        /// new identity plus these eight values.
        /// </summary>
        public MCInventoryItemTransaction CreateMCInventoryItemTransaction(Guid pInventoryItemTransactionId, int pQuantity, int pReserved, InventoryTransactionType pType, Guid pInventoryId, Guid pInventoryItemId, InventoryTransactionReferenceType pReferenceType, Guid pReferenceId)
        {
            SqlCommand command = con.CreateCommand();
            command.Transaction = trans;
            command.Parameters.Clear();


            command.Parameters.AddWithValue("@InventoryItemTransactionId", pInventoryItemTransactionId);

            command.Parameters.AddWithValue("@Quantity", pQuantity);

            command.Parameters.AddWithValue("@Reserved", pReserved);

            // pType and pReferenceType are enums, so they are bound as their underlying integer
            // values.
            command.Parameters.AddWithValue("@Type", pType);

            command.Parameters.AddWithValue("@InventoryId", pInventoryId);

            command.Parameters.AddWithValue("@InventoryItemId", pInventoryItemId);

            command.Parameters.AddWithValue("@ReferenceType", pReferenceType);

            command.Parameters.AddWithValue("@ReferenceId", pReferenceId);

            command.CommandText = "INSERT INTO [MCInventoryItemTransaction] WITH(ROWLOCK) "
                    + "([InventoryItemTransactionId], [Quantity], [Reserved], [Type], [InventoryId], [InventoryItemId], [ReferenceType], [ReferenceId]) "
                    + "Values(@InventoryItemTransactionId, @Quantity, @Reserved, @Type, @InventoryId, @InventoryItemId, @ReferenceType, @ReferenceId); SELECT cast(@@identity AS int);";
                        
            // The lock is held on the same shared connection as every other method here, so this
            // insert cannot interleave with a fetch or edit running on another thread.
            lock (con)
            {
                try
                {
                    command.CommandType = CommandType.Text;
                    command.Transaction = trans;
                    OpenConnection();

                    SqlDataReader reader;
                    
                    // The identity row is read here exactly as in the object-based insert.
                    reader = command.ExecuteReader();
                    reader.Read();

                    int newId = reader.GetInt32(0);

                    reader.Close();

                    // The arguments are passed back unchanged apart from the added identity, so
                    // the result reflects what was sent, not a re-read of the row.
                    return new MCInventoryItemTransaction(
                            this,
                            newId,
                            pInventoryItemTransactionId,
                            pQuantity, 
                            pReserved, 
                            pType,     
                            pInventoryId,
                            pInventoryItemId,
                            pReferenceType,
                            pReferenceId);
                }
                finally
                {
                    CloseConnection();
                }
            }

        }

        /// <summary>
        /// Deletes the row whose InventoryItemTransactionId equals the given Guid. If no row
        /// matches, the statement affects zero rows and no error is raised; the affected count from
        /// ExecuteNonQuery is not used.
        /// </summary>
        public void DeleteMCInventoryItemTransaction(Guid pInventoryItemTransactionId)
        {
            SqlCommand command = con.CreateCommand();
            command.Transaction = trans;
            command.Parameters.Clear();

            command.Parameters.AddWithValue("@InventoryItemTransactionId", pInventoryItemTransactionId);

            command.CommandText = "DELETE FROM [MCInventoryItemTransaction] WITH(ROWLOCK) "
                    + "WHERE [InventoryItemTransactionId] = @InventoryItemTransactionId;";
                        
            // The delete runs under the connection lock and enlisted in trans, so a rollback of
            // trans restores the row.
            lock (con)
            {
                try
                {
                    command.CommandType = CommandType.Text;
                    command.Transaction = trans;
                    OpenConnection();
                    command.ExecuteNonQuery();
                }
                finally
                {
                    CloseConnection();
                }
            }

        }

        /// <summary>
        /// Delegates to the Guid overload and uses only the object's InventoryItemTransactionId;
        /// none of the object's other values affect which row is removed.
        /// </summary>
        public void DeleteMCInventoryItemTransaction(MCInventoryItemTransaction MCInventoryItemTransaction)
        {
            DeleteMCInventoryItemTransaction(MCInventoryItemTransaction.InventoryItemTransactionId);
        }

        /// <summary>
        /// Removes every row of MCInventoryItemTransaction with TRUNCATE TABLE. In SQL Server this
        /// also resets the table's identity to its seed, so ids from later inserts start again from
        /// the seed.
        /// </summary>
        public void ClearMCInventoryItemTransaction()
        {
            SqlCommand command = con.CreateCommand();
            command.Transaction = trans;
            command.Parameters.Clear();

            command.CommandText = "Truncate table MCInventoryItemTransaction";

            lock (con)
            {
                try
                {
                    command.CommandType = CommandType.Text;
                    command.Transaction = trans;
                    OpenConnection();
                    // No parameters or filter apply; the single statement empties the whole table.
                    command.ExecuteNonQuery();
                }
                finally
                {
                    CloseConnection();
                }
            }
        }

        /// <summary>
        /// With an empty condition collection no WHERE clause is added, so every MCItem row is
        /// returned.
        /// </summary>
        public MCItemCollection FetchAllMCItem()
        {
            return FetchAllMCItem(new ConditionCollection());
        }

        /// <summary>
        /// Builds SELECT * FROM [MCItem] followed by one predicate per condition, joined with AND,
        /// runs it and turns each row into an MCItem through ReadMCItemRecord.
        /// </summary>
        public MCItemCollection FetchAllMCItem(ConditionCollection conditions)
        {
            System.Text.StringBuilder commandText = new System.Text.StringBuilder();
            SqlCommand command = con.CreateCommand();
            command.Transaction = trans;

            command.Parameters.Clear();

            bool first = true;
            commandText.Append("SELECT * FROM [MCItem]");


            // Each condition's parameter is named @ plus the field name plus its Number, and a
            // Number of 0 adds nothing. For example, field Name with Number 0 binds @Name, and
            // with Number 2 it binds @Name2. Two conditions on the same field need different
            // Numbers so their parameter names differ.
            foreach (Condition pCondition in conditions)
            {
                // Only MCItemField values are accepted because the field's name goes straight into
                // the SQL text as a column name. Any other field type throws before any SQL is
                // run.
                if (!(pCondition.Field is MCItemField))
                    throw new Exception("Invalid field");

                // A Record value is compared by its RecordID, so callers can pass a related record
                // directly instead of its id.
                if (pCondition.Value is FenteVel.Database.Record)
                    command.Parameters.AddWithValue("@" + pCondition.Field.ToString() + (pCondition.Number == 0 ? "" : pCondition.Number.ToString()), (pCondition.Value as FenteVel.Database.Record).RecordID);
                else
                    command.Parameters.AddWithValue("@" + pCondition.Field.ToString() + (pCondition.Number == 0 ? "" : pCondition.Number.ToString()), pCondition.Value);

                // first selects WHERE for the opening predicate and AND for every later one.
                if (first)
                    commandText.Append(" WHERE ");
                else
                    commandText.Append(" AND ");

                // Between needs a second bound value, taken from ValueB and named like the first
                // with a trailing B. Every other operator yields the form column, operator,
                // parameter (for example Name, the text from GetOperator, then @Name), with the
                // column name written unbracketed.
                if (pCondition.Operator == Operator.Between)
                {
                    if (pCondition.ValueB is FenteVel.Database.Record)
                        command.Parameters.AddWithValue("@" + pCondition.Field.ToString() + (pCondition.Number == 0 ? "" : pCondition.Number.ToString()) + "B", (pCondition.ValueB as FenteVel.Database.Record).RecordID);
                    else
                        command.Parameters.AddWithValue("@" + pCondition.Field.ToString() + (pCondition.Number == 0 ? "" : pCondition.Number.ToString()) + "B", pCondition.ValueB);

                    // Example: field DataValue with Number 1 produces DataValue, then the operator
                    // text, then @DataValue1 AND @DataValue1B.
                    commandText.Append(string.Format("{0} {2} @{1} AND @{1}B", pCondition.Field.ToString(), pCondition.Field.ToString() + (pCondition.Number == 0 ? "" : pCondition.Number.ToString()), GetOperator(pCondition.Operator)));
                }

                else
                    commandText.Append(string.Format("{0} {2} @{1}", pCondition.Field.ToString(), pCondition.Field.ToString() + (pCondition.Number == 0 ? "" : pCondition.Number.ToString()), GetOperator(pCondition.Operator)));
                first = false;
            }

            command.CommandText = commandText.ToString();

            // Unlike the insert, delete and edit methods, this method does not reassign the
            // transaction inside the lock; the command keeps the trans value captured when it was
            // built.
            lock (con)
            {
                SqlDataReader reader = null;
                try
                {
                    command.CommandType = CommandType.Text;
                    OpenConnection();

                    // All rows are read while the lock is held, so the collection is complete
                    // before the connection is closed.
                    reader = command.ExecuteReader();

                    MCItemCollection result = new MCItemCollection();

                    while (reader.Read())
                        result.Add(ReadMCItemRecord(reader));

                    return result;
                }
                finally
                {
                    // reader is still null if OpenConnection or ExecuteReader throws, which is why
                    // it is checked before Close. The reader is closed before the connection.
                    if (reader != null)
                        reader.Close();
                    CloseConnection();
                }

            }
        }

        /// <summary>
        /// Wraps the given conditions in a ConditionCollection. Calling it with no arguments
        /// behaves like FetchAllMCItem().
        /// </summary>
        public MCItemCollection FetchAllMCItem(params Condition[] conditions)
        {
            return FetchAllMCItem(new ConditionCollection(conditions));
        }

        /// <summary>
        /// Looks up one MCItem by its Guid ItemId, not by the integer RecordId, and returns null
        /// when no row matches. If several rows shared the id, only the first row read would be
        /// returned.
        /// </summary>
        public MCItem FetchMCItem(Guid pItemId)
        {
            SqlCommand command = con.CreateCommand();
            command.Transaction = trans;
            command.Parameters.Clear();


            command.Parameters.AddWithValue("@ItemId", pItemId);

            command.CommandText = "SELECT * FROM [MCItem] WITH(ROWLOCK) WHERE ItemId = @ItemId";

            lock (con)
            {
                SqlDataReader reader = null;
                try
                {
                    command.CommandType = CommandType.Text;
                    OpenConnection();

                    reader = command.ExecuteReader();

                    if (reader.Read())
                        return ReadMCItemRecord(reader);
                    else
                        return null;
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                    CloseConnection();
                }

            }
        }

        /// <summary>
        /// Returns the first item of the filtered result, or null when nothing matches. With no
        /// ORDER BY, the database does not guarantee which matching row comes first.
        /// </summary>
        public MCItem FetchMCItem(ConditionCollection conditions)
        {
            MCItemCollection result = FetchAllMCItem(conditions);
            if (result.Count == 0)
                return null;
            else
                return result.GetByIndex(0);
        }

        public MCItem FetchMCItem(params Condition[] conditions)
        {
            return FetchMCItem(new ConditionCollection(conditions));
        }

        /// <summary>
        /// Maps the reader's current row to an MCItem, so Read must already have returned true.
        /// Columns are located by name with GetOrdinal, so their order in SELECT * does not matter,
        /// but a missing column throws and a NULL in any column makes its typed getter throw.
        /// EntityType is stored as an integer and cast back to the enum.
        /// </summary>
        private MCItem ReadMCItemRecord(SqlDataReader reader)
        {
            return new MCItem(
                this,
                reader.GetInt32(reader.GetOrdinal("RecordId")),
                reader.GetGuid(reader.GetOrdinal("ItemId")),
                reader.GetString(reader.GetOrdinal("MinecraftID")),
                reader.GetInt32(reader.GetOrdinal("DataValue")),
                reader.GetInt32(reader.GetOrdinal("DataValueLow")),
                reader.GetInt32(reader.GetOrdinal("DataValueHigh")),
                reader.GetDateTime(reader.GetOrdinal("CreatedDateTime")),
                reader.GetDateTime(reader.GetOrdinal("ModifiedDateTime")),
                reader.GetInt32(reader.GetOrdinal("ServerVersion")),
                reader.GetString(reader.GetOrdinal("Name")),
                reader.GetString(reader.GetOrdinal("LabelKey")),
                reader.GetString(reader.GetOrdinal("Requirements")),
                reader.GetString(reader.GetOrdinal("Physics")),
                reader.GetString(reader.GetOrdinal("Transparency")),
                reader.GetString(reader.GetOrdinal("Luminance")),
                reader.GetString(reader.GetOrdinal("BlastResistance")),
                reader.GetString(reader.GetOrdinal("Hardness")),
                reader.GetString(reader.GetOrdinal("Tool")),
                reader.GetString(reader.GetOrdinal("Renewable")),
                reader.GetString(reader.GetOrdinal("Stackable")),
                reader.GetString(reader.GetOrdinal("Flammable")),
                reader.GetString(reader.GetOrdinal("Availability")),
                reader.GetString(reader.GetOrdinal("ExperienceGeneral")),
                reader.GetString(reader.GetOrdinal("ExperienceKill")),
                reader.GetString(reader.GetOrdinal("ExperienceTrade")),
                reader.GetString(reader.GetOrdinal("ExperienceTradeWillingy")),
                reader.GetString(reader.GetOrdinal("ExperienceBreeding")),
                reader.GetString(reader.GetOrdinal("ExperienceThrown")),
                reader.GetString(reader.GetOrdinal("ExperienceSmelted")),
                reader.GetString(reader.GetOrdinal("ExperienceMining")),
                reader.GetString(reader.GetOrdinal("ExperienceCooked")),
                reader.GetString(reader.GetOrdinal("Drops")),
                reader.GetString(reader.GetOrdinal("FirstAppearance")),
                reader.GetString(reader.GetOrdinal("FlowSpeed")),
                reader.GetString(reader.GetOrdinal("PlayerMovementSpeed")),
                reader.GetString(reader.GetOrdinal("Restores")),
                reader.GetString(reader.GetOrdinal("Cookable")),
                reader.GetString(reader.GetOrdinal("Durability")),
                reader.GetString(reader.GetOrdinal("NetworkId")),
                reader.GetString(reader.GetOrdinal("SavegameId")),
                reader.GetString(reader.GetOrdinal("HealthPoints")),
                reader.GetString(reader.GetOrdinal("ArmorPoints")),
                reader.GetString(reader.GetOrdinal("AttackStrength")),
                reader.GetString(reader.GetOrdinal("Spawn")),
                reader.GetString(reader.GetOrdinal("ScorePoints")),
                reader.GetString(reader.GetOrdinal("Effects")),
                reader.GetString(reader.GetOrdinal("Type")),
                (EntityType)reader.GetInt32(reader.GetOrdinal("EntityType")),
                reader.GetString(reader.GetOrdinal("ItemName")),
                reader.GetString(reader.GetOrdinal("BlockEntityID")),
                reader.GetString(reader.GetOrdinal("Duration")),
                reader.GetString(reader.GetOrdinal("Effect")),
                reader.GetString(reader.GetOrdinal("Redirect")),
                reader.GetBoolean(reader.GetOrdinal("Visible")),
                reader.GetString(reader.GetOrdinal("Category")),
                reader.GetString(reader.GetOrdinal("WikiLink")),
                reader.GetBoolean(reader.GetOrdinal("IsBlock")),
                reader.GetBoolean(reader.GetOrdinal("IsTechnicalBlock")),
                reader.GetString(reader.GetOrdinal("StatusColor")),
                reader.GetString(reader.GetOrdinal("Comment")),
                reader.GetString(reader.GetOrdinal("ImageSmallFileName")),
                reader.GetString(reader.GetOrdinal("ImageNormalFileName")),
                reader.GetString(reader.GetOrdinal("ImageLargeFileName")),
                reader.GetBoolean(reader.GetOrdinal("IsDeleted")),
                reader.GetBoolean(reader.GetOrdinal("Tradeable"))
            );
        }

        /// <summary>
        /// Returns an MCItem bound to this Model; this method runs no command, so no row exists for
        /// the item until it is passed to InsertMCItem.
        /// </summary>
        public MCItem ConstructMCItem()
        {
            return new MCItem(this);
        }

        /// <summary>
        /// Writes only the fields the item reports as changed, never the key field, and returns a
        /// new MCItem built from the argument's current values. This method assigns nothing on the
        /// argument.
        /// </summary>
        public MCItem EditMCItem(MCItem MCItem)
        {
            System.Text.StringBuilder commandText = new System.Text.StringBuilder();
            SqlCommand command = con.CreateCommand();
            command.Transaction = trans;

            command.Parameters.Clear();

            commandText.Append("UPDATE [MCItem] WITH(ROWLOCK) Set ");

            bool first = true;


            // Indexes run from 0 to FieldCount - 1 and are cast to MCItemField. The enum's values
            // must therefore match the positions the item uses for IsFieldChanged and for its
            // indexer.
            for (int i = 0; i < MCItem.FieldCount; i++)
            {

                // The key is never part of the SET list; it identifies the row in the WHERE clause
                // instead.
                if ((int)MCItem.KeyField == i)
                    continue;
                if (!MCItem.IsFieldChanged((MCItemField)i))
                    continue;

                if (!first)
                    commandText.Append(", ");

                // Example, with KeyField ItemId and only Name and Comment changed: the final text
                // is UPDATE [MCItem] WITH(ROWLOCK) Set [Name] = @Name, [Comment] = @Comment WHERE
                // [ItemId] = @ItemId.
                commandText.Append(string.Format("[{0}] = @{0}", ((MCItemField)i).ToString()));
                command.Parameters.AddWithValue("@" + ((MCItemField)i).ToString(), MCItem[(MCItemField)i]);
                first = false;
            }

            // When no field has changed there is nothing to write, so the same argument object is
            // returned at once, without taking the lock or opening the connection.
            if (first)
                return MCItem;

            // The key value is always bound as @ItemId, while the WHERE placeholder is named after
            // KeyField; the two names agree when KeyField is ItemId.
            command.Parameters.AddWithValue("@ItemId", MCItem.ItemId);


            commandText.Append(string.Format(" WHERE [{0}] = @{0}", MCItem.KeyField.ToString()));

            command.CommandText = commandText.ToString();

            lock (con)
            {
                try
                {
                    command.CommandType = CommandType.Text;
                    command.Transaction = trans;
                    OpenConnection();

                    // The affected-row count is not read, so an ItemId that matches no row still
                    // reaches the return below.
                    command.ExecuteNonQuery();

                    // RecordId is copied from the argument, because an update does not change the
                    // row's identity.
                    return new MCItem(
                        this,
                        MCItem.RecordId,
                        MCItem.ItemId,
                        MCItem.MinecraftID,
                        MCItem.DataValue,
                        MCItem.DataValueLow,
                        MCItem.DataValueHigh,
                        MCItem.CreatedDateTime,
                        MCItem.ModifiedDateTime,
                        MCItem.ServerVersion,
                        MCItem.Name,
                        MCItem.LabelKey,
                        MCItem.Requirements,
                        MCItem.Physics,
                        MCItem.Transparency,
                        MCItem.Luminance,
                        MCItem.BlastResistance,
                        MCItem.Hardness,
                        MCItem.Tool,
                        MCItem.Renewable,
                        MCItem.Stackable,
                        MCItem.Flammable,
                        MCItem.Availability,
                        MCItem.ExperienceGeneral,
                        MCItem.ExperienceKill,
                        MCItem.ExperienceTrade,
                        MCItem.ExperienceTradeWillingy,
                        MCItem.ExperienceBreeding,
                        MCItem.ExperienceThrown,
                        MCItem.ExperienceSmelted,
                        MCItem.ExperienceMining,
                        MCItem.ExperienceCooked,
                        MCItem.Drops,
                        MCItem.FirstAppearance,
                        MCItem.FlowSpeed,
                        MCItem.PlayerMovementSpeed,
                        MCItem.Restores,
                        MCItem.Cookable,
                        MCItem.Durability,
                        MCItem.NetworkId,
                        MCItem.SavegameId,
                        MCItem.HealthPoints,
                        MCItem.ArmorPoints,
                        MCItem.AttackStrength,
                        MCItem.Spawn,
                        MCItem.ScorePoints,
                        MCItem.Effects,
                        MCItem.Type,
                        MCItem.EntityType,
                        MCItem.ItemName,
                        MCItem.BlockEntityID,
                        MCItem.Duration,
                        MCItem.Effect,
                        MCItem.Redirect,
                        MCItem.Visible,
                        MCItem.Category,
                        MCItem.WikiLink,
                        MCItem.IsBlock,
                        MCItem.IsTechnicalBlock,
                        MCItem.StatusColor,
                        MCItem.Comment,
                        MCItem.ImageSmallFileName,
                        MCItem.ImageNormalFileName,
                        MCItem.ImageLargeFileName,
                        MCItem.IsDeleted,
                        MCItem.Tradeable);
                }
                finally
                {
                    // Releases the connection whether the update succeeded or threw.
                    CloseConnection();
                }

            }
        }

        /// <summary>
        /// Inserts every column except RecordId, which the database assigns, and returns a new
        /// MCItem whose record id is the identity read back. The argument's own RecordId is never
        /// sent.
        /// </summary>
        public MCItem InsertMCItem(MCItem MCItem)
        {
            SqlCommand command = con.CreateCommand();
                command.Transaction = trans;
            command.Parameters.Clear();


            command.Parameters.AddWithValue("@ItemId", MCItem.ItemId);

            command.Parameters.AddWithValue("@MinecraftID", MCItem.MinecraftID);

            command.Parameters.AddWithValue("@DataValue", MCItem.DataValue);

            command.Parameters.AddWithValue("@DataValueLow", MCItem.DataValueLow);

            command.Parameters.AddWithValue("@DataValueHigh", MCItem.DataValueHigh);

            // CreatedDateTime and ModifiedDateTime are written exactly as the caller set them;
            // this method stamps neither one.
            command.Parameters.AddWithValue("@CreatedDateTime", MCItem.CreatedDateTime);

            command.Parameters.AddWithValue("@ModifiedDateTime", MCItem.ModifiedDateTime);

            command.Parameters.AddWithValue("@ServerVersion", MCItem.ServerVersion);

            command.Parameters.AddWithValue("@Name", MCItem.Name);

            command.Parameters.AddWithValue("@LabelKey", MCItem.LabelKey);

            command.Parameters.AddWithValue("@Requirements", MCItem.Requirements);

            command.Parameters.AddWithValue("@Physics", MCItem.Physics);

            command.Parameters.AddWithValue("@Transparency", MCItem.Transparency);

            command.Parameters.AddWithValue("@Luminance", MCItem.Luminance);

            command.Parameters.AddWithValue("@BlastResistance", MCItem.BlastResistance);

            command.Parameters.AddWithValue("@Hardness", MCItem.Hardness);

            command.Parameters.AddWithValue("@Tool", MCItem.Tool);

            command.Parameters.AddWithValue("@Renewable", MCItem.Renewable);

            command.Parameters.AddWithValue("@Stackable", MCItem.Stackable);

            command.Parameters.AddWithValue("@Flammable", MCItem.Flammable);

            command.Parameters.AddWithValue("@Availability", MCItem.Availability);

            command.Parameters.AddWithValue("@ExperienceGeneral", MCItem.ExperienceGeneral);

            command.Parameters.AddWithValue("@ExperienceKill", MCItem.ExperienceKill);

            command.Parameters.AddWithValue("@ExperienceTrade", MCItem.ExperienceTrade);

            command.Parameters.AddWithValue("@ExperienceTradeWillingy", MCItem.ExperienceTradeWillingy);

            command.Parameters.AddWithValue("@ExperienceBreeding", MCItem.ExperienceBreeding);

            command.Parameters.AddWithValue("@ExperienceThrown", MCItem.ExperienceThrown);

            command.Parameters.AddWithValue("@ExperienceSmelted", MCItem.ExperienceSmelted);

            command.Parameters.AddWithValue("@ExperienceMining", MCItem.ExperienceMining);

            command.Parameters.AddWithValue("@ExperienceCooked", MCItem.ExperienceCooked);

            command.Parameters.AddWithValue("@Drops", MCItem.Drops);

            command.Parameters.AddWithValue("@FirstAppearance", MCItem.FirstAppearance);

            command.Parameters.AddWithValue("@FlowSpeed", MCItem.FlowSpeed);

            command.Parameters.AddWithValue("@PlayerMovementSpeed", MCItem.PlayerMovementSpeed);

            command.Parameters.AddWithValue("@Restores", MCItem.Restores);

            command.Parameters.AddWithValue("@Cookable", MCItem.Cookable);

            command.Parameters.AddWithValue("@Durability", MCItem.Durability);

            command.Parameters.AddWithValue("@NetworkId", MCItem.NetworkId);

            command.Parameters.AddWithValue("@SavegameId", MCItem.SavegameId);

            command.Parameters.AddWithValue("@HealthPoints", MCItem.HealthPoints);

            command.Parameters.AddWithValue("@ArmorPoints", MCItem.ArmorPoints);

            command.Parameters.AddWithValue("@AttackStrength", MCItem.AttackStrength);

            command.Parameters.AddWithValue("@Spawn", MCItem.Spawn);

            command.Parameters.AddWithValue("@ScorePoints", MCItem.ScorePoints);

            command.Parameters.AddWithValue("@Effects", MCItem.Effects);

            command.Parameters.AddWithValue("@Type", MCItem.Type);

            // EntityType is an enum, bound as its underlying integer; ReadMCItemRecord reads it
            // back with GetInt32.
            command.Parameters.AddWithValue("@EntityType", MCItem.EntityType);

            command.Parameters.AddWithValue("@ItemName", MCItem.ItemName);

            command.Parameters.AddWithValue("@BlockEntityID", MCItem.BlockEntityID);

            command.Parameters.AddWithValue("@Duration", MCItem.Duration);

            command.Parameters.AddWithValue("@Effect", MCItem.Effect);

            command.Parameters.AddWithValue("@Redirect", MCItem.Redirect);

            command.Parameters.AddWithValue("@Visible", MCItem.Visible);

            command.Parameters.AddWithValue("@Category", MCItem.Category);

            command.Parameters.AddWithValue("@WikiLink", MCItem.WikiLink);

            command.Parameters.AddWithValue("@IsBlock", MCItem.IsBlock);

            command.Parameters.AddWithValue("@IsTechnicalBlock", MCItem.IsTechnicalBlock);

            command.Parameters.AddWithValue("@StatusColor", MCItem.StatusColor);

            command.Parameters.AddWithValue("@Comment", MCItem.Comment);

            command.Parameters.AddWithValue("@ImageSmallFileName", MCItem.ImageSmallFileName);

            command.Parameters.AddWithValue("@ImageNormalFileName", MCItem.ImageNormalFileName);

            command.Parameters.AddWithValue("@ImageLargeFileName", MCItem.ImageLargeFileName);

            command.Parameters.AddWithValue("@IsDeleted", MCItem.IsDeleted);

            command.Parameters.AddWithValue("@Tradeable", MCItem.Tradeable);

            // The column list, the VALUES list and the parameters added above must stay in step,
            // name for name. The trailing SELECT returns the new identity as an int.
            command.CommandText = "INSERT INTO [MCItem] WITH(ROWLOCK) "
                    + "([ItemId], [MinecraftID], [DataValue], [DataValueLow], [DataValueHigh], [CreatedDateTime], [ModifiedDateTime], [ServerVersion], [Name], [LabelKey], [Requirements], [Physics], [Transparency], [Luminance], [BlastResistance], [Hardness], [Tool], [Renewable], [Stackable], [Flammable], [Availability], [ExperienceGeneral], [ExperienceKill], [ExperienceTrade], [ExperienceTradeWillingy], [ExperienceBreeding], [ExperienceThrown], [ExperienceSmelted], [ExperienceMining], [ExperienceCooked], [Drops], [FirstAppearance], [FlowSpeed], [PlayerMovementSpeed], [Restores], [Cookable], [Durability], [NetworkId], [SavegameId], [HealthPoints], [ArmorPoints], [AttackStrength], [Spawn], [ScorePoints], [Effects], [Type], [EntityType], [ItemName], [BlockEntityID], [Duration], [Effect], [Redirect], [Visible], [Category], [WikiLink], [IsBlock], [IsTechnicalBlock], [StatusColor], [Comment], [ImageSmallFileName], [ImageNormalFileName], [ImageLargeFileName], [IsDeleted], [Tradeable]) "
                    + "Values(@ItemId, @MinecraftID, @DataValue, @DataValueLow, @DataValueHigh, @CreatedDateTime, @ModifiedDateTime, @ServerVersion, @Name, @LabelKey, @Requirements, @Physics, @Transparency, @Luminance, @BlastResistance, @Hardness, @Tool, @Renewable, @Stackable, @Flammable, @Availability, @ExperienceGeneral, @ExperienceKill, @ExperienceTrade, @ExperienceTradeWillingy, @ExperienceBreeding, @ExperienceThrown, @ExperienceSmelted, @ExperienceMining, @ExperienceCooked, @Drops, @FirstAppearance, @FlowSpeed, @PlayerMovementSpeed, @Restores, @Cookable, @Durability, @NetworkId, @SavegameId, @HealthPoints, @ArmorPoints, @AttackStrength, @Spawn, @ScorePoints, @Effects, @Type, @EntityType, @ItemName, @BlockEntityID, @Duration, @Effect, @Redirect, @Visible, @Category, @WikiLink, @IsBlock, @IsTechnicalBlock, @StatusColor, @Comment, @ImageSmallFileName, @ImageNormalFileName, @ImageLargeFileName, @IsDeleted, @Tradeable); SELECT cast(@@identity AS int);";

            // Held across execution and the identity read, so no other command on con can run
            // between the INSERT and reading its @@identity result.
            lock (con)
            {
                try
                {
                    command.CommandType = CommandType.Text;
                    command.Transaction = trans;
                    OpenConnection();

                    SqlDataReader reader;

                    // The reader is needed only for the single identity row, which Read positions
                    // it on.
                    reader = command.ExecuteReader();
                    reader.Read();

                    int newId = reader.GetInt32(0);

                    reader.Close();

                    // The returned object uses newId in place of the argument's RecordId and
                    // copies every other value as inserted.
                    return new MCItem(
                            this,
                            newId,
                            MCItem.ItemId,
                            MCItem.MinecraftID,
                            MCItem.DataValue,
                            MCItem.DataValueLow,
                            MCItem.DataValueHigh,
                            MCItem.CreatedDateTime,
                            MCItem.ModifiedDateTime,
                            MCItem.ServerVersion,
                            MCItem.Name,
                            MCItem.LabelKey,
                            MCItem.Requirements,
                            MCItem.Physics,
                            MCItem.Transparency,
                            MCItem.Luminance,
                            MCItem.BlastResistance,
                            MCItem.Hardness,
                            MCItem.Tool,
                            MCItem.Renewable,
                            MCItem.Stackable,
                            MCItem.Flammable,
                            MCItem.Availability,
                            MCItem.ExperienceGeneral,
                            MCItem.ExperienceKill,
                            MCItem.ExperienceTrade,
                            MCItem.ExperienceTradeWillingy,
                            MCItem.ExperienceBreeding,
                            MCItem.ExperienceThrown,
                            MCItem.ExperienceSmelted,
                            MCItem.ExperienceMining,
                            MCItem.ExperienceCooked,
                            MCItem.Drops,
                            MCItem.FirstAppearance,
                            MCItem.FlowSpeed,
                            MCItem.PlayerMovementSpeed,
                            MCItem.Restores,
                            MCItem.Cookable,
                            MCItem.Durability,
                            MCItem.NetworkId,
                            MCItem.SavegameId,
                            MCItem.HealthPoints,
                            MCItem.ArmorPoints,
                            MCItem.AttackStrength,
                            MCItem.Spawn,
                            MCItem.ScorePoints,
                            MCItem.Effects,
                            MCItem.Type,
                            MCItem.EntityType,
                            MCItem.ItemName,
                            MCItem.BlockEntityID,
                            MCItem.Duration,
                            MCItem.Effect,
                            MCItem.Redirect,
                            MCItem.Visible,
                            MCItem.Category,
                            MCItem.WikiLink,
                            MCItem.IsBlock,
                            MCItem.IsTechnicalBlock,
                            MCItem.StatusColor,
                            MCItem.Comment,
                            MCItem.ImageSmallFileName,
                            MCItem.ImageNormalFileName,
                            MCItem.ImageLargeFileName,
                            MCItem.IsDeleted,
                            MCItem.Tradeable);
                }
                finally
                {
                    // Releases the connection whether or not the insert or the identity read
                    // succeeded.
                    CloseConnection();
                }

            }
        }


    }
}
