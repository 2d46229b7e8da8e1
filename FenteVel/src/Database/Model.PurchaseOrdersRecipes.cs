/*
 * Gives Model its data access for the MCPurchaseOrder, MCRecipe and MCRecipeItemGroup SQL Server
 * tables. It covers fetching by key or by a list of conditions and building unsaved entity
 * objects, and for the first two tables also inserting, updating, deleting and truncating. Each
 * method that runs SQL creates a command on the shared connection con, attaches the shared
 * transaction trans, and runs it inside lock(con) between OpenConnection and CloseConnection, with
 * CloseConnection in a finally block. The private Read...Record helpers turn reader rows into
 * entities, and inserts and edits return new entity objects built from the values sent.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace FenteVel.Database
{
    public partial class Model
    {
        #region MCPurchaseOrder fetch
        /// <summary>
        /// Looks up one purchase order by PurchaseOrderId; it returns null when no row matches, and
        /// if several rows match only the first row the reader yields is used.
        /// </summary>
        public MCPurchaseOrder FetchMCPurchaseOrder(System.Guid pPurchaseOrderId)
        {
            SqlCommand cmd = con.CreateCommand();
            // A command on a connection with a pending local transaction must carry that
            // transaction or SqlClient refuses to execute it. Attaching trans also lets this read
            // see changes made earlier through the same transaction.
            cmd.Transaction = trans;
            cmd.Parameters.Clear();

            cmd.Parameters.AddWithValue("@PurchaseOrderId", pPurchaseOrderId);
            // The key travels as a parameter rather than being spliced into the text; the ROWLOCK
            // hint asks SQL Server for row-level locks.
            cmd.CommandText = "SELECT * FROM [MCPurchaseOrder] WITH(ROWLOCK) WHERE PurchaseOrderId = @PurchaseOrderId";
            // Every SQL-running method in this class locks on con, so only one thread at a time
            // opens, uses and closes the shared connection.
            lock (con)
            {
                System.Data.SqlClient.SqlDataReader rdr = null;
                try
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    OpenConnection();
                    rdr = cmd.ExecuteReader();

                    // Read moves to the first row and returns false when the key matched nothing,
                    // which gives the null result.
                    if (rdr.Read())
                        return ReadMCPurchaseOrderRecord(rdr);
                    else
                        return null;
                }
                finally
                {
                    // rdr stays null if ExecuteReader threw, hence the check. The reader is closed
                    // before CloseConnection so the connection is released with no open reader on
                    // it.
                    if (rdr != null) { rdr.Close(); }
                    CloseConnection();

                }


            }
        }
        /// <summary>
        /// Runs the condition query through FetchAllMCPurchaseOrder and keeps only the element at
        /// index 0. An empty collection gives null, and any further matches are dropped.
        /// </summary>
        public MCPurchaseOrder FetchMCPurchaseOrder(ConditionCollection conditions)
        {
            MCPurchaseOrderCollection objs = FetchAllMCPurchaseOrder(conditions);
            if (objs.Count == 0)
                return null;
            return objs.GetByIndex(0);
        }

        /// <summary>
        /// Wraps the argument array in a ConditionCollection and hands it to the collection
        /// overload, so both overloads behave the same.
        /// </summary>
        public MCPurchaseOrder FetchMCPurchaseOrder(params Condition[] conditions)
        {
            return FetchMCPurchaseOrder(new ConditionCollection(conditions));
        }
        /// <summary>
        /// Builds an entity from the reader's current row, finding each column by name, so column
        /// order in the table does not matter. Status is stored as an int and cast straight to
        /// PurchOrderStatus. Each value is read with a non-nullable typed getter, so a NULL in any
        /// column throws during the read.
        /// </summary>
        private MCPurchaseOrder ReadMCPurchaseOrderRecord(System.Data.SqlClient.SqlDataReader reader)
        {
            return new MCPurchaseOrder(
               this,
               reader.GetInt32(reader.GetOrdinal("RecordId")),
               reader.GetGuid(reader.GetOrdinal("PurchaseOrderId")),
               reader.GetGuid(reader.GetOrdinal("ClientRequestId")),
               reader.GetGuid(reader.GetOrdinal("BaseItemId")),
               reader.GetInt32(reader.GetOrdinal("Qty")),
               reader.GetInt32(reader.GetOrdinal("DeliveredQty")),
               reader.GetInt32(reader.GetOrdinal("UndeliveredQty")),
               reader.GetDateTime(reader.GetOrdinal("PurchDate")),
               reader.GetGuid(reader.GetOrdinal("ServerId")),
               reader.GetGuid(reader.GetOrdinal("PlayerId")),
               reader.GetGuid(reader.GetOrdinal("ServerPlayerId")),
               (PurchOrderStatus)reader.GetInt32(reader.GetOrdinal("Status")));
        }
        #endregion

        #region MCPurchaseOrder Factory function
        /// <summary>
        /// Returns a new entity bound to this Model without touching the database; nothing is
        /// stored until it goes through InsertMCPurchaseOrder.
        /// </summary>
        public MCPurchaseOrder ConstructMCPurchaseOrder()
        {
            return new MCPurchaseOrder(this);
        }
        #endregion

        #region MCPurchaseOrder Edit function
        /// <summary>
        /// Issues an UPDATE that sets only the fields the entity reports as changed, and skips the
        /// database entirely when none changed. In that case it returns the same instance it was
        /// given; otherwise it returns a new object built from the current values.
        /// </summary>
        public MCPurchaseOrder EditMCPurchaseOrder(MCPurchaseOrder MCPurchaseOrder)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();


            sb.Append("UPDATE [MCPurchaseOrder] WITH(ROWLOCK) Set ");
            bool first = true;
            // Each index from 0 to FieldCount-1 is cast to MCPurchaseOrderField, and that enum
            // member's name is used as both the column name and the parameter name. The enum names
            // must therefore match the table's column names.
            for (int i = 0; i < MCPurchaseOrder.FieldCount; i++)
            {
                // The key field never appears in the SET list; it is used only in the WHERE clause
                // added after the loop.
                if ((int)MCPurchaseOrder.KeyField == i)
                    continue;

                if (!MCPurchaseOrder.IsFieldChanged((MCPurchaseOrderField)i))
                    continue;

                if (!first)
                    sb.Append(", ");
                // Example: if only Qty and Status changed, the text so far is "UPDATE
                // [MCPurchaseOrder] WITH(ROWLOCK) Set [Qty] = @Qty, [Status] = @Status", with one
                // parameter added per column.
                sb.Append(string.Format("[{0}] = @{0}", ((MCPurchaseOrderField)i).ToString()));
                cmd.Parameters.AddWithValue("@" + ((MCPurchaseOrderField)i).ToString(), MCPurchaseOrder[(MCPurchaseOrderField)i]);
                first = false;
            }
            //Dont update a record if nothing changed
            if (first)
                return MCPurchaseOrder;

            cmd.Parameters.AddWithValue("@PurchaseOrderId", MCPurchaseOrder.PurchaseOrderId);
            // Limits the update to the row whose key column equals the entity's key value. Without
            // this clause the SET list would apply to every row in the table.
            sb.Append(string.Format(" WHERE [{0}] = @{0}", ((MCPurchaseOrderField)MCPurchaseOrder.KeyField).ToString()));

            cmd.CommandText = sb.ToString();
            lock (con)
            {
                try
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Transaction = trans;
                    OpenConnection();
                    // The affected-row count is ignored, so an entity whose key matches no row
                    // updates nothing and raises no error.
                    cmd.ExecuteNonQuery();
                    // The new object is built from the entity's current property values, including
                    // its existing RecordId. This method does not assign to the passed instance.
                    return new MCPurchaseOrder(this, MCPurchaseOrder.RecordId, MCPurchaseOrder.PurchaseOrderId, MCPurchaseOrder.ClientRequestId, MCPurchaseOrder.BaseItemId, MCPurchaseOrder.Qty, MCPurchaseOrder.DeliveredQty, MCPurchaseOrder.UndeliveredQty, MCPurchaseOrder.PurchDate, MCPurchaseOrder.ServerId, MCPurchaseOrder.PlayerId, MCPurchaseOrder.ServerPlayerId, MCPurchaseOrder.Status);
                }
                finally
                {
                    CloseConnection();
                }

            }
        }
        #endregion

        #region MCPurchaseOrder Insert functions
        /// <summary>
        /// Inserts every column except RecordId, which the database generates. The batch ends with
        /// a SELECT that returns the new identity value as an int, so one round trip both stores
        /// the row and yields its id.
        /// </summary>
        public MCPurchaseOrder InsertMCPurchaseOrder(MCPurchaseOrder MCPurchaseOrder)
        {
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();

            cmd.Parameters.AddWithValue("@PurchaseOrderId", MCPurchaseOrder.PurchaseOrderId);
            cmd.Parameters.AddWithValue("@ClientRequestId", MCPurchaseOrder.ClientRequestId);
            cmd.Parameters.AddWithValue("@BaseItemId", MCPurchaseOrder.BaseItemId);
            cmd.Parameters.AddWithValue("@Qty", MCPurchaseOrder.Qty);
            cmd.Parameters.AddWithValue("@DeliveredQty", MCPurchaseOrder.DeliveredQty);
            cmd.Parameters.AddWithValue("@UndeliveredQty", MCPurchaseOrder.UndeliveredQty);
            cmd.Parameters.AddWithValue("@PurchDate", MCPurchaseOrder.PurchDate);
            cmd.Parameters.AddWithValue("@ServerId", MCPurchaseOrder.ServerId);
            cmd.Parameters.AddWithValue("@PlayerId", MCPurchaseOrder.PlayerId);
            cmd.Parameters.AddWithValue("@ServerPlayerId", MCPurchaseOrder.ServerPlayerId);
            cmd.Parameters.AddWithValue("@Status", MCPurchaseOrder.Status);
            // The INSERT produces no result set, so the reader's first result set is the one-row,
            // one-column output of the trailing SELECT.
            cmd.CommandText = "INSERT INTO [MCPurchaseOrder] WITH(ROWLOCK) ([PurchaseOrderId], [ClientRequestId], [BaseItemId], [Qty], [DeliveredQty], [UndeliveredQty], [PurchDate], [ServerId], [PlayerId], [ServerPlayerId], [Status]) Values(@PurchaseOrderId, @ClientRequestId, @BaseItemId, @Qty, @DeliveredQty, @UndeliveredQty, @PurchDate, @ServerId, @PlayerId, @ServerPlayerId, @Status); SELECT cast(@@identity AS int);";

            lock (con)
            {
                System.Data.SqlClient.SqlDataReader rdr;
                int id;
                try
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Transaction = trans;
                    OpenConnection();

                    rdr = cmd.ExecuteReader();
                    // The return of Read is not checked, because the trailing SELECT yields one
                    // row; GetInt32(0) then takes the cast identity value from column 0.
                    rdr.Read();
                    id = rdr.GetInt32(0);
                    // The reader is closed inside the try, before the finally calls
                    // CloseConnection.
                    rdr.Close();

                    // The returned object takes the database-assigned id in place of the passed
                    // entity's RecordId; this method does not assign to the passed entity.
                    return new MCPurchaseOrder(this, id, MCPurchaseOrder.PurchaseOrderId, MCPurchaseOrder.ClientRequestId, MCPurchaseOrder.BaseItemId, MCPurchaseOrder.Qty, MCPurchaseOrder.DeliveredQty, MCPurchaseOrder.UndeliveredQty, MCPurchaseOrder.PurchDate, MCPurchaseOrder.ServerId, MCPurchaseOrder.PlayerId, MCPurchaseOrder.ServerPlayerId, MCPurchaseOrder.Status);
                }
                finally
                {
                    CloseConnection();
                }
            }


        }
        /// <summary>
        /// Performs the same insert as InsertMCPurchaseOrder from individual values, so no entity
        /// has to be built first. It returns a new entity that carries the generated RecordId.
        /// </summary>
        public MCPurchaseOrder CreateMCPurchaseOrder(System.Guid pPurchaseOrderId, System.Guid pClientRequestId, System.Guid pBaseItemId, int pQty, int pDeliveredQty, int pUndeliveredQty, System.DateTime pPurchDate, System.Guid pServerId, System.Guid pPlayerId, System.Guid pServerPlayerId, PurchOrderStatus pStatus)
        {
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@PurchaseOrderId", pPurchaseOrderId);
            cmd.Parameters.AddWithValue("@ClientRequestId", pClientRequestId);
            cmd.Parameters.AddWithValue("@BaseItemId", pBaseItemId);
            cmd.Parameters.AddWithValue("@Qty", pQty);
            cmd.Parameters.AddWithValue("@DeliveredQty", pDeliveredQty);
            cmd.Parameters.AddWithValue("@UndeliveredQty", pUndeliveredQty);
            cmd.Parameters.AddWithValue("@PurchDate", pPurchDate);
            cmd.Parameters.AddWithValue("@ServerId", pServerId);
            cmd.Parameters.AddWithValue("@PlayerId", pPlayerId);
            cmd.Parameters.AddWithValue("@ServerPlayerId", pServerPlayerId);
            cmd.Parameters.AddWithValue("@Status", pStatus);
            cmd.CommandText = "INSERT INTO [MCPurchaseOrder] WITH(ROWLOCK) ([PurchaseOrderId], [ClientRequestId], [BaseItemId], [Qty], [DeliveredQty], [UndeliveredQty], [PurchDate], [ServerId], [PlayerId], [ServerPlayerId], [Status]) Values(@PurchaseOrderId, @ClientRequestId, @BaseItemId, @Qty, @DeliveredQty, @UndeliveredQty, @PurchDate, @ServerId, @PlayerId, @ServerPlayerId, @Status); SELECT cast(@@identity AS int);";
            lock (con)
            {
                System.Data.SqlClient.SqlDataReader rdr;
                int id;
                try
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Transaction = trans;
                    OpenConnection();

                    rdr = cmd.ExecuteReader();
                    rdr.Read();
                    id = rdr.GetInt32(0);
                    rdr.Close();
                    // The returned entity is built from the arguments exactly as sent, plus the id
                    // read back from the batch.
                    return new MCPurchaseOrder(this, id, pPurchaseOrderId, pClientRequestId, pBaseItemId, pQty, pDeliveredQty, pUndeliveredQty, pPurchDate, pServerId, pPlayerId, pServerPlayerId, pStatus);
                }
                finally
                {
                    CloseConnection();
                }
            }
        }
        #endregion

        #region MCPurchaseOrder Delete functions
        /// <summary>
        /// Deletes every row whose PurchaseOrderId equals the argument. Zero matches is not an
        /// error, because the affected-row count is ignored.
        /// </summary>
        public void DeleteMCPurchaseOrder(System.Guid pPurchaseOrderId)
        {
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@PurchaseOrderId", pPurchaseOrderId);
            cmd.CommandText = "DELETE FROM [MCPurchaseOrder] WITH(ROWLOCK) WHERE [PurchaseOrderId] = @PurchaseOrderId;";
            lock (con)
            {
                try
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Transaction = trans;
                    OpenConnection();

                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    CloseConnection();
                }
            }
        }
        /// <summary>
        /// Only the entity's PurchaseOrderId is used; its other fields have no effect on which rows
        /// are deleted.
        /// </summary>
        public void DeleteMCPurchaseOrder(MCPurchaseOrder MCPurchaseOrder)
        {
            DeleteMCPurchaseOrder(MCPurchaseOrder.PurchaseOrderId);
        }
        /// <summary>
        /// TRUNCATE TABLE removes all rows in one statement and, in SQL Server, resets the identity
        /// seed, so later inserts restart RecordId numbering. Because the command carries trans, a
        /// rollback of that transaction undoes it.
        /// </summary>
        public void ClearMCPurchaseOrder()
        {
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            cmd.CommandText = "Truncate table MCPurchaseOrder";
            lock (con)
            {
                try
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Transaction = trans;
                    OpenConnection();

                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    CloseConnection();
                }
            }
        }
        #endregion
        #region MCRecipe fetch
        /// <summary>
        /// An empty ConditionCollection adds no WHERE clause, so this returns every MCRecipe row.
        /// </summary>
        public MCRecipeCollection FetchAllMCRecipe()
        {
            return FetchAllMCRecipe(new ConditionCollection());
        }
        /// <summary>
        /// Builds a SELECT with one predicate per condition, all joined with AND, and binds every
        /// value as a parameter. A Record value is replaced by its RecordID, and a Between
        /// condition adds a second bound named with a trailing B.
        /// </summary>
        public MCRecipeCollection FetchAllMCRecipe(ConditionCollection conditions)
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();

            bool b_first = true;
            sql.Append("SELECT * FROM [MCRecipe]");

            foreach (Condition c in conditions)
            {
                // The field type is checked before the condition's parameters are added, so any
                // field that is not an MCRecipeField throws "Invalid field" and the query never
                // runs.
                if (!(c.Field is MCRecipeField))
                    throw new Exception("Invalid field");

                // The parameter name is the field name plus the condition's Number when that
                // number is nonzero. For example, two RecipeType conditions numbered 0 and 1 bind
                // @RecipeType and @RecipeType1 without clashing.
                if (c.Value is Record)
                    cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()), (c.Value as Record).RecordID);
                else
                    cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()), c.Value);

                // Only the first predicate opens the WHERE clause, and each later one is joined
                // with AND; no other joining word is ever emitted.
                if (b_first)
                    sql.Append(" WHERE ");
                else
                    sql.Append(" AND ");


                // Between is the one operator that needs two values, so ValueB is bound under the
                // same name with a B suffix.
                if (c.Operator == Operator.Between)
                {
                    if (c.ValueB is Record)
                        cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()) + "B", (c.ValueB as Record).RecordID);
                    else
                        cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()) + "B", c.ValueB);

                    // Example: a Between on RecipeIndex with Number 2 appends "RecipeIndex {op}
                    // @RecipeIndex2 AND @RecipeIndex2B", where {op} is the text GetOperator
                    // returns for Operator.Between.
                    sql.Append(string.Format("{0} {2} @{1} AND @{1}B", c.Field.ToString(), c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()), GetOperator(c.Operator)));
                }
                else
                    sql.Append(string.Format("{0} {2} @{1}", c.Field.ToString(), c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()), GetOperator(c.Operator)));

                b_first = false;
            }

            // Field names enter the SQL text unbracketed and come only from the enum's names,
            // while all values travel as parameters.
            cmd.CommandText = sql.ToString();

            lock (con)
            {
                System.Data.SqlClient.SqlDataReader rdr = null;
                try
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    OpenConnection();
                    rdr = cmd.ExecuteReader();
                    // The collection is created before any row is read, so an empty result returns
                    // an empty collection, not null.
                    MCRecipeCollection objs = new MCRecipeCollection();
                    while (rdr.Read())
                        objs.Add(ReadMCRecipeRecord(rdr));
                    return objs;
                }
                finally
                {
                    if (rdr != null) { rdr.Close(); }
                    CloseConnection();

                }


            }
        }

        /// <summary>
        /// Wraps the argument array in a ConditionCollection; calling it with no arguments fetches
        /// every row, as the parameterless overload does.
        /// </summary>
        public MCRecipeCollection FetchAllMCRecipe(params Condition[] conditions)
        {
            return FetchAllMCRecipe(new ConditionCollection(conditions));
        }
        /// <summary>
        /// Looks up one recipe by RecipeId; it returns null when no row matches, and only the first
        /// row read is used if several match.
        /// </summary>
        public MCRecipe FetchMCRecipe(System.Guid pRecipeId)
        {
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();

            cmd.Parameters.AddWithValue("@RecipeId", pRecipeId);
            cmd.CommandText = "SELECT * FROM [MCRecipe] WITH(ROWLOCK) WHERE RecipeId = @RecipeId";
            lock (con)
            {
                System.Data.SqlClient.SqlDataReader rdr = null;
                try
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    OpenConnection();
                    rdr = cmd.ExecuteReader();

                    // A false Read means no row has this RecipeId, which gives the null result.
                    if (rdr.Read())
                        return ReadMCRecipeRecord(rdr);
                    else
                        return null;
                }
                finally
                {
                    if (rdr != null) { rdr.Close(); }
                    CloseConnection();

                }


            }
        }
        /// <summary>
        /// Takes the element at index 0 of the FetchAllMCRecipe result, or null when the collection
        /// is empty; any further matches are dropped.
        /// </summary>
        public MCRecipe FetchMCRecipe(ConditionCollection conditions)
        {
            MCRecipeCollection objs = FetchAllMCRecipe(conditions);
            if (objs.Count == 0)
                return null;
            return objs.GetByIndex(0);
        }

        /// <summary>
        /// Wraps the argument array in a ConditionCollection; with no arguments this returns the
        /// first of all recipe rows, or null when the table is empty.
        /// </summary>
        public MCRecipe FetchMCRecipe(params Condition[] conditions)
        {
            return FetchMCRecipe(new ConditionCollection(conditions));
        }
        /// <summary>
        /// Maps the current row by column name. RecipeType is read as an int and cast to the
        /// RecipeType enum, and Shapeless is read with GetBoolean. A NULL in any column makes its
        /// typed getter throw.
        /// </summary>
        private MCRecipe ReadMCRecipeRecord(System.Data.SqlClient.SqlDataReader reader)
        {
            return new MCRecipe(
               this,
               reader.GetInt32(reader.GetOrdinal("RecordId")),
               reader.GetGuid(reader.GetOrdinal("RecipeId")),
               (RecipeType)reader.GetInt32(reader.GetOrdinal("RecipeType")),
               reader.GetBoolean(reader.GetOrdinal("Shapeless")),
               reader.GetDateTime(reader.GetOrdinal("CreatedDateTime")),
               reader.GetDateTime(reader.GetOrdinal("ModifiedDateTime")),
               reader.GetInt32(reader.GetOrdinal("ServerVersion")),
               reader.GetInt32(reader.GetOrdinal("RecipeIndex")));
        }
        #endregion

        #region MCRecipe Factory function
        /// <summary>
        /// Returns a new recipe entity tied to this Model; the database is not touched until the
        /// entity goes through InsertMCRecipe.
        /// </summary>
        public MCRecipe ConstructMCRecipe()
        {
            return new MCRecipe(this);
        }
        #endregion

        #region MCRecipe Edit function
        /// <summary>
        /// Works like EditMCPurchaseOrder: only changed, non-key fields go into the SET list. When
        /// nothing changed, the same instance is returned without a query; otherwise a new MCRecipe
        /// is built from the current values.
        /// </summary>
        public MCRecipe EditMCRecipe(MCRecipe MCRecipe)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();


            sb.Append("UPDATE [MCRecipe] WITH(ROWLOCK) Set ");
            bool first = true;
            // Every index below FieldCount must cast to an MCRecipeField whose name matches a
            // column, because that name is used both in the SQL text and as the parameter name.
            for (int i = 0; i < MCRecipe.FieldCount; i++)
            {
                if ((int)MCRecipe.KeyField == i)
                    continue;

                if (!MCRecipe.IsFieldChanged((MCRecipeField)i))
                    continue;

                if (!first)
                    sb.Append(", ");
                // Example: if only ModifiedDateTime and ServerVersion changed, this produces
                // "[ModifiedDateTime] = @ModifiedDateTime, [ServerVersion] = @ServerVersion".
                sb.Append(string.Format("[{0}] = @{0}", ((MCRecipeField)i).ToString()));
                cmd.Parameters.AddWithValue("@" + ((MCRecipeField)i).ToString(), MCRecipe[(MCRecipeField)i]);
                first = false;
            }
            //Dont update a record if nothing changed
            if (first)
                return MCRecipe;

            cmd.Parameters.AddWithValue("@RecipeId", MCRecipe.RecipeId);
            // Limits the update to the one key value; the key column itself was skipped in the
            // loop, so it is never rewritten.
            sb.Append(string.Format(" WHERE [{0}] = @{0}", ((MCRecipeField)MCRecipe.KeyField).ToString()));

            cmd.CommandText = sb.ToString();
            lock (con)
            {
                try
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Transaction = trans;
                    OpenConnection();
                    // The affected-row count is ignored, so a recipe whose key is not in the table
                    // is updated nowhere and raises no error.
                    cmd.ExecuteNonQuery();
                    return new MCRecipe(this, MCRecipe.RecordId, MCRecipe.RecipeId, MCRecipe.RecipeType, MCRecipe.Shapeless, MCRecipe.CreatedDateTime, MCRecipe.ModifiedDateTime, MCRecipe.ServerVersion, MCRecipe.RecipeIndex);
                }
                finally
                {
                    CloseConnection();
                }

            }
        }
        #endregion

        #region MCRecipe Insert functions
        /// <summary>
        /// Inserts all recipe columns except RecordId, then reads the generated identity from the
        /// batch's trailing SELECT, the same way InsertMCPurchaseOrder does.
        /// </summary>
        public MCRecipe InsertMCRecipe(MCRecipe MCRecipe)
        {
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();

            cmd.Parameters.AddWithValue("@RecipeId", MCRecipe.RecipeId);
            cmd.Parameters.AddWithValue("@RecipeType", MCRecipe.RecipeType);
            cmd.Parameters.AddWithValue("@Shapeless", MCRecipe.Shapeless);
            cmd.Parameters.AddWithValue("@CreatedDateTime", MCRecipe.CreatedDateTime);
            cmd.Parameters.AddWithValue("@ModifiedDateTime", MCRecipe.ModifiedDateTime);
            cmd.Parameters.AddWithValue("@ServerVersion", MCRecipe.ServerVersion);
            cmd.Parameters.AddWithValue("@RecipeIndex", MCRecipe.RecipeIndex);
            cmd.CommandText = "INSERT INTO [MCRecipe] WITH(ROWLOCK) ([RecipeId], [RecipeType], [Shapeless], [CreatedDateTime], [ModifiedDateTime], [ServerVersion], [RecipeIndex]) Values(@RecipeId, @RecipeType, @Shapeless, @CreatedDateTime, @ModifiedDateTime, @ServerVersion, @RecipeIndex); SELECT cast(@@identity AS int);";

            lock (con)
            {
                System.Data.SqlClient.SqlDataReader rdr;
                int id;
                try
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Transaction = trans;
                    OpenConnection();

                    rdr = cmd.ExecuteReader();
                    // The batch's SELECT always yields one row, so the result of Read is not
                    // checked before GetInt32(0) takes the new id.
                    rdr.Read();
                    id = rdr.GetInt32(0);
                    rdr.Close();

                    // The returned object carries the new id, while the passed MCRecipe keeps
                    // whatever RecordId it had.
                    return new MCRecipe(this, id, MCRecipe.RecipeId, MCRecipe.RecipeType, MCRecipe.Shapeless, MCRecipe.CreatedDateTime, MCRecipe.ModifiedDateTime, MCRecipe.ServerVersion, MCRecipe.RecipeIndex);
                }
                finally
                {
                    CloseConnection();
                }
            }


        }
        /// <summary>
        /// Inserts a recipe from individual values instead of an entity and returns a new MCRecipe
        /// carrying the generated RecordId.
        /// </summary>
        public MCRecipe CreateMCRecipe(System.Guid pRecipeId, RecipeType pRecipeType, bool pShapeless, System.DateTime pCreatedDateTime, System.DateTime pModifiedDateTime, int pServerVersion, int pRecipeIndex)
        {
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@RecipeId", pRecipeId);
            // The RecipeType enum value is passed directly to AddWithValue, which types the
            // parameter from the value it is given.
            cmd.Parameters.AddWithValue("@RecipeType", pRecipeType);
            cmd.Parameters.AddWithValue("@Shapeless", pShapeless);
            cmd.Parameters.AddWithValue("@CreatedDateTime", pCreatedDateTime);
            cmd.Parameters.AddWithValue("@ModifiedDateTime", pModifiedDateTime);
            cmd.Parameters.AddWithValue("@ServerVersion", pServerVersion);
            cmd.Parameters.AddWithValue("@RecipeIndex", pRecipeIndex);
            cmd.CommandText = "INSERT INTO [MCRecipe] WITH(ROWLOCK) ([RecipeId], [RecipeType], [Shapeless], [CreatedDateTime], [ModifiedDateTime], [ServerVersion], [RecipeIndex]) Values(@RecipeId, @RecipeType, @Shapeless, @CreatedDateTime, @ModifiedDateTime, @ServerVersion, @RecipeIndex); SELECT cast(@@identity AS int);";
            lock (con)
            {
                System.Data.SqlClient.SqlDataReader rdr;
                int id;
                try
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Transaction = trans;
                    OpenConnection();

                    rdr = cmd.ExecuteReader();
                    rdr.Read();
                    id = rdr.GetInt32(0);
                    rdr.Close();
                    return new MCRecipe(this, id, pRecipeId, pRecipeType, pShapeless, pCreatedDateTime, pModifiedDateTime, pServerVersion, pRecipeIndex);
                }
                finally
                {
                    CloseConnection();
                }
            }
        }
        #endregion

        #region MCRecipe Delete functions
        /// <summary>
        /// Deletes every row with the given RecipeId. No match is not an error, because the
        /// affected-row count is ignored.
        /// </summary>
        public void DeleteMCRecipe(System.Guid pRecipeId)
        {
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@RecipeId", pRecipeId);
            cmd.CommandText = "DELETE FROM [MCRecipe] WITH(ROWLOCK) WHERE [RecipeId] = @RecipeId;";
            lock (con)
            {
                try
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Transaction = trans;
                    OpenConnection();

                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    CloseConnection();
                }
            }
        }
        /// <summary>
        /// Deletes by the entity's RecipeId alone; its other fields do not affect which rows are
        /// removed.
        /// </summary>
        public void DeleteMCRecipe(MCRecipe MCRecipe)
        {
            DeleteMCRecipe(MCRecipe.RecipeId);
        }
        /// <summary>
        /// Empties MCRecipe with TRUNCATE TABLE, which also resets the identity seed. Because the
        /// command carries trans, a rollback of that transaction undoes it.
        /// </summary>
        public void ClearMCRecipe()
        {
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            cmd.CommandText = "Truncate table MCRecipe";
            lock (con)
            {
                try
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Transaction = trans;
                    OpenConnection();

                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    CloseConnection();
                }
            }
        }
        #endregion
        #region MCRecipeItemGroup fetch
        /// <summary>
        /// Returns every MCRecipeItemGroup row, because an empty ConditionCollection adds no WHERE
        /// clause.
        /// </summary>
        public MCRecipeItemGroupCollection FetchAllMCRecipeItemGroup()
        {
            return FetchAllMCRecipeItemGroup(new ConditionCollection());
        }
        /// <summary>
        /// Builds the same AND-joined, parameterized SELECT as FetchAllMCRecipe, against the
        /// MCRecipeItemGroup table, and accepts only MCRecipeItemGroupField conditions.
        /// </summary>
        public MCRecipeItemGroupCollection FetchAllMCRecipeItemGroup(ConditionCollection conditions)
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();

            bool b_first = true;
            sql.Append("SELECT * FROM [MCRecipeItemGroup]");

            foreach (Condition c in conditions)
            {
                // The field type is checked before any parameter is added, so a condition on
                // another table's field throws "Invalid field" and no SQL runs.
                if (!(c.Field is MCRecipeItemGroupField))
                    throw new Exception("Invalid field");

                // A Record value is bound by its RecordID. The parameter name gets the condition's
                // Number appended when it is nonzero, so conditions on the same field get distinct
                // parameters.
                if (c.Value is Record)
                    cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()), (c.Value as Record).RecordID);
                else
                    cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()), c.Value);

                if (b_first)
                    sql.Append(" WHERE ");
                else
                    sql.Append(" AND ");


                if (c.Operator == Operator.Between)
                {
                    if (c.ValueB is Record)
                        cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()) + "B", (c.ValueB as Record).RecordID);
                    else
                        cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()) + "B", c.ValueB);

                    // Example: a Between on Name with Number 0 appends "Name {op} @Name AND
                    // @NameB", with {op} taken from GetOperator.
                    sql.Append(string.Format("{0} {2} @{1} AND @{1}B", c.Field.ToString(), c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()), GetOperator(c.Operator)));
                }
                else
                    sql.Append(string.Format("{0} {2} @{1}", c.Field.ToString(), c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()), GetOperator(c.Operator)));

                b_first = false;
            }

            cmd.CommandText = sql.ToString();

            lock (con)
            {
                System.Data.SqlClient.SqlDataReader rdr = null;
                try
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    OpenConnection();
                    rdr = cmd.ExecuteReader();
                    // An empty result gives an empty collection rather than null.
                    MCRecipeItemGroupCollection objs = new MCRecipeItemGroupCollection();
                    while (rdr.Read())
                        objs.Add(ReadMCRecipeItemGroupRecord(rdr));
                    return objs;
                }
                finally
                {
                    if (rdr != null) { rdr.Close(); }
                    CloseConnection();

                }


            }
        }

        /// <summary>
        /// Wraps the argument array in a ConditionCollection and delegates to the collection
        /// overload.
        /// </summary>
        public MCRecipeItemGroupCollection FetchAllMCRecipeItemGroup(params Condition[] conditions)
        {
            return FetchAllMCRecipeItemGroup(new ConditionCollection(conditions));
        }
        /// <summary>
        /// Looks up one item group by RecipeItemGroupId; it returns null when no row matches, and
        /// only the first row read is used if several match.
        /// </summary>
        public MCRecipeItemGroup FetchMCRecipeItemGroup(System.Guid pRecipeItemGroupId)
        {
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();

            cmd.Parameters.AddWithValue("@RecipeItemGroupId", pRecipeItemGroupId);
            cmd.CommandText = "SELECT * FROM [MCRecipeItemGroup] WITH(ROWLOCK) WHERE RecipeItemGroupId = @RecipeItemGroupId";
            lock (con)
            {
                System.Data.SqlClient.SqlDataReader rdr = null;
                try
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    OpenConnection();
                    rdr = cmd.ExecuteReader();

                    // A false Read means the key matched nothing, which gives the null result.
                    if (rdr.Read())
                        return ReadMCRecipeItemGroupRecord(rdr);
                    else
                        return null;
                }
                finally
                {
                    if (rdr != null) { rdr.Close(); }
                    CloseConnection();

                }


            }
        }
        /// <summary>
        /// Takes the first element of the FetchAllMCRecipeItemGroup result, or null when that
        /// collection is empty.
        /// </summary>
        public MCRecipeItemGroup FetchMCRecipeItemGroup(ConditionCollection conditions)
        {
            MCRecipeItemGroupCollection objs = FetchAllMCRecipeItemGroup(conditions);
            if (objs.Count == 0)
                return null;
            return objs.GetByIndex(0);
        }

        /// <summary>
        /// Wraps the argument array in a ConditionCollection and delegates to the collection
        /// overload.
        /// </summary>
        public MCRecipeItemGroup FetchMCRecipeItemGroup(params Condition[] conditions)
        {
            return FetchMCRecipeItemGroup(new ConditionCollection(conditions));
        }
        /// <summary>
        /// Maps the current row by column name, reading the three text columns with GetString and
        /// HideOnRecipes with GetBoolean. Because GetString does not accept NULL, a NULL Name or
        /// file name column throws here rather than yielding null.
        /// </summary>
        private MCRecipeItemGroup ReadMCRecipeItemGroupRecord(System.Data.SqlClient.SqlDataReader reader)
        {
            return new MCRecipeItemGroup(
               this,
               reader.GetInt32(reader.GetOrdinal("RecordId")),
               reader.GetGuid(reader.GetOrdinal("RecipeItemGroupId")),
               reader.GetDateTime(reader.GetOrdinal("CreatedDateTime")),
               reader.GetDateTime(reader.GetOrdinal("ModifiedDateTIme")),
               reader.GetInt32(reader.GetOrdinal("ServerVersion")),
               reader.GetString(reader.GetOrdinal("Name")),
               reader.GetString(reader.GetOrdinal("ImageSmallFileName")),
               reader.GetString(reader.GetOrdinal("ImageNormalFileName")),
               reader.GetBoolean(reader.GetOrdinal("HideOnRecipes")));
        }
        #endregion

        #region MCRecipeItemGroup Factory function
        /// <summary>
        /// Returns a new item group entity bound to this Model; nothing is written to the database
        /// here.
        /// </summary>
        public MCRecipeItemGroup ConstructMCRecipeItemGroup()
        {
            return new MCRecipeItemGroup(this);
        }
        #endregion
    }

}
