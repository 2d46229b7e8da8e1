/*
 * Reads and writes rows of three SQL Server tables, MCServerProperty, MCUser and
 * MCUserCacheListEntry, as part of the partial Model class. Each method builds a SqlCommand on the
 * shared connection con and enlists it in the shared transaction trans. It then locks con and
 * wraps execution in OpenConnection and a finally that calls CloseConnection, so a failing
 * statement still reaches CloseConnection. Condition fetches compose a parameterised WHERE clause
 * and map rows through private Read...Record helpers. Edits send only changed columns, and inserts
 * read back the new identity value.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FenteVel.Database {
#region Model
	public partial class Model {
		public MCServerPropertyCollection FetchAllMCServerProperty(ConditionCollection conditions) {
			StringBuilder query = new StringBuilder();
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			bool firstCondition = true;
			query.Append("SELECT * FROM [MCServerProperty]");

			// Append conditions
			foreach(Condition c in conditions) {
				// A condition whose field is not an MCServerPropertyField throws a plain Exception
				// before any SQL is sent, so conditions cannot be mixed across tables.
				if(!(c.Field is MCServerPropertyField))
					throw new Exception("Invalid field");
				// A Record value is bound by its RecordID rather than as the object, so a column
				// can be compared with another record's id.
				if(c.Value is Record)
					cmd.Parameters.AddWithValue(("@" + c.Field.ToString()) + (c.Number == 0 ? "" : c.Number.ToString()), ((Record)(c.Value)).RecordID);
				else
					cmd.Parameters.AddWithValue(("@" + c.Field.ToString()) + (c.Number == 0 ? "" : c.Number.ToString()), c.Value);
				// The first condition opens the WHERE clause and each later one is prefixed with
				// AND, so all conditions must hold at once.
				if(firstCondition)
					query.Append(" WHERE ");
				else
					query.Append(" AND ");
				// Between needs a second bound value, named like the first with a trailing B.
				// Example: DataType with Number 3 gives the clause DataType op @DataType3 AND
				// @DataType3B, where op is whatever GetOperator returns for Between.
				if(c.Operator == Operator.Between) {
					if(c.ValueB is Record)
						cmd.Parameters.AddWithValue(("@" + c.Field.ToString()) + (c.Number == 0 ? "" : c.Number.ToString()) + "B", ((Record)(c.ValueB)).RecordID);
					else
						cmd.Parameters.AddWithValue(("@" + c.Field.ToString()) + (c.Number == 0 ? "" : c.Number.ToString()) + "B", c.ValueB);
					query.Append(string.Format("{0} {2} @{1} AND @{1}B", c.Field.ToString(), c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()), GetOperator(c.Operator)));
				} else
					query.Append(string.Format("{0} {2} @{1}", c.Field.ToString(), c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()), GetOperator(c.Operator)));
				firstCondition = false;
			}
			// End of conditions

			cmd.CommandText = query.ToString();

			// The reader starts as null so the finally block can tell whether ExecuteReader got
			// far enough to open one.
			SqlDataReader reader = null;
			// Locking con serialises commands that share the one connection; the reader is opened
			// and fully drained before the lock is released.
			lock(con) {
				try {
					cmd.CommandType = CommandType.Text;
					OpenConnection();
					reader = cmd.ExecuteReader();
					MCServerPropertyCollection results = new MCServerPropertyCollection();
					// Each row becomes an object through ReadMCServerPropertyRecord, which looks
					// columns up by name, so SELECT * must return those columns.
					while(reader.Read())
						results.Add(ReadMCServerPropertyRecord(reader));
					return results;
				} finally {
					if(reader != null)
						reader.Close();
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Wraps the params array in a ConditionCollection; calling it with no arguments gives an
		/// empty collection and so fetches every row.
		/// </summary>
		public MCServerPropertyCollection FetchAllMCServerProperty(params Condition[] conditions) {
			return FetchAllMCServerProperty(new ConditionCollection(conditions));
		}

		/// <summary>
		/// Looks up one row by its integer RecordId and returns null when none matches.
		/// WITH(ROWLOCK) is a SQL Server hint for row-level locking; if several rows matched, only
		/// the first one read is returned.
		/// </summary>
		public MCServerProperty FetchMCServerProperty(int pRecordId) {
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@RecordId", pRecordId);
			cmd.CommandText = "SELECT * FROM [MCServerProperty] WITH(ROWLOCK) WHERE RecordId = @RecordId";
			
			SqlDataReader reader = null;
			lock(con) {
				try {
					cmd.CommandType = CommandType.Text;
					OpenConnection();
					reader = cmd.ExecuteReader();
					if(reader.Read())
						return ReadMCServerPropertyRecord(reader);
					return null;
				} finally {
					if(reader != null)
						reader.Close();
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Returns the first element of the condition-based list, or null when it is empty. Every
		/// matching row is still read before one is chosen, and with no ORDER BY the server decides
		/// which row comes first.
		/// </summary>
		public MCServerProperty FetchMCServerProperty(ConditionCollection conditions) {
			MCServerPropertyCollection results = FetchAllMCServerProperty(conditions);
			if(results.Count == 0)
				return null;
			return results.GetByIndex(0);
		}

		/// <summary>
		/// Wraps the params array and defers to the ConditionCollection overload, so no conditions
		/// means the first row of the whole table.
		/// </summary>
		public MCServerProperty FetchMCServerProperty(params Condition[] conditions) {
			return FetchMCServerProperty(new ConditionCollection(conditions));
		}


		/// <summary>
		/// Maps the current reader row to an object, finding each column by name. DataType and
		/// PropertyType are integer columns cast to their enums. The typed getters throw on a
		/// database NULL, so each column read here has to hold a value.
		/// </summary>
		private MCServerProperty ReadMCServerPropertyRecord(SqlDataReader reader) {
			return new MCServerProperty(this, reader.GetInt32(reader.GetOrdinal("RecordId")), reader.GetGuid(reader.GetOrdinal("ServerPropertyId")), reader.GetString(reader.GetOrdinal("Name")), reader.GetString(reader.GetOrdinal("Value")), (ServerPropertyDataType)reader.GetInt32(reader.GetOrdinal("DataType")), (ServerPropertyType)reader.GetInt32(reader.GetOrdinal("PropertyType")), reader.GetBoolean(reader.GetOrdinal("Inherit")), reader.GetGuid(reader.GetOrdinal("ServerId")), reader.GetGuid(reader.GetOrdinal("WorldId")));
		}

		/// <summary>
		/// Creates an object from this Model alone without any database call; it reaches the table
		/// only through InsertMCServerProperty.
		/// </summary>
		public MCServerProperty ConstructMCServerProperty() {
			return new MCServerProperty(this);
		}

		/// <summary>
		/// Builds an UPDATE from the fields the object reports as changed, skipping its key field.
		/// When nothing changed, the same object is returned and no statement runs. Otherwise it
		/// returns a new instance built from the passed object's current values.
		/// </summary>
		public MCServerProperty EditMCServerProperty(MCServerProperty MCServerProperty) {
			SqlConnection connection = null;
			StringBuilder query = new StringBuilder();
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			query.Append("UPDATE [MCServerProperty] WITH(ROWLOCK) Set ");
			bool firstField = true;
			// Walks indexes 0 to FieldCount - 1 cast to MCServerPropertyField and uses each enum
			// name as the column name, so the enum values must run from 0 without gaps. Example:
			// if Name and Inherit changed, the text becomes UPDATE [MCServerProperty]
			// WITH(ROWLOCK) Set [Name] = @Name, [Inherit] = @Inherit.
			for(int i = 0; i < MCServerProperty.FieldCount; i++) {
				if(MCServerProperty.KeyField == (MCServerPropertyField)i)
					continue;
				if(MCServerProperty.IsFieldChanged((MCServerPropertyField)i)) {
					if(!firstField)
						query.Append(", ");
					query.Append(string.Format("[{0}] = @{0}", ((MCServerPropertyField)i).ToString()));
					// The value comes from the object's indexer for that field, so the parameter
					// holds the object's current value for that column.
					cmd.Parameters.AddWithValue("@" + ((MCServerPropertyField)i).ToString(), MCServerProperty[(MCServerPropertyField)i]);
					firstField = false;
				}
			}
			// firstField still being true means no changed field was found, and an UPDATE with an
			// empty Set list would not be valid SQL.
			if(firstField)
				return MCServerProperty;
			// The WHERE clause is named after KeyField, so this @RecordId parameter lines up with
			// it only when the key field is RecordId.
			cmd.Parameters.AddWithValue("@RecordId", MCServerProperty.RecordId);
			query.Append(string.Format(" WHERE [{0}] = @{0}", MCServerProperty.KeyField.ToString()));
			cmd.CommandText = query.ToString();
			lock(connection = con) {
				try {
					cmd.CommandType = CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();
					cmd.ExecuteNonQuery();
					// The returned copy comes from the passed object's property values; nothing is
					// read back from the table after the update.
					return new MCServerProperty(this, MCServerProperty.RecordId, MCServerProperty.ServerPropertyId, MCServerProperty.Name, MCServerProperty.Value, MCServerProperty.DataType, MCServerProperty.PropertyType, MCServerProperty.Inherit, MCServerProperty.ServerId, MCServerProperty.WorldId);
				} finally {
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Inserts all eight non-key columns from the object and returns a new instance carrying
		/// the identity value the database generated. The object passed in is left as it was and
		/// does not receive the new id.
		/// </summary>
		public MCServerProperty InsertMCServerProperty(MCServerProperty MCServerProperty) {
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@ServerPropertyId", MCServerProperty.ServerPropertyId != null ? MCServerProperty.ServerPropertyId : default(Guid));
			cmd.Parameters.AddWithValue("@Name", MCServerProperty.Name != null ? MCServerProperty.Name : default(string));
			cmd.Parameters.AddWithValue("@Value", MCServerProperty.Value != null ? MCServerProperty.Value : default(string));
			cmd.Parameters.AddWithValue("@DataType", MCServerProperty.DataType != null ? MCServerProperty.DataType : default(ServerPropertyDataType));
			cmd.Parameters.AddWithValue("@PropertyType", MCServerProperty.PropertyType != null ? MCServerProperty.PropertyType : default(ServerPropertyType));
			cmd.Parameters.AddWithValue("@Inherit", MCServerProperty.Inherit != null ? MCServerProperty.Inherit : default(bool));
			cmd.Parameters.AddWithValue("@ServerId", MCServerProperty.ServerId != null ? MCServerProperty.ServerId : default(Guid));
			cmd.Parameters.AddWithValue("@WorldId", MCServerProperty.WorldId != null ? MCServerProperty.WorldId : default(Guid));
			// The batch ends with SELECT cast(@@identity AS int), so ExecuteReader yields a single
			// row whose only column is the identity value produced in this session.
			cmd.CommandText = "INSERT INTO [MCServerProperty] WITH(ROWLOCK) ([ServerPropertyId], [Name], [Value], [DataType], [PropertyType], [Inherit], [ServerId], [WorldId]) Values(@ServerPropertyId, @Name, @Value, @DataType, @PropertyType, @Inherit, @ServerId, @WorldId); SELECT cast(@@identity AS int);";
			
			
			SqlDataReader reader = null;
			int insertId;
			lock(con) {
				try {
					cmd.CommandType = CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();
					reader = cmd.ExecuteReader();
					// Reads that one row; GetInt32(0) throws if the batch produced no row. The
					// reader is closed before returning, and CloseConnection still runs in
					// finally.
					reader.Read();
					insertId = reader.GetInt32(0);
					reader.Close();
					return new MCServerProperty(this, insertId, MCServerProperty.ServerPropertyId, MCServerProperty.Name, MCServerProperty.Value, MCServerProperty.DataType, MCServerProperty.PropertyType, MCServerProperty.Inherit, MCServerProperty.ServerId, MCServerProperty.WorldId);
				} finally {
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Runs the same INSERT as InsertMCServerProperty but takes the column values as arguments,
		/// so no object is needed first. The returned instance pairs those arguments with the new
		/// identity value.
		/// </summary>
		public MCServerProperty CreateMCServerProperty(Guid pServerPropertyId, string pName, string pValue, ServerPropertyDataType pDataType, ServerPropertyType pPropertyType, bool pInherit, Guid pServerId, Guid pWorldId) {
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@ServerPropertyId", pServerPropertyId != null ? pServerPropertyId : default(Guid));
			cmd.Parameters.AddWithValue("@Name", pName != null ? pName : default(string));
			cmd.Parameters.AddWithValue("@Value", pValue != null ? pValue : default(string));
			cmd.Parameters.AddWithValue("@DataType", pDataType != null ? pDataType : default(ServerPropertyDataType));
			cmd.Parameters.AddWithValue("@PropertyType", pPropertyType != null ? pPropertyType : default(ServerPropertyType));
			cmd.Parameters.AddWithValue("@Inherit", pInherit != null ? pInherit : default(bool));
			cmd.Parameters.AddWithValue("@ServerId", pServerId != null ? pServerId : default(Guid));
			cmd.Parameters.AddWithValue("@WorldId", pWorldId != null ? pWorldId : default(Guid));
			cmd.CommandText = "INSERT INTO [MCServerProperty] WITH(ROWLOCK) ([ServerPropertyId], [Name], [Value], [DataType], [PropertyType], [Inherit], [ServerId], [WorldId]) Values(@ServerPropertyId, @Name, @Value, @DataType, @PropertyType, @Inherit, @ServerId, @WorldId); SELECT cast(@@identity AS int);";

			
			SqlDataReader reader = null;
			int insertId;
			lock(con) {
				try {
					cmd.CommandType = CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();
					reader = cmd.ExecuteReader();
					reader.Read();
					insertId = reader.GetInt32(0);
					reader.Close();
					return new MCServerProperty(this, insertId, pServerPropertyId, pName, pValue, pDataType, pPropertyType, pInherit, pServerId, pWorldId);
				} finally {
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Deletes by integer RecordId. An id with no row removes nothing, and ExecuteNonQuery
		/// raises no error for that.
		/// </summary>
		public void DeleteMCServerProperty(int pRecordId) {
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@RecordId", pRecordId);
			cmd.CommandText = "DELETE FROM [MCServerProperty] WITH(ROWLOCK) WHERE [RecordId] = @RecordId;";
			
			lock(con) {
				try {
					cmd.CommandType = CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();
					cmd.ExecuteNonQuery();
				} finally {
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Deletes using only the object's RecordId; its other field values play no part.
		/// </summary>
		public void DeleteMCServerProperty(MCServerProperty MCServerProperty) {
			DeleteMCServerProperty(MCServerProperty.RecordId);
		}

		/// <summary>
		/// TRUNCATE TABLE removes every row of MCServerProperty in one statement, and in SQL Server
		/// it also resets the identity seed, so later inserts restart numbering from the seed.
		/// </summary>
		public void ClearMCServerProperty() {
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.CommandText = "Truncate table MCServerProperty";
			
			lock(con) {
				try {
					cmd.CommandType = CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();
					cmd.ExecuteNonQuery();
				} finally {
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Passes an empty condition set, which produces a query with no WHERE clause and so
		/// returns every MCUser row.
		/// </summary>
		public MCUserCollection FetchAllMCUser() {
			return FetchAllMCUser(new ConditionCollection());
		}

		/// <summary>
		/// Uses the same WHERE-building scheme as the MCServerProperty fetch, including Number
		/// suffixes and B parameters for Between, but accepts only MCUserField conditions.
		/// </summary>
		public MCUserCollection FetchAllMCUser(ConditionCollection conditions) {
			StringBuilder query = new StringBuilder();
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			bool firstCondition = true;
			query.Append("SELECT * FROM [MCUser]");

			// Append conditions
			foreach(Condition c in conditions) {
				if(!(c.Field is MCUserField))
					throw new Exception("Invalid field");
				if(c.Value is Record)
					cmd.Parameters.AddWithValue(("@" + c.Field.ToString()) + (c.Number == 0 ? "" : c.Number.ToString()), ((Record)(c.Value)).RecordID);
				else
					cmd.Parameters.AddWithValue(("@" + c.Field.ToString()) + (c.Number == 0 ? "" : c.Number.ToString()), c.Value);
				if(firstCondition)
					query.Append(" WHERE ");
				else
					query.Append(" AND ");
				if(c.Operator == Operator.Between) {
					if(c.ValueB is Record)
						cmd.Parameters.AddWithValue(("@" + c.Field.ToString()) + (c.Number == 0 ? "" : c.Number.ToString()) + "B", ((Record)(c.ValueB)).RecordID);
					else
						cmd.Parameters.AddWithValue(("@" + c.Field.ToString()) + (c.Number == 0 ? "" : c.Number.ToString()) + "B", c.ValueB);
					query.Append(string.Format("{0} {2} @{1} AND @{1}B", c.Field.ToString(), c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()), GetOperator(c.Operator)));
				} else
					query.Append(string.Format("{0} {2} @{1}", c.Field.ToString(), c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()), GetOperator(c.Operator)));
				firstCondition = false;
			}
			// End of conditions

			cmd.CommandText = query.ToString();

			SqlDataReader reader = null;
			lock(con) {
				try {
					cmd.CommandType = CommandType.Text;
					OpenConnection();
					reader = cmd.ExecuteReader();
					MCUserCollection results = new MCUserCollection();
					while(reader.Read())
						results.Add(ReadMCUserRecord(reader));
					return results;
				} finally {
					if(reader != null)
						reader.Close();
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Wraps the params array in a ConditionCollection for the list fetch.
		/// </summary>
		public MCUserCollection FetchAllMCUser(params Condition[] conditions) {
			return FetchAllMCUser(new ConditionCollection(conditions));
		}

		/// <summary>
		/// Looks a user up by the UserId Guid rather than by RecordId, and returns null when no row
		/// has that UserId.
		/// </summary>
		public MCUser FetchMCUser(Guid pUserId) {
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@UserId", pUserId);
			cmd.CommandText = "SELECT * FROM [MCUser] WITH(ROWLOCK) WHERE UserId = @UserId";
			
			SqlDataReader reader = null;
			lock(con) {
				try {
					cmd.CommandType = CommandType.Text;
					OpenConnection();
					reader = cmd.ExecuteReader();
					if(reader.Read())
						return ReadMCUserRecord(reader);
					return null;
				} finally {
					if(reader != null)
						reader.Close();
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Returns the first user from the condition-based list, or null when no row matches.
		/// </summary>
		public MCUser FetchMCUser(ConditionCollection conditions) {
			MCUserCollection results = FetchAllMCUser(conditions);
			if(results.Count == 0)
				return null;
			return results.GetByIndex(0);
		}

		public MCUser FetchMCUser(params Condition[] conditions) {
			return FetchMCUser(new ConditionCollection(conditions));
		}


		/// <summary>
		/// Password is read through GetSqlBytes and handed on as that value's Buffer byte array;
		/// UserName, UserId and PlayerId are read by column name like the other fields.
		/// </summary>
		private MCUser ReadMCUserRecord(SqlDataReader reader) {
			return new MCUser(this, reader.GetInt32(reader.GetOrdinal("RecordId")), reader.GetGuid(reader.GetOrdinal("UserId")), reader.GetString(reader.GetOrdinal("UserName")), reader.GetSqlBytes(reader.GetOrdinal("Password")).Buffer, reader.GetGuid(reader.GetOrdinal("PlayerId")));
		}

		public MCUser ConstructMCUser() {
			return new MCUser(this);
		}

		public MCUser EditMCUser(MCUser MCUser) {
			SqlConnection connection = null;
			StringBuilder query = new StringBuilder();
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			query.Append("UPDATE [MCUser] WITH(ROWLOCK) Set ");
			bool firstField = true;
			for(int i = 0; i < MCUser.FieldCount; i++) {
				if(MCUser.KeyField == (MCUserField)i)
					continue;
				if(MCUser.IsFieldChanged((MCUserField)i)) {
					if(!firstField)
						query.Append(", ");
					query.Append(string.Format("[{0}] = @{0}", ((MCUserField)i).ToString()));
					cmd.Parameters.AddWithValue("@" + ((MCUserField)i).ToString(), MCUser[(MCUserField)i]);
					firstField = false;
				}
			}
			if(firstField)
				return MCUser;
			// Bound after the Set parameters; KeyField was skipped in the loop, so this name does
			// not clash with a Set parameter.
			cmd.Parameters.AddWithValue("@UserId", MCUser.UserId);
			query.Append(string.Format(" WHERE [{0}] = @{0}", MCUser.KeyField.ToString()));
			cmd.CommandText = query.ToString();
			lock(connection = con) {
				try {
					cmd.CommandType = CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();
					cmd.ExecuteNonQuery();
					// Returns a new instance built from the edited object's values, including its
					// unchanged RecordId.
					return new MCUser(this, MCUser.RecordId, MCUser.UserId, MCUser.UserName, MCUser.Password, MCUser.PlayerId);
				} finally {
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Inserts the four non-key user columns, binding Password as the byte array the object
		/// holds. It returns a new instance carrying the identity value from the batch's trailing
		/// SELECT.
		/// </summary>
		public MCUser InsertMCUser(MCUser MCUser) {
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@UserId", MCUser.UserId != null ? MCUser.UserId : default(Guid));
			cmd.Parameters.AddWithValue("@UserName", MCUser.UserName != null ? MCUser.UserName : default(string));
			cmd.Parameters.AddWithValue("@Password", MCUser.Password != null ? MCUser.Password : default(byte[]));
			cmd.Parameters.AddWithValue("@PlayerId", MCUser.PlayerId != null ? MCUser.PlayerId : default(Guid));
			cmd.CommandText = "INSERT INTO [MCUser] WITH(ROWLOCK) ([UserId], [UserName], [Password], [PlayerId]) Values(@UserId, @UserName, @Password, @PlayerId); SELECT cast(@@identity AS int);";
			
			
			SqlDataReader reader = null;
			int insertId;
			lock(con) {
				try {
					cmd.CommandType = CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();
					reader = cmd.ExecuteReader();
					reader.Read();
					insertId = reader.GetInt32(0);
					reader.Close();
					return new MCUser(this, insertId, MCUser.UserId, MCUser.UserName, MCUser.Password, MCUser.PlayerId);
				} finally {
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Inserts a user from separate argument values instead of an object and returns a new
		/// instance that includes the generated identity value.
		/// </summary>
		public MCUser CreateMCUser(Guid pUserId, string pUserName, byte[] pPassword, Guid pPlayerId) {
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@UserId", pUserId != null ? pUserId : default(Guid));
			cmd.Parameters.AddWithValue("@UserName", pUserName != null ? pUserName : default(string));
			cmd.Parameters.AddWithValue("@Password", pPassword != null ? pPassword : default(byte[]));
			cmd.Parameters.AddWithValue("@PlayerId", pPlayerId != null ? pPlayerId : default(Guid));
			cmd.CommandText = "INSERT INTO [MCUser] WITH(ROWLOCK) ([UserId], [UserName], [Password], [PlayerId]) Values(@UserId, @UserName, @Password, @PlayerId); SELECT cast(@@identity AS int);";

			
			SqlDataReader reader = null;
			int insertId;
			lock(con) {
				try {
					cmd.CommandType = CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();
					reader = cmd.ExecuteReader();
					reader.Read();
					insertId = reader.GetInt32(0);
					reader.Close();
					return new MCUser(this, insertId, pUserId, pUserName, pPassword, pPlayerId);
				} finally {
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Deletes by UserId rather than RecordId; no matching row means nothing is deleted.
		/// </summary>
		public void DeleteMCUser(Guid pUserId) {
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@UserId", pUserId);
			cmd.CommandText = "DELETE FROM [MCUser] WITH(ROWLOCK) WHERE [UserId] = @UserId;";
			
			lock(con) {
				try {
					cmd.CommandType = CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();
					cmd.ExecuteNonQuery();
				} finally {
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Deletes using only the object's UserId.
		/// </summary>
		public void DeleteMCUser(MCUser MCUser) {
			DeleteMCUser(MCUser.UserId);
		}

		/// <summary>
		/// Truncates MCUser, removing all user rows at once rather than row by row.
		/// </summary>
		public void ClearMCUser() {
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.CommandText = "Truncate table MCUser";
			
			lock(con) {
				try {
					cmd.CommandType = CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();
					cmd.ExecuteNonQuery();
				} finally {
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// An empty ConditionCollection produces no WHERE clause, so every MCUserCacheListEntry row
		/// is returned.
		/// </summary>
		public MCUserCacheListEntryCollection FetchAllMCUserCacheListEntry() {
			return FetchAllMCUserCacheListEntry(new ConditionCollection());
		}

		/// <summary>
		/// Uses the same condition-to-WHERE scheme as the other list fetches, limited to
		/// MCUserCacheListEntryField conditions; each matching row is mapped by
		/// ReadMCUserCacheListEntryRecord.
		/// </summary>
		public MCUserCacheListEntryCollection FetchAllMCUserCacheListEntry(ConditionCollection conditions) {
			StringBuilder query = new StringBuilder();
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			bool firstCondition = true;
			query.Append("SELECT * FROM [MCUserCacheListEntry]");

			// Append conditions
			foreach(Condition c in conditions) {
				if(!(c.Field is MCUserCacheListEntryField))
					throw new Exception("Invalid field");
				if(c.Value is Record)
					cmd.Parameters.AddWithValue(("@" + c.Field.ToString()) + (c.Number == 0 ? "" : c.Number.ToString()), ((Record)(c.Value)).RecordID);
				else
					cmd.Parameters.AddWithValue(("@" + c.Field.ToString()) + (c.Number == 0 ? "" : c.Number.ToString()), c.Value);
				if(firstCondition)
					query.Append(" WHERE ");
				else
					query.Append(" AND ");
				if(c.Operator == Operator.Between) {
					if(c.ValueB is Record)
						cmd.Parameters.AddWithValue(("@" + c.Field.ToString()) + (c.Number == 0 ? "" : c.Number.ToString()) + "B", ((Record)(c.ValueB)).RecordID);
					else
						cmd.Parameters.AddWithValue(("@" + c.Field.ToString()) + (c.Number == 0 ? "" : c.Number.ToString()) + "B", c.ValueB);
					query.Append(string.Format("{0} {2} @{1} AND @{1}B", c.Field.ToString(), c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()), GetOperator(c.Operator)));
				} else
					query.Append(string.Format("{0} {2} @{1}", c.Field.ToString(), c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()), GetOperator(c.Operator)));
				firstCondition = false;
			}
			// End of conditions

			cmd.CommandText = query.ToString();

			SqlDataReader reader = null;
			lock(con) {
				try {
					cmd.CommandType = CommandType.Text;
					OpenConnection();
					reader = cmd.ExecuteReader();
					MCUserCacheListEntryCollection results = new MCUserCacheListEntryCollection();
					while(reader.Read())
						results.Add(ReadMCUserCacheListEntryRecord(reader));
					return results;
				} finally {
					if(reader != null)
						reader.Close();
					CloseConnection();
				}
			}
		}

		public MCUserCacheListEntryCollection FetchAllMCUserCacheListEntry(params Condition[] conditions) {
			return FetchAllMCUserCacheListEntry(new ConditionCollection(conditions));
		}

		/// <summary>
		/// Looks an entry up by its UserCacheListEntryId Guid and returns null when no row matches.
		/// </summary>
		public MCUserCacheListEntry FetchMCUserCacheListEntry(Guid pUserCacheListEntryId) {
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@UserCacheListEntryId", pUserCacheListEntryId);
			cmd.CommandText = "SELECT * FROM [MCUserCacheListEntry] WITH(ROWLOCK) WHERE UserCacheListEntryId = @UserCacheListEntryId";
			
			SqlDataReader reader = null;
			lock(con) {
				try {
					cmd.CommandType = CommandType.Text;
					OpenConnection();
					reader = cmd.ExecuteReader();
					if(reader.Read())
						return ReadMCUserCacheListEntryRecord(reader);
					return null;
				} finally {
					if(reader != null)
						reader.Close();
					CloseConnection();
				}
			}
		}

		/// <summary>
		/// Returns the first entry of the condition-based list, or null for an empty result.
		/// </summary>
		public MCUserCacheListEntry FetchMCUserCacheListEntry(ConditionCollection conditions) {
			MCUserCacheListEntryCollection results = FetchAllMCUserCacheListEntry(conditions);
			if(results.Count == 0)
				return null;
			return results.GetByIndex(0);
		}

		public MCUserCacheListEntry FetchMCUserCacheListEntry(params Condition[] conditions) {
			return FetchMCUserCacheListEntry(new ConditionCollection(conditions));
		}


		/// <summary>
		/// Reads ExpiresOnDateTime and ExpiresOnDateTimeStr from two separate columns, so the text
		/// form is whatever is stored and is not derived here. ListReferenceType is an integer
		/// column cast to its enum.
		/// </summary>
		private MCUserCacheListEntry ReadMCUserCacheListEntryRecord(SqlDataReader reader) {
			return new MCUserCacheListEntry(this, reader.GetInt32(reader.GetOrdinal("RecordId")), reader.GetGuid(reader.GetOrdinal("UserCacheListEntryId")), reader.GetDateTime(reader.GetOrdinal("ExpiresOnDateTime")), reader.GetString(reader.GetOrdinal("ExpiresOnDateTimeStr")), reader.GetGuid(reader.GetOrdinal("PlayerId")), (MinecraftListReferenceType)reader.GetInt32(reader.GetOrdinal("ListReferenceType")), reader.GetGuid(reader.GetOrdinal("ListReferenceId")));
		}

		/// <summary>
		/// Creates an entry from this Model alone without touching the database.
		/// </summary>
		public MCUserCacheListEntry ConstructMCUserCacheListEntry() {
			return new MCUserCacheListEntry(this);
		}

		/// <summary>
		/// Applies the same changed-fields UPDATE to MCUserCacheListEntry and returns the object
		/// itself when no field changed. Otherwise it returns a fresh instance built from the
		/// object's values.
		/// </summary>
		public MCUserCacheListEntry EditMCUserCacheListEntry(MCUserCacheListEntry MCUserCacheListEntry) {
			SqlConnection connection = null;
			StringBuilder query = new StringBuilder();
			SqlCommand cmd = con.CreateCommand();
			cmd.Transaction = trans;
			cmd.Parameters.Clear();
			query.Append("UPDATE [MCUserCacheListEntry] WITH(ROWLOCK) Set ");
			bool firstField = true;
			for(int i = 0; i < MCUserCacheListEntry.FieldCount; i++) {
				if(MCUserCacheListEntry.KeyField == (MCUserCacheListEntryField)i)
					continue;
				if(MCUserCacheListEntry.IsFieldChanged((MCUserCacheListEntryField)i)) {
					if(!firstField)
						query.Append(", ");
					query.Append(string.Format("[{0}] = @{0}", ((MCUserCacheListEntryField)i).ToString()));
					cmd.Parameters.AddWithValue("@" + ((MCUserCacheListEntryField)i).ToString(), MCUserCacheListEntry[(MCUserCacheListEntryField)i]);
					firstField = false;
				}
			}
			if(firstField)
				return MCUserCacheListEntry;
			// The key value is bound as @UserCacheListEntryId, which matches the WHERE clause when
			// KeyField is UserCacheListEntryId.
			cmd.Parameters.AddWithValue("@UserCacheListEntryId", MCUserCacheListEntry.UserCacheListEntryId);
			query.Append(string.Format(" WHERE [{0}] = @{0}", MCUserCacheListEntry.KeyField.ToString()));
			cmd.CommandText = query.ToString();
			lock(connection = con) {
				try {
					cmd.CommandType = CommandType.Text;
					cmd.Transaction = trans;
					OpenConnection();
					cmd.ExecuteNonQuery();
					// The returned instance is rebuilt from the passed object, including both
					// expiry fields, without re-reading the row.
					return new MCUserCacheListEntry(this, MCUserCacheListEntry.RecordId, MCUserCacheListEntry.UserCacheListEntryId, MCUserCacheListEntry.ExpiresOnDateTime, MCUserCacheListEntry.ExpiresOnDateTimeStr, MCUserCacheListEntry.PlayerId, MCUserCacheListEntry.ListReferenceType, MCUserCacheListEntry.ListReferenceId);
				} finally {
					CloseConnection();
				}
			}
		}
    }
#endregion
}
