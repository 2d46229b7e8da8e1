using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace FenteVel.Database
{
    /// <summary>Handles database queries/updates linked directly to the Model.</summary>
    public partial class Model
    {
///<summary>Insert a new Record into the database and return an object representing it.</summary>
public MCRecipeSlotItem InsertMCRecipeSlotItem(MCRecipeSlotItem MCRecipeSlotItem)
{
	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	// The transaction is set again inside the lock before the command runs, so the value in effect
	// at execution is the one used.
	cmd.Transaction = trans;

	// Add Parameters
	cmd.Parameters.Clear();
	cmd.Parameters.AddWithValue("@RecipeSlotItemId", MCRecipeSlotItem.RecipeSlotItemId);
	cmd.Parameters.AddWithValue("@SlotType", MCRecipeSlotItem.SlotType);
	cmd.Parameters.AddWithValue("@SlotId", MCRecipeSlotItem.SlotId);
	cmd.Parameters.AddWithValue("@Quantity", MCRecipeSlotItem.Quantity);
	cmd.Parameters.AddWithValue("@ReferenceType", MCRecipeSlotItem.ReferenceType);
	cmd.Parameters.AddWithValue("@ReferenceId", MCRecipeSlotItem.ReferenceId);
	cmd.Parameters.AddWithValue("@RecipeId", MCRecipeSlotItem.RecipeId);

	// Create the Sql statement
	cmd.CommandText =
		"INSERT INTO [MCRecipeSlotItem] WITH(ROWLOCK) ([RecipeSlotItemId], [SlotType], [SlotId], [Quantity], [ReferenceType], [ReferenceId], [RecipeId]) " +
		"Values(@RecipeSlotItemId, @SlotType, @SlotId, @Quantity, @ReferenceType, @ReferenceId, @RecipeId); " +
		"SELECT cast(@@identity AS int);";

	SqlDataReader reader;
	int retval;

	// Locking the connection keeps the open, execute and close steps from interleaving with other
	// calls that share it.
	lock(con)
	{
		try
		{
			// Execute the insert and fetch the result
			cmd.CommandType = CommandType.Text;
			cmd.Transaction = this.trans;
			OpenConnection();
			reader = cmd.ExecuteReader();
			// The batch returns one row with the new identity value. The incoming object's own
			// record id is ignored, and the returned object carries the database value.
			reader.Read();
			retval = reader.GetInt32(0);
			// The reader is closed before the finally block closes the connection.
			reader.Close();
			// Return object representing the new entry
			return new MCRecipeSlotItem(this, retval, MCRecipeSlotItem.RecipeSlotItemId, MCRecipeSlotItem.SlotType, MCRecipeSlotItem.SlotId, MCRecipeSlotItem.Quantity, MCRecipeSlotItem.ReferenceType, MCRecipeSlotItem.ReferenceId, MCRecipeSlotItem.RecipeId);
		}
		finally
		{
			CloseConnection();
		}
	}
}

///<summary>Insert a new Record into the database and return an object representing it.</summary>
public MCRecipeSlotItem CreateMCRecipeSlotItem(System.Guid pRecipeSlotItemId, RecipeSlotType pSlotType, int pSlotId, int pQuantity, RecipeItemReferenceType pReferenceType, System.Guid pReferenceId, System.Guid pRecipeId)
{
	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;

	// Add Parameters
	cmd.Parameters.Clear();
	cmd.Parameters.AddWithValue("@RecipeSlotItemId", pRecipeSlotItemId);
	cmd.Parameters.AddWithValue("@SlotType", pSlotType);
	cmd.Parameters.AddWithValue("@SlotId", pSlotId);
	cmd.Parameters.AddWithValue("@Quantity", pQuantity);
	cmd.Parameters.AddWithValue("@ReferenceType", pReferenceType);
	cmd.Parameters.AddWithValue("@ReferenceId", pReferenceId);
	cmd.Parameters.AddWithValue("@RecipeId", pRecipeId);

	// Create the Sql statement
	cmd.CommandText =
		"INSERT INTO [MCRecipeSlotItem] WITH(ROWLOCK) ([RecipeSlotItemId], [SlotType], [SlotId], [Quantity], [ReferenceType], [ReferenceId], [RecipeId]) " +
		"Values(@RecipeSlotItemId, @SlotType, @SlotId, @Quantity, @ReferenceType, @ReferenceId, @RecipeId); " +
		"SELECT cast(@@identity AS int);";

	SqlDataReader reader;
	int retval;

	lock(con)
	{
		try
		{
			// Execute the insert and fetch the result
			cmd.CommandType = CommandType.Text;
			cmd.Transaction = this.trans;
			OpenConnection();
			reader = cmd.ExecuteReader();
			reader.Read();
			retval = reader.GetInt32(0);
			reader.Close();
			// Return object representing the new entry
			return new MCRecipeSlotItem(this, retval, pRecipeSlotItemId, pSlotType, pSlotId, pQuantity, pReferenceType, pReferenceId, pRecipeId);
		}
		finally
		{
			CloseConnection();
		}
	}
}

///<summary>Remove a Record with the given primary key.</summary>
public void DeleteMCRecipeSlotItem(System.Guid pRecipeSlotItemId)
{
	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;
	cmd.Parameters.Clear();
	cmd.Parameters.AddWithValue("@RecipeSlotItemId", pRecipeSlotItemId);
	// Deleting a key that does not exist affects zero rows and raises no error.
	cmd.CommandText = "DELETE FROM [MCRecipeSlotItem] WITH(ROWLOCK) WHERE [RecipeSlotItemId] = @RecipeSlotItemId;";
	lock(con)
	{
		try
		{
			cmd.CommandType = CommandType.Text;
			cmd.Transaction = this.trans;
			OpenConnection();
			cmd.ExecuteNonQuery();
		}
		finally
		{
			CloseConnection();
		}
	}
}

///<summary>Remove a Record represented by the given object.</summary>
public void DeleteMCRecipeSlotItem(MCRecipeSlotItem MCRecipeSlotItem)
{
	// Only the key of the passed object is used; its other fields do not affect which row is
	// removed.
	this.DeleteMCRecipeSlotItem(MCRecipeSlotItem.RecipeSlotItemId);
}

///<summary>Remove all MCRecipeSlotItem records.</summary>
public void ClearMCRecipeSlotItem()
{
	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;
	cmd.Parameters.Clear();
	// TRUNCATE removes every row at once and does not run per-row deletes. It is still issued
	// under the current transaction, if one is set.
	cmd.CommandText = "Truncate table MCRecipeSlotItem";
	lock(con)
	{
		try
		{
			cmd.CommandType = CommandType.Text;
			cmd.Transaction = this.trans;
			OpenConnection();
			cmd.ExecuteNonQuery();
		}
		finally
		{
			CloseConnection();
		}
	}
}
///<summary>Returns all the Records matching the set of conditions.</summary>
public MCServerCollection FetchAllMCServer()
{
	// An empty condition collection produces no WHERE clause, so this returns every server.
	return this.FetchAllMCServer(new ConditionCollection());
}

///<summary>Returns all the Records matching the set of conditions.</summary>
public MCServerCollection FetchAllMCServer(ConditionCollection conditions)
{
	StringBuilder sql = new StringBuilder();

	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;

	// Add Parameters
	cmd.Parameters.Clear();
	bool first = true;
	sql.Append("SELECT * FROM [MCServer]");
	foreach (Condition condition in conditions)
	{
		// Each condition must name a field of this table's own field enum, so conditions built for
		// another table fail here before any SQL is sent.
		if (!(condition.Field is MCServerField)) throw new Exception("Invalid field");
		// A Record value is bound by its RecordID rather than the object itself, so a condition
		// can compare a column against a loaded record.
		if (condition.Value is Record)
			cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), (condition.Value as Record).RecordID);
		else
			cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), condition.Value);
		// All conditions are joined with AND. An empty collection adds no WHERE clause, so every
		// row in the table is returned.
		if (first)
			sql.Append(" WHERE ");
		else
			sql.Append(" AND ");
		// Between needs a second value bound under the same name with a trailing B. For example,
		// Price with Number 2 gives "Price BETWEEN @Price2 AND @Price2B", assuming GetOperator
		// maps Between to that keyword.
		if (condition.Operator == Operator.Between)
		{
			if (condition.ValueB is Record)
				cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", (condition.ValueB as Record).RecordID);
			else
				cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", condition.ValueB);
			// The field name goes into the SQL text unquoted and unbracketed, so the enum member
			// name has to match the column name exactly.
			sql.Append(string.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
		}
		else
			sql.Append(string.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
		first = false;
	}
	cmd.CommandText = sql.ToString();

	SqlDataReader reader;
	// The lock serializes all commands on the shared connection, because each call opens the
	// connection and closes it again in its finally block.
	lock(con)
	{
		reader = null;
		try
		{
			cmd.CommandType = CommandType.Text;
			OpenConnection();
			reader = cmd.ExecuteReader();
			MCServerCollection items = new MCServerCollection();
			while (reader.Read())
				items.Add(ReadMCServerRecord(reader));
			return items;
		}
		finally
		{
			// The reader can still be null here if opening the connection or executing the command
			// threw, so it is checked before closing.
			if (reader != null)
				reader.Close();
			// The reader is closed before the connection because an open reader keeps the
			// connection busy.
			CloseConnection();
		}
	}
}

