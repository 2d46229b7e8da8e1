/*
 * Data-access methods on the shared Model class send SQL Server commands for the
 * MCBannedIpListEntry, MCBannedPlayerListEntry and MCDropItem tables. Methods that reach the
 * database build a SqlCommand on the shared connection con and attach the shared transaction
 * trans. They then lock con, call OpenConnection, execute, and call CloseConnection in a finally
 * block. Fetch methods turn Condition lists into a parameterized WHERE clause and map rows through
 * private Read...Record helpers into objects bound to this Model. Insert and Create return a new
 * object carrying the identity the server assigned, while Edit writes only changed non-key fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace FenteVel.Database
{
	public partial class Model
	{
		/// <summary>
		/// The row count from ExecuteNonQuery is discarded, so an id that matches nothing deletes
		/// nothing and raises no error here.
		/// </summary>
		public void DeleteMCBannedIpListEntry(Guid pBannedIpListEntryId)
		{
			// The command is prepared outside the lock. Only opening, executing and closing happen
			// while con is held, so callers sharing this Model take turns on the connection.
			SqlCommand cmdDelete = con.CreateCommand();
			cmdDelete.Transaction = trans;
			cmdDelete.Parameters.Clear();
			cmdDelete.Parameters.AddWithValue("@BannedIpListEntryId", pBannedIpListEntryId);

			cmdDelete.CommandText = "DELETE FROM [MCBannedIpListEntry] WITH(ROWLOCK) WHERE [BannedIpListEntryId] = @BannedIpListEntryId;";

			lock(con)
			{
				try
				{
					cmdDelete.CommandType = CommandType.Text;
					// trans is read again inside the lock, so the command runs under whatever
					// transaction the Model holds at execution time.
					cmdDelete.Transaction = trans;
					// CloseConnection sits in finally, so it runs even when ExecuteNonQuery
					// throws, and the exception still reaches the caller.
					OpenConnection();
					cmdDelete.ExecuteNonQuery();
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Only the entity's id is used. A null argument throws NullReferenceException before any
		/// SQL is built.
		/// </summary>
		public void DeleteMCBannedIpListEntry(MCBannedIpListEntry MCBannedIpListEntry)
		{
			DeleteMCBannedIpListEntry(MCBannedIpListEntry.BannedIpListEntryId);
		}

		/// <summary>
		/// TRUNCATE TABLE removes every row without a WHERE clause, and in SQL Server it also
		/// resets the table's identity seed.
		/// </summary>
		public void ClearMCBannedIpListEntry()
		{
			SqlCommand cmdClear = con.CreateCommand();
			cmdClear.Transaction = trans;
			cmdClear.Parameters.Clear();

			cmdClear.CommandText = "Truncate table MCBannedIpListEntry";

			lock(con)
			{
				try
				{
					cmdClear.CommandType = CommandType.Text;
					cmdClear.Transaction = trans;
					OpenConnection();
					cmdClear.ExecuteNonQuery();
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// An empty ConditionCollection leaves the condition loop unrun, so the query is a bare
		/// SELECT * and returns every row.
		/// </summary>
		public MCBannedPlayerListEntryCollection FetchAllMCBannedPlayerListEntry()
		{
			return FetchAllMCBannedPlayerListEntry(new ConditionCollection());
		}

		/// <summary>
		/// Builds one SELECT whose WHERE clause ANDs every condition together. Column names come
		/// from the field enum, and all values travel as parameters.
		/// </summary>
		public MCBannedPlayerListEntryCollection FetchAllMCBannedPlayerListEntry(ConditionCollection conditions)
		{
			StringBuilder sql = new StringBuilder();

			SqlCommand cmdSelect = con.CreateCommand();
			cmdSelect.Transaction = trans;
			cmdSelect.Parameters.Clear();

			// first decides whether the next condition is prefixed with WHERE or with AND.
			bool first = true;
			sql.Append("SELECT * FROM [MCBannedPlayerListEntry]");
			foreach(Condition condition in conditions)
			{
				// A condition whose field belongs to another table's enum throws before the
				// command runs.
				if(!(condition.Field is MCBannedPlayerListEntryField))
					throw new Exception("Invalid field");

				// The parameter name is "@" plus the field name, with Number appended unless it is
				// 0. For example, ExpiresDateTime with Number 0 and with Number 1 gives
				// @ExpiresDateTime and @ExpiresDateTime1, so two conditions on one field need
				// distinct Number values. A Record value is replaced by its RecordID.
				if(condition.Value is Record)
					cmdSelect.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), (condition.Value as Record).RecordID);
				else
					cmdSelect.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), condition.Value);

				if(first)
					sql.Append(" WHERE ");
				else
					sql.Append(" AND ");

				// For Between, the upper bound is bound under the same name plus "B". Field
				// CreatedDateTime with Number 2 gives "CreatedDateTime <op> @CreatedDateTime2 AND
				// @CreatedDateTime2B", where <op> is whatever GetOperator returns for Between.
				if(condition.Operator == Operator.Between)
				{
					if(condition.ValueB is Record)
						cmdSelect.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", (condition.ValueB as Record).RecordID);
					else
						cmdSelect.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", condition.ValueB);

					// The column name is written unbracketed from the enum's ToString, so it must
					// match the table's column name exactly.
					sql.Append(string.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
				}
				else
					sql.Append(string.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));

				first = false;
			}

			cmdSelect.CommandText = sql.ToString();

			// All rows are copied into the collection before finally closes the reader and the
			// connection, so the returned collection does not depend on an open reader.
			lock(con)
			{
				SqlDataReader reader = null;

				try
				{
					cmdSelect.CommandType = CommandType.Text;
					OpenConnection();

					reader = cmdSelect.ExecuteReader();

					MCBannedPlayerListEntryCollection outputCollection = new MCBannedPlayerListEntryCollection();

					while(reader.Read())
						outputCollection.Add(ReadMCBannedPlayerListEntryRecord(reader));

					return outputCollection;
				}
				finally
				{
					if(reader != null)
						reader.Close();
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// A params array, including an empty one, is wrapped in a ConditionCollection and follows
		/// the same query path.
		/// </summary>
		public MCBannedPlayerListEntryCollection FetchAllMCBannedPlayerListEntry(params Condition[] conditions)
		{
			return FetchAllMCBannedPlayerListEntry(new ConditionCollection(conditions));
		}

		/// <summary>
		/// Looks up a single row by BannedPlayerListEntryId. If several rows share that id, only
		/// the first row the server returns is mapped.
		/// </summary>
		public MCBannedPlayerListEntry FetchMCBannedPlayerListEntry(Guid pBannedPlayerListEntryId)
		{
			SqlCommand cmdSelect = con.CreateCommand();
			cmdSelect.Transaction = trans;
			cmdSelect.Parameters.Clear();
			cmdSelect.Parameters.AddWithValue("@BannedPlayerListEntryId", pBannedPlayerListEntryId);

			cmdSelect.CommandText = "SELECT * FROM [MCBannedPlayerListEntry] WITH(ROWLOCK) WHERE BannedPlayerListEntryId = @BannedPlayerListEntryId";

			lock(con)
			{
				SqlDataReader reader = null;

				try
				{
					cmdSelect.CommandType = CommandType.Text;
					OpenConnection();
					reader = cmdSelect.ExecuteReader();

					// When no row matches, Read returns false and the method returns null instead
					// of throwing.
					if(reader.Read())
						return ReadMCBannedPlayerListEntryRecord(reader);
					else
						return null;
				}
				finally
				{
					if(reader != null)
						reader.Close();
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Runs the full multi-row query and keeps element 0. Every match is still read, and with
		/// no ORDER BY the row kept is whichever the server returns first.
		/// </summary>
		public MCBannedPlayerListEntry FetchMCBannedPlayerListEntry(ConditionCollection conditions)
		{
			MCBannedPlayerListEntryCollection outputCollection = FetchAllMCBannedPlayerListEntry(conditions);

			if(outputCollection.Count == 0)
				return null;
			else
				return outputCollection.GetByIndex(0);
		}

		public MCBannedPlayerListEntry FetchMCBannedPlayerListEntry(params Condition[] conditions)
		{
			return FetchMCBannedPlayerListEntry(new ConditionCollection(conditions));
		}

		/// <summary>
		/// Maps the current row into an entity bound to this Model. The typed Get methods throw
		/// when a column holds NULL, so every listed column must be non-null. ListReferenceType is
		/// stored as an int and cast back to MinecraftListReferenceType.
		/// </summary>
		private MCBannedPlayerListEntry ReadMCBannedPlayerListEntryRecord(SqlDataReader reader)
		{
			return new MCBannedPlayerListEntry(
				this,
				reader.GetInt32(reader.GetOrdinal("RecordId")),
				reader.GetGuid(reader.GetOrdinal("BannedPlayerListEntryId")),
				reader.GetDateTime(reader.GetOrdinal("CreatedDateTime")),
				reader.GetString(reader.GetOrdinal("CreatedDateTimeStr")),
				reader.GetString(reader.GetOrdinal("Source")),
				reader.GetDateTime(reader.GetOrdinal("ExpiresDateTime")),
				reader.GetString(reader.GetOrdinal("ExpiresDateTimeStr")),
				reader.GetString(reader.GetOrdinal("Reason")),
				reader.GetGuid(reader.GetOrdinal("PlayerId")),
				(MinecraftListReferenceType)reader.GetInt32(reader.GetOrdinal("ListReferenceType")),
				reader.GetGuid(reader.GetOrdinal("ListReferenceId"))
			);
		}

		/// <summary>
		/// Creates an unsaved entity bound to this Model. Nothing reaches the database until it is
		/// passed to InsertMCBannedPlayerListEntry.
		/// </summary>
		public MCBannedPlayerListEntry ConstructMCBannedPlayerListEntry()
		{
			return new MCBannedPlayerListEntry(this);
		}

		public MCBannedPlayerListEntry EditMCBannedPlayerListEntry(MCBannedPlayerListEntry MCBannedPlayerListEntry)
		{
			StringBuilder sql = new StringBuilder();

			SqlCommand cmdUpdate = con.CreateCommand();
			cmdUpdate.Transaction = trans;
			cmdUpdate.Parameters.Clear();

			sql.Append("UPDATE [MCBannedPlayerListEntry] WITH(ROWLOCK) Set ");

			bool first = true;

			for(int i = 0; i < MCBannedPlayerListEntry.FieldCount; i++)
			{
				// The key field is left out of SET and appears only in the WHERE clause.
				if((int)MCBannedPlayerListEntry.KeyField == i)
					continue;

				if(!MCBannedPlayerListEntry.IsFieldChanged((MCBannedPlayerListEntryField)i))
					continue;

				if(!first)
					sql.Append(", ");

				sql.Append(string.Format("[{0}] = @{0}", ((MCBannedPlayerListEntryField)i).ToString()));
				cmdUpdate.Parameters.AddWithValue("@" + ((MCBannedPlayerListEntryField)i).ToString(), MCBannedPlayerListEntry[(MCBannedPlayerListEntryField)i]);

				first = false;
			}

			// When no field has changed, no SQL is sent and the argument itself is returned, not a
			// copy.
			if(first)
				return MCBannedPlayerListEntry;

			// This parameter name is fixed, while the WHERE clause uses KeyField's name. The two
			// line up only when KeyField is BannedPlayerListEntryId.
			cmdUpdate.Parameters.AddWithValue("@BannedPlayerListEntryId", MCBannedPlayerListEntry.BannedPlayerListEntryId);

			sql.Append(string.Format(" WHERE [{0}] = @{0}", MCBannedPlayerListEntry.KeyField.ToString()));

			cmdUpdate.CommandText = sql.ToString();

			lock(con)
			{
				try
				{
					cmdUpdate.CommandType = CommandType.Text;
					cmdUpdate.Transaction = trans;
					OpenConnection();
					cmdUpdate.ExecuteNonQuery();
				}
				finally
				{
					CloseConnection();
				}
			}

			// The result is a new object built from the argument's current property values,
			// keeping its RecordId.
			return new MCBannedPlayerListEntry(this, MCBannedPlayerListEntry.RecordId, MCBannedPlayerListEntry.BannedPlayerListEntryId, MCBannedPlayerListEntry.CreatedDateTime, MCBannedPlayerListEntry.CreatedDateTimeStr, MCBannedPlayerListEntry.Source, MCBannedPlayerListEntry.ExpiresDateTime, MCBannedPlayerListEntry.ExpiresDateTimeStr, MCBannedPlayerListEntry.Reason, MCBannedPlayerListEntry.PlayerId, MCBannedPlayerListEntry.ListReferenceType, MCBannedPlayerListEntry.ListReferenceId);
		}

		public MCBannedPlayerListEntry InsertMCBannedPlayerListEntry(MCBannedPlayerListEntry MCBannedPlayerListEntry)
		{
			SqlCommand cmdInsert = con.CreateCommand();
			cmdInsert.Transaction = trans;
			cmdInsert.Parameters.Clear();
			cmdInsert.Parameters.AddWithValue("@BannedPlayerListEntryId", MCBannedPlayerListEntry.BannedPlayerListEntryId);
			cmdInsert.Parameters.AddWithValue("@CreatedDateTime", MCBannedPlayerListEntry.CreatedDateTime);
			cmdInsert.Parameters.AddWithValue("@CreatedDateTimeStr", MCBannedPlayerListEntry.CreatedDateTimeStr);
			cmdInsert.Parameters.AddWithValue("@Source", MCBannedPlayerListEntry.Source);
			cmdInsert.Parameters.AddWithValue("@ExpiresDateTime", MCBannedPlayerListEntry.ExpiresDateTime);
			cmdInsert.Parameters.AddWithValue("@ExpiresDateTimeStr", MCBannedPlayerListEntry.ExpiresDateTimeStr);
			cmdInsert.Parameters.AddWithValue("@Reason", MCBannedPlayerListEntry.Reason);
			cmdInsert.Parameters.AddWithValue("@PlayerId", MCBannedPlayerListEntry.PlayerId);
			// The enum value is bound by its underlying integer type, which
			// ReadMCBannedPlayerListEntryRecord casts back.
			cmdInsert.Parameters.AddWithValue("@ListReferenceType", MCBannedPlayerListEntry.ListReferenceType);
			cmdInsert.Parameters.AddWithValue("@ListReferenceId", MCBannedPlayerListEntry.ListReferenceId);

			cmdInsert.CommandText = "INSERT INTO [MCBannedPlayerListEntry] WITH(ROWLOCK) ([BannedPlayerListEntryId], [CreatedDateTime], [CreatedDateTimeStr], [Source], [ExpiresDateTime], [ExpiresDateTimeStr], [Reason], [PlayerId], [ListReferenceType], [ListReferenceId]) Values(@BannedPlayerListEntryId, @CreatedDateTime, @CreatedDateTimeStr, @Source, @ExpiresDateTime, @ExpiresDateTimeStr, @Reason, @PlayerId, @ListReferenceType, @ListReferenceId); SELECT cast(@@identity AS int);";

			lock(con)
			{
				try
				{
					SqlDataReader reader;
					cmdInsert.CommandType = CommandType.Text;
					cmdInsert.Transaction = trans;
					OpenConnection();
					// ExecuteReader is used instead of ExecuteNonQuery because the batch ends with
					// a SELECT whose single value has to be read.
					reader = cmdInsert.ExecuteReader();
					reader.Read();
					// Column 0 of the first row is the new identity. If no row or a NULL came
					// back, GetInt32 throws and finally still calls CloseConnection.
					int identity = reader.GetInt32(0);
					reader.Close();

					// The returned object carries the server-assigned identity as RecordId. Every
					// other value is copied from the argument, whose own RecordId is ignored.
					return new MCBannedPlayerListEntry(this, identity, MCBannedPlayerListEntry.BannedPlayerListEntryId, MCBannedPlayerListEntry.CreatedDateTime, MCBannedPlayerListEntry.CreatedDateTimeStr, MCBannedPlayerListEntry.Source, MCBannedPlayerListEntry.ExpiresDateTime, MCBannedPlayerListEntry.ExpiresDateTimeStr, MCBannedPlayerListEntry.Reason, MCBannedPlayerListEntry.PlayerId, MCBannedPlayerListEntry.ListReferenceType, MCBannedPlayerListEntry.ListReferenceId);
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Performs the same INSERT as InsertMCBannedPlayerListEntry, but takes every column as a
		/// separate argument instead of an entity.
		/// </summary>
		public MCBannedPlayerListEntry CreateMCBannedPlayerListEntry(Guid pBannedPlayerListEntryId, DateTime pCreatedDateTime, string pCreatedDateTimeStr, string pSource, DateTime pExpiresDateTime, string pExpiresDateTimeStr, string pReason, Guid pPlayerId, MinecraftListReferenceType pListReferenceType, Guid pListReferenceId)
		{
			SqlCommand cmdInsert = con.CreateCommand();
			cmdInsert.Transaction = trans;
			cmdInsert.Parameters.Clear();
			cmdInsert.Parameters.AddWithValue("@BannedPlayerListEntryId", pBannedPlayerListEntryId);
			cmdInsert.Parameters.AddWithValue("@CreatedDateTime", pCreatedDateTime);
			cmdInsert.Parameters.AddWithValue("@CreatedDateTimeStr", pCreatedDateTimeStr);
			cmdInsert.Parameters.AddWithValue("@Source", pSource);
			cmdInsert.Parameters.AddWithValue("@ExpiresDateTime", pExpiresDateTime);
			cmdInsert.Parameters.AddWithValue("@ExpiresDateTimeStr", pExpiresDateTimeStr);
			cmdInsert.Parameters.AddWithValue("@Reason", pReason);
			cmdInsert.Parameters.AddWithValue("@PlayerId", pPlayerId);
			cmdInsert.Parameters.AddWithValue("@ListReferenceType", pListReferenceType);
			cmdInsert.Parameters.AddWithValue("@ListReferenceId", pListReferenceId);

			cmdInsert.CommandText = "INSERT INTO [MCBannedPlayerListEntry] WITH(ROWLOCK) ([BannedPlayerListEntryId], [CreatedDateTime], [CreatedDateTimeStr], [Source], [ExpiresDateTime], [ExpiresDateTimeStr], [Reason], [PlayerId], [ListReferenceType], [ListReferenceId]) Values(@BannedPlayerListEntryId, @CreatedDateTime, @CreatedDateTimeStr, @Source, @ExpiresDateTime, @ExpiresDateTimeStr, @Reason, @PlayerId, @ListReferenceType, @ListReferenceId); SELECT cast(@@identity AS int);";

			lock(con)
			{
				try
				{
					SqlDataReader reader;
					cmdInsert.CommandType = CommandType.Text;
					cmdInsert.Transaction = trans;
					OpenConnection();
					reader = cmdInsert.ExecuteReader();
					reader.Read();
					int identity = reader.GetInt32(0);
					reader.Close();

					// The result is built from the arguments plus the identity read back from the
					// batch.
					return new MCBannedPlayerListEntry(this, identity, pBannedPlayerListEntryId, pCreatedDateTime, pCreatedDateTimeStr, pSource, pExpiresDateTime, pExpiresDateTimeStr, pReason, pPlayerId, pListReferenceType, pListReferenceId);
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Deletes by BannedPlayerListEntryId. If no row matches, the call completes without error.
		/// </summary>
		public void DeleteMCBannedPlayerListEntry(Guid pBannedPlayerListEntryId)
		{
			SqlCommand cmdDelete = con.CreateCommand();
			cmdDelete.Transaction = trans;
			cmdDelete.Parameters.Clear();
			cmdDelete.Parameters.AddWithValue("@BannedPlayerListEntryId", pBannedPlayerListEntryId);

			cmdDelete.CommandText = "DELETE FROM [MCBannedPlayerListEntry] WITH(ROWLOCK) WHERE [BannedPlayerListEntryId] = @BannedPlayerListEntryId;";

			lock(con)
			{
				try
				{
					cmdDelete.CommandType = CommandType.Text;
					cmdDelete.Transaction = trans;
					OpenConnection();
					cmdDelete.ExecuteNonQuery();
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Reads only the entity's id, so a null argument throws before any SQL is prepared.
		/// </summary>
		public void DeleteMCBannedPlayerListEntry(MCBannedPlayerListEntry MCBannedPlayerListEntry)
		{
			DeleteMCBannedPlayerListEntry(MCBannedPlayerListEntry.BannedPlayerListEntryId);
		}

		/// <summary>
		/// Empties MCBannedPlayerListEntry with TRUNCATE TABLE. Identity numbering then starts
		/// again from the seed, so new RecordId values can repeat earlier ones.
		/// </summary>
		public void ClearMCBannedPlayerListEntry()
		{
			SqlCommand cmdClear = con.CreateCommand();
			cmdClear.Transaction = trans;
			cmdClear.Parameters.Clear();

			cmdClear.CommandText = "Truncate table MCBannedPlayerListEntry";

			lock(con)
			{
				try
				{
					cmdClear.CommandType = CommandType.Text;
					cmdClear.Transaction = trans;
					OpenConnection();
					cmdClear.ExecuteNonQuery();
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// With no conditions, every MCDropItem row is returned.
		/// </summary>
		public MCDropItemCollection FetchAllMCDropItem()
		{
			return FetchAllMCDropItem(new ConditionCollection());
		}

		/// <summary>
		/// Uses the same WHERE-building scheme as the banned-player fetch: Number suffixes on
		/// parameter names, a "B" suffix for the Between upper bound, and RecordID for Record
		/// values.
		/// </summary>
		public MCDropItemCollection FetchAllMCDropItem(ConditionCollection conditions)
		{
			StringBuilder sql = new StringBuilder();

			SqlCommand cmdSelect = con.CreateCommand();
			cmdSelect.Transaction = trans;
			cmdSelect.Parameters.Clear();

			bool first = true;
			sql.Append("SELECT * FROM [MCDropItem]");
			foreach(Condition condition in conditions)
			{
				// Only MCDropItemField conditions are accepted here. Any other field type throws
				// before the query runs.
				if(!(condition.Field is MCDropItemField))
					throw new Exception("Invalid field");

				if(condition.Value is Record)
					cmdSelect.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), (condition.Value as Record).RecordID);
				else
					cmdSelect.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), condition.Value);

				if(first)
					sql.Append(" WHERE ");
				else
					sql.Append(" AND ");

				if(condition.Operator == Operator.Between)
				{
					if(condition.ValueB is Record)
						cmdSelect.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", (condition.ValueB as Record).RecordID);
					else
						cmdSelect.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", condition.ValueB);

					sql.Append(string.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
				}
				else
					sql.Append(string.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));

				first = false;
			}

			// The finished text is SELECT * FROM [MCDropItem], plus a WHERE clause only if at
			// least one condition was given.
			cmdSelect.CommandText = sql.ToString();

			lock(con)
			{
				SqlDataReader reader = null;

				try
				{
					cmdSelect.CommandType = CommandType.Text;
					OpenConnection();

					reader = cmdSelect.ExecuteReader();

					MCDropItemCollection outputCollection = new MCDropItemCollection();

					while(reader.Read())
						outputCollection.Add(ReadMCDropItemRecord(reader));

					return outputCollection;
				}
				finally
				{
					if(reader != null)
						reader.Close();
					CloseConnection();
				}
			}
		}

		public MCDropItemCollection FetchAllMCDropItem(params Condition[] conditions)
		{
			return FetchAllMCDropItem(new ConditionCollection(conditions));
		}

		/// <summary>
		/// Returns the first row whose DropItemId matches, or null when none does.
		/// </summary>
		public MCDropItem FetchMCDropItem(Guid pDropItemId)
		{
			SqlCommand cmdSelect = con.CreateCommand();
			cmdSelect.Transaction = trans;
			cmdSelect.Parameters.Clear();
			cmdSelect.Parameters.AddWithValue("@DropItemId", pDropItemId);

			cmdSelect.CommandText = "SELECT * FROM [MCDropItem] WITH(ROWLOCK) WHERE DropItemId = @DropItemId";

			lock(con)
			{
				SqlDataReader reader = null;

				try
				{
					cmdSelect.CommandType = CommandType.Text;
					OpenConnection();
					reader = cmdSelect.ExecuteReader();

					if(reader.Read())
						return ReadMCDropItemRecord(reader);
					else
						return null;
				}
				finally
				{
					if(reader != null)
						reader.Close();
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Fetches all matching rows and keeps the first one the server returned, or null when
		/// nothing matched.
		/// </summary>
		public MCDropItem FetchMCDropItem(ConditionCollection conditions)
		{
			MCDropItemCollection outputCollection = FetchAllMCDropItem(conditions);

			if(outputCollection.Count == 0)
				return null;
			else
				return outputCollection.GetByIndex(0);
		}

		public MCDropItem FetchMCDropItem(params Condition[] conditions)
		{
			return FetchMCDropItem(new ConditionCollection(conditions));
		}

		/// <summary>
		/// Maps a row by column name. Quantity and QuantityTo are read as ints, and a NULL in Note
		/// or any other listed column makes the typed getter throw.
		/// </summary>
		private MCDropItem ReadMCDropItemRecord(SqlDataReader reader)
		{
			return new MCDropItem(
				this,
				reader.GetInt32(reader.GetOrdinal("RecordId")),
				reader.GetGuid(reader.GetOrdinal("DropItemId")),
				reader.GetInt32(reader.GetOrdinal("Quantity")),
				reader.GetInt32(reader.GetOrdinal("QuantityTo")),
				reader.GetString(reader.GetOrdinal("Note")),
				reader.GetGuid(reader.GetOrdinal("ItemId")),
				reader.GetGuid(reader.GetOrdinal("DropFromItemId"))
			);
		}

		/// <summary>
		/// Returns a new, unsaved MCDropItem bound to this Model.
		/// </summary>
		public MCDropItem ConstructMCDropItem()
		{
			return new MCDropItem(this);
		}

		/// <summary>
		/// SET covers only changed non-key fields. With no changes, no command is sent and the same
		/// object comes back.
		/// </summary>
		public MCDropItem EditMCDropItem(MCDropItem MCDropItem)
		{
			StringBuilder sql = new StringBuilder();

			SqlCommand cmdUpdate = con.CreateCommand();
			cmdUpdate.Transaction = trans;
			cmdUpdate.Parameters.Clear();

			sql.Append("UPDATE [MCDropItem] WITH(ROWLOCK) Set ");

			bool first = true;

			for(int i = 0; i < MCDropItem.FieldCount; i++)
			{
				if((int)MCDropItem.KeyField == i)
					continue;

				if(!MCDropItem.IsFieldChanged((MCDropItemField)i))
					continue;

				if(!first)
					sql.Append(", ");

				sql.Append(string.Format("[{0}] = @{0}", ((MCDropItemField)i).ToString()));
				cmdUpdate.Parameters.AddWithValue("@" + ((MCDropItemField)i).ToString(), MCDropItem[(MCDropItemField)i]);

				first = false;
			}

			if(first)
				return MCDropItem;

			// This parameter name matches the WHERE clause only while KeyField is DropItemId.
			cmdUpdate.Parameters.AddWithValue("@DropItemId", MCDropItem.DropItemId);

			sql.Append(string.Format(" WHERE [{0}] = @{0}", MCDropItem.KeyField.ToString()));

			cmdUpdate.CommandText = sql.ToString();

			lock(con)
			{
				try
				{
					cmdUpdate.CommandType = CommandType.Text;
					cmdUpdate.Transaction = trans;
					OpenConnection();
					cmdUpdate.ExecuteNonQuery();
				}
				finally
				{
					CloseConnection();
				}
			}

			// Returns a fresh MCDropItem carrying the argument's RecordId and current values.
			return new MCDropItem(this, MCDropItem.RecordId, MCDropItem.DropItemId, MCDropItem.Quantity, MCDropItem.QuantityTo, MCDropItem.Note, MCDropItem.ItemId, MCDropItem.DropFromItemId);
		}

		/// <summary>
		/// RecordId is omitted from the insert, and the identity read back from the batch becomes
		/// the returned object's RecordId.
		/// </summary>
		public MCDropItem InsertMCDropItem(MCDropItem MCDropItem)
		{
			SqlCommand cmdInsert = con.CreateCommand();
			cmdInsert.Transaction = trans;
			cmdInsert.Parameters.Clear();
			cmdInsert.Parameters.AddWithValue("@DropItemId", MCDropItem.DropItemId);
			cmdInsert.Parameters.AddWithValue("@Quantity", MCDropItem.Quantity);
			cmdInsert.Parameters.AddWithValue("@QuantityTo", MCDropItem.QuantityTo);
			cmdInsert.Parameters.AddWithValue("@Note", MCDropItem.Note);
			cmdInsert.Parameters.AddWithValue("@ItemId", MCDropItem.ItemId);
			cmdInsert.Parameters.AddWithValue("@DropFromItemId", MCDropItem.DropFromItemId);

			cmdInsert.CommandText = "INSERT INTO [MCDropItem] WITH(ROWLOCK) ([DropItemId], [Quantity], [QuantityTo], [Note], [ItemId], [DropFromItemId]) Values(@DropItemId, @Quantity, @QuantityTo, @Note, @ItemId, @DropFromItemId); SELECT cast(@@identity AS int);";

			lock(con)
			{
				try
				{
					SqlDataReader reader;
					cmdInsert.CommandType = CommandType.Text;
					cmdInsert.Transaction = trans;
					OpenConnection();
					reader = cmdInsert.ExecuteReader();
					reader.Read();
					// Column 0 holds the identity selected after the INSERT. The reader is closed
					// before the new object is built.
					int identity = reader.GetInt32(0);
					reader.Close();

					return new MCDropItem(this, identity, MCDropItem.DropItemId, MCDropItem.Quantity, MCDropItem.QuantityTo, MCDropItem.Note, MCDropItem.ItemId, MCDropItem.DropFromItemId);
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Builds the same INSERT as InsertMCDropItem from separate arguments.
		/// </summary>
		public MCDropItem CreateMCDropItem(Guid pDropItemId, int pQuantity, int pQuantityTo, string pNote, Guid pItemId, Guid pDropFromItemId)
		{
			SqlCommand cmdInsert = con.CreateCommand();
			cmdInsert.Transaction = trans;
			cmdInsert.Parameters.Clear();
			cmdInsert.Parameters.AddWithValue("@DropItemId", pDropItemId);
			cmdInsert.Parameters.AddWithValue("@Quantity", pQuantity);
			cmdInsert.Parameters.AddWithValue("@QuantityTo", pQuantityTo);
			cmdInsert.Parameters.AddWithValue("@Note", pNote);
			cmdInsert.Parameters.AddWithValue("@ItemId", pItemId);
			cmdInsert.Parameters.AddWithValue("@DropFromItemId", pDropFromItemId);

			cmdInsert.CommandText = "INSERT INTO [MCDropItem] WITH(ROWLOCK) ([DropItemId], [Quantity], [QuantityTo], [Note], [ItemId], [DropFromItemId]) Values(@DropItemId, @Quantity, @QuantityTo, @Note, @ItemId, @DropFromItemId); SELECT cast(@@identity AS int);";

			lock(con)
			{
				try
				{
					SqlDataReader reader;
					cmdInsert.CommandType = CommandType.Text;
					cmdInsert.Transaction = trans;
					OpenConnection();
					reader = cmdInsert.ExecuteReader();
					reader.Read();
					int identity = reader.GetInt32(0);
					reader.Close();

					return new MCDropItem(this, identity, pDropItemId, pQuantity, pQuantityTo, pNote, pItemId, pDropFromItemId);
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Deletes the MCDropItem row with the given DropItemId. A missing id changes nothing.
		/// </summary>
		public void DeleteMCDropItem(Guid pDropItemId)
		{
			SqlCommand cmdDelete = con.CreateCommand();
			cmdDelete.Transaction = trans;
			cmdDelete.Parameters.Clear();
			cmdDelete.Parameters.AddWithValue("@DropItemId", pDropItemId);

			cmdDelete.CommandText = "DELETE FROM [MCDropItem] WITH(ROWLOCK) WHERE [DropItemId] = @DropItemId;";

			lock(con)
			{
				try
				{
					cmdDelete.CommandType = CommandType.Text;
					cmdDelete.Transaction = trans;
					OpenConnection();
					cmdDelete.ExecuteNonQuery();
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Uses only the entity's DropItemId, so a null argument throws before any SQL runs.
		/// </summary>
		public void DeleteMCDropItem(MCDropItem MCDropItem)
		{
			DeleteMCDropItem(MCDropItem.DropItemId);
		}

		/// <summary>
		/// Removes every MCDropItem row and resets its identity seed.
		/// </summary>
		public void ClearMCDropItem()
		{
			SqlCommand cmdClear = con.CreateCommand();
			cmdClear.Transaction = trans;
			cmdClear.Parameters.Clear();

			cmdClear.CommandText = "Truncate table MCDropItem";

			lock(con)
			{
				try
				{
					cmdClear.CommandType = CommandType.Text;
					cmdClear.Transaction = trans;
					OpenConnection();
					cmdClear.ExecuteNonQuery();
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Passes an empty condition set to the condition-based overload, which returns every
		/// MCEmbeddedFile row.
		/// </summary>
		public MCEmbeddedFileCollection FetchAllMCEmbeddedFile()
		{
			return FetchAllMCEmbeddedFile(new ConditionCollection());
		}
	}
}
