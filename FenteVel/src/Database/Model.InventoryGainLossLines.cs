/*
 * Data access for three inventory tables (MCInventoryGainLossJournal, MCInventoryGainLossLine and
 * MCInventoryItem), as part of the Model class, using plain SQL text run on the shared connection
 * con inside the transaction trans. Each method builds a SqlCommand, binds its values as
 * parameters, then locks con and runs the command between OpenConnection and CloseConnection, with
 * CloseConnection in a finally block. Inserts return a new object carrying the identity value the
 * database assigned. Fetches turn rows into objects through the private Read...Record helpers.
 * Edits write only the fields the object reports as changed.
 */
using System;
using System.Text;
using System.Data.SqlClient;



namespace FenteVel.Database
{
	public partial class Model
	{

		#region MCInventoryGainLossJournal

		/// <summary>Insert a new MCInventoryGainLossJournal record in the database</summary>
		/// <returns>A MCInventoryGainLossJournal instance that represents the new record</returns>
		public MCInventoryGainLossJournal InsertMCInventoryGainLossJournal(MCInventoryGainLossJournal MCInventoryGainLossJournal)
		{

			// The command is enlisted in the current transaction trans at creation and again
			// inside the lock, so it always runs in whatever transaction is current when it
			// executes.
			SqlCommand Command = con.CreateCommand();
			Command.Transaction = trans;
			
			Command.Parameters.Clear();

			
			// Values come from the passed object; its own RecordId is not sent, because the
			// database assigns that column on insert.
			Command.Parameters.AddWithValue("@InventoryGainLossJournalId" , MCInventoryGainLossJournal.InventoryGainLossJournalId);
			Command.Parameters.AddWithValue("@InventoryId" , MCInventoryGainLossJournal.InventoryId);
			Command.Parameters.AddWithValue("@IsPosted" , MCInventoryGainLossJournal.IsPosted);
			Command.Parameters.AddWithValue("@CreatedDateTime" , MCInventoryGainLossJournal.CreatedDateTime);
			Command.Parameters.AddWithValue("@PostedDateTime" , MCInventoryGainLossJournal.PostedDateTime);

			// The batch first inserts and then selects @@identity cast to int, so the only result
			// set is a single row holding the RecordId just created.
			Command.CommandText = "INSERT INTO [MCInventoryGainLossJournal] WITH(ROWLOCK) ([InventoryGainLossJournalId], [InventoryId], [IsPosted], [CreatedDateTime], [PostedDateTime]) Values(@InventoryGainLossJournalId, @InventoryId, @IsPosted, @CreatedDateTime, @PostedDateTime); SELECT cast(@@identity AS int);";
			// Locking con means only one thread at a time uses the shared connection and
			// transaction through these methods; the lock is held until CloseConnection has run.
			lock(con) {
				Command.CommandType = System.Data.CommandType.Text;
				Command.Transaction = trans;

				try
				{
					OpenConnection();

					// The INSERT produces no result set, so the first row the reader sees comes
					// from the SELECT; Read is called once and column 0 is read as the new
					// RecordId.
					System.Data.SqlClient.SqlDataReader reader = Command.ExecuteReader();
					reader.Read();
					int RecordId = reader.GetInt32(0);
					reader.Close();

					// A new instance is returned; the object passed in is not given the new
					// RecordId, so callers should keep the returned object.
					return new MCInventoryGainLossJournal(this, RecordId, MCInventoryGainLossJournal.InventoryGainLossJournalId, MCInventoryGainLossJournal.InventoryId, MCInventoryGainLossJournal.IsPosted, MCInventoryGainLossJournal.CreatedDateTime, MCInventoryGainLossJournal.PostedDateTime);
				}
				finally
				{
					// Runs whether the insert succeeded or threw, so the connection is handed back
					// even when a failure escapes to the caller.
					CloseConnection();
				}
			}
		}