///<summary>Returns all the Records matching the set of conditions.</summary>
public MCServerCollection FetchAllMCServer(params Condition[] conditions)
{
	// The params form wraps the array so callers can list conditions inline; with no arguments it
	// also returns every row.
	return this.FetchAllMCServer(new ConditionCollection(conditions));
}

///<summary>Returns a Record with the given primary key.</summary>
public MCServer FetchMCServer(System.Guid pServerId)
{
	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;

	// Add Parameters
	cmd.Parameters.Clear();
	cmd.Parameters.AddWithValue("@ServerId", pServerId);

	// Create the Sql statement
	cmd.CommandText = "SELECT * FROM [MCServer] WITH(ROWLOCK) " +
		"WHERE ServerId = @ServerId";

	SqlDataReader reader;

	lock(con)
	{
		// The reader is reset inside the lock so the finally block only closes a reader created by
		// this call.
		reader = null;
		try
		{
			cmd.CommandType = CommandType.Text;
			OpenConnection();
			reader = cmd.ExecuteReader();

			// Read a row
			if ( reader.Read() )
				// Create a Model representing the Record
				return ReadMCServerRecord(reader);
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

///<summary>Returns a single Record matching the set of conditions.</summary>
public MCServer FetchMCServer(ConditionCollection conditions)
{
	// With no ORDER BY clause, which row comes first is up to the database, so conditions that
	// match several rows give no guaranteed pick.
	MCServerCollection items = FetchAllMCServer(conditions);
	// No match returns null, the same as the key lookup.
	if (items.Count == 0)
		return null;
	return items.GetByIndex(0);
}

///<summary>Returns a single Record matching the set of conditions.</summary>
public MCServer FetchMCServer(params Condition[] conditions)
{
	// Returns the first match of the combined conditions, or null when none match.
	return FetchMCServer(new ConditionCollection(conditions));
}

private MCServer ReadMCServerRecord(SqlDataReader reader)
{
	// Create a Model representing the Record
	return new MCServer(this, reader.GetInt32(reader.GetOrdinal("RecordId")), reader.GetGuid(reader.GetOrdinal("ServerId")), reader.GetString(reader.GetOrdinal("Name")), reader.GetString(reader.GetOrdinal("Description")), reader.GetString(reader.GetOrdinal("Address")), reader.GetBoolean(reader.GetOrdinal("DefaultServer")), reader.GetGuid(reader.GetOrdinal("DefaultInventoryId")));
}

///<summary>Returns a new object of type MCServer with default values.</summary>
public MCServer ConstructMCServer()
{
	// The object is only built in memory; nothing is written until it is inserted.
	return new MCServer(this);
}

///<summary>Edit a Record in the database and return an object representing the new Record.</summary>
public MCServer EditMCServer(MCServer MCServer)
{
	StringBuilder sql = new StringBuilder();
	
	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;

	// Add Parameters
	cmd.Parameters.Clear();
	
	// Create the Sql statement
	sql.Append("UPDATE [MCServer] WITH(ROWLOCK) " +
		"Set ");
	bool first = true;
	// The loop casts each index 0..FieldCount-1 to the field enum, so the enum values must be
	// contiguous from zero in column order.
	for (int i = 0; i < MCServer.FieldCount; i++)
	{
		// The key field is never put in SET; it only appears in the WHERE clause.
		if (MCServer.KeyField == (MCServerField)i) // Skip the primary key field
			continue;
		// Only changed fields are written. For example, if only Name and Address changed, the SQL
		// becomes "SET [Name] = @Name, [Address] = @Address WHERE [ServerId] = @ServerId".
		if ( !MCServer.IsFieldChanged((MCServerField)i) )
			continue;
		if (!first)
			sql.Append(", ");
		sql.Append(string.Format("[{0}] = @{0}", ((MCServerField)i).ToString()));
		cmd.Parameters.AddWithValue("@" + ((MCServerField)i).ToString(), MCServer[(MCServerField)i]);
		first = false;
	}
	// When nothing changed, no command is run and the same instance is returned, not a copy.
	if (first)
		return MCServer; // No change
	// The key parameter is added under the fixed name @ServerId while the WHERE clause uses
	// KeyField's name, so the two must stay the same.
	cmd.Parameters.AddWithValue("@ServerId", MCServer.ServerId);
	sql.Append(string.Format(" WHERE [{0}] = @{0}", MCServer.KeyField.ToString()));
	cmd.CommandText = sql.ToString();
	
	lock (con)
	{
		try
		{
			// Execute the update
			cmd.CommandType = CommandType.Text;
			cmd.Transaction = this.trans;
			OpenConnection();
			// If no row has this key, the update affects zero rows and no error is raised; the
			// returned object still looks edited.
			cmd.ExecuteNonQuery();
			// The returned object is built from the current values and keeps the original
			// RecordId.
			return new MCServer(this, MCServer.RecordId, MCServer.ServerId, MCServer.Name, MCServer.Description, MCServer.Address, MCServer.DefaultServer, MCServer.DefaultInventoryId);
		}
		finally
		{
			CloseConnection();
		}
	}
}

///<summary>Insert a new Record into the database and return an object representing it.</summary>
public MCServer InsertMCServer(MCServer MCServer)
{
	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;

	// Add Parameters
	cmd.Parameters.Clear();
	cmd.Parameters.AddWithValue("@ServerId", MCServer.ServerId);
	cmd.Parameters.AddWithValue("@Name", MCServer.Name);
	cmd.Parameters.AddWithValue("@Description", MCServer.Description);
	cmd.Parameters.AddWithValue("@Address", MCServer.Address);
	cmd.Parameters.AddWithValue("@DefaultServer", MCServer.DefaultServer);
	cmd.Parameters.AddWithValue("@DefaultInventoryId", MCServer.DefaultInventoryId);

	// Create the Sql statement
	cmd.CommandText =
		"INSERT INTO [MCServer] WITH(ROWLOCK) ([ServerId], [Name], [Description], [Address], [DefaultServer], [DefaultInventoryId]) " +
		"Values(@ServerId, @Name, @Description, @Address, @DefaultServer, @DefaultInventoryId); " +
		"SELECT cast(@@identity AS int);";

	SqlDataReader reader;
	int retval;

	lock(con)
	{
		try
		{
			// Execute the insert and fetch the result
			cmd.CommandType = CommandType.Text;
			cmd.Transaction = this.trans;
			OpenConnection();
			reader = cmd.ExecuteReader();
			// The single result row holds the new identity cast to int.
			reader.Read();
			retval = reader.GetInt32(0);
			reader.Close();
			// Return object representing the new entry
			return new MCServer(this, retval, MCServer.ServerId, MCServer.Name, MCServer.Description, MCServer.Address, MCServer.DefaultServer, MCServer.DefaultInventoryId);
		}
		finally
		{
			CloseConnection();
		}
	}
}

///<summary>Insert a new Record into the database and return an object representing it.</summary>
public MCServer CreateMCServer(System.Guid pServerId, string pName, string pDescription, string pAddress, bool pDefaultServer, System.Guid pDefaultInventoryId)
{
	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;

	// Add Parameters
	cmd.Parameters.Clear();
	// The server id is supplied by the caller and not generated here, so a duplicate is rejected
	// only if the table enforces it.
	cmd.Parameters.AddWithValue("@ServerId", pServerId);
	cmd.Parameters.AddWithValue("@Name", pName);
	cmd.Parameters.AddWithValue("@Description", pDescription);
	cmd.Parameters.AddWithValue("@Address", pAddress);
	cmd.Parameters.AddWithValue("@DefaultServer", pDefaultServer);
	cmd.Parameters.AddWithValue("@DefaultInventoryId", pDefaultInventoryId);

	// Create the Sql statement
	cmd.CommandText =
		"INSERT INTO [MCServer] WITH(ROWLOCK) ([ServerId], [Name], [Description], [Address], [DefaultServer], [DefaultInventoryId]) " +
		"Values(@ServerId, @Name, @Description, @Address, @DefaultServer, @DefaultInventoryId); " +
		"SELECT cast(@@identity AS int);";

	SqlDataReader reader;
	int retval;

	lock(con)
	{
		try
		{
			// Execute the insert and fetch the result
			cmd.CommandType = CommandType.Text;
			cmd.Transaction = this.trans;
			OpenConnection();
			reader = cmd.ExecuteReader();
			reader.Read();
			retval = reader.GetInt32(0);
			reader.Close();
			// Return object representing the new entry
			return new MCServer(this, retval, pServerId, pName, pDescription, pAddress, pDefaultServer, pDefaultInventoryId);
		}
		finally
		{
			CloseConnection();
		}
	}
}

///<summary>Remove a Record with the given primary key.</summary>
public void DeleteMCServer(System.Guid pServerId)
{
	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;
	cmd.Parameters.Clear();
	cmd.Parameters.AddWithValue("@ServerId", pServerId);
	// Only the matching server row is removed; related server items are not touched by this
	// statement.
	cmd.CommandText = "DELETE FROM [MCServer] WITH(ROWLOCK) WHERE [ServerId] = @ServerId;";
	lock(con)
	{
		try
		{
			cmd.CommandType = CommandType.Text;
			cmd.Transaction = this.trans;
			OpenConnection();
			cmd.ExecuteNonQuery();
		}
		finally
		{
			CloseConnection();
		}
	}
}

///<summary>Remove a Record represented by the given object.</summary>
public void DeleteMCServer(MCServer MCServer)
{
	// Deletes by the object's ServerId alone.
	this.DeleteMCServer(MCServer.ServerId);
}

///<summary>Remove all MCServer records.</summary>
public void ClearMCServer()
{
	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;
	cmd.Parameters.Clear();
	// Removes every server row; related item rows are left as they are by this statement.
	cmd.CommandText = "Truncate table MCServer";
	lock(con)
	{
		try
		{
			cmd.CommandType = CommandType.Text;
			cmd.Transaction = this.trans;
			OpenConnection();
			cmd.ExecuteNonQuery();
		}
		finally
		{
			CloseConnection();
		}
	}
}
///<summary>Returns all the Records matching the set of conditions.</summary>
public MCServerItemCollection FetchAllMCServerItem()
{
	return this.FetchAllMCServerItem(new ConditionCollection());
}

///<summary>Returns all the Records matching the set of conditions.</summary>
public MCServerItemCollection FetchAllMCServerItem(ConditionCollection conditions)
{
	StringBuilder sql = new StringBuilder();

	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;

	// Add Parameters
	cmd.Parameters.Clear();
	bool first = true;
	sql.Append("SELECT * FROM [MCServerItem]");
	foreach (Condition condition in conditions)
	{
		// Conditions must use item fields; a server field here throws.
		if (!(condition.Field is MCServerItemField)) throw new Exception("Invalid field");
		if (condition.Value is Record)
			cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), (condition.Value as Record).RecordID);
		else
			cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), condition.Value);
		if (first)
			sql.Append(" WHERE ");
		else
			sql.Append(" AND ");
		if (condition.Operator == Operator.Between)
		{
			if (condition.ValueB is Record)
				cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", (condition.ValueB as Record).RecordID);
			else
				cmd.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", condition.ValueB);
			// Between binds a second value with the B suffix, for example @Price and @PriceB for a
			// price range.
			sql.Append(string.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
		}
		else
			sql.Append(string.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
		first = false;
	}
	cmd.CommandText = sql.ToString();

	SqlDataReader reader;
	lock(con)
	{
		reader = null;
		try
		{
			cmd.CommandType = CommandType.Text;
			OpenConnection();
			reader = cmd.ExecuteReader();
			MCServerItemCollection items = new MCServerItemCollection();
			while (reader.Read())
				items.Add(ReadMCServerItemRecord(reader));
			return items;
		}
		finally
		{
			if (reader != null)
				reader.Close();
			CloseConnection();
		}
	}
}

///<summary>Returns all the Records matching the set of conditions.</summary>
public MCServerItemCollection FetchAllMCServerItem(params Condition[] conditions)
{
	return this.FetchAllMCServerItem(new ConditionCollection(conditions));
}

///<summary>Returns a Record with the given primary key.</summary>
public MCServerItem FetchMCServerItem(System.Guid pServerItemId)
{
	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;

	// Add Parameters
	cmd.Parameters.Clear();
	cmd.Parameters.AddWithValue("@ServerItemId", pServerItemId);

	// Create the Sql statement
	cmd.CommandText = "SELECT * FROM [MCServerItem] WITH(ROWLOCK) " +
		"WHERE ServerItemId = @ServerItemId";

	SqlDataReader reader;

	lock(con)
	{
		reader = null;
		try
		{
			cmd.CommandType = CommandType.Text;
			OpenConnection();
			reader = cmd.ExecuteReader();

			// Read a row
			if ( reader.Read() )
				// Create a Model representing the Record
				return ReadMCServerItemRecord(reader);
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

///<summary>Returns a single Record matching the set of conditions.</summary>
public MCServerItem FetchMCServerItem(ConditionCollection conditions)
{
	// The first of possibly several matches is returned, in whatever order the database yields.
	MCServerItemCollection items = FetchAllMCServerItem(conditions);
	if (items.Count == 0)
		return null;
	return items.GetByIndex(0);
}

///<summary>Returns a single Record matching the set of conditions.</summary>
public MCServerItem FetchMCServerItem(params Condition[] conditions)
{
	return FetchMCServerItem(new ConditionCollection(conditions));
}

private MCServerItem ReadMCServerItemRecord(SqlDataReader reader)
{
	// Create a Model representing the Record
	return new MCServerItem(this, reader.GetInt32(reader.GetOrdinal("RecordId")), reader.GetGuid(reader.GetOrdinal("ServerItemId")), reader.GetGuid(reader.GetOrdinal("BaseItemId")), reader.GetInt32(reader.GetOrdinal("Price")), reader.GetInt32(reader.GetOrdinal("Stock")), reader.GetGuid(reader.GetOrdinal("ServerId")));
}

///<summary>Returns a new object of type MCServerItem with default values.</summary>
public MCServerItem ConstructMCServerItem()
{
	return new MCServerItem(this);
}

///<summary>Edit a Record in the database and return an object representing the new Record.</summary>
public MCServerItem EditMCServerItem(MCServerItem MCServerItem)
{
	StringBuilder sql = new StringBuilder();
	
	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;

	// Add Parameters
	cmd.Parameters.Clear();
	
	// Create the Sql statement
	sql.Append("UPDATE [MCServerItem] WITH(ROWLOCK) " +
		"Set ");
	bool first = true;
	for (int i = 0; i < MCServerItem.FieldCount; i++)
	{
		// The item key is excluded from SET and used only in WHERE.
		if (MCServerItem.KeyField == (MCServerItemField)i) // Skip the primary key field
			continue;
		// Only changed fields are sent. For example, changing only Stock gives "SET [Stock] =
		// @Stock WHERE [ServerItemId] = @ServerItemId".
		if ( !MCServerItem.IsFieldChanged((MCServerItemField)i) )
			continue;
		if (!first)
			sql.Append(", ");
		sql.Append(string.Format("[{0}] = @{0}", ((MCServerItemField)i).ToString()));
		cmd.Parameters.AddWithValue("@" + ((MCServerItemField)i).ToString(), MCServerItem[(MCServerItemField)i]);
		first = false;
	}
	// With no changed fields, the call returns the same instance without contacting the database.
	if (first)
		return MCServerItem; // No change
	// The fixed name @ServerItemId must match KeyField's name, which the WHERE clause uses.
	cmd.Parameters.AddWithValue("@ServerItemId", MCServerItem.ServerItemId);
	sql.Append(string.Format(" WHERE [{0}] = @{0}", MCServerItem.KeyField.ToString()));
	cmd.CommandText = sql.ToString();
	
	lock (con)
	{
		try
		{
			// Execute the update
			cmd.CommandType = CommandType.Text;
			cmd.Transaction = this.trans;
			OpenConnection();
			cmd.ExecuteNonQuery();
			// The result copies current values and keeps the original RecordId.
			return new MCServerItem(this, MCServerItem.RecordId, MCServerItem.ServerItemId, MCServerItem.BaseItemId, MCServerItem.Price, MCServerItem.Stock, MCServerItem.ServerId);
		}
		finally
		{
			CloseConnection();
		}
	}
}

///<summary>Insert a new Record into the database and return an object representing it.</summary>
public MCServerItem InsertMCServerItem(MCServerItem MCServerItem)
{
	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;

	// Add Parameters
	cmd.Parameters.Clear();
	cmd.Parameters.AddWithValue("@ServerItemId", MCServerItem.ServerItemId);
	cmd.Parameters.AddWithValue("@BaseItemId", MCServerItem.BaseItemId);
	cmd.Parameters.AddWithValue("@Price", MCServerItem.Price);
	cmd.Parameters.AddWithValue("@Stock", MCServerItem.Stock);
	cmd.Parameters.AddWithValue("@ServerId", MCServerItem.ServerId);

	// Create the Sql statement
	cmd.CommandText =
		"INSERT INTO [MCServerItem] WITH(ROWLOCK) ([ServerItemId], [BaseItemId], [Price], [Stock], [ServerId]) " +
		"Values(@ServerItemId, @BaseItemId, @Price, @Stock, @ServerId); " +
		"SELECT cast(@@identity AS int);";

	SqlDataReader reader;
	int retval;

	lock(con)
	{
		try
		{
			// Execute the insert and fetch the result
			cmd.CommandType = CommandType.Text;
			cmd.Transaction = this.trans;
			OpenConnection();
			reader = cmd.ExecuteReader();
			// The identity select yields one row whose first column is the new RecordId.
			reader.Read();
			retval = reader.GetInt32(0);
			reader.Close();
			// Return object representing the new entry
			return new MCServerItem(this, retval, MCServerItem.ServerItemId, MCServerItem.BaseItemId, MCServerItem.Price, MCServerItem.Stock, MCServerItem.ServerId);
		}
		finally
		{
			CloseConnection();
		}
	}
}

///<summary>Insert a new Record into the database and return an object representing it.</summary>
public MCServerItem CreateMCServerItem(System.Guid pServerItemId, System.Guid pBaseItemId, int pPrice, int pStock, System.Guid pServerId)
{
	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;

	// Add Parameters
	cmd.Parameters.Clear();
	cmd.Parameters.AddWithValue("@ServerItemId", pServerItemId);
	cmd.Parameters.AddWithValue("@BaseItemId", pBaseItemId);
	cmd.Parameters.AddWithValue("@Price", pPrice);
	cmd.Parameters.AddWithValue("@Stock", pStock);
	cmd.Parameters.AddWithValue("@ServerId", pServerId);

	// Create the Sql statement
	cmd.CommandText =
		"INSERT INTO [MCServerItem] WITH(ROWLOCK) ([ServerItemId], [BaseItemId], [Price], [Stock], [ServerId]) " +
		"Values(@ServerItemId, @BaseItemId, @Price, @Stock, @ServerId); " +
		"SELECT cast(@@identity AS int);";

	SqlDataReader reader;
	int retval;

	lock(con)
	{
		try
		{
			// Execute the insert and fetch the result
			cmd.CommandType = CommandType.Text;
			cmd.Transaction = this.trans;
			OpenConnection();
			reader = cmd.ExecuteReader();
			reader.Read();
			retval = reader.GetInt32(0);
			reader.Close();
			// Return object representing the new entry
			return new MCServerItem(this, retval, pServerItemId, pBaseItemId, pPrice, pStock, pServerId);
		}
		finally
		{
			CloseConnection();
		}
	}
}

///<summary>Remove a Record with the given primary key.</summary>
public void DeleteMCServerItem(System.Guid pServerItemId)
{
	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;
	cmd.Parameters.Clear();
	cmd.Parameters.AddWithValue("@ServerItemId", pServerItemId);
	// A missing key deletes nothing and raises no error.
	cmd.CommandText = "DELETE FROM [MCServerItem] WITH(ROWLOCK) WHERE [ServerItemId] = @ServerItemId;";
	lock(con)
	{
		try
		{
			cmd.CommandType = CommandType.Text;
			cmd.Transaction = this.trans;
			OpenConnection();
			cmd.ExecuteNonQuery();
		}
		finally
		{
			CloseConnection();
		}
	}
}

///<summary>Remove a Record represented by the given object.</summary>
public void DeleteMCServerItem(MCServerItem MCServerItem)
{
	this.DeleteMCServerItem(MCServerItem.ServerItemId);
}

///<summary>Remove all MCServerItem records.</summary>
public void ClearMCServerItem()
{
	// Create the database command
	SqlCommand cmd = con.CreateCommand();
	cmd.Transaction = trans;
	cmd.Parameters.Clear();
	// Clears every server item row in one statement.
	cmd.CommandText = "Truncate table MCServerItem";
	lock(con)
	{
		try
		{
			cmd.CommandType = CommandType.Text;
			cmd.Transaction = this.trans;
			OpenConnection();
			cmd.ExecuteNonQuery();
		}
		finally
		{
			CloseConnection();
		}
	}
}
///<summary>Returns all the Records matching the set of conditions.</summary>
public MCServerPropertyCollection FetchAllMCServerProperty()
{
	// No conditions means every server property row is fetched.
	return this.FetchAllMCServerProperty(new ConditionCollection());
}
    }

}
