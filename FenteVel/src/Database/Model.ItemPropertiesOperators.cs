namespace FenteVel.Database {
	/// <summary>
	/// Represents an instance of the model
	/// </summary>
	public partial class Model
	{
		/// <summary>
		/// Returns the MCItemProperty records from the database that match the specified conditions
		/// </summary>
		public FenteVel.Database.MCItemPropertyCollection FetchAllMCItemProperty(ConditionCollection conditions) {
			System.Text.StringBuilder __sql = new System.Text.StringBuilder();
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			bool __firstCondition = true;
			__sql.Append("SELECT * FROM [MCItemProperty]");
			foreach(Condition condition in conditions) {
				if(!(condition.Field is MCItemPropertyField)) throw new System.Exception("Invalid field");
				//do we need to use the referenced record's RecordID instead of
				//the object itself?
				if(condition.Value is Record) {
					__sqlCommand.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), (condition.Value as Record).RecordID);
				} else {
					__sqlCommand.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), condition.Value);
				}
				if(__firstCondition) __sql.Append(" WHERE ");
				else __sql.Append(" AND ");
				if(condition.Operator == Operator.Between) {
					//do we need to use the referenced record's RecordID instead of
					//the object itself?
					if(condition.ValueB is Record) {
						__sqlCommand.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", (condition.ValueB as Record).RecordID);
					} else {
						__sqlCommand.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", condition.ValueB);
					}
					__sql.Append(string.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
				} else {
					__sql.Append(string.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
				}
				__firstCondition = false;
			}
			__sqlCommand.CommandText = __sql.ToString();
			System.Data.SqlClient.SqlDataReader __sqlReader;
			FenteVel.Database.MCItemPropertyCollection __ret;
			lock(con) {
				__sqlReader = null;
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				OpenConnection();
				try {
					__sqlReader = __sqlCommand.ExecuteReader();
					__ret = new MCItemPropertyCollection();
					while(__sqlReader.Read())
						__ret.Add(ReadMCItemPropertyRecord(__sqlReader));
					return __ret;
				}
				finally {
					if(__sqlReader != null) __sqlReader.Close();
					CloseConnection();
				}
			}
		}
		/// <summary>
		/// Returns the MCItemProperty record with the matching key from the database
		/// </summary>
		public FenteVel.Database.MCItemProperty FetchMCItemProperty(System.Guid pItemPropertyId) {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			__sqlCommand.Parameters.AddWithValue("@ItemPropertyId", pItemPropertyId);
			__sqlCommand.CommandText = "SELECT * FROM [MCItemProperty] WITH(ROWLOCK) WHERE ItemPropertyId = @ItemPropertyId";
			System.Data.SqlClient.SqlDataReader __sqlReader;
			lock(con) {
				__sqlReader = null;
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				OpenConnection();
				try {
					__sqlReader = __sqlCommand.ExecuteReader();
					if(__sqlReader.Read())
						return ReadMCItemPropertyRecord(__sqlReader);
					else
						return null;
				}
				finally {
					if(__sqlReader != null) __sqlReader.Close();
					CloseConnection();
				}
			}
		}
		/// <summary>
		/// This function will take a data reader and return an MCItemProperty object
		/// </summary>
		/// <param name="reader">
		/// The reader we will read the data from
		/// </param>
		private FenteVel.Database.MCItemProperty ReadMCItemPropertyRecord(System.Data.SqlClient.SqlDataReader reader) {
			return new MCItemProperty(this, reader.GetInt32(reader.GetOrdinal("RecordId")), reader.GetGuid(reader.GetOrdinal("ItemPropertyId")), reader.GetGuid(reader.GetOrdinal("ItemPropertyTypeId")), reader.GetGuid(reader.GetOrdinal("ItemPropertyValueId")), reader.GetGuid(reader.GetOrdinal("ItemId")));
		}
		/// <summary>
		/// Creates a new instance of a MCItemProperty object (not record)
		/// </summary>
		public FenteVel.Database.MCItemProperty ConstructMCItemProperty() {
			return new MCItemProperty(this);
		}
		/// <summary>
		/// This function updates the record in the database with the values
		/// from the passed MCItemProperty object
		/// </summary>
		/// <returns>
		/// Returns the MCItemProperty that was updated
		/// </returns>
		public FenteVel.Database.MCItemProperty EditMCItemProperty(FenteVel.Database.MCItemProperty MCItemProperty) {
			lock(con) {
				System.Text.StringBuilder __sql = new System.Text.StringBuilder();
				System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
				__sqlCommand.Transaction = trans;
				__sqlCommand.Parameters.Clear();
				__sql.Append("UPDATE [MCItemProperty] WITH(ROWLOCK) Set ");
				//now apply the proper values to the record
				bool firstField = true;
				for(int __i = 0;__i < (int)MCItemProperty.FieldCount;__i++) {
					//skip the key field
					if((MCItemPropertyField)__i == MCItemProperty.KeyField) continue;
					if(!MCItemProperty.IsFieldChanged((MCItemPropertyField)__i)) continue;
					if(!firstField) __sql.Append(", ");
					__sql.Append(string.Format("[{0}] = @{0}", ((MCItemPropertyField)__i).ToString()));
					__sqlCommand.Parameters.AddWithValue("@" + ((MCItemPropertyField)__i).ToString(), MCItemProperty[(MCItemPropertyField)__i]);
					firstField = false;
				}
				//if none of the fields were changed, don't waste a query
				if(firstField) return MCItemProperty;
				__sqlCommand.Parameters.AddWithValue("@ItemPropertyId", MCItemProperty.ItemPropertyId);
				__sql.Append(string.Format(" WHERE [{0}] = @{0}", MCItemProperty.KeyField.ToString()));
				__sqlCommand.CommandText = __sql.ToString();
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				__sqlCommand.Transaction = trans;
				OpenConnection();
				try {
					__sqlCommand.ExecuteNonQuery();
					return new MCItemProperty(this, MCItemProperty.RecordId, MCItemProperty.ItemPropertyId, MCItemProperty.ItemPropertyTypeId, MCItemProperty.ItemPropertyValueId, MCItemProperty.ItemId);
				}
				finally { CloseConnection(); }
			}
		}
		/// <summary>
		/// Inserts the passed MCItemProperty record into the database
		/// </summary>
		/// <returns>
		/// Returns the newly created MCItemProperty record
		/// </returns>
		public FenteVel.Database.MCItemProperty InsertMCItemProperty(FenteVel.Database.MCItemProperty MCItemProperty) {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			__sqlCommand.Parameters.AddWithValue("@ItemPropertyId", MCItemProperty.ItemPropertyId);
			__sqlCommand.Parameters.AddWithValue("@ItemPropertyTypeId", MCItemProperty.ItemPropertyTypeId);
			__sqlCommand.Parameters.AddWithValue("@ItemPropertyValueId", MCItemProperty.ItemPropertyValueId);
			__sqlCommand.Parameters.AddWithValue("@ItemId", MCItemProperty.ItemId);
			__sqlCommand.CommandText = "INSERT INTO [MCItemProperty] WITH(ROWLOCK) ([ItemPropertyId], [ItemPropertyTypeId], [ItemPropertyValueId], [ItemId]) Values(@ItemPropertyId, @ItemPropertyTypeId, @ItemPropertyValueId, @ItemId); SELECT cast(@@identity AS int);";
			System.Data.SqlClient.SqlDataReader __sqlReader;
			int __ret;
			lock(con) {
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				__sqlCommand.Transaction = trans;
				OpenConnection();
				try {
					__sqlReader = __sqlCommand.ExecuteReader();
					__sqlReader.Read();
					__ret = __sqlReader.GetInt32(0);
					__sqlReader.Close();
				}
				finally { CloseConnection(); }
			}
			return new MCItemProperty(this, __ret, MCItemProperty.ItemPropertyId, MCItemProperty.ItemPropertyTypeId, MCItemProperty.ItemPropertyValueId, MCItemProperty.ItemId);
		}
		/// <summary>
		/// Returns the MCItemPropertyType records from the database that match the specified conditions
		/// </summary>
		public FenteVel.Database.MCItemPropertyTypeCollection FetchAllMCItemPropertyType(ConditionCollection conditions) {
			System.Text.StringBuilder __sql = new System.Text.StringBuilder();
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			bool __firstCondition = true;
			__sql.Append("SELECT * FROM [MCItemPropertyType]");
			foreach(Condition condition in conditions) {
				if(!(condition.Field is MCItemPropertyTypeField)) throw new System.Exception("Invalid field");
				//do we need to use the referenced record's RecordID instead of
				//the object itself?
				if(condition.Value is Record) {
					__sqlCommand.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), (condition.Value as Record).RecordID);
				} else {
					__sqlCommand.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), condition.Value);
				}
				if(__firstCondition) __sql.Append(" WHERE ");
				else __sql.Append(" AND ");
				if(condition.Operator == Operator.Between) {
					//do we need to use the referenced record's RecordID instead of
					//the object itself?
					if(condition.ValueB is Record) {
						__sqlCommand.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", (condition.ValueB as Record).RecordID);
					} else {
						__sqlCommand.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", condition.ValueB);
					}
					__sql.Append(string.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
				} else {
					__sql.Append(string.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
				}
				__firstCondition = false;
			}
			__sqlCommand.CommandText = __sql.ToString();
			System.Data.SqlClient.SqlDataReader __sqlReader;
			FenteVel.Database.MCItemPropertyTypeCollection __ret;
			lock(con) {
				__sqlReader = null;
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				OpenConnection();
				try {
					__sqlReader = __sqlCommand.ExecuteReader();
					__ret = new MCItemPropertyTypeCollection();
					while(__sqlReader.Read())
						__ret.Add(ReadMCItemPropertyTypeRecord(__sqlReader));
					return __ret;
				}
				finally {
					if(__sqlReader != null) __sqlReader.Close();
					CloseConnection();
				}
			}
		}
		/// <summary>
		/// Returns the MCItemPropertyType record with the matching key from the database
		/// </summary>
		public FenteVel.Database.MCItemPropertyType FetchMCItemPropertyType(System.Guid pItemPropertyTypeId) {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			__sqlCommand.Parameters.AddWithValue("@ItemPropertyTypeId", pItemPropertyTypeId);
			__sqlCommand.CommandText = "SELECT * FROM [MCItemPropertyType] WITH(ROWLOCK) WHERE ItemPropertyTypeId = @ItemPropertyTypeId";
			System.Data.SqlClient.SqlDataReader __sqlReader;
			lock(con) {
				__sqlReader = null;
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				OpenConnection();
				try {
					__sqlReader = __sqlCommand.ExecuteReader();
					if(__sqlReader.Read())
						return ReadMCItemPropertyTypeRecord(__sqlReader);
					else
						return null;
				}
				finally {
					if(__sqlReader != null) __sqlReader.Close();
					CloseConnection();
				}
			}
		}
		/// <summary>
		/// This function will take a data reader and return an MCItemPropertyType object
		/// </summary>
		/// <param name="reader">
		/// The reader we will read the data from
		/// </param>
		private FenteVel.Database.MCItemPropertyType ReadMCItemPropertyTypeRecord(System.Data.SqlClient.SqlDataReader reader) {
			return new MCItemPropertyType(this, reader.GetInt32(reader.GetOrdinal("RecordId")), reader.GetGuid(reader.GetOrdinal("ItemPropertyTypeId")), reader.GetString(reader.GetOrdinal("Name")), reader.GetInt32(reader.GetOrdinal("SortKey")), (PropertyDataType)reader.GetInt32(reader.GetOrdinal("PropertyDataType")));
		}
		/// <summary>
		/// Creates a new instance of a MCItemPropertyType object (not record)
		/// </summary>
		public FenteVel.Database.MCItemPropertyType ConstructMCItemPropertyType() {
			return new MCItemPropertyType(this);
		}
		/// <summary>
		/// This function updates the record in the database with the values
		/// from the passed MCItemPropertyType object
		/// </summary>
		/// <returns>
		/// Returns the MCItemPropertyType that was updated
		/// </returns>
		public FenteVel.Database.MCItemPropertyType EditMCItemPropertyType(FenteVel.Database.MCItemPropertyType MCItemPropertyType) {
			lock(con) {
				System.Text.StringBuilder __sql = new System.Text.StringBuilder();
				System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
				__sqlCommand.Transaction = trans;
				__sqlCommand.Parameters.Clear();
				__sql.Append("UPDATE [MCItemPropertyType] WITH(ROWLOCK) Set ");
				//now apply the proper values to the record
				bool firstField = true;
				for(int __i = 0;__i < (int)MCItemPropertyType.FieldCount;__i++) {
					//skip the key field
					if((MCItemPropertyTypeField)__i == MCItemPropertyType.KeyField) continue;
					if(!MCItemPropertyType.IsFieldChanged((MCItemPropertyTypeField)__i)) continue;
					if(!firstField) __sql.Append(", ");
					__sql.Append(string.Format("[{0}] = @{0}", ((MCItemPropertyTypeField)__i).ToString()));
					__sqlCommand.Parameters.AddWithValue("@" + ((MCItemPropertyTypeField)__i).ToString(), MCItemPropertyType[(MCItemPropertyTypeField)__i]);
					firstField = false;
				}
				//if none of the fields were changed, don't waste a query
				if(firstField) return MCItemPropertyType;
				__sqlCommand.Parameters.AddWithValue("@ItemPropertyTypeId", MCItemPropertyType.ItemPropertyTypeId);
				__sql.Append(string.Format(" WHERE [{0}] = @{0}", MCItemPropertyType.KeyField.ToString()));
				__sqlCommand.CommandText = __sql.ToString();
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				__sqlCommand.Transaction = trans;
				OpenConnection();
				try {
					__sqlCommand.ExecuteNonQuery();
					return new MCItemPropertyType(this, MCItemPropertyType.RecordId, MCItemPropertyType.ItemPropertyTypeId, MCItemPropertyType.Name, MCItemPropertyType.SortKey, MCItemPropertyType.PropertyDataType);
				}
				finally { CloseConnection(); }
			}
		}
		/// <summary>
		/// Inserts the passed MCItemPropertyType record into the database
		/// </summary>
		/// <returns>
		/// Returns the newly created MCItemPropertyType record
		/// </returns>
		public FenteVel.Database.MCItemPropertyType InsertMCItemPropertyType(FenteVel.Database.MCItemPropertyType MCItemPropertyType) {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			__sqlCommand.Parameters.AddWithValue("@ItemPropertyTypeId", MCItemPropertyType.ItemPropertyTypeId);
			__sqlCommand.Parameters.AddWithValue("@Name", MCItemPropertyType.Name);
			__sqlCommand.Parameters.AddWithValue("@SortKey", MCItemPropertyType.SortKey);
			__sqlCommand.Parameters.AddWithValue("@PropertyDataType", MCItemPropertyType.PropertyDataType);
			// @@identity returns the last identity value made in this session. It becomes the
			// RecordId of the returned object.
			__sqlCommand.CommandText = "INSERT INTO [MCItemPropertyType] WITH(ROWLOCK) ([ItemPropertyTypeId], [Name], [SortKey], [PropertyDataType]) Values(@ItemPropertyTypeId, @Name, @SortKey, @PropertyDataType); SELECT cast(@@identity AS int);";
			System.Data.SqlClient.SqlDataReader __sqlReader;
			int __ret;
			lock(con) {
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				// The transaction is assigned again inside the lock, so the command carries the
				// value of trans at the moment it runs.
				__sqlCommand.Transaction = trans;
				// Each call opens the connection and closes it in finally, so the connection is
				// released even when the command throws.
				OpenConnection();
				try {
					__sqlReader = __sqlCommand.ExecuteReader();
					__sqlReader.Read();
					__ret = __sqlReader.GetInt32(0);
					__sqlReader.Close();
				}
				finally { CloseConnection(); }
			}
			// A new object is returned with the new RecordId; the passed object's fields are
			// copied and the object itself is not changed.
			return new MCItemPropertyType(this, __ret, MCItemPropertyType.ItemPropertyTypeId, MCItemPropertyType.Name, MCItemPropertyType.SortKey, MCItemPropertyType.PropertyDataType);
		}
		/// <summary>
		/// Inserts a new MCItemPropertyType record into the database
		/// </summary>
		/// <returns>
		/// Returns the newly created MCItemPropertyType record
		/// </returns>
		public FenteVel.Database.MCItemPropertyType CreateMCItemPropertyType(System.Guid pItemPropertyTypeId, string pName, int pSortKey, FenteVel.Database.PropertyDataType pPropertyDataType) {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			__sqlCommand.Parameters.AddWithValue("@ItemPropertyTypeId", pItemPropertyTypeId);
			__sqlCommand.Parameters.AddWithValue("@Name", pName);
			__sqlCommand.Parameters.AddWithValue("@SortKey", pSortKey);
			__sqlCommand.Parameters.AddWithValue("@PropertyDataType", pPropertyDataType);
			__sqlCommand.CommandText = "INSERT INTO [MCItemPropertyType] WITH(ROWLOCK) ([ItemPropertyTypeId], [Name], [SortKey], [PropertyDataType]) Values(@ItemPropertyTypeId, @Name, @SortKey, @PropertyDataType); SELECT cast(@@identity AS int);";
			System.Data.SqlClient.SqlDataReader __sqlReader;
			int __ret;
			lock(con) {
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				__sqlCommand.Transaction = trans;
				OpenConnection();
				try {
					__sqlReader = __sqlCommand.ExecuteReader();
					__sqlReader.Read();
					__ret = __sqlReader.GetInt32(0);
					__sqlReader.Close();
				}
				finally { CloseConnection(); }
			}
			// The returned object carries the parameters as given plus the RecordId read back from
			// the insert.
			return new MCItemPropertyType(this, __ret, pItemPropertyTypeId, pName, pSortKey, pPropertyDataType);
		}
		/// <summary>
		/// Permanently removes the MCItemPropertyType record with the matching key from the database
		/// </summary>
		public void DeleteMCItemPropertyType(System.Guid pItemPropertyTypeId) {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			__sqlCommand.Parameters.AddWithValue("@ItemPropertyTypeId", pItemPropertyTypeId);
			// Deleting a key that is not present affects zero rows and raises no error.
			__sqlCommand.CommandText = "DELETE FROM [MCItemPropertyType] WITH(ROWLOCK) WHERE [ItemPropertyTypeId] = @ItemPropertyTypeId;";
			lock(con) {
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				__sqlCommand.Transaction = trans;
				OpenConnection();
				try {
					__sqlCommand.ExecuteNonQuery();
				}
				finally { CloseConnection(); }
			}
		}
		/// <summary>
		/// Permanently removes the passed MCItemPropertyType record from the database
		/// </summary>
		public void DeleteMCItemPropertyType(FenteVel.Database.MCItemPropertyType MCItemPropertyType) {
			// Only the key of the passed record is used; its other fields are ignored.
			DeleteMCItemPropertyType(MCItemPropertyType.ItemPropertyTypeId);
		}
		/// <summary>
		/// Permanently removes all records from MCItemPropertyType
		/// </summary>
		public void ClearMCItemPropertyType() {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			// TRUNCATE removes every row with no WHERE clause and resets the table's identity
			// seed, so later RecordIds start over.
			__sqlCommand.CommandText = "Truncate table MCItemPropertyType";
			lock(con) {
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				__sqlCommand.Transaction = trans;
				OpenConnection();
				try { __sqlCommand.ExecuteNonQuery(); }
				finally { CloseConnection(); }
			}
		}
		/// <summary>
		/// Returns all MCItemPropertyValue records from the database
		/// </summary>
		public FenteVel.Database.MCItemPropertyValueCollection FetchAllMCItemPropertyValue() {
			// An empty condition array produces a query with no WHERE clause.
			return FetchAllMCItemPropertyValue(
				new ConditionCollection(new Condition[0])
			);
		}
		/// <summary>
		/// Returns the MCItemPropertyValue records from the database that match the specified conditions
		/// </summary>
		public FenteVel.Database.MCItemPropertyValueCollection FetchAllMCItemPropertyValue(ConditionCollection conditions) {
			System.Text.StringBuilder __sql = new System.Text.StringBuilder();
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			bool __firstCondition = true;
			// With no conditions no WHERE clause is appended, so every row of the table is
			// returned.
			__sql.Append("SELECT * FROM [MCItemPropertyValue]");
			// Each condition adds one parameter (two for Between) and one predicate, joined with
			// AND. For Field Value and Number 0 the parameter is @Value; with Number 2 it is
			// @Value2, and Between also adds @Value2B. Two conditions on the same field need
			// different Numbers, or the same parameter name is added twice.
			foreach(Condition condition in conditions) {
				// A field enum from another table is rejected here, before any SQL is sent, so a
				// column name from the wrong table never reaches the query text.
				if(!(condition.Field is MCItemPropertyValueField)) throw new System.Exception("Invalid field");
				//do we need to use the referenced record's RecordID instead of
				//the object itself?
				if(condition.Value is Record) {
					// A Record value is matched by its RecordID, not by the object itself.
					__sqlCommand.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), (condition.Value as Record).RecordID);
				} else {
					__sqlCommand.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), condition.Value);
				}
				if(__firstCondition) __sql.Append(" WHERE ");
				else __sql.Append(" AND ");
				// Between is the only operator that takes a second value. It renders as "Field op
				// @Name AND @NameB", with the operator text taken from GetOperator.
				if(condition.Operator == Operator.Between) {
					//do we need to use the referenced record's RecordID instead of
					//the object itself?
					if(condition.ValueB is Record) {
						__sqlCommand.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", (condition.ValueB as Record).RecordID);
					} else {
						__sqlCommand.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", condition.ValueB);
					}
					// The column name is written into the SQL from the field enum's name, so enum
					// member names have to match the table's column names.
					__sql.Append(string.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
				} else {
					__sql.Append(string.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
				}
				__firstCondition = false;
			}
			__sqlCommand.CommandText = __sql.ToString();
			System.Data.SqlClient.SqlDataReader __sqlReader;
			FenteVel.Database.MCItemPropertyValueCollection __ret;
			// The lock serializes all use of the shared connection, so one command's open, execute
			// and close never overlaps another's.
			lock(con) {
				__sqlReader = null;
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				OpenConnection();
				try {
					__sqlReader = __sqlCommand.ExecuteReader();
					__ret = new MCItemPropertyValueCollection();
					while(__sqlReader.Read())
						__ret.Add(ReadMCItemPropertyValueRecord(__sqlReader));
					// Returning inside try still runs the finally block, so the reader is closed
					// before the connection is.
					return __ret;
				}
				finally {
					// The reader stays null if ExecuteReader throws, so only a reader that was
					// actually opened gets closed.
					if(__sqlReader != null) __sqlReader.Close();
					CloseConnection();
				}
			}
		}
		/// <summary>
		/// Returns the MCItemPropertyValue records from the database that match the specified conditions
		/// </summary>
		public FenteVel.Database.MCItemPropertyValueCollection FetchAllMCItemPropertyValue(params Condition[] conditions) {
			return FetchAllMCItemPropertyValue(new ConditionCollection(conditions));
		}
		/// <summary>
		/// Returns the MCItemPropertyValue record with the matching key from the database
		/// </summary>
		public FenteVel.Database.MCItemPropertyValue FetchMCItemPropertyValue(System.Guid pItemPropertyValueId) {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			__sqlCommand.Parameters.AddWithValue("@ItemPropertyValueId", pItemPropertyValueId);
			// Only the first row is read, so at most one record comes back, and null is returned
			// when no row has the key.
			__sqlCommand.CommandText = "SELECT * FROM [MCItemPropertyValue] WITH(ROWLOCK) WHERE ItemPropertyValueId = @ItemPropertyValueId";
			System.Data.SqlClient.SqlDataReader __sqlReader;
			lock(con) {
				__sqlReader = null;
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				OpenConnection();
				try {
					__sqlReader = __sqlCommand.ExecuteReader();
					if(__sqlReader.Read())
						return ReadMCItemPropertyValueRecord(__sqlReader);
					else
						return null;
				}
				finally {
					if(__sqlReader != null) __sqlReader.Close();
					CloseConnection();
				}
			}
		}
		/// <summary>
		/// Returns the first MCItemPropertyValue record from the database that matches the specified conditions
		/// </summary>
		public FenteVel.Database.MCItemPropertyValue FetchMCItemPropertyValue(ConditionCollection conditions) {
			// Every matching row is loaded before the first one is taken. The query has no ORDER
			// BY, so "first" is whatever order the server returns.
			MCItemPropertyValueCollection __MCItemPropertyValues = FetchAllMCItemPropertyValue(conditions);
			if(__MCItemPropertyValues.Count == 0)
				return null;
			else
				return __MCItemPropertyValues.GetByIndex(0);
		}
		/// <summary>
		/// Returns the first MCItemPropertyValue record from the database that matches the specified conditions
		/// </summary>
		public FenteVel.Database.MCItemPropertyValue FetchMCItemPropertyValue(params Condition[] conditions) {
			return FetchMCItemPropertyValue(new ConditionCollection(conditions));
		}
		/// <summary>
		/// This function will take a data reader and return an MCItemPropertyValue object
		/// </summary>
		/// <param name="reader">
		/// The reader we will read the data from
		/// </param>
		private FenteVel.Database.MCItemPropertyValue ReadMCItemPropertyValueRecord(System.Data.SqlClient.SqlDataReader reader) {
			// Columns are looked up by name, so column order in the table does not matter.
			// GetString throws if Value is NULL.
			return new MCItemPropertyValue(this, reader.GetInt32(reader.GetOrdinal("RecordId")), reader.GetGuid(reader.GetOrdinal("ItemPropertyValueId")), reader.GetString(reader.GetOrdinal("Value")));
		}
		/// <summary>
		/// Creates a new instance of a MCItemPropertyValue object (not record)
		/// </summary>
		public FenteVel.Database.MCItemPropertyValue ConstructMCItemPropertyValue() {
			// The object is only built in memory; nothing is written until it is inserted or
			// created.
			return new MCItemPropertyValue(this);
		}
		/// <summary>
		/// This function updates the record in the database with the values
		/// from the passed MCItemPropertyValue object
		/// </summary>
		/// <returns>
		/// Returns the MCItemPropertyValue that was updated
		/// </returns>
		public FenteVel.Database.MCItemPropertyValue EditMCItemPropertyValue(FenteVel.Database.MCItemPropertyValue MCItemPropertyValue) {
			// The lock is taken before the command is built, so the whole update runs as one unit
			// on the shared connection.
			lock(con) {
				System.Text.StringBuilder __sql = new System.Text.StringBuilder();
				System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
				__sqlCommand.Transaction = trans;
				__sqlCommand.Parameters.Clear();
				__sql.Append("UPDATE [MCItemPropertyValue] WITH(ROWLOCK) Set ");
				//now apply the proper values to the record
				bool firstField = true;
				// Field indexes run from 0 to FieldCount - 1 and are cast to the field enum, so
				// the enum values must be contiguous and start at 0.
				for(int __i = 0;__i < (int)MCItemPropertyValue.FieldCount;__i++) {
					//skip the key field
					if((MCItemPropertyValueField)__i == MCItemPropertyValue.KeyField) continue;
					// Only fields marked as changed are written, so columns that were never
					// touched keep their database values.
					if(!MCItemPropertyValue.IsFieldChanged((MCItemPropertyValueField)__i)) continue;
					if(!firstField) __sql.Append(", ");
					// With only Value changed, this builds "UPDATE [MCItemPropertyValue]
					// WITH(ROWLOCK) Set [Value] = @Value WHERE [ItemPropertyValueId] =
					// @ItemPropertyValueId".
					__sql.Append(string.Format("[{0}] = @{0}", ((MCItemPropertyValueField)__i).ToString()));
					__sqlCommand.Parameters.AddWithValue("@" + ((MCItemPropertyValueField)__i).ToString(), MCItemPropertyValue[(MCItemPropertyValueField)__i]);
					firstField = false;
				}
				//if none of the fields were changed, don't waste a query
				if(firstField) return MCItemPropertyValue;
				// This parameter name is written out by hand, while the WHERE clause uses
				// KeyField's name, so the two have to match.
				__sqlCommand.Parameters.AddWithValue("@ItemPropertyValueId", MCItemPropertyValue.ItemPropertyValueId);
				__sql.Append(string.Format(" WHERE [{0}] = @{0}", MCItemPropertyValue.KeyField.ToString()));
				__sqlCommand.CommandText = __sql.ToString();
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				__sqlCommand.Transaction = trans;
				OpenConnection();
				try {
					__sqlCommand.ExecuteNonQuery();
					// A fresh object is returned; the passed instance is left as it was.
					return new MCItemPropertyValue(this, MCItemPropertyValue.RecordId, MCItemPropertyValue.ItemPropertyValueId, MCItemPropertyValue.Value);
				}
				finally { CloseConnection(); }
			}
		}
		/// <summary>
		/// Inserts the passed MCItemPropertyValue record into the database
		/// </summary>
		/// <returns>
		/// Returns the newly created MCItemPropertyValue record
		/// </returns>
		public FenteVel.Database.MCItemPropertyValue InsertMCItemPropertyValue(FenteVel.Database.MCItemPropertyValue MCItemPropertyValue) {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			__sqlCommand.Parameters.AddWithValue("@ItemPropertyValueId", MCItemPropertyValue.ItemPropertyValueId);
			__sqlCommand.Parameters.AddWithValue("@Value", MCItemPropertyValue.Value);
			// As with the other inserts, the RecordId comes back from the identity value in the
			// same batch.
			__sqlCommand.CommandText = "INSERT INTO [MCItemPropertyValue] WITH(ROWLOCK) ([ItemPropertyValueId], [Value]) Values(@ItemPropertyValueId, @Value); SELECT cast(@@identity AS int);";
			System.Data.SqlClient.SqlDataReader __sqlReader;
			int __ret;
			lock(con) {
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				__sqlCommand.Transaction = trans;
				OpenConnection();
				try {
					__sqlReader = __sqlCommand.ExecuteReader();
					__sqlReader.Read();
					__ret = __sqlReader.GetInt32(0);
					__sqlReader.Close();
				}
				finally { CloseConnection(); }
			}
			return new MCItemPropertyValue(this, __ret, MCItemPropertyValue.ItemPropertyValueId, MCItemPropertyValue.Value);
		}
		/// <summary>
		/// Inserts a new MCItemPropertyValue record into the database
		/// </summary>
		/// <returns>
		/// Returns the newly created MCItemPropertyValue record
		/// </returns>
		public FenteVel.Database.MCItemPropertyValue CreateMCItemPropertyValue(System.Guid pItemPropertyValueId, string pValue) {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			__sqlCommand.Parameters.AddWithValue("@ItemPropertyValueId", pItemPropertyValueId);
			__sqlCommand.Parameters.AddWithValue("@Value", pValue);
			__sqlCommand.CommandText = "INSERT INTO [MCItemPropertyValue] WITH(ROWLOCK) ([ItemPropertyValueId], [Value]) Values(@ItemPropertyValueId, @Value); SELECT cast(@@identity AS int);";
			System.Data.SqlClient.SqlDataReader __sqlReader;
			int __ret;
			lock(con) {
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				__sqlCommand.Transaction = trans;
				OpenConnection();
				try {
					__sqlReader = __sqlCommand.ExecuteReader();
					__sqlReader.Read();
					__ret = __sqlReader.GetInt32(0);
					__sqlReader.Close();
				}
				finally { CloseConnection(); }
			}
			return new MCItemPropertyValue(this, __ret, pItemPropertyValueId, pValue);
		}
		/// <summary>
		/// Permanently removes the MCItemPropertyValue record with the matching key from the database
		/// </summary>
		public void DeleteMCItemPropertyValue(System.Guid pItemPropertyValueId) {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			__sqlCommand.Parameters.AddWithValue("@ItemPropertyValueId", pItemPropertyValueId);
			__sqlCommand.CommandText = "DELETE FROM [MCItemPropertyValue] WITH(ROWLOCK) WHERE [ItemPropertyValueId] = @ItemPropertyValueId;";
			lock(con) {
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				__sqlCommand.Transaction = trans;
				OpenConnection();
				try {
					__sqlCommand.ExecuteNonQuery();
				}
				finally { CloseConnection(); }
			}
		}
		/// <summary>
		/// Permanently removes the passed MCItemPropertyValue record from the database
		/// </summary>
		public void DeleteMCItemPropertyValue(FenteVel.Database.MCItemPropertyValue MCItemPropertyValue) {
			DeleteMCItemPropertyValue(MCItemPropertyValue.ItemPropertyValueId);
		}
		/// <summary>
		/// Permanently removes all records from MCItemPropertyValue
		/// </summary>
		public void ClearMCItemPropertyValue() {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			__sqlCommand.CommandText = "Truncate table MCItemPropertyValue";
			lock(con) {
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				__sqlCommand.Transaction = trans;
				OpenConnection();
				try { __sqlCommand.ExecuteNonQuery(); }
				finally { CloseConnection(); }
			}
		}
		/// <summary>
		/// Returns all MCOperatorListEntry records from the database
		/// </summary>
		public FenteVel.Database.MCOperatorListEntryCollection FetchAllMCOperatorListEntry() {
			return FetchAllMCOperatorListEntry(
				new ConditionCollection(new Condition[0])
			);
		}
		/// <summary>
		/// Returns the MCOperatorListEntry records from the database that match the specified conditions
		/// </summary>
		public FenteVel.Database.MCOperatorListEntryCollection FetchAllMCOperatorListEntry(ConditionCollection conditions) {
			System.Text.StringBuilder __sql = new System.Text.StringBuilder();
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			bool __firstCondition = true;
			__sql.Append("SELECT * FROM [MCOperatorListEntry]");
			foreach(Condition condition in conditions) {
				// Operator list entries only accept MCOperatorListEntryField conditions; anything
				// else throws before a query is built.
				if(!(condition.Field is MCOperatorListEntryField)) throw new System.Exception("Invalid field");
				//do we need to use the referenced record's RecordID instead of
				//the object itself?
				if(condition.Value is Record) {
					// A Record value is matched by its RecordID.
					__sqlCommand.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), (condition.Value as Record).RecordID);
				} else {
					__sqlCommand.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), condition.Value);
				}
				if(__firstCondition) __sql.Append(" WHERE ");
				else __sql.Append(" AND ");
				if(condition.Operator == Operator.Between) {
					//do we need to use the referenced record's RecordID instead of
					//the object itself?
					if(condition.ValueB is Record) {
						__sqlCommand.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", (condition.ValueB as Record).RecordID);
					} else {
						__sqlCommand.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", condition.ValueB);
					}
					// Between writes both bounds as @Name and @NameB, using the same naming rule
					// as the single-value case.
					__sql.Append(string.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
				} else {
					__sql.Append(string.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
				}
				__firstCondition = false;
			}
			__sqlCommand.CommandText = __sql.ToString();
			System.Data.SqlClient.SqlDataReader __sqlReader;
			FenteVel.Database.MCOperatorListEntryCollection __ret;
			lock(con) {
				__sqlReader = null;
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				OpenConnection();
				try {
					__sqlReader = __sqlCommand.ExecuteReader();
					__ret = new MCOperatorListEntryCollection();
					while(__sqlReader.Read())
						__ret.Add(ReadMCOperatorListEntryRecord(__sqlReader));
					return __ret;
				}
				finally {
					if(__sqlReader != null) __sqlReader.Close();
					CloseConnection();
				}
			}
		}
		/// <summary>
		/// Returns the MCOperatorListEntry records from the database that match the specified conditions
		/// </summary>
		public FenteVel.Database.MCOperatorListEntryCollection FetchAllMCOperatorListEntry(params Condition[] conditions) {
			return FetchAllMCOperatorListEntry(new ConditionCollection(conditions));
		}
		/// <summary>
		/// Returns the MCOperatorListEntry record with the matching key from the database
		/// </summary>
		public FenteVel.Database.MCOperatorListEntry FetchMCOperatorListEntry(System.Guid pOperatorListEntryId) {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			__sqlCommand.Parameters.AddWithValue("@OperatorListEntryId", pOperatorListEntryId);
			// The lookup is by the GUID key, not by RecordId; null is returned when no row
			// matches.
			__sqlCommand.CommandText = "SELECT * FROM [MCOperatorListEntry] WITH(ROWLOCK) WHERE OperatorListEntryId = @OperatorListEntryId";
			System.Data.SqlClient.SqlDataReader __sqlReader;
			lock(con) {
				__sqlReader = null;
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				OpenConnection();
				try {
					__sqlReader = __sqlCommand.ExecuteReader();
					if(__sqlReader.Read())
						return ReadMCOperatorListEntryRecord(__sqlReader);
					else
						return null;
				}
				finally {
					if(__sqlReader != null) __sqlReader.Close();
					CloseConnection();
				}
			}
		}
		/// <summary>
		/// Returns the first MCOperatorListEntry record from the database that matches the specified conditions
		/// </summary>
		public FenteVel.Database.MCOperatorListEntry FetchMCOperatorListEntry(ConditionCollection conditions) {
			// All matches are fetched, and the first one in server order is returned.
			MCOperatorListEntryCollection __MCOperatorListEntrys = FetchAllMCOperatorListEntry(conditions);
			if(__MCOperatorListEntrys.Count == 0)
				return null;
			else
				return __MCOperatorListEntrys.GetByIndex(0);
		}
		/// <summary>
		/// Returns the first MCOperatorListEntry record from the database that matches the specified conditions
		/// </summary>
		public FenteVel.Database.MCOperatorListEntry FetchMCOperatorListEntry(params Condition[] conditions) {
			return FetchMCOperatorListEntry(new ConditionCollection(conditions));
		}
		/// <summary>
		/// This function will take a data reader and return an MCOperatorListEntry object
		/// </summary>
		/// <param name="reader">
		/// The reader we will read the data from
		/// </param>
		private FenteVel.Database.MCOperatorListEntry ReadMCOperatorListEntryRecord(System.Data.SqlClient.SqlDataReader reader) {
			// ListReferenceType is read as an int and cast to the enum without a range check, so
			// an unknown stored number becomes an unnamed enum value. PlayerId and ListReferenceId
			// throw if NULL.
			return new MCOperatorListEntry(this, reader.GetInt32(reader.GetOrdinal("RecordId")), reader.GetGuid(reader.GetOrdinal("OperatorListEntryId")), reader.GetInt32(reader.GetOrdinal("PermissionLevel")), reader.GetGuid(reader.GetOrdinal("PlayerId")), (FenteVel.Database.MinecraftListReferenceType)reader.GetInt32(reader.GetOrdinal("ListReferenceType")), reader.GetGuid(reader.GetOrdinal("ListReferenceId")));
		}
		/// <summary>
		/// Creates a new instance of a MCOperatorListEntry object (not record)
		/// </summary>
		public FenteVel.Database.MCOperatorListEntry ConstructMCOperatorListEntry() {
			return new MCOperatorListEntry(this);
		}
		/// <summary>
		/// This function updates the record in the database with the values
		/// from the passed MCOperatorListEntry object
		/// </summary>
		/// <returns>
		/// Returns the MCOperatorListEntry that was updated
		/// </returns>
		public FenteVel.Database.MCOperatorListEntry EditMCOperatorListEntry(FenteVel.Database.MCOperatorListEntry MCOperatorListEntry) {
			lock(con) {
				System.Text.StringBuilder __sql = new System.Text.StringBuilder();
				System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
				__sqlCommand.Transaction = trans;
				__sqlCommand.Parameters.Clear();
				__sql.Append("UPDATE [MCOperatorListEntry] WITH(ROWLOCK) Set ");
				//now apply the proper values to the record
				bool firstField = true;
				// Same rule as the other edit: enum values 0 to FieldCount - 1 map to columns, and
				// the key and unchanged fields are skipped.
				for(int __i = 0;__i < (int)MCOperatorListEntry.FieldCount;__i++) {
					//skip the key field
					if((MCOperatorListEntryField)__i == MCOperatorListEntry.KeyField) continue;
					if(!MCOperatorListEntry.IsFieldChanged((MCOperatorListEntryField)__i)) continue;
					if(!firstField) __sql.Append(", ");
					__sql.Append(string.Format("[{0}] = @{0}", ((MCOperatorListEntryField)__i).ToString()));
					// Each changed field's current value is read through the record's indexer and
					// bound as a parameter named after the field.
					__sqlCommand.Parameters.AddWithValue("@" + ((MCOperatorListEntryField)__i).ToString(), MCOperatorListEntry[(MCOperatorListEntryField)__i]);
					firstField = false;
				}
				//if none of the fields were changed, don't waste a query
				if(firstField) return MCOperatorListEntry;
				// This parameter name is fixed here and has to match KeyField's name used in the
				// WHERE clause below.
				__sqlCommand.Parameters.AddWithValue("@OperatorListEntryId", MCOperatorListEntry.OperatorListEntryId);
				__sql.Append(string.Format(" WHERE [{0}] = @{0}", MCOperatorListEntry.KeyField.ToString()));
				__sqlCommand.CommandText = __sql.ToString();
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				__sqlCommand.Transaction = trans;
				OpenConnection();
				try {
					__sqlCommand.ExecuteNonQuery();
					// The returned copy keeps the original RecordId, because an update never
					// changes the identity.
					return new MCOperatorListEntry(this, MCOperatorListEntry.RecordId, MCOperatorListEntry.OperatorListEntryId, MCOperatorListEntry.PermissionLevel, MCOperatorListEntry.PlayerId, MCOperatorListEntry.ListReferenceType, MCOperatorListEntry.ListReferenceId);
				}
				finally { CloseConnection(); }
			}
		}
		/// <summary>
		/// Inserts the passed MCOperatorListEntry record into the database
		/// </summary>
		/// <returns>
		/// Returns the newly created MCOperatorListEntry record
		/// </returns>
		public FenteVel.Database.MCOperatorListEntry InsertMCOperatorListEntry(FenteVel.Database.MCOperatorListEntry MCOperatorListEntry) {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			__sqlCommand.Parameters.AddWithValue("@OperatorListEntryId", MCOperatorListEntry.OperatorListEntryId);
			__sqlCommand.Parameters.AddWithValue("@PermissionLevel", MCOperatorListEntry.PermissionLevel);
			__sqlCommand.Parameters.AddWithValue("@PlayerId", MCOperatorListEntry.PlayerId);
			__sqlCommand.Parameters.AddWithValue("@ListReferenceType", MCOperatorListEntry.ListReferenceType);
			__sqlCommand.Parameters.AddWithValue("@ListReferenceId", MCOperatorListEntry.ListReferenceId);
			// The INSERT and the identity SELECT run in one batch on one command, so the value
			// read back belongs to this session's insert.
			__sqlCommand.CommandText = "INSERT INTO [MCOperatorListEntry] WITH(ROWLOCK) ([OperatorListEntryId], [PermissionLevel], [PlayerId], [ListReferenceType], [ListReferenceId]) Values(@OperatorListEntryId, @PermissionLevel, @PlayerId, @ListReferenceType, @ListReferenceId); SELECT cast(@@identity AS int);";
			System.Data.SqlClient.SqlDataReader __sqlReader;
			int __ret;
			lock(con) {
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				__sqlCommand.Transaction = trans;
				OpenConnection();
				try {
					__sqlReader = __sqlCommand.ExecuteReader();
					__sqlReader.Read();
					__ret = __sqlReader.GetInt32(0);
					__sqlReader.Close();
				}
				finally { CloseConnection(); }
			}
			// The returned entry carries the new RecordId together with the values taken from the
			// passed entry.
			return new MCOperatorListEntry(this, __ret, MCOperatorListEntry.OperatorListEntryId, MCOperatorListEntry.PermissionLevel, MCOperatorListEntry.PlayerId, MCOperatorListEntry.ListReferenceType, MCOperatorListEntry.ListReferenceId);
		}
		/// <summary>
		/// Inserts a new MCOperatorListEntry record into the database
		/// </summary>
		/// <returns>
		/// Returns the newly created MCOperatorListEntry record
		/// </returns>
		public FenteVel.Database.MCOperatorListEntry CreateMCOperatorListEntry(System.Guid pOperatorListEntryId, int pPermissionLevel, System.Guid pPlayerId, FenteVel.Database.MinecraftListReferenceType pListReferenceType, System.Guid pListReferenceId) {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			__sqlCommand.Parameters.AddWithValue("@OperatorListEntryId", pOperatorListEntryId);
			__sqlCommand.Parameters.AddWithValue("@PermissionLevel", pPermissionLevel);
			__sqlCommand.Parameters.AddWithValue("@PlayerId", pPlayerId);
			__sqlCommand.Parameters.AddWithValue("@ListReferenceType", pListReferenceType);
			__sqlCommand.Parameters.AddWithValue("@ListReferenceId", pListReferenceId);
			__sqlCommand.CommandText = "INSERT INTO [MCOperatorListEntry] WITH(ROWLOCK) ([OperatorListEntryId], [PermissionLevel], [PlayerId], [ListReferenceType], [ListReferenceId]) Values(@OperatorListEntryId, @PermissionLevel, @PlayerId, @ListReferenceType, @ListReferenceId); SELECT cast(@@identity AS int);";
			System.Data.SqlClient.SqlDataReader __sqlReader;
			int __ret;
			lock(con) {
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				__sqlCommand.Transaction = trans;
				OpenConnection();
				try {
					__sqlReader = __sqlCommand.ExecuteReader();
					__sqlReader.Read();
					__ret = __sqlReader.GetInt32(0);
					__sqlReader.Close();
				}
				finally { CloseConnection(); }
			}
			// The returned entry is built from the arguments plus the RecordId read from the
			// insert.
			return new MCOperatorListEntry(this, __ret, pOperatorListEntryId, pPermissionLevel, pPlayerId, pListReferenceType, pListReferenceId);
		}
		/// <summary>
		/// Permanently removes the MCOperatorListEntry record with the matching key from the database
		/// </summary>
		public void DeleteMCOperatorListEntry(System.Guid pOperatorListEntryId) {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			__sqlCommand.Parameters.AddWithValue("@OperatorListEntryId", pOperatorListEntryId);
			// Deleting by key affects zero or more rows, and no count is checked.
			__sqlCommand.CommandText = "DELETE FROM [MCOperatorListEntry] WITH(ROWLOCK) WHERE [OperatorListEntryId] = @OperatorListEntryId;";
			lock(con) {
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				__sqlCommand.Transaction = trans;
				OpenConnection();
				try {
					__sqlCommand.ExecuteNonQuery();
				}
				finally { CloseConnection(); }
			}
		}
		/// <summary>
		/// Permanently removes the passed MCOperatorListEntry record from the database
		/// </summary>
		public void DeleteMCOperatorListEntry(FenteVel.Database.MCOperatorListEntry MCOperatorListEntry) {
			// Only OperatorListEntryId is used to find the row to delete.
			DeleteMCOperatorListEntry(MCOperatorListEntry.OperatorListEntryId);
		}
		/// <summary>
		/// Permanently removes all records from MCOperatorListEntry
		/// </summary>
		public void ClearMCOperatorListEntry() {
			System.Data.SqlClient.SqlCommand __sqlCommand = con.CreateCommand();
			__sqlCommand.Transaction = trans;
			__sqlCommand.Parameters.Clear();
			// Truncation empties the whole table, and the identity restarts for later inserts.
			__sqlCommand.CommandText = "Truncate table MCOperatorListEntry";
			lock(con) {
				__sqlCommand.CommandType = System.Data.CommandType.Text;
				__sqlCommand.Transaction = trans;
				OpenConnection();
				try { __sqlCommand.ExecuteNonQuery(); }
				finally { CloseConnection(); }
			}
		}
		/// <summary>
		/// Returns all MCPlayer records from the database
		/// </summary>
		public FenteVel.Database.MCPlayerCollection FetchAllMCPlayer() {
			// Passing an empty condition set fetches every MCPlayer row.
			return FetchAllMCPlayer(
				new ConditionCollection(new Condition[0])
			);
		}
	}
}
