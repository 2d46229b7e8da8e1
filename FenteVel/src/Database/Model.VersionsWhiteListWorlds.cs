using System;
using System.Linq;

using System.Data.SqlClient;
using System.Text;
using System.Data;
using FenteVel.Database;

namespace FenteVel.Database
{
	/// <summary>
	/// Database model class. Contains all methods to manipulate and access the database.
	/// </summary>

	public partial class Model
	{
		#region Public Functions
		/// <summary>
		/// Insert a record into the MCUserCacheListEntry table
		/// </summary>
		/// <returns>The database record encapsulated inside a MCUserCacheListEntry</returns>
		public MCUserCacheListEntry InsertMCUserCacheListEntry(MCUserCacheListEntry MCUserCacheListEntry)
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@UserCacheListEntryId", MCUserCacheListEntry.UserCacheListEntryId);
			cmd.Parameters.AddWithValue("@ExpiresOnDateTime", MCUserCacheListEntry.ExpiresOnDateTime);
			cmd.Parameters.AddWithValue("@ExpiresOnDateTimeStr", MCUserCacheListEntry.ExpiresOnDateTimeStr);
			cmd.Parameters.AddWithValue("@PlayerId", MCUserCacheListEntry.PlayerId);
			cmd.Parameters.AddWithValue("@ListReferenceType", MCUserCacheListEntry.ListReferenceType);
			cmd.Parameters.AddWithValue("@ListReferenceId", MCUserCacheListEntry.ListReferenceId);
			// Runs the insert and, in the same batch, reads back the new identity as an int. The
			// new record is then built from that id plus the values passed in.
			cmd.CommandText = "INSERT INTO [MCUserCacheListEntry] WITH(ROWLOCK) ([UserCacheListEntryId], [ExpiresOnDateTime], [ExpiresOnDateTimeStr], [PlayerId], [ListReferenceType], [ListReferenceId]) Values(@UserCacheListEntryId, @ExpiresOnDateTime, @ExpiresOnDateTimeStr, @PlayerId, @ListReferenceType, @ListReferenceId); SELECT cast(@@identity AS int);";
			lock (con)
			{
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					cmd.Transaction = trans;
					// The transaction is set again inside the lock so the command uses the
					// transaction current at execution time.
					OpenConnection();
					SqlDataReader sqlReader = cmd.ExecuteReader();
					// The batch yields one row holding the new id, and GetInt32 reads it from
					// column 0.
					sqlReader.Read();
					int id = sqlReader.GetInt32(0);
					sqlReader.Close();
					return new MCUserCacheListEntry(this, id, MCUserCacheListEntry.UserCacheListEntryId, MCUserCacheListEntry.ExpiresOnDateTime, MCUserCacheListEntry.ExpiresOnDateTimeStr, MCUserCacheListEntry.PlayerId, MCUserCacheListEntry.ListReferenceType, MCUserCacheListEntry.ListReferenceId);
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Create a new MCUserCacheListEntry record in the database and return
		/// it as a MCUserCacheListEntry object
		/// </summary>
		/// <returns>The MCUserCacheListEntry object</returns>
		public MCUserCacheListEntry CreateMCUserCacheListEntry(Guid pUserCacheListEntryId, DateTime pExpiresOnDateTime, string pExpiresOnDateTimeStr, Guid pPlayerId, MinecraftListReferenceType pListReferenceType, Guid pListReferenceId)
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@UserCacheListEntryId", pUserCacheListEntryId);
			cmd.Parameters.AddWithValue("@ExpiresOnDateTime", pExpiresOnDateTime);
			cmd.Parameters.AddWithValue("@ExpiresOnDateTimeStr", pExpiresOnDateTimeStr);
			cmd.Parameters.AddWithValue("@PlayerId", pPlayerId);
			cmd.Parameters.AddWithValue("@ListReferenceType", pListReferenceType);
			cmd.Parameters.AddWithValue("@ListReferenceId", pListReferenceId);
			cmd.CommandText = "INSERT INTO [MCUserCacheListEntry] WITH(ROWLOCK) ([UserCacheListEntryId], [ExpiresOnDateTime], [ExpiresOnDateTimeStr], [PlayerId], [ListReferenceType], [ListReferenceId]) Values(@UserCacheListEntryId, @ExpiresOnDateTime, @ExpiresOnDateTimeStr, @PlayerId, @ListReferenceType, @ListReferenceId); SELECT cast(@@identity AS int);";
			lock (con)
			{
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();
					SqlDataReader sqlReader = cmd.ExecuteReader();
					sqlReader.Read();
					int id = sqlReader.GetInt32(0);
					sqlReader.Close();
					return new MCUserCacheListEntry(this, id, pUserCacheListEntryId, pExpiresOnDateTime, pExpiresOnDateTimeStr, pPlayerId, pListReferenceType, pListReferenceId);
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Delete a record from the MCUserCacheListEntry table.
		/// </summary>
		public void DeleteMCUserCacheListEntry(Guid pUserCacheListEntryId)
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@UserCacheListEntryId", pUserCacheListEntryId);
			// Deleting an id that has no row affects nothing and raises no error.
			cmd.CommandText = "DELETE FROM [MCUserCacheListEntry] WITH(ROWLOCK) WHERE [UserCacheListEntryId] = @UserCacheListEntryId;";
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
		/// Delete a record from the MCUserCacheListEntry table.
		/// </summary>
		public void DeleteMCUserCacheListEntry(MCUserCacheListEntry MCUserCacheListEntry)
		{
			// Deletes by UserCacheListEntryId, so the entry's other values play no part in which
			// row is removed.
			DeleteMCUserCacheListEntry(MCUserCacheListEntry.UserCacheListEntryId);
		}

		/// <summary>
		/// Deletes all records from the MCUserCacheListEntry table.
		/// </summary>
		public void ClearMCUserCacheListEntry()
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			// TRUNCATE removes every row at once and resets the table's identity seed. SQL Server
			// refuses it on a table that a foreign key references.
			cmd.CommandText = "Truncate table MCUserCacheListEntry";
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

		#region Partial Vars MCVersion
		#region FetchAll
		/// <summary>
		/// Retrieve all records from the MCVersion table.
		/// </summary>
		/// <returns>A collection of MCVersion objects representing all records in the table.</returns>
		public MCVersionCollection FetchAllMCVersion()
		{
			// An empty condition array produces a query with no WHERE clause, which returns all
			// rows.
			return FetchAllMCVersion(new ConditionCollection(new Condition[0]));
		}

		/// <summary>
		/// Retrieve records from the MCVersion table according to a set of conditions.
		/// </summary>
		/// <param name="conditions">Represents a collection of conditions that will be used to produce a specific set of records from the table.</param>
		/// <returns>A collection of MCVersion objects representing the specific records in the table.</returns>
		public MCVersionCollection FetchAllMCVersion(ConditionCollection conditions)
		{
			// Builds a SELECT over MCVersion from the conditions, ANDed in order. With no
			// conditions no WHERE clause is added and every row is returned.
			StringBuilder sb = new StringBuilder();

			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();

			bool first = true;

			sb.Append("SELECT * FROM [MCVersion]");

			foreach (Condition condition in conditions)
			{
				// A condition on another table's field throws before any SQL is built or run, so
				// one bad condition rejects the whole query.
				if (!(condition.Field is MCVersionField))
					throw new System.Exception("Invalid field");

				// The parameter name is the field name plus the condition's Number when it is
				// non-zero, so the same field can appear twice. For example, PlayerId with Number
				// 2 becomes @PlayerId2, and with Number 0 it stays @PlayerId. A Record value is
				// passed as its RecordID rather than the object.
				if (condition.Value is Record)
					cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), (condition.Value as Record).RecordID);
				else
					cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), condition.Value);