		/// <summary>Create a new MCInventoryGainLossJournal record in the database</summary>
		/// <returns>A MCInventoryGainLossJournal instance that represents the new record</returns>
		public MCInventoryGainLossJournal CreateMCInventoryGainLossJournal(Guid pInventoryGainLossJournalId, Guid pInventoryId, bool pIsPosted, DateTime pCreatedDateTime, DateTime pPostedDateTime)
		{
			// Does the same work as InsertMCInventoryGainLossJournal, but takes loose values
			// instead of an object, and builds the returned instance from those same values plus
			// the new RecordId.
			SqlCommand Command = con.CreateCommand();
			Command.Transaction = trans;
			
			Command.Parameters.Clear();

			
			Command.Parameters.AddWithValue("@InventoryGainLossJournalId", pInventoryGainLossJournalId);
			Command.Parameters.AddWithValue("@InventoryId", pInventoryId);
			Command.Parameters.AddWithValue("@IsPosted", pIsPosted);
			Command.Parameters.AddWithValue("@CreatedDateTime", pCreatedDateTime);
			Command.Parameters.AddWithValue("@PostedDateTime", pPostedDateTime);

			Command.CommandText = "INSERT INTO [MCInventoryGainLossJournal] WITH(ROWLOCK) ([InventoryGainLossJournalId], [InventoryId], [IsPosted], [CreatedDateTime], [PostedDateTime]) Values(@InventoryGainLossJournalId, @InventoryId, @IsPosted, @CreatedDateTime, @PostedDateTime); SELECT cast(@@identity AS int);";
			lock(con) {
				Command.CommandType = System.Data.CommandType.Text;
				Command.Transaction = trans;

				try
				{
					OpenConnection();

					System.Data.SqlClient.SqlDataReader reader = Command.ExecuteReader();
					reader.Read();
					int RecordId = reader.GetInt32(0);
					reader.Close();

					return new MCInventoryGainLossJournal(this, RecordId, pInventoryGainLossJournalId, pInventoryId, pIsPosted, pCreatedDateTime, pPostedDateTime);
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Deletes by InventoryId, not by the journal's own id, so every journal row sharing that
		/// InventoryId is removed; no rows matching is not an error.
		/// </summary>
		public void DeleteMCInventoryGainLossJournal(Guid pInventoryId)
		{
			SqlCommand Command = con.CreateCommand();
			Command.Transaction = trans;
			
			Command.Parameters.Clear();

			
			Command.Parameters.AddWithValue("@InventoryId", pInventoryId);

			Command.CommandText = "DELETE FROM [MCInventoryGainLossJournal] WITH(ROWLOCK) WHERE [InventoryId] = @InventoryId;";

			lock(con)
			{
				Command.CommandType = System.Data.CommandType.Text;
				Command.Transaction = trans;

				try
				{
					OpenConnection();

					Command.ExecuteNonQuery();
				}
				finally
				{
					CloseConnection();
				}
			}
		}
	
		/// <summary>
		/// Passes the object's InventoryId, so this also removes any other journals for the same
		/// inventory.
		/// </summary>
		public void DeleteMCInventoryGainLossJournal(MCInventoryGainLossJournal MCInventoryGainLossJournal)
		{
			DeleteMCInventoryGainLossJournal(MCInventoryGainLossJournal.InventoryId);
		}
        

		/// <summary>This function will delete all records in the table</summary>
		public void ClearMCInventoryGainLossJournal()
		{
			SqlCommand Command = con.CreateCommand();
			Command.Transaction = trans;
			
			Command.Parameters.Clear();

			// TRUNCATE removes all rows without a WHERE; on SQL Server it also resets the identity
			// seed, so later inserts get RecordId values starting again from the seed.
			Command.CommandText = "Truncate table MCInventoryGainLossJournal";

			lock(con)
			{
				Command.CommandType = System.Data.CommandType.Text;
				Command.Transaction = trans;

				try
				{
					OpenConnection();

					Command.ExecuteNonQuery();
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		#endregion


		#region MCInventoryGainLossLine

		/// <summary>This function will return all the records in the MCInventoryGainLossLine table as a MCInventoryGainLossLineCollection</summary>
		/// <returns> A collection of MCInventoryGainLossLine objects</returns>
		public MCInventoryGainLossLineCollection FetchAllMCInventoryGainLossLine()
		{
			// An empty condition set adds no WHERE clause, so every row of the table is returned.
			return FetchAllMCInventoryGainLossLine(new ConditionCollection());
		}

		/// <summary>Fetch all records from the MCInventoryGainLossLine table that matches the conditions</summary>
		/// <param name="conditions">A condiations list</param>
		/// <returns>A MCInventoryGainLossLineCollection class with the records</returns>
		public MCInventoryGainLossLineCollection FetchAllMCInventoryGainLossLine(ConditionCollection conditions)
		{
			// Builds one SELECT whose WHERE clause is the AND of all conditions; each condition's
			// value is bound as a parameter, never pasted into the SQL text.
			StringBuilder query = new StringBuilder();

			SqlCommand Command = con.CreateCommand();
			Command.Transaction = trans;
			
			Command.Parameters.Clear();

			bool first = true;

			query.Append("SELECT * FROM [MCInventoryGainLossLine]");
			foreach (Condition condition in conditions)
			{
				// A condition on a field from another table's enum throws before any SQL is sent.
				if (!(condition.Field is MCInventoryGainLossLineField))
					throw new Exception("Invalid field");
				// When the value is a Record, its RecordID is bound instead of the object. The
				// parameter name is the field name plus Number when Number is not 0, so two
				// conditions on the same field can be told apart by giving them different numbers.
				if (condition.Value is Record)
					Command.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) ,  (condition.Value as Database.Record).RecordID);
				else
					Command.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) , condition.Value);

				// The first condition opens the WHERE clause and every later one is joined with
				// AND; there is no way to express OR here.
				if (first)
					query.Append(" WHERE ");
				else 
					query.Append(" AND ");

				// Between needs a second parameter with "B" added to its name. For Field Quantity
				// with Number 2, this binds @Quantity2 and @Quantity2B and appends "Quantity <op>
				// @Quantity2 AND @Quantity2B", where <op> is whatever GetOperator returns.
				if (condition.Operator == Operator.Between)
				{
					if (condition.ValueB is Record)
						Command.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B" ,  (condition.ValueB as Database.Record).RecordID);
					else
						Command.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B" , condition.ValueB);

					query.Append(string.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
				}
				else
					query.Append(string.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));

				first = false;
			}
			Command.CommandText = query.ToString();

			lock(con)
			{
				// Transaction is not set again here; the command keeps the trans it was given at
				// creation.
				Command.CommandType = System.Data.CommandType.Text;

				System.Data.SqlClient.SqlDataReader reader = null;
				try
				{
					OpenConnection();
					reader = Command.ExecuteReader();

					// No matching rows gives an empty collection rather than null.
					MCInventoryGainLossLineCollection coll = new MCInventoryGainLossLineCollection();

					while (reader.Read())
					{
						coll.Add(ReadMCInventoryGainLossLineRecord(reader));
					}

					return coll;
				}
				finally
				{
					// The reader is closed before CloseConnection, and only if ExecuteReader got
					// as far as creating it.
					if (reader != null) reader.Close();
					CloseConnection();
				}
			}
		}		

        
		/// <summary>
		/// Wraps the params array in a ConditionCollection, so a call with no arguments behaves
		/// like the parameterless overload and returns every row.
		/// </summary>
		public MCInventoryGainLossLineCollection FetchAllMCInventoryGainLossLine(params Condition[] conditions)
		{
			return FetchAllMCInventoryGainLossLine(new ConditionCollection(conditions));
		}

        
		/// <summary>Fetch a single MCInventoryGainLossLine record in the database</summary>
		/// <returns>A MCInventoryGainLossLine instance that represents the record</returns>
		public MCInventoryGainLossLine FetchMCInventoryGainLossLine(Guid pInventoryGainLossLineId)
		{
			SqlCommand Command = con.CreateCommand();
			Command.Transaction = trans;
			
			Command.Parameters.Clear();

			
			Command.Parameters.AddWithValue("@InventoryGainLossLineId", pInventoryGainLossLineId);

			// Matches on InventoryGainLossLineId rather than RecordId.
			Command.CommandText = "SELECT * FROM [MCInventoryGainLossLine] WITH(ROWLOCK) WHERE InventoryGainLossLineId = @InventoryGainLossLineId";
			lock(con)
			{
				Command.CommandType = System.Data.CommandType.Text;

				System.Data.SqlClient.SqlDataReader reader = null;
				try
				{
					OpenConnection();
					reader = Command.ExecuteReader();
					// Returns null when no row matches; if several rows share the id, only the
					// first one read is returned.
					if (reader.Read())
					{
						return ReadMCInventoryGainLossLineRecord(reader);
					}
					else
						return null;
				}
				finally
				{
					if (reader != null) reader.Close();
					CloseConnection();
				}
			}
		}
	
		public MCInventoryGainLossLine FetchMCInventoryGainLossLine(ConditionCollection conditions)
		{
			// Runs the full multi-row query and keeps the first element; there is no ORDER BY, so
			// with several matches the row returned is whichever the server delivers first.
			MCInventoryGainLossLineCollection coll = FetchAllMCInventoryGainLossLine(conditions);
			if (coll.Count == 0)
				return null;
			else
				return coll.GetByIndex(0);
		}

		public MCInventoryGainLossLine FetchMCInventoryGainLossLine(params Condition[] conditions)
		{
			return FetchMCInventoryGainLossLine(new ConditionCollection(conditions));
		}

		private MCInventoryGainLossLine ReadMCInventoryGainLossLineRecord(System.Data.SqlClient.SqlDataReader reader)
		{
			// Columns are looked up by name with GetOrdinal, so the column order produced by
			// SELECT * does not matter. A NULL in any column makes the typed getter throw, so
			// every column read here must be non-null.
			return new MCInventoryGainLossLine(this, 
				reader.GetInt32(reader.GetOrdinal("RecordId")),
				reader.GetGuid(reader.GetOrdinal("InventoryGainLossLineId")),
				reader.GetInt32(reader.GetOrdinal("LineNumber")),
				reader.GetInt32(reader.GetOrdinal("Quantity")),
				reader.GetGuid(reader.GetOrdinal("InventoryId")),
				reader.GetGuid(reader.GetOrdinal("InventoryItemId")),
				reader.GetBoolean(reader.GetOrdinal("IsPosted")),
				reader.GetGuid(reader.GetOrdinal("InventoryTransactionId")),
				reader.GetGuid(reader.GetOrdinal("InventoryGainLossJournalId")),
				reader.GetDateTime(reader.GetOrdinal("CreatedDateTime")),
				reader.GetDateTime(reader.GetOrdinal("PostedDateTime"))
			);
		}
		
		/// <summary>
		/// Builds an unsaved object without touching the database; it has to go through
		/// InsertMCInventoryGainLossLine to get a row and RecordId.
		/// </summary>
		public MCInventoryGainLossLine ConstructMCInventoryGainLossLine()
		{
			return new MCInventoryGainLossLine(this);
		}


		/// <summary>
		/// Builds an UPDATE that sets only the fields the object reports as changed. Each index
		/// from 0 to FieldCount - 1 is treated as a field enum value.
		/// </summary>
		public MCInventoryGainLossLine EditMCInventoryGainLossLine(MCInventoryGainLossLine MCInventoryGainLossLine)
		{
			SqlCommand Command = con.CreateCommand();
			Command.Transaction = trans;
			
			Command.Parameters.Clear();

			StringBuilder Query = new StringBuilder();

			Query.Append("UPDATE [MCInventoryGainLossLine] WITH(ROWLOCK) Set ");
			bool first = true;
			for(int i = 0; i < MCInventoryGainLossLine.FieldCount; i++)
			{
				// The key field is never written, because it identifies the row in the WHERE
				// clause.
				if (MCInventoryGainLossLine.KeyField == (MCInventoryGainLossLineField)i)
					continue;

				// Unchanged fields are left out, so the database keeps its own value for them.
				if (!MCInventoryGainLossLine.IsFieldChanged((MCInventoryGainLossLineField)i))
					continue;

				// Example: if only Quantity and IsPosted changed, the text becomes "Set [Quantity]
				// = @Quantity, [IsPosted] = @IsPosted".
				if (!first) Query.Append(", ");
				Query.Append(string.Format("[{0}] = @{0}", ((MCInventoryGainLossLineField)i).ToString()));
				Command.Parameters.AddWithValue("@" + ((MCInventoryGainLossLineField)i).ToString(), MCInventoryGainLossLine[(MCInventoryGainLossLineField)i]);
				first = false;
			}
			// When no field changed, the same instance is returned and no query runs; otherwise
			// the SET list would be empty and the SQL invalid.
			if (first) return MCInventoryGainLossLine;
			
			Command.Parameters.AddWithValue("@InventoryGainLossLineId", MCInventoryGainLossLine.InventoryGainLossLineId);

		
			
			// The WHERE clause names the key field in brackets and binds a parameter with the same
			// name.
			Query.Append(string.Format(" WHERE [{0}] = @{0}", MCInventoryGainLossLine.KeyField.ToString()));

			Command.CommandText = Query.ToString();

			
			
			lock(con)
			{
				Command.CommandType = System.Data.CommandType.Text;
				Command.Transaction = trans;
				
				try
				{
					OpenConnection();
					Command.ExecuteNonQuery();
					// ExecuteNonQuery reports no error when no row matches the key, so the
					// returned object does not prove that a row was updated. A new instance is
					// built from the passed object's current values, keeping its RecordId.
					return new MCInventoryGainLossLine(this, MCInventoryGainLossLine.RecordId, MCInventoryGainLossLine.InventoryGainLossLineId, MCInventoryGainLossLine.LineNumber, MCInventoryGainLossLine.Quantity, MCInventoryGainLossLine.InventoryId, MCInventoryGainLossLine.InventoryItemId, MCInventoryGainLossLine.IsPosted, MCInventoryGainLossLine.InventoryTransactionId, MCInventoryGainLossLine.InventoryGainLossJournalId, MCInventoryGainLossLine.CreatedDateTime, MCInventoryGainLossLine.PostedDateTime);
				}
				finally
				{
					CloseConnection();
				}
			}
		}
        
		/// <summary>Insert a new MCInventoryGainLossLine record in the database</summary>
		/// <returns>A MCInventoryGainLossLine instance that represents the new record</returns>
		public MCInventoryGainLossLine InsertMCInventoryGainLossLine(MCInventoryGainLossLine MCInventoryGainLossLine)
		{

			// Same insert-and-read-identity pattern as the journal insert, here over the ten
			// non-identity line columns.
			SqlCommand Command = con.CreateCommand();
			Command.Transaction = trans;
			
			Command.Parameters.Clear();

			
			Command.Parameters.AddWithValue("@InventoryGainLossLineId" , MCInventoryGainLossLine.InventoryGainLossLineId);
			Command.Parameters.AddWithValue("@LineNumber" , MCInventoryGainLossLine.LineNumber);
			Command.Parameters.AddWithValue("@Quantity" , MCInventoryGainLossLine.Quantity);
			Command.Parameters.AddWithValue("@InventoryId" , MCInventoryGainLossLine.InventoryId);
			Command.Parameters.AddWithValue("@InventoryItemId" , MCInventoryGainLossLine.InventoryItemId);
			Command.Parameters.AddWithValue("@IsPosted" , MCInventoryGainLossLine.IsPosted);
			Command.Parameters.AddWithValue("@InventoryTransactionId" , MCInventoryGainLossLine.InventoryTransactionId);
			Command.Parameters.AddWithValue("@InventoryGainLossJournalId" , MCInventoryGainLossLine.InventoryGainLossJournalId);
			Command.Parameters.AddWithValue("@CreatedDateTime" , MCInventoryGainLossLine.CreatedDateTime);
			Command.Parameters.AddWithValue("@PostedDateTime" , MCInventoryGainLossLine.PostedDateTime);

			// Column list and VALUES list must stay in the same order; the trailing SELECT
			// supplies the new RecordId read below.
			Command.CommandText = "INSERT INTO [MCInventoryGainLossLine] WITH(ROWLOCK) ([InventoryGainLossLineId], [LineNumber], [Quantity], [InventoryId], [InventoryItemId], [IsPosted], [InventoryTransactionId], [InventoryGainLossJournalId], [CreatedDateTime], [PostedDateTime]) Values(@InventoryGainLossLineId, @LineNumber, @Quantity, @InventoryId, @InventoryItemId, @IsPosted, @InventoryTransactionId, @InventoryGainLossJournalId, @CreatedDateTime, @PostedDateTime); SELECT cast(@@identity AS int);";
			lock(con) {
				Command.CommandType = System.Data.CommandType.Text;
				Command.Transaction = trans;

				try
				{
					OpenConnection();

					System.Data.SqlClient.SqlDataReader reader = Command.ExecuteReader();
					reader.Read();
					int RecordId = reader.GetInt32(0);
					reader.Close();

					// The returned line carries the assigned RecordId; the argument object is left
					// as it was.
					return new MCInventoryGainLossLine(this, RecordId, MCInventoryGainLossLine.InventoryGainLossLineId, MCInventoryGainLossLine.LineNumber, MCInventoryGainLossLine.Quantity, MCInventoryGainLossLine.InventoryId, MCInventoryGainLossLine.InventoryItemId, MCInventoryGainLossLine.IsPosted, MCInventoryGainLossLine.InventoryTransactionId, MCInventoryGainLossLine.InventoryGainLossJournalId, MCInventoryGainLossLine.CreatedDateTime, MCInventoryGainLossLine.PostedDateTime);
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		/// <summary>Create a new MCInventoryGainLossLine record in the database</summary>
		/// <returns>A MCInventoryGainLossLine instance that represents the new record</returns>
		public MCInventoryGainLossLine CreateMCInventoryGainLossLine(Guid pInventoryGainLossLineId, int pLineNumber, int pQuantity, Guid pInventoryId, Guid pInventoryItemId, bool pIsPosted, Guid pInventoryTransactionId, Guid pInventoryGainLossJournalId, DateTime pCreatedDateTime, DateTime pPostedDateTime)
		{
			// Loose-value twin of InsertMCInventoryGainLossLine; the returned object is built from
			// these parameters and the identity read back.
			SqlCommand Command = con.CreateCommand();
			Command.Transaction = trans;
			
			Command.Parameters.Clear();

			
			Command.Parameters.AddWithValue("@InventoryGainLossLineId", pInventoryGainLossLineId);
			Command.Parameters.AddWithValue("@LineNumber", pLineNumber);
			Command.Parameters.AddWithValue("@Quantity", pQuantity);
			Command.Parameters.AddWithValue("@InventoryId", pInventoryId);
			Command.Parameters.AddWithValue("@InventoryItemId", pInventoryItemId);
			Command.Parameters.AddWithValue("@IsPosted", pIsPosted);
			Command.Parameters.AddWithValue("@InventoryTransactionId", pInventoryTransactionId);
			Command.Parameters.AddWithValue("@InventoryGainLossJournalId", pInventoryGainLossJournalId);
			Command.Parameters.AddWithValue("@CreatedDateTime", pCreatedDateTime);
			Command.Parameters.AddWithValue("@PostedDateTime", pPostedDateTime);

			Command.CommandText = "INSERT INTO [MCInventoryGainLossLine] WITH(ROWLOCK) ([InventoryGainLossLineId], [LineNumber], [Quantity], [InventoryId], [InventoryItemId], [IsPosted], [InventoryTransactionId], [InventoryGainLossJournalId], [CreatedDateTime], [PostedDateTime]) Values(@InventoryGainLossLineId, @LineNumber, @Quantity, @InventoryId, @InventoryItemId, @IsPosted, @InventoryTransactionId, @InventoryGainLossJournalId, @CreatedDateTime, @PostedDateTime); SELECT cast(@@identity AS int);";
			lock(con) {
				Command.CommandType = System.Data.CommandType.Text;
				Command.Transaction = trans;

				try
				{
					OpenConnection();

					System.Data.SqlClient.SqlDataReader reader = Command.ExecuteReader();
					reader.Read();
					int RecordId = reader.GetInt32(0);
					reader.Close();

					return new MCInventoryGainLossLine(this, RecordId, pInventoryGainLossLineId, pLineNumber, pQuantity, pInventoryId, pInventoryItemId, pIsPosted, pInventoryTransactionId, pInventoryGainLossJournalId, pCreatedDateTime, pPostedDateTime);
				}
				finally
				{
					CloseConnection();
				}
			}
		}
        
		/// <summary>
		/// Deletes by InventoryGainLossLineId; an id with no row deletes nothing and raises no
		/// error.
		/// </summary>
		public void DeleteMCInventoryGainLossLine(Guid pInventoryGainLossLineId)
		{
			SqlCommand Command = con.CreateCommand();
			Command.Transaction = trans;
			
			Command.Parameters.Clear();

			
			Command.Parameters.AddWithValue("@InventoryGainLossLineId", pInventoryGainLossLineId);

			Command.CommandText = "DELETE FROM [MCInventoryGainLossLine] WITH(ROWLOCK) WHERE [InventoryGainLossLineId] = @InventoryGainLossLineId;";

			lock(con)
			{
				Command.CommandType = System.Data.CommandType.Text;
				Command.Transaction = trans;

				try
				{
					OpenConnection();

					Command.ExecuteNonQuery();
				}
				finally
				{
					CloseConnection();
				}
			}
		}
	
		/// <summary>
		/// Forwards the object's InventoryGainLossLineId, so only its key matters here.
		/// </summary>
		public void DeleteMCInventoryGainLossLine(MCInventoryGainLossLine MCInventoryGainLossLine)
		{
			DeleteMCInventoryGainLossLine(MCInventoryGainLossLine.InventoryGainLossLineId);
		}
        

		/// <summary>This function will delete all records in the table</summary>
		public void ClearMCInventoryGainLossLine()
		{
			SqlCommand Command = con.CreateCommand();
			Command.Transaction = trans;
			
			Command.Parameters.Clear();

			// Empties the whole line table and, on SQL Server, resets its identity seed.
			Command.CommandText = "Truncate table MCInventoryGainLossLine";

			lock(con)
			{
				Command.CommandType = System.Data.CommandType.Text;
				Command.Transaction = trans;

				try
				{
					OpenConnection();

					Command.ExecuteNonQuery();
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		#endregion


		#region MCInventoryItem

		/// <summary>This function will return all the records in the MCInventoryItem table as a MCInventoryItemCollection</summary>
		/// <returns> A collection of MCInventoryItem objects</returns>
		public MCInventoryItemCollection FetchAllMCInventoryItem()
		{
			// No conditions, so every MCInventoryItem row is returned.
			return FetchAllMCInventoryItem(new ConditionCollection());
		}

		/// <summary>Fetch all records from the MCInventoryItem table that matches the conditions</summary>
		/// <param name="conditions">A condiations list</param>
		/// <returns>A MCInventoryItemCollection class with the records</returns>
		public MCInventoryItemCollection FetchAllMCInventoryItem(ConditionCollection conditions)
		{
			// Same WHERE-building logic as FetchAllMCInventoryGainLossLine, but conditions must
			// use MCInventoryItemField.
			StringBuilder query = new StringBuilder();

			SqlCommand Command = con.CreateCommand();
			Command.Transaction = trans;
			
			Command.Parameters.Clear();

			bool first = true;

			query.Append("SELECT * FROM [MCInventoryItem]");
			foreach (Condition condition in conditions)
			{
				if (!(condition.Field is MCInventoryItemField))
					throw new Exception("Invalid field");
				// Record values bind their RecordID; Number, when not 0, is appended to the
				// parameter name.
				if (condition.Value is Record)
					Command.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) ,  (condition.Value as Database.Record).RecordID);
				else
					Command.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) , condition.Value);

				if (first)
					query.Append(" WHERE ");
				else 
					query.Append(" AND ");

				// Between binds a second parameter with a "B" suffix and writes "Field <op> @p AND
				// @pB".
				if (condition.Operator == Operator.Between)
				{
					if (condition.ValueB is Record)
						Command.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B" ,  (condition.ValueB as Database.Record).RecordID);
					else
						Command.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B" , condition.ValueB);

					query.Append(string.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
				}
				else
					query.Append(string.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));

				first = false;
			}
			Command.CommandText = query.ToString();

			lock(con)
			{
				Command.CommandType = System.Data.CommandType.Text;

				System.Data.SqlClient.SqlDataReader reader = null;
				try
				{
					OpenConnection();
					reader = Command.ExecuteReader();

					MCInventoryItemCollection coll = new MCInventoryItemCollection();

					// Each row is converted through ReadMCInventoryItemRecord; an empty result
					// gives an empty collection.
					while (reader.Read())
					{
						coll.Add(ReadMCInventoryItemRecord(reader));
					}

					return coll;
				}
				finally
				{
					if (reader != null) reader.Close();
					CloseConnection();
				}
			}
		}		

        
		/// <summary>
		/// Wraps the params array so callers can pass conditions inline.
		/// </summary>
		public MCInventoryItemCollection FetchAllMCInventoryItem(params Condition[] conditions)
		{
			return FetchAllMCInventoryItem(new ConditionCollection(conditions));
		}

        
		/// <summary>Fetch a single MCInventoryItem record in the database</summary>
		/// <returns>A MCInventoryItem instance that represents the record</returns>
		public MCInventoryItem FetchMCInventoryItem(Guid pInventoryItemId)
		{
			SqlCommand Command = con.CreateCommand();
			Command.Transaction = trans;
			
			Command.Parameters.Clear();

			
			Command.Parameters.AddWithValue("@InventoryItemId", pInventoryItemId);

			// Looks up by InventoryItemId; no match gives null.
			Command.CommandText = "SELECT * FROM [MCInventoryItem] WITH(ROWLOCK) WHERE InventoryItemId = @InventoryItemId";
			lock(con)
			{
				Command.CommandType = System.Data.CommandType.Text;

				System.Data.SqlClient.SqlDataReader reader = null;
				try
				{
					OpenConnection();
					reader = Command.ExecuteReader();
					if (reader.Read())
					{
						return ReadMCInventoryItemRecord(reader);
					}
					else
						return null;
				}
				finally
				{
					if (reader != null) reader.Close();
					CloseConnection();
				}
			}
		}
	
		public MCInventoryItem FetchMCInventoryItem(ConditionCollection conditions)
		{
			// Returns the first of all matching rows, or null if none match; without ORDER BY the
			// choice among several matches is not fixed.
			MCInventoryItemCollection coll = FetchAllMCInventoryItem(conditions);
			if (coll.Count == 0)
				return null;
			else
				return coll.GetByIndex(0);
		}

		public MCInventoryItem FetchMCInventoryItem(params Condition[] conditions)
		{
			return FetchMCInventoryItem(new ConditionCollection(conditions));
		}

		private MCInventoryItem ReadMCInventoryItemRecord(System.Data.SqlClient.SqlDataReader reader)
		{
			// The InventoryItemReferenceType column is stored as an int and cast to the enum, so
			// any stored int converts, including one with no named enum member. Price columns are
			// read as decimal; a NULL in any column makes the read throw.
			return new MCInventoryItem(this, 
				reader.GetInt32(reader.GetOrdinal("RecordId")),
				reader.GetGuid(reader.GetOrdinal("InventoryItemId")),
				(InventoryItemReferenceType)reader.GetInt32(reader.GetOrdinal("InventoryItemReferenceType")),
				reader.GetGuid(reader.GetOrdinal("InventoryItemReference")),
				reader.GetDecimal(reader.GetOrdinal("SalesPrice")),
				reader.GetDecimal(reader.GetOrdinal("PurchasePrice")),
				reader.GetBoolean(reader.GetOrdinal("AllowNegativeStock")),
				reader.GetBoolean(reader.GetOrdinal("Sellable")),
				reader.GetBoolean(reader.GetOrdinal("Buyable")),
				reader.GetBoolean(reader.GetOrdinal("Tradeable")),
				reader.GetGuid(reader.GetOrdinal("InventoryId"))
			);
		}
		
		/// <summary>
		/// Creates an unsaved item bound to this Model; nothing is written until it is inserted.
		/// </summary>
		public MCInventoryItem ConstructMCInventoryItem()
		{
			return new MCInventoryItem(this);
		}


		/// <summary>
		/// Same changed-fields UPDATE as EditMCInventoryGainLossLine: key and unchanged fields are
		/// skipped, and the row is matched on the key field.
		/// </summary>
		public MCInventoryItem EditMCInventoryItem(MCInventoryItem MCInventoryItem)
		{
			SqlCommand Command = con.CreateCommand();
			Command.Transaction = trans;
			
			Command.Parameters.Clear();

			StringBuilder Query = new StringBuilder();

			Query.Append("UPDATE [MCInventoryItem] WITH(ROWLOCK) Set ");
			bool first = true;
			for(int i = 0; i < MCInventoryItem.FieldCount; i++)
			{
				if (MCInventoryItem.KeyField == (MCInventoryItemField)i)
					continue;

				if (!MCInventoryItem.IsFieldChanged((MCInventoryItemField)i))
					continue;

				if (!first) Query.Append(", ");
				Query.Append(string.Format("[{0}] = @{0}", ((MCInventoryItemField)i).ToString()));
				Command.Parameters.AddWithValue("@" + ((MCInventoryItemField)i).ToString(), MCInventoryItem[(MCInventoryItemField)i]);
				first = false;
			}
			// With no changed fields the passed instance is returned and no SQL is sent.
			if (first) return MCInventoryItem;
			
			Command.Parameters.AddWithValue("@InventoryItemId", MCInventoryItem.InventoryItemId);

		
			
			// The key parameter bound just above must carry the same name as KeyField for the
			// WHERE clause to find its value.
			Query.Append(string.Format(" WHERE [{0}] = @{0}", MCInventoryItem.KeyField.ToString()));

			Command.CommandText = Query.ToString();

			
			
			lock(con)
			{
				Command.CommandType = System.Data.CommandType.Text;
				Command.Transaction = trans;
				
				try
				{
					OpenConnection();
					Command.ExecuteNonQuery();
					// Returns a fresh instance built from the edited object's values, keeping its
					// RecordId.
					return new MCInventoryItem(this, MCInventoryItem.RecordId, MCInventoryItem.InventoryItemId, MCInventoryItem.InventoryItemReferenceType, MCInventoryItem.InventoryItemReference, MCInventoryItem.SalesPrice, MCInventoryItem.PurchasePrice, MCInventoryItem.AllowNegativeStock, MCInventoryItem.Sellable, MCInventoryItem.Buyable, MCInventoryItem.Tradeable, MCInventoryItem.InventoryId);
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		#endregion

	
	
  }
}