				// Only the first condition opens the WHERE clause; each later one is joined with
				// AND.
				if (first)
					sb.Append(" WHERE ");
				else
					sb.Append(" AND ");

				// Between needs a second bound. Its parameter takes the same name with a "B"
				// suffix, giving "PlayerId BETWEEN @PlayerId AND @PlayerIdB" once GetOperator
				// supplies the keyword.
				if (condition.Operator == Operator.Between)
				{
					if (condition.ValueB is Record)
						cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", (condition.ValueB as Record).RecordID);
					else
						cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString())+ "B", condition.ValueB);

					sb.Append(string.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
				}
				else
					sb.Append(string.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));

				first = false;
			}

			cmd.CommandText = sb.ToString();

			// The connection is shared by every method of this model, so each command runs under a
			// lock on it. It is opened just before execution and closed in finally even when the
			// query throws.
			lock (con)
			{
				SqlDataReader reader = null;
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					OpenConnection();
					reader = cmd.ExecuteReader();
					MCVersionCollection collection = new MCVersionCollection();
					while (reader.Read())
						collection.Add(ReadMCVersionRecord(reader));
					return collection;
				}
				finally
				{
					// The reader is closed before the connection is released, and only when
					// ExecuteReader got far enough to create it.
					if (reader != null) reader.Close();
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Retrieve records from the MCVersion table according to a set of conditions.
		/// </summary>
		/// <param name="conditions">Represents a set of conditions that
		/// will be used to produce a specific set of records from the table.</param>
		/// <returns>A collection of MCVersion objects representing the specific records in the table.</returns>
		public MCVersionCollection FetchAllMCVersion(params Condition[] conditions)
		{
			// Wraps the array so callers can list conditions inline; passing none returns every
			// row.
			return FetchAllMCVersion(new ConditionCollection(conditions));
		}
		#endregion

		#region Fetch
		/// <summary>
		/// Retrieve a single record from the MCVersion table.
		/// </summary>
		/// <returns>A MCVersion object representing the record.</returns>
		public MCVersion FetchMCVersion(int pRecordId)
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@RecordId", pRecordId);
			// Returns null rather than throwing when no row has this RecordId.
			cmd.CommandText = "SELECT * FROM [MCVersion] WITH(ROWLOCK) WHERE RecordId = @RecordId";
			lock (con)
			{
				SqlDataReader reader = null;
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					OpenConnection();
					reader = cmd.ExecuteReader();
					if (reader.Read())
						return ReadMCVersionRecord(reader);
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

			/// <summary>
			/// Retrieve a single record from the MCVersion table.
			/// </summary>
			/// <returns>A MCVersion object representing the record.</returns>
		public MCVersion FetchMCVersion(ConditionCollection conditions)
		{
			// No ORDER BY is applied, so with several matches the record returned is whichever row
			// the database yields first. When nothing matches the result is null.
			MCVersionCollection collection = FetchAllMCVersion(conditions);
			if (collection.Count == 0)
				return null;
			else
				return collection.GetByIndex(0);
		}

		/// <summary>
		/// Retrieve a single record from the MCVersion table.
		/// </summary>
		/// <returns>A MCVersion object representing the record.</returns>
		public MCVersion FetchMCVersion(params Condition[] conditions)
		{
			return FetchMCVersion(new ConditionCollection(conditions));
		}
		#endregion
		#region ReadRecord
		private MCVersion ReadMCVersionRecord(SqlDataReader reader)
		{
			// Columns are looked up by name, so the column order of SELECT * does not matter, but
			// every named column must exist.
			return new MCVersion(this, reader.GetInt32(reader.GetOrdinal("RecordId")), reader.GetString(reader.GetOrdinal("DBVersion")));
		}
		#endregion
		#region Construct
		/// <summary>
		/// Get a new uninitialized MCVersion object.
		/// </summary>
		public MCVersion ConstructMCVersion()
		{
			return new MCVersion(this);
		}
		#endregion
		#region Edit
		/// <summary>
		/// Edit a record in the MCVersion table and save it in the database.
		/// </summary>
		/// <param name="MCVersion">The MCVersion object to be saved. This object must have been retrieved from this wrapper object.</param>
		public MCVersion EditMCVersion(MCVersion MCVersion)
		{
			// Builds an UPDATE that sets only the fields flagged as changed and never the key
			// field.
			StringBuilder sb = new StringBuilder();

			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();

			sb.Append("UPDATE [MCVersion] WITH(ROWLOCK) Set ");

			bool first = true;
			// Field indexes are cast straight to MCVersionField, so the enum values must run from
			// 0 to FieldCount - 1 in column order.
			for (int i = 0; i < MCVersion.FieldCount; i++)
			{
				if ((int)MCVersion.KeyField == i) continue;

				MCVersionField tempField = (MCVersionField)(i);
				if (!MCVersion.IsFieldChanged(tempField)) continue;
				if (!first)
					sb.Append(", ");
				sb.Append(string.Format("[{0}] = @{0}", tempField.ToString()));
				cmd.Parameters.AddWithValue("@" + tempField.ToString(), MCVersion[tempField]);
				first = false;
			}
			// When no field has changed, the same object is returned and no command is sent.
			if (first) return MCVersion;


			cmd.Parameters.AddWithValue("@RecordId", MCVersion.RecordId);

			// The WHERE clause is named after KeyField, so KeyField must match the parameter added
			// just above for the update to find its row.
			sb.Append(string.Format(" WHERE [{0}] = @{0}", MCVersion.KeyField.ToString()));
			cmd.CommandText = sb.ToString();

			lock (con)
			{
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();
					cmd.ExecuteNonQuery();
					// The caller gets a new object built from the values just written, not the one
					// passed in.
					return new MCVersion(this, MCVersion.RecordId, MCVersion.DBVersion);
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		#endregion
		#region Insert
		/// <summary>
		/// Insert a record into the MCVersion table
		/// </summary>
		/// <returns>The database record encapsulated inside a MCVersion</returns>
		public MCVersion InsertMCVersion(MCVersion MCVersion)
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@DBVersion", MCVersion.DBVersion);
			// The identity is cast to int so that GetInt32 can read it. The new record's id comes
			// from this result, not from the object passed in.
			cmd.CommandText = "INSERT INTO [MCVersion] WITH(ROWLOCK) ([DBVersion]) Values(@DBVersion); SELECT cast(@@identity AS int);";
			lock (con)
			{
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();

					SqlDataReader sqlReader = cmd.ExecuteReader();
					sqlReader.Read();
					int id = sqlReader.GetInt32(0);
					sqlReader.Close();
					return new MCVersion(this, id, MCVersion.DBVersion);
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Create a new MCVersion record in the database and return
		/// it as a MCVersion object
		/// </summary>
		/// <returns>The MCVersion object</returns>
		public MCVersion CreateMCVersion(string pDBVersion)
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@DBVersion", pDBVersion);
			cmd.CommandText = "INSERT INTO [MCVersion] WITH(ROWLOCK) ([DBVersion]) Values(@DBVersion); SELECT cast(@@identity AS int);";
			lock (con)
			{
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();

					SqlDataReader sqlReader = cmd.ExecuteReader();
					sqlReader.Read();
					int id = sqlReader.GetInt32(0);
					sqlReader.Close();
					return new MCVersion(this, id, pDBVersion);
				}
				finally
				{
					CloseConnection();
				}
			}
		}
		#endregion

		#region Delete
		/// <summary>
		/// Delete a record from the MCVersion table.
		/// </summary>
		public void DeleteMCVersion(int pRecordId)
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@RecordId", pRecordId);
			// The delete matches on RecordId; a missing id changes nothing and throws nothing.
			cmd.CommandText = "DELETE FROM [MCVersion] WITH(ROWLOCK) WHERE [RecordId] = @RecordId;";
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
		/// Delete a record from the MCVersion table.
		/// </summary>
		public void DeleteMCVersion(MCVersion MCVersion)
		{
			DeleteMCVersion(MCVersion.RecordId);
		}

		/// <summary>
		/// Deletes all records from the MCVersion table.
		/// </summary>
		public void ClearMCVersion()
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			// TRUNCATE empties the whole table and resets its identity seed. SQL Server rejects it
			// when another table references this one through a foreign key.
			cmd.CommandText = "Truncate table MCVersion";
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
		#endregion
		#region Partial Vars MCWhiteListEntry
		#region FetchAll
		/// <summary>
		/// Retrieve all records from the MCWhiteListEntry table.
		/// </summary>
		/// <returns>A collection of MCWhiteListEntry objects representing all records in the table.</returns>
		public MCWhiteListEntryCollection FetchAllMCWhiteListEntry()
		{
			return FetchAllMCWhiteListEntry(new ConditionCollection(new Condition[0]));
		}

		/// <summary>
		/// Retrieve records from the MCWhiteListEntry table according to a set of conditions.
		/// </summary>
		/// <param name="conditions">Represents a collection of conditions that will be used to produce a specific set of records from the table.</param>
		/// <returns>A collection of MCWhiteListEntry objects representing the specific records in the table.</returns>
		public MCWhiteListEntryCollection FetchAllMCWhiteListEntry(ConditionCollection conditions)
		{
			StringBuilder sb = new StringBuilder();

			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();

			bool first = true;

			sb.Append("SELECT * FROM [MCWhiteListEntry]");

			// Each condition must use a MCWhiteListEntryField. Parameter names follow the field
			// plus its Number when non-zero, and Between adds a "B"-suffixed second bound.
			foreach (Condition condition in conditions)
			{
				if (!(condition.Field is MCWhiteListEntryField))
					throw new System.Exception("Invalid field");

				if (condition.Value is Record)
					cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), (condition.Value as Record).RecordID);
				else
					cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), condition.Value);

				if (first)
					sb.Append(" WHERE ");
				else
					sb.Append(" AND ");

				if (condition.Operator == Operator.Between)
				{
					if (condition.ValueB is Record)
						cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", (condition.ValueB as Record).RecordID);
					else
						cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString())+ "B", condition.ValueB);

					sb.Append(string.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
				}
				else
					sb.Append(string.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));

				first = false;
			}

			cmd.CommandText = sb.ToString();

			lock (con)
			{
				SqlDataReader reader = null;
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					OpenConnection();
					reader = cmd.ExecuteReader();
					MCWhiteListEntryCollection collection = new MCWhiteListEntryCollection();
					while (reader.Read())
						collection.Add(ReadMCWhiteListEntryRecord(reader));
					return collection;
				}
				finally
				{
					if (reader != null) reader.Close();
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Retrieve records from the MCWhiteListEntry table according to a set of conditions.
		/// </summary>
		/// <param name="conditions">Represents a set of conditions that
		/// will be used to produce a specific set of records from the table.</param>
		/// <returns>A collection of MCWhiteListEntry objects representing the specific records in the table.</returns>
		public MCWhiteListEntryCollection FetchAllMCWhiteListEntry(params Condition[] conditions)
		{
			return FetchAllMCWhiteListEntry(new ConditionCollection(conditions));
		}
		#endregion

		#region Fetch
		/// <summary>
		/// Retrieve a single record from the MCWhiteListEntry table.
		/// </summary>
		/// <returns>A MCWhiteListEntry object representing the record.</returns>
		public MCWhiteListEntry FetchMCWhiteListEntry(Guid pWhiteListEntryId)
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@WhiteListEntryId", pWhiteListEntryId);
			// Looks the row up by WhiteListEntryId, not RecordId, and returns null when none
			// matches.
			cmd.CommandText = "SELECT * FROM [MCWhiteListEntry] WITH(ROWLOCK) WHERE WhiteListEntryId = @WhiteListEntryId";
			lock (con)
			{
				SqlDataReader reader = null;
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					OpenConnection();
					reader = cmd.ExecuteReader();
					if (reader.Read())
						return ReadMCWhiteListEntryRecord(reader);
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

			/// <summary>
			/// Retrieve a single record from the MCWhiteListEntry table.
			/// </summary>
			/// <returns>A MCWhiteListEntry object representing the record.</returns>
		public MCWhiteListEntry FetchMCWhiteListEntry(ConditionCollection conditions)
		{
			MCWhiteListEntryCollection collection = FetchAllMCWhiteListEntry(conditions);
			if (collection.Count == 0)
				return null;
			else
				return collection.GetByIndex(0);
		}

		/// <summary>
		/// Retrieve a single record from the MCWhiteListEntry table.
		/// </summary>
		/// <returns>A MCWhiteListEntry object representing the record.</returns>
		public MCWhiteListEntry FetchMCWhiteListEntry(params Condition[] conditions)
		{
			return FetchMCWhiteListEntry(new ConditionCollection(conditions));
		}
		#endregion
		#region ReadRecord
		private MCWhiteListEntry ReadMCWhiteListEntryRecord(SqlDataReader reader)
		{
			// ListReferenceType is stored as an int and cast back to the enum. An unknown number
			// still casts without error.
			return new MCWhiteListEntry(this, reader.GetInt32(reader.GetOrdinal("RecordId")), reader.GetGuid(reader.GetOrdinal("WhiteListEntryId")), reader.GetGuid(reader.GetOrdinal("PlayerId")), (MinecraftListReferenceType)reader.GetInt32(reader.GetOrdinal("ListReferenceType")), reader.GetGuid(reader.GetOrdinal("ListReferenceId")));
		}
		#endregion
		#region Construct
		/// <summary>
		/// Get a new uninitialized MCWhiteListEntry object.
		/// </summary>
		public MCWhiteListEntry ConstructMCWhiteListEntry()
		{
			return new MCWhiteListEntry(this);
		}
		#endregion
		#region Edit
		/// <summary>
		/// Edit a record in the MCWhiteListEntry table and save it in the database.
		/// </summary>
		/// <param name="MCWhiteListEntry">The MCWhiteListEntry object to be saved. This object must have been retrieved from this wrapper object.</param>
		public MCWhiteListEntry EditMCWhiteListEntry(MCWhiteListEntry MCWhiteListEntry)
		{
			StringBuilder sb = new StringBuilder();

			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();

			sb.Append("UPDATE [MCWhiteListEntry] WITH(ROWLOCK) Set ");

			bool first = true;
			// Only changed non-key fields are written, so the enum values must be numbered from 0
			// to FieldCount - 1.
			for (int i = 0; i < MCWhiteListEntry.FieldCount; i++)
			{
				if ((int)MCWhiteListEntry.KeyField == i) continue;

				MCWhiteListEntryField tempField = (MCWhiteListEntryField)(i);
				if (!MCWhiteListEntry.IsFieldChanged(tempField)) continue;
				if (!first)
					sb.Append(", ");
				sb.Append(string.Format("[{0}] = @{0}", tempField.ToString()));
				cmd.Parameters.AddWithValue("@" + tempField.ToString(), MCWhiteListEntry[tempField]);
				first = false;
			}
			// Nothing changed, so the object is returned as is and no command runs.
			if (first) return MCWhiteListEntry;


			cmd.Parameters.AddWithValue("@WhiteListEntryId", MCWhiteListEntry.WhiteListEntryId);

			// The row is found through the column KeyField names, and the parameter added above
			// supplies its value.
			sb.Append(string.Format(" WHERE [{0}] = @{0}", MCWhiteListEntry.KeyField.ToString()));
			cmd.CommandText = sb.ToString();

			lock (con)
			{
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();
					cmd.ExecuteNonQuery();
					return new MCWhiteListEntry(this, MCWhiteListEntry.RecordId, MCWhiteListEntry.WhiteListEntryId, MCWhiteListEntry.PlayerId, MCWhiteListEntry.ListReferenceType, MCWhiteListEntry.ListReferenceId);
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		#endregion
		#region Insert
		/// <summary>
		/// Insert a record into the MCWhiteListEntry table
		/// </summary>
		/// <returns>The database record encapsulated inside a MCWhiteListEntry</returns>
		public MCWhiteListEntry InsertMCWhiteListEntry(MCWhiteListEntry MCWhiteListEntry)
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@WhiteListEntryId", MCWhiteListEntry.WhiteListEntryId);
			cmd.Parameters.AddWithValue("@PlayerId", MCWhiteListEntry.PlayerId);
			cmd.Parameters.AddWithValue("@ListReferenceType", MCWhiteListEntry.ListReferenceType);
			cmd.Parameters.AddWithValue("@ListReferenceId", MCWhiteListEntry.ListReferenceId);
			// Both the insert and the identity read run as one batch, and the returned entry takes
			// its RecordId from that result.
			cmd.CommandText = "INSERT INTO [MCWhiteListEntry] WITH(ROWLOCK) ([WhiteListEntryId], [PlayerId], [ListReferenceType], [ListReferenceId]) Values(@WhiteListEntryId, @PlayerId, @ListReferenceType, @ListReferenceId); SELECT cast(@@identity AS int);";
			lock (con)
			{
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();

					SqlDataReader sqlReader = cmd.ExecuteReader();
					sqlReader.Read();
					int id = sqlReader.GetInt32(0);
					sqlReader.Close();
					return new MCWhiteListEntry(this, id, MCWhiteListEntry.WhiteListEntryId, MCWhiteListEntry.PlayerId, MCWhiteListEntry.ListReferenceType, MCWhiteListEntry.ListReferenceId);
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Create a new MCWhiteListEntry record in the database and return
		/// it as a MCWhiteListEntry object
		/// </summary>
		/// <returns>The MCWhiteListEntry object</returns>
		public MCWhiteListEntry CreateMCWhiteListEntry(Guid pWhiteListEntryId, Guid pPlayerId, MinecraftListReferenceType pListReferenceType, Guid pListReferenceId)
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@WhiteListEntryId", pWhiteListEntryId);
			cmd.Parameters.AddWithValue("@PlayerId", pPlayerId);
			cmd.Parameters.AddWithValue("@ListReferenceType", pListReferenceType);
			cmd.Parameters.AddWithValue("@ListReferenceId", pListReferenceId);
			cmd.CommandText = "INSERT INTO [MCWhiteListEntry] WITH(ROWLOCK) ([WhiteListEntryId], [PlayerId], [ListReferenceType], [ListReferenceId]) Values(@WhiteListEntryId, @PlayerId, @ListReferenceType, @ListReferenceId); SELECT cast(@@identity AS int);";
			lock (con)
			{
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();

					SqlDataReader sqlReader = cmd.ExecuteReader();
					sqlReader.Read();
					int id = sqlReader.GetInt32(0);
					sqlReader.Close();
					return new MCWhiteListEntry(this, id, pWhiteListEntryId, pPlayerId, pListReferenceType, pListReferenceId);
				}
				finally
				{
					CloseConnection();
				}
			}
		}
		#endregion

		#region Delete
		/// <summary>
		/// Delete a record from the MCWhiteListEntry table.
		/// </summary>
		public void DeleteMCWhiteListEntry(Guid pWhiteListEntryId)
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@WhiteListEntryId", pWhiteListEntryId);
			// Removes at most the rows whose WhiteListEntryId equals the given value; a missing id
			// is not an error.
			cmd.CommandText = "DELETE FROM [MCWhiteListEntry] WITH(ROWLOCK) WHERE [WhiteListEntryId] = @WhiteListEntryId;";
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
		/// Delete a record from the MCWhiteListEntry table.
		/// </summary>
		public void DeleteMCWhiteListEntry(MCWhiteListEntry MCWhiteListEntry)
		{
			DeleteMCWhiteListEntry(MCWhiteListEntry.WhiteListEntryId);
		}

		/// <summary>
		/// Deletes all records from the MCWhiteListEntry table.
		/// </summary>
		public void ClearMCWhiteListEntry()
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			// Empties the whole table at once; SQL Server will not truncate a table that a foreign
			// key references.
			cmd.CommandText = "Truncate table MCWhiteListEntry";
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
		#endregion
		#region Partial Vars MCWorld
		#region FetchAll
		/// <summary>
		/// Retrieve all records from the MCWorld table.
		/// </summary>
		/// <returns>A collection of MCWorld objects representing all records in the table.</returns>
		public MCWorldCollection FetchAllMCWorld()
		{
			return FetchAllMCWorld(new ConditionCollection(new Condition[0]));
		}

		/// <summary>
		/// Retrieve records from the MCWorld table according to a set of conditions.
		/// </summary>
		/// <param name="conditions">Represents a collection of conditions that will be used to produce a specific set of records from the table.</param>
		/// <returns>A collection of MCWorld objects representing the specific records in the table.</returns>
		public MCWorldCollection FetchAllMCWorld(ConditionCollection conditions)
		{
			StringBuilder sb = new StringBuilder();

			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();

			bool first = true;

			sb.Append("SELECT * FROM [MCWorld]");

			// Same rules as the other tables: fields must be MCWorldField, conditions are ANDed,
			// and an empty set returns every world.
			foreach (Condition condition in conditions)
			{
				if (!(condition.Field is MCWorldField))
					throw new System.Exception("Invalid field");

				if (condition.Value is Record)
					cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), (condition.Value as Record).RecordID);
				else
					cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), condition.Value);

				if (first)
					sb.Append(" WHERE ");
				else
					sb.Append(" AND ");

				if (condition.Operator == Operator.Between)
				{
					if (condition.ValueB is Record)
						cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", (condition.ValueB as Record).RecordID);
					else
						cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString())+ "B", condition.ValueB);

					sb.Append(string.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
				}
				else
					sb.Append(string.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));

				first = false;
			}

			cmd.CommandText = sb.ToString();

			// Serialised on the shared connection. The reader is closed in finally, then the
			// connection.
			lock (con)
			{
				SqlDataReader reader = null;
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					OpenConnection();
					reader = cmd.ExecuteReader();
					MCWorldCollection collection = new MCWorldCollection();
					while (reader.Read())
						collection.Add(ReadMCWorldRecord(reader));
					return collection;
				}
				finally
				{
					if (reader != null) reader.Close();
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Retrieve records from the MCWorld table according to a set of conditions.
		/// </summary>
		/// <param name="conditions">Represents a set of conditions that
		/// will be used to produce a specific set of records from the table.</param>
		/// <returns>A collection of MCWorld objects representing the specific records in the table.</returns>
		public MCWorldCollection FetchAllMCWorld(params Condition[] conditions)
		{
			return FetchAllMCWorld(new ConditionCollection(conditions));
		}
		#endregion
		#region Fetch
		/// <summary>
		/// Retrieve a single record from the MCWorld table.
		/// </summary>
		/// <returns>A MCWorld object representing the record.</returns>
		public MCWorld FetchMCWorld(Guid pWorldId)
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@WorldId", pWorldId);
			cmd.CommandText = "SELECT * FROM [MCWorld] WITH(ROWLOCK) WHERE WorldId = @WorldId";
			lock (con)
			{
				SqlDataReader reader = null;
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					OpenConnection();
					reader = cmd.ExecuteReader();
					if (reader.Read())
						return ReadMCWorldRecord(reader);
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
		#endregion
		#region ReadRecord
		private MCWorld ReadMCWorldRecord(SqlDataReader reader)
		{
			return new MCWorld(this, reader.GetInt32(reader.GetOrdinal("RecordId")), reader.GetGuid(reader.GetOrdinal("WorldId")), reader.GetString(reader.GetOrdinal("Name")), reader.GetGuid(reader.GetOrdinal("WorldImageId")), reader.GetGuid(reader.GetOrdinal("ServerId")), reader.GetInt32(reader.GetOrdinal("WorldImageVersion")), reader.GetGuid(reader.GetOrdinal("InventoryId")));
		}
		#endregion
		#region Construct
		/// <summary>
		/// Get a new uninitialized MCWorld object.
		/// </summary>
		public MCWorld ConstructMCWorld()
		{
			return new MCWorld(this);
		}
		#endregion
		#region Edit
		/// <summary>
		/// Edit a record in the MCWorld table and save it in the database.
		/// </summary>
		/// <param name="MCWorld">The MCWorld object to be saved. This object must have been retrieved from this wrapper object.</param>
		public MCWorld EditMCWorld(MCWorld MCWorld)
		{
			StringBuilder sb = new StringBuilder();

			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();

			sb.Append("UPDATE [MCWorld] WITH(ROWLOCK) Set ");

			bool first = true;
			for (int i = 0; i < MCWorld.FieldCount; i++)
			{
				if ((int)MCWorld.KeyField == i) continue;

				MCWorldField tempField = (MCWorldField)(i);
				if (!MCWorld.IsFieldChanged(tempField)) continue;
				if (!first)
					sb.Append(", ");
				sb.Append(string.Format("[{0}] = @{0}", tempField.ToString()));
				cmd.Parameters.AddWithValue("@" + tempField.ToString(), MCWorld[tempField]);
				first = false;
			}
			if (first) return MCWorld;


			cmd.Parameters.AddWithValue("@WorldId", MCWorld.WorldId);

			sb.Append(string.Format(" WHERE [{0}] = @{0}", MCWorld.KeyField.ToString()));
			cmd.CommandText = sb.ToString();

			lock (con)
			{
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();
					cmd.ExecuteNonQuery();
					return new MCWorld(this, MCWorld.RecordId, MCWorld.WorldId, MCWorld.Name, MCWorld.WorldImageId, MCWorld.ServerId, MCWorld.WorldImageVersion, MCWorld.InventoryId);
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		#endregion
		#region Insert
		/// <summary>
		/// Insert a record into the MCWorld table
		/// </summary>
		/// <returns>The database record encapsulated inside a MCWorld</returns>
		public MCWorld InsertMCWorld(MCWorld MCWorld)
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@WorldId", MCWorld.WorldId);
			cmd.Parameters.AddWithValue("@Name", MCWorld.Name);
			cmd.Parameters.AddWithValue("@WorldImageId", MCWorld.WorldImageId);
			cmd.Parameters.AddWithValue("@ServerId", MCWorld.ServerId);
			cmd.Parameters.AddWithValue("@WorldImageVersion", MCWorld.WorldImageVersion);
			cmd.Parameters.AddWithValue("@InventoryId", MCWorld.InventoryId);
			cmd.CommandText = "INSERT INTO [MCWorld] WITH(ROWLOCK) ([WorldId], [Name], [WorldImageId], [ServerId], [WorldImageVersion], [InventoryId]) Values(@WorldId, @Name, @WorldImageId, @ServerId, @WorldImageVersion, @InventoryId); SELECT cast(@@identity AS int);";
			lock (con)
			{
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();

					SqlDataReader sqlReader = cmd.ExecuteReader();
					sqlReader.Read();
					int id = sqlReader.GetInt32(0);
					sqlReader.Close();
					return new MCWorld(this, id, MCWorld.WorldId, MCWorld.Name, MCWorld.WorldImageId, MCWorld.ServerId, MCWorld.WorldImageVersion, MCWorld.InventoryId);
				}
				finally
				{
					CloseConnection();
				}
			}
		}
		#endregion
		#endregion
		#region Partial Vars MCWorldPlayer
		#region FetchAll
		/// <summary>
		/// Retrieve records from the MCWorldPlayer table according to a set of conditions.
		/// </summary>
		/// <param name="conditions">Represents a collection of conditions that will be used to produce a specific set of records from the table.</param>
		/// <returns>A collection of MCWorldPlayer objects representing the specific records in the table.</returns>
		public MCWorldPlayerCollection FetchAllMCWorldPlayer(ConditionCollection conditions)
		{
			StringBuilder sb = new StringBuilder();

			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();

			bool first = true;

			sb.Append("SELECT * FROM [MCWorldPlayer]");

			foreach (Condition condition in conditions)
			{
				if (!(condition.Field is MCWorldPlayerField))
					throw new System.Exception("Invalid field");

				if (condition.Value is Record)
					cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), (condition.Value as Record).RecordID);
				else
					cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), condition.Value);

				if (first)
					sb.Append(" WHERE ");
				else
					sb.Append(" AND ");

				if (condition.Operator == Operator.Between)
				{
					if (condition.ValueB is Record)
						cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", (condition.ValueB as Record).RecordID);
					else
						cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString())+ "B", condition.ValueB);

					sb.Append(string.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
				}
				else
					sb.Append(string.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));

				first = false;
			}

			cmd.CommandText = sb.ToString();

			lock (con)
			{
				SqlDataReader reader = null;
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					OpenConnection();
					reader = cmd.ExecuteReader();
					MCWorldPlayerCollection collection = new MCWorldPlayerCollection();
					while (reader.Read())
						collection.Add(ReadMCWorldPlayerRecord(reader));
					return collection;
				}
				finally
				{
					if (reader != null) reader.Close();
					CloseConnection();
				}
			}
		}
		#endregion
		#region Fetch
		/// <summary>
		/// Retrieve a single record from the MCWorldPlayer table.
		/// </summary>
		/// <returns>A MCWorldPlayer object representing the record.</returns>
		public MCWorldPlayer FetchMCWorldPlayer(Guid pWorldPlayerId)
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@WorldPlayerId", pWorldPlayerId);
			cmd.CommandText = "SELECT * FROM [MCWorldPlayer] WITH(ROWLOCK) WHERE WorldPlayerId = @WorldPlayerId";
			lock (con)
			{
				SqlDataReader reader = null;
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					OpenConnection();
					reader = cmd.ExecuteReader();
					if (reader.Read())
						return ReadMCWorldPlayerRecord(reader);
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
		#endregion
		#region ReadRecord
		private MCWorldPlayer ReadMCWorldPlayerRecord(SqlDataReader reader)
		{
			return new MCWorldPlayer(this, reader.GetInt32(reader.GetOrdinal("RecordId")), reader.GetGuid(reader.GetOrdinal("WorldPlayerId")), reader.GetGuid(reader.GetOrdinal("PlayerId")), reader.GetGuid(reader.GetOrdinal("PlayerSlotId")), reader.GetGuid(reader.GetOrdinal("WorldId")), reader.GetInt32(reader.GetOrdinal("Money")));
		}
		#endregion
		#region Construct
		/// <summary>
		/// Get a new uninitialized MCWorldPlayer object.
		/// </summary>
		public MCWorldPlayer ConstructMCWorldPlayer()
		{
			return new MCWorldPlayer(this);
		}
		#endregion
		#region Edit
		/// <summary>
		/// Edit a record in the MCWorldPlayer table and save it in the database.
		/// </summary>
		/// <param name="MCWorldPlayer">The MCWorldPlayer object to be saved. This object must have been retrieved from this wrapper object.</param>
		public MCWorldPlayer EditMCWorldPlayer(MCWorldPlayer MCWorldPlayer)
		{
			StringBuilder sb = new StringBuilder();

			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();

			sb.Append("UPDATE [MCWorldPlayer] WITH(ROWLOCK) Set ");

			bool first = true;
			for (int i = 0; i < MCWorldPlayer.FieldCount; i++)
			{
				if ((int)MCWorldPlayer.KeyField == i) continue;

				MCWorldPlayerField tempField = (MCWorldPlayerField)(i);
				if (!MCWorldPlayer.IsFieldChanged(tempField)) continue;
				if (!first)
					sb.Append(", ");
				sb.Append(string.Format("[{0}] = @{0}", tempField.ToString()));
				cmd.Parameters.AddWithValue("@" + tempField.ToString(), MCWorldPlayer[tempField]);
				first = false;
			}
			if (first) return MCWorldPlayer;


			cmd.Parameters.AddWithValue("@WorldPlayerId", MCWorldPlayer.WorldPlayerId);

			sb.Append(string.Format(" WHERE [{0}] = @{0}", MCWorldPlayer.KeyField.ToString()));
			cmd.CommandText = sb.ToString();

			lock (con)
			{
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();
					cmd.ExecuteNonQuery();
					return new MCWorldPlayer(this, MCWorldPlayer.RecordId, MCWorldPlayer.WorldPlayerId, MCWorldPlayer.PlayerId, MCWorldPlayer.PlayerSlotId, MCWorldPlayer.WorldId, MCWorldPlayer.Money);
				}
				finally
				{
					CloseConnection();
				}
			}
		}

		#endregion
		#region Insert
		/// <summary>
		/// Insert a record into the MCWorldPlayer table
		/// </summary>
		/// <returns>The database record encapsulated inside a MCWorldPlayer</returns>
		public MCWorldPlayer InsertMCWorldPlayer(MCWorldPlayer MCWorldPlayer)
		{
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@WorldPlayerId", MCWorldPlayer.WorldPlayerId);
			cmd.Parameters.AddWithValue("@PlayerId", MCWorldPlayer.PlayerId);
			cmd.Parameters.AddWithValue("@PlayerSlotId", MCWorldPlayer.PlayerSlotId);
			cmd.Parameters.AddWithValue("@WorldId", MCWorldPlayer.WorldId);
			cmd.Parameters.AddWithValue("@Money", MCWorldPlayer.Money);
			cmd.CommandText = "INSERT INTO [MCWorldPlayer] WITH(ROWLOCK) ([WorldPlayerId], [PlayerId], [PlayerSlotId], [WorldId], [Money]) Values(@WorldPlayerId, @PlayerId, @PlayerSlotId, @WorldId, @Money); SELECT cast(@@identity AS int);";
			lock (con)
			{
				try
				{
					cmd.CommandType = System.Data.CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();

					SqlDataReader sqlReader = cmd.ExecuteReader();
					sqlReader.Read();
					int id = sqlReader.GetInt32(0);
					sqlReader.Close();
					return new MCWorldPlayer(this, id, MCWorldPlayer.WorldPlayerId, MCWorldPlayer.PlayerId, MCWorldPlayer.PlayerSlotId, MCWorldPlayer.WorldId, MCWorldPlayer.Money);
				}
				finally
				{
					CloseConnection();
				}
			}
		}
		#endregion
		#endregion
	}
}
