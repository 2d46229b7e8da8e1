/*
 * Provides create, read, update and delete operations on the shared Model for three tables:
 * MCEmbeddedFile, MCInventory and MCInventoryGainLossJournal. Each table gets the same set of
 * methods. A condition-driven fetch builds a parameterized SELECT, a keyed fetch takes a Guid, a
 * private reader turns one row into an object, and update, insert, delete and truncate commands
 * write back. Every command comes from the shared connection con and is enlisted in this.trans.
 * Each runs while holding a lock on con, between OpenConnection and a CloseConnection placed in
 * finally. Single-record fetches by conditions reuse the fetch-all path and take its first
 * element, and inserts return a new object carrying the identity value the server assigned.
 */
namespace FenteVel.Database
{
    using System;
    using System.Text;
    using System.Data;
    using System.Data.SqlClient;

    public partial class Model
    {
        public MCEmbeddedFileCollection FetchAllMCEmbeddedFile(ConditionCollection conditions)
        {
            StringBuilder sql = new StringBuilder();
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();
            
            // Records whether the WHERE keyword has been written yet, so the first condition opens
            // the clause and later ones are prefixed with AND.
            Boolean fFirst;
            fFirst = true;

            sql.Append("SELECT * FROM [MCEmbeddedFile]");
            
            foreach(Condition condition in conditions)
            {
                // A condition whose field belongs to another table's enum throws before any SQL is
                // sent, so one wrong condition aborts the whole fetch.
                if (!(condition.Field is MCEmbeddedFileField))
                {
                    throw new Exception("Invalid field");
                }
                
                // When the value is a Record, its RecordID is bound instead of the object, which
                // lets a condition compare a reference column against a loaded record.
                if (condition.Value is Record) com.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), (condition.Value as Record).RecordID);
                else com.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), condition.Value);

                if (fFirst) sql.Append(" WHERE ");
                else sql.Append(" AND ");

                // Between is the only operator that uses ValueB. For field FileVersion with Number
                // 0, the text becomes "FileVersion <op> @FileVersion AND @FileVersionB", where
                // <op> is whatever GetOperator returns.
                if (condition.Operator == Operator.Between)
                {
                    if (condition.ValueB is Record) com.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", (condition.ValueB as Record).RecordID);
                    else com.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", condition.ValueB);

                    sql.Append(String.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
                }
                else
                {
                    // Any other operator yields a single comparison, e.g. "FileName <op>
                    // @FileName", with the column name unbracketed and taken from the enum's
                    // ToString.
                    sql.Append(String.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
                }

                fFirst = false;
            }

            com.CommandText = sql.ToString();

            SqlDataReader reader = null;
            // Locking on con serializes use of the one shared connection and transaction among
            // callers of this Model, and the whole result set is read before the lock is released.
            lock (this.con)
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    // If ExecuteReader or a row read throws, the finally block still closes any
                    // reader that was opened and then calls CloseConnection.
                    OpenConnection();
                    reader = com.ExecuteReader();
                    
                    MCEmbeddedFileCollection MCEmbeddedFileL = new MCEmbeddedFileCollection();

                    while (reader.Read())
                    {
                        MCEmbeddedFileL.Add(ReadMCEmbeddedFileRecord(reader));
                    }

                    // Returning from inside try still runs the finally block, so the reader and
                    // connection are closed before the caller receives the list.
                    return MCEmbeddedFileL;
                }
                finally
                {
                    if (reader != null) reader.Close();
                    CloseConnection();
                }
            }
        }

        /// <summary>
        /// Convenience overload that wraps the array; calling it with no arguments gives an empty
        /// collection and so returns every row.
        /// </summary>
        public MCEmbeddedFileCollection FetchAllMCEmbeddedFile(params Condition[] conditions)
        {
            return FetchAllMCEmbeddedFile(new ConditionCollection(conditions));
        }        public MCEmbeddedFile FetchMCEmbeddedFile(System.Guid pEmbeddedFileId)
        {
            // Looks up one embedded file by its EmbeddedFileId under a ROWLOCK hint and returns
            // null when no row matches.
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@EmbeddedFileId", pEmbeddedFileId);
            com.CommandText = "SELECT * FROM [MCEmbeddedFile] WITH(ROWLOCK) WHERE EmbeddedFileId = @EmbeddedFileId";

            SqlDataReader reader = null;
            lock (this.con)
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    OpenConnection();
                    reader = com.ExecuteReader();
                    // Only the first row is mapped; any further rows with the same id are ignored.
                    if (reader.Read()) return ReadMCEmbeddedFileRecord(reader);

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
        /// Runs the full condition query and keeps element 0, or returns null when nothing matches.
        /// Since that query has no ORDER BY, which row counts as first is up to the server when
        /// several match.
        /// </summary>
        public MCEmbeddedFile FetchMCEmbeddedFile(ConditionCollection conditions)
        {
            MCEmbeddedFileCollection coll = FetchAllMCEmbeddedFile(conditions);
            if (coll.Count == 0) return null;
            else return coll.GetByIndex(0);
        }

        public MCEmbeddedFile FetchMCEmbeddedFile(params Condition[] conditions)
        {
            return FetchMCEmbeddedFile(new ConditionCollection(conditions));
        }        private MCEmbeddedFile ReadMCEmbeddedFileRecord(SqlDataReader reader)
        {
            // Columns are located by name through GetOrdinal, so their position in SELECT * does
            // not matter. FileType is stored as an int and cast to the enum, and FileContent is
            // taken from the SqlBytes buffer. The typed getters such as GetString and GetInt32
            // throw when a column is NULL, so every column read here must hold a value.
            MCEmbeddedFile obj = new MCEmbeddedFile(
                this, 
                
                reader.GetInt32(reader.GetOrdinal("RecordId")), 
                reader.GetGuid(reader.GetOrdinal("EmbeddedFileId")), 
                reader.GetString(reader.GetOrdinal("FileName")), 
                reader.GetString(reader.GetOrdinal("FileExtension")), 
                reader.GetString(reader.GetOrdinal("FilePath")), 
                reader.GetSqlBytes(reader.GetOrdinal("FileContent")).Buffer, 
                (FileType)reader.GetInt32(reader.GetOrdinal("FileType")), 
                reader.GetInt32(reader.GetOrdinal("FileVersion"))
                );
            
            return obj;
        }

        /// <summary>
        /// Creates an unsaved instance bound to this model without touching the database; it gets a
        /// RecordId only after InsertMCEmbeddedFile.
        /// </summary>
        public MCEmbeddedFile ConstructMCEmbeddedFile()
        {
            return new MCEmbeddedFile(this);
        }

        public MCEmbeddedFile EditMCEmbeddedFile(MCEmbeddedFile MCEmbeddedFile)
        {
            StringBuilder sql = new StringBuilder();
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();

            sql.Append("UPDATE [MCEmbeddedFile] WITH(ROWLOCK) Set ");

            Boolean fFirst = true;
            for (int i = 0; i < MCEmbeddedFile.FieldCount; i++)
            {
                // The key field is never put in the SET list, so this method cannot change the
                // value that identifies the row.
                if ((int)MCEmbeddedFile.KeyField == i) continue;

                if (MCEmbeddedFile.IsFieldChanged((MCEmbeddedFileField)i))
                {
                    if (!fFirst) sql.Append(", ");
                    sql.Append(String.Format("[{0}] = @{0}", ((MCEmbeddedFileField)i).ToString()));
                    com.Parameters.AddWithValue("@" + ((MCEmbeddedFileField)i).ToString(), MCEmbeddedFile[(MCEmbeddedFileField)i]);

                    fFirst = false;
                }
            }

            // With no changed fields, no command is sent and the same instance comes back
            // unchanged.
            if (fFirst) return MCEmbeddedFile;

            // The WHERE clause names its parameter after KeyField, so this value binds to it only
            // while KeyField is EmbeddedFileId.
            com.Parameters.AddWithValue("@EmbeddedFileId", MCEmbeddedFile.EmbeddedFileId);
            sql.Append(String.Format(" WHERE [{0}] = @{0}", MCEmbeddedFile.KeyField.ToString()));
            com.CommandText = sql.ToString();

            lock (this.con)
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    // Transaction is assigned again inside the lock, just before execution, so the
                    // command uses whatever this.trans holds at that moment.
                    com.Transaction = this.trans;

                    OpenConnection();
                    com.ExecuteNonQuery();
                    
                    // The result is a new instance built from the argument's current values, not a
                    // reread of the row, and this method does not modify the argument itself.
                    return new MCEmbeddedFile(
                        this,
                        MCEmbeddedFile.RecordId,
                        MCEmbeddedFile.EmbeddedFileId,
                        MCEmbeddedFile.FileName,
                        MCEmbeddedFile.FileExtension,
                        MCEmbeddedFile.FilePath,
                        MCEmbeddedFile.FileContent,
                        MCEmbeddedFile.FileType,
                        MCEmbeddedFile.FileVersion
                        );
                }
                finally
                {
                    CloseConnection();
                }
            }
        }

        public MCEmbeddedFile InsertMCEmbeddedFile(MCEmbeddedFile MCEmbeddedFile)
        {
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();

            com.Parameters.AddWithValue("@EmbeddedFileId", MCEmbeddedFile.EmbeddedFileId);
            com.Parameters.AddWithValue("@FileName", MCEmbeddedFile.FileName);
            com.Parameters.AddWithValue("@FileExtension", MCEmbeddedFile.FileExtension);
            com.Parameters.AddWithValue("@FilePath", MCEmbeddedFile.FilePath);
            com.Parameters.AddWithValue("@FileContent", MCEmbeddedFile.FileContent);
            com.Parameters.AddWithValue("@FileType", MCEmbeddedFile.FileType);
            com.Parameters.AddWithValue("@FileVersion", MCEmbeddedFile.FileVersion);
            com.CommandText = "INSERT INTO [MCEmbeddedFile] WITH(ROWLOCK) ([EmbeddedFileId], [FileName], [FileExtension], [FilePath], [FileContent], [FileType], [FileVersion]) Values(@EmbeddedFileId, @FileName, @FileExtension, @FilePath, @FileContent, @FileType, @FileVersion); SELECT cast(@@identity AS int);";

            SqlDataReader reader;
            int id;

            lock (this.con) 
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    com.Transaction = this.trans;
                    OpenConnection();
                    reader = com.ExecuteReader();
                    // The batch is expected to yield exactly one row holding the identity in
                    // column 0, which GetInt32 reads as an int.
                    reader.Read();
                    id = reader.GetInt32(0);

                    // The reader is closed here on the success path; the finally block below only
                    // closes the connection.
                    reader.Close();

                    return new MCEmbeddedFile(
                        this,
                        id,
                        MCEmbeddedFile.EmbeddedFileId,
                        MCEmbeddedFile.FileName,
                        MCEmbeddedFile.FileExtension,
                        MCEmbeddedFile.FilePath,
                        MCEmbeddedFile.FileContent,
                        MCEmbeddedFile.FileType,
                        MCEmbeddedFile.FileVersion
                        );
                }
                finally
                {
                    CloseConnection();
                }
            }
        }

        /// <summary>
        /// Same insert batch as InsertMCEmbeddedFile, but takes the column values as arguments
        /// instead of from an object, and returns a new object with the generated RecordId.
        /// </summary>
        public MCEmbeddedFile CreateMCEmbeddedFile(System.Guid pEmbeddedFileId, string pFileName, string pFileExtension, string pFilePath, byte[] pFileContent, FileType pFileType, int pFileVersion)
        {
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();

            com.Parameters.AddWithValue("@EmbeddedFileId", pEmbeddedFileId);
            com.Parameters.AddWithValue("@FileName", pFileName);
            com.Parameters.AddWithValue("@FileExtension", pFileExtension);
            com.Parameters.AddWithValue("@FilePath", pFilePath);
            com.Parameters.AddWithValue("@FileContent", pFileContent);
            com.Parameters.AddWithValue("@FileType", pFileType);
            com.Parameters.AddWithValue("@FileVersion", pFileVersion);
            com.CommandText = "INSERT INTO [MCEmbeddedFile] WITH(ROWLOCK) ([EmbeddedFileId], [FileName], [FileExtension], [FilePath], [FileContent], [FileType], [FileVersion]) Values(@EmbeddedFileId, @FileName, @FileExtension, @FilePath, @FileContent, @FileType, @FileVersion); SELECT cast(@@identity AS int);";

            SqlDataReader reader;
            int id;

            lock (this.con) 
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    com.Transaction = this.trans;
                    OpenConnection();
                    reader = com.ExecuteReader();
                    reader.Read();
                    id = reader.GetInt32(0);

                    reader.Close();

                    return new MCEmbeddedFile(
                        this,
                        id,
                        pEmbeddedFileId,
                        pFileName,
                        pFileExtension,
                        pFilePath,
                        pFileContent,
                        pFileType,
                        pFileVersion
                        );
                }
                finally
                {
                    CloseConnection();
                }
            }
        }

        /// <summary>
        /// Deletes by EmbeddedFileId. The affected-row count from ExecuteNonQuery is discarded, so
        /// deleting an id that does not exist completes without error.
        /// </summary>
        public void DeleteMCEmbeddedFile(System.Guid pEmbeddedFileId)
        {
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@EmbeddedFileId", pEmbeddedFileId);
            com.CommandText = "DELETE FROM [MCEmbeddedFile] WITH(ROWLOCK) WHERE [EmbeddedFileId] = @EmbeddedFileId;";

            lock (this.con)
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    com.Transaction = this.trans;

                    OpenConnection();
                    com.ExecuteNonQuery();
                }
                finally
                {
                    CloseConnection();
                }
            }
        }

        /// <summary>
        /// Deletes by the object's EmbeddedFileId; other fields of the object play no part.
        /// </summary>
        public void DeleteMCEmbeddedFile(MCEmbeddedFile MCEmbeddedFile)
        {
            DeleteMCEmbeddedFile(MCEmbeddedFile.EmbeddedFileId);
        }

        /// <summary>
        /// Empties the whole table with TRUNCATE TABLE, enlisted in this.trans like the other
        /// commands.
        /// </summary>
        public void ClearMCEmbeddedFile()
        {
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();
            com.CommandText = "Truncate table MCEmbeddedFile";

            lock (this.con)
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    com.Transaction = this.trans;

                    OpenConnection();
                    com.ExecuteNonQuery();
                }
                finally
                {
                    CloseConnection();
                }
            }
        }
        /// <summary>
        /// Passes an empty condition collection, so no WHERE clause is built and every inventory is
        /// returned, sorted by Name.
        /// </summary>
        public MCInventoryCollection FetchAllMCInventory()
        {
            return FetchAllMCInventory(new ConditionCollection(new Condition[0]));
        }

        /// <summary>
        /// Uses the same WHERE-building scheme as the embedded-file fetch, but only accepts
        /// MCInventoryField conditions and appends "ORDER BY Name" after the last condition.
        /// </summary>
        public MCInventoryCollection FetchAllMCInventory(ConditionCollection conditions)
        {
            StringBuilder sql = new StringBuilder();
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();
            
            Boolean fFirst;
            fFirst = true;

            sql.Append("SELECT * FROM [MCInventory]");
            
            foreach(Condition condition in conditions)
            {
                // A condition whose field belongs to any other table's enum throws here before the
                // command runs.
                if (!(condition.Field is MCInventoryField))
                {
                    throw new Exception("Invalid field");
                }
                
                if (condition.Value is Record) com.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), (condition.Value as Record).RecordID);
                else com.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), condition.Value);

                if (fFirst) sql.Append(" WHERE ");
                else sql.Append(" AND ");

                if (condition.Operator == Operator.Between)
                {
                    if (condition.ValueB is Record) com.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", (condition.ValueB as Record).RecordID);
                    else com.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", condition.ValueB);

                    sql.Append(String.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
                }
                else
                {
                    sql.Append(String.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
                }

                fFirst = false;
            }

            // ORDER BY has to come after the whole WHERE clause, which is why it is appended only
            // once the loop has finished.
            sql.Append(" ORDER BY Name");

            com.CommandText = sql.ToString();

            SqlDataReader reader = null;
            // Holds the lock on con for the whole read, so other users of this Model wait until
            // every row is mapped and the connection is closed.
            lock (this.con)
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    OpenConnection();
                    reader = com.ExecuteReader();
                    
                    MCInventoryCollection MCInventoryL = new MCInventoryCollection();

                    while (reader.Read())
                    {
                        MCInventoryL.Add(ReadMCInventoryRecord(reader));
                    }

                    return MCInventoryL;
                }
                finally
                {
                    if (reader != null) reader.Close();
                    CloseConnection();
                }
            }
        }

        public MCInventoryCollection FetchAllMCInventory(params Condition[] conditions)
        {
            return FetchAllMCInventory(new ConditionCollection(conditions));
        }        public MCInventory FetchMCInventory(System.Guid pInventoryId)
        {
            // Fetches one inventory by InventoryId, or null when no row matches; any second
            // matching row is ignored.
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@InventoryId", pInventoryId);
            com.CommandText = "SELECT * FROM [MCInventory] WITH(ROWLOCK) WHERE InventoryId = @InventoryId";

            SqlDataReader reader = null;
            lock (this.con)
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    OpenConnection();
                    reader = com.ExecuteReader();
                    if (reader.Read()) return ReadMCInventoryRecord(reader);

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
        /// Because the underlying query is sorted by Name, this returns the matching inventory
        /// whose Name sorts first, or null when there is none.
        /// </summary>
        public MCInventory FetchMCInventory(ConditionCollection conditions)
        {
            MCInventoryCollection coll = FetchAllMCInventory(conditions);
            if (coll.Count == 0) return null;
            else return coll.GetByIndex(0);
        }

        public MCInventory FetchMCInventory(params Condition[] conditions)
        {
            return FetchMCInventory(new ConditionCollection(conditions));
        }        private MCInventory ReadMCInventoryRecord(SqlDataReader reader)
        {
            // Maps RecordId, InventoryId, Name and IsTemplate by column name. IsTemplate is read
            // with GetBoolean, which needs a bit column, and NULL in any of these columns makes
            // the getter throw.
            MCInventory obj = new MCInventory(
                this, 
                
                reader.GetInt32(reader.GetOrdinal("RecordId")), 
                reader.GetGuid(reader.GetOrdinal("InventoryId")), 
                reader.GetString(reader.GetOrdinal("Name")), 
                reader.GetBoolean(reader.GetOrdinal("IsTemplate"))
                );
            
            return obj;
        }

        /// <summary>
        /// Returns an unsaved inventory bound to this model; nothing is written until
        /// InsertMCInventory or an equivalent call.
        /// </summary>
        public MCInventory ConstructMCInventory()
        {
            return new MCInventory(this);
        }

        public MCInventory EditMCInventory(MCInventory MCInventory)
        {
            StringBuilder sql = new StringBuilder();
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();

            sql.Append("UPDATE [MCInventory] WITH(ROWLOCK) Set ");

            Boolean fFirst = true;
            for (int i = 0; i < MCInventory.FieldCount; i++)
            {
                if ((int)MCInventory.KeyField == i) continue;

                if (MCInventory.IsFieldChanged((MCInventoryField)i))
                {
                    if (!fFirst) sql.Append(", ");
                    sql.Append(String.Format("[{0}] = @{0}", ((MCInventoryField)i).ToString()));
                    com.Parameters.AddWithValue("@" + ((MCInventoryField)i).ToString(), MCInventory[(MCInventoryField)i]);

                    fFirst = false;
                }
            }

            // Nothing changed, so the call returns the argument itself and no command is sent.
            if (fFirst) return MCInventory;

            // The key parameter is named @InventoryId, so it matches the generated WHERE clause
            // only while KeyField is InventoryId.
            com.Parameters.AddWithValue("@InventoryId", MCInventory.InventoryId);
            sql.Append(String.Format(" WHERE [{0}] = @{0}", MCInventory.KeyField.ToString()));
            com.CommandText = sql.ToString();

            lock (this.con)
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    com.Transaction = this.trans;

                    OpenConnection();
                    com.ExecuteNonQuery();
                    
                    // The returned object is rebuilt from the argument's values after the update
                    // rather than reloaded from the table.
                    return new MCInventory(
                        this,
                        MCInventory.RecordId,
                        MCInventory.InventoryId,
                        MCInventory.Name,
                        MCInventory.IsTemplate
                        );
                }
                finally
                {
                    CloseConnection();
                }
            }
        }

        public MCInventory InsertMCInventory(MCInventory MCInventory)
        {
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();

            com.Parameters.AddWithValue("@InventoryId", MCInventory.InventoryId);
            com.Parameters.AddWithValue("@Name", MCInventory.Name);
            com.Parameters.AddWithValue("@IsTemplate", MCInventory.IsTemplate);
            com.CommandText = "INSERT INTO [MCInventory] WITH(ROWLOCK) ([InventoryId], [Name], [IsTemplate]) Values(@InventoryId, @Name, @IsTemplate); SELECT cast(@@identity AS int);";

            SqlDataReader reader;
            int id;

            lock (this.con) 
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    com.Transaction = this.trans;
                    OpenConnection();
                    reader = com.ExecuteReader();
                    // One row holding the identity is expected; its first column becomes the
                    // RecordId of the returned object.
                    reader.Read();
                    id = reader.GetInt32(0);

                    reader.Close();

                    return new MCInventory(
                        this,
                        id,
                        MCInventory.InventoryId,
                        MCInventory.Name,
                        MCInventory.IsTemplate
                        );
                }
                finally
                {
                    CloseConnection();
                }
            }
        }

        /// <summary>
        /// Same insert batch as InsertMCInventory with values passed directly, and returns an
        /// object carrying the generated RecordId.
        /// </summary>
        public MCInventory CreateMCInventory(System.Guid pInventoryId, string pName, bool pIsTemplate)
        {
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();

            com.Parameters.AddWithValue("@InventoryId", pInventoryId);
            com.Parameters.AddWithValue("@Name", pName);
            com.Parameters.AddWithValue("@IsTemplate", pIsTemplate);
            com.CommandText = "INSERT INTO [MCInventory] WITH(ROWLOCK) ([InventoryId], [Name], [IsTemplate]) Values(@InventoryId, @Name, @IsTemplate); SELECT cast(@@identity AS int);";

            SqlDataReader reader;
            int id;

            lock (this.con) 
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    com.Transaction = this.trans;
                    OpenConnection();
                    reader = com.ExecuteReader();
                    reader.Read();
                    id = reader.GetInt32(0);

                    reader.Close();

                    return new MCInventory(
                        this,
                        id,
                        pInventoryId,
                        pName,
                        pIsTemplate
                        );
                }
                finally
                {
                    CloseConnection();
                }
            }
        }

        /// <summary>
        /// Removes every row with this InventoryId; a missing id is not reported, because the
        /// affected-row count is ignored.
        /// </summary>
        public void DeleteMCInventory(System.Guid pInventoryId)
        {
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@InventoryId", pInventoryId);
            com.CommandText = "DELETE FROM [MCInventory] WITH(ROWLOCK) WHERE [InventoryId] = @InventoryId;";

            lock (this.con)
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    com.Transaction = this.trans;

                    OpenConnection();
                    com.ExecuteNonQuery();
                }
                finally
                {
                    CloseConnection();
                }
            }
        }

        /// <summary>
        /// Uses only the object's InventoryId to choose the row to delete.
        /// </summary>
        public void DeleteMCInventory(MCInventory MCInventory)
        {
            DeleteMCInventory(MCInventory.InventoryId);
        }

        /// <summary>
        /// TRUNCATE removes all inventory rows at once, under the current transaction when one is
        /// set.
        /// </summary>
        public void ClearMCInventory()
        {
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();
            com.CommandText = "Truncate table MCInventory";

            lock (this.con)
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    com.Transaction = this.trans;

                    OpenConnection();
                    com.ExecuteNonQuery();
                }
                finally
                {
                    CloseConnection();
                }
            }
        }
        /// <summary>
        /// No conditions, so every journal row is returned in server order; this query adds no
        /// ORDER BY.
        /// </summary>
        public MCInventoryGainLossJournalCollection FetchAllMCInventoryGainLossJournal()
        {
            return FetchAllMCInventoryGainLossJournal(new ConditionCollection(new Condition[0]));
        }

        public MCInventoryGainLossJournalCollection FetchAllMCInventoryGainLossJournal(ConditionCollection conditions)
        {
            StringBuilder sql = new StringBuilder();
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();
            
            Boolean fFirst;
            fFirst = true;

            sql.Append("SELECT * FROM [MCInventoryGainLossJournal]");
            
            foreach(Condition condition in conditions)
            {
                // Any condition built on a field from another table's enum throws before the query
                // is sent.
                if (!(condition.Field is MCInventoryGainLossJournalField))
                {
                    throw new Exception("Invalid field");
                }
                
                if (condition.Value is Record) com.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), (condition.Value as Record).RecordID);
                else com.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), condition.Value);

                if (fFirst) sql.Append(" WHERE ");
                else sql.Append(" AND ");

                if (condition.Operator == Operator.Between)
                {
                    // For Between, the upper bound goes into a parameter with a trailing "B", e.g.
                    // @CreatedDateTime and @CreatedDateTimeB for a date range.
                    if (condition.ValueB is Record) com.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", (condition.ValueB as Record).RecordID);
                    else com.Parameters.AddWithValue("@" + condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()) + "B", condition.ValueB);

                    sql.Append(String.Format("{0} {2} @{1} AND @{1}B", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
                }
                else
                {
                    sql.Append(String.Format("{0} {2} @{1}", condition.Field.ToString(), condition.Field.ToString() + (condition.Number == 0 ? "" : condition.Number.ToString()), GetOperator(condition.Operator)));
                }

                fFirst = false;
            }

            com.CommandText = sql.ToString();

            SqlDataReader reader = null;
            lock (this.con)
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    OpenConnection();
                    reader = com.ExecuteReader();
                    
                    MCInventoryGainLossJournalCollection MCInventoryGainLossJournalL = new MCInventoryGainLossJournalCollection();

                    while (reader.Read())
                    {
                        MCInventoryGainLossJournalL.Add(ReadMCInventoryGainLossJournalRecord(reader));
                    }

                    return MCInventoryGainLossJournalL;
                }
                finally
                {
                    if (reader != null) reader.Close();
                    CloseConnection();
                }
            }
        }

        public MCInventoryGainLossJournalCollection FetchAllMCInventoryGainLossJournal(params Condition[] conditions)
        {
            return FetchAllMCInventoryGainLossJournal(new ConditionCollection(conditions));
        }        public MCInventoryGainLossJournal FetchMCInventoryGainLossJournal(System.Guid pInventoryId)
        {
            // Filters on InventoryId rather than on InventoryGainLossJournalId. When one inventory
            // has several journals, the first row the server returns is mapped and the rest are
            // ignored.
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@InventoryId", pInventoryId);
            com.CommandText = "SELECT * FROM [MCInventoryGainLossJournal] WITH(ROWLOCK) WHERE InventoryId = @InventoryId";

            SqlDataReader reader = null;
            lock (this.con)
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    OpenConnection();
                    reader = com.ExecuteReader();
                    if (reader.Read()) return ReadMCInventoryGainLossJournalRecord(reader);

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
        /// Runs the unordered journal query and returns its first element, or null when no journal
        /// matches.
        /// </summary>
        public MCInventoryGainLossJournal FetchMCInventoryGainLossJournal(ConditionCollection conditions)
        {
            MCInventoryGainLossJournalCollection coll = FetchAllMCInventoryGainLossJournal(conditions);
            if (coll.Count == 0) return null;
            else return coll.GetByIndex(0);
        }

        public MCInventoryGainLossJournal FetchMCInventoryGainLossJournal(params Condition[] conditions)
        {
            return FetchMCInventoryGainLossJournal(new ConditionCollection(conditions));
        }        private MCInventoryGainLossJournal ReadMCInventoryGainLossJournalRecord(SqlDataReader reader)
        {
            // Reads both Guids, the posting flag and two timestamps by column name. PostedDateTime
            // is read with GetDateTime, so a NULL there throws rather than mapping to a missing
            // date.
            MCInventoryGainLossJournal obj = new MCInventoryGainLossJournal(
                this, 
                
                reader.GetInt32(reader.GetOrdinal("RecordId")), 
                reader.GetGuid(reader.GetOrdinal("InventoryGainLossJournalId")), 
                reader.GetGuid(reader.GetOrdinal("InventoryId")), 
                reader.GetBoolean(reader.GetOrdinal("IsPosted")), 
                reader.GetDateTime(reader.GetOrdinal("CreatedDateTime")), 
                reader.GetDateTime(reader.GetOrdinal("PostedDateTime"))
                );
            
            return obj;
        }

        /// <summary>
        /// Returns an unsaved journal bound to this model, with no database access.
        /// </summary>
        public MCInventoryGainLossJournal ConstructMCInventoryGainLossJournal()
        {
            return new MCInventoryGainLossJournal(this);
        }

        public MCInventoryGainLossJournal EditMCInventoryGainLossJournal(MCInventoryGainLossJournal MCInventoryGainLossJournal)
        {
            StringBuilder sql = new StringBuilder();
            SqlCommand com = con.CreateCommand();
            com.Transaction = this.trans;
            com.Parameters.Clear();

            sql.Append("UPDATE [MCInventoryGainLossJournal] WITH(ROWLOCK) Set ");

            Boolean fFirst = true;
            for (int i = 0; i < MCInventoryGainLossJournal.FieldCount; i++)
            {
                if ((int)MCInventoryGainLossJournal.KeyField == i) continue;

                if (MCInventoryGainLossJournal.IsFieldChanged((MCInventoryGainLossJournalField)i))
                {
                    if (!fFirst) sql.Append(", ");
                    sql.Append(String.Format("[{0}] = @{0}", ((MCInventoryGainLossJournalField)i).ToString()));
                    com.Parameters.AddWithValue("@" + ((MCInventoryGainLossJournalField)i).ToString(), MCInventoryGainLossJournal[(MCInventoryGainLossJournalField)i]);

                    fFirst = false;
                }
            }

            // With no changed fields, the argument is returned unchanged and nothing is sent to
            // the server.
            if (fFirst) return MCInventoryGainLossJournal;

            com.Parameters.AddWithValue("@InventoryId", MCInventoryGainLossJournal.InventoryId);
            sql.Append(String.Format(" WHERE [{0}] = @{0}", MCInventoryGainLossJournal.KeyField.ToString()));
            com.CommandText = sql.ToString();

            lock (this.con)
            {
                try
                {
                    com.CommandType = CommandType.Text;
                    com.Transaction = this.trans;

                    OpenConnection();
                    com.ExecuteNonQuery();
                    
                    // Returns a new journal built from the argument's values after the UPDATE has
                    // run, without reading the row back.
                    return new MCInventoryGainLossJournal(
                        this,
                        MCInventoryGainLossJournal.RecordId,
                        MCInventoryGainLossJournal.InventoryGainLossJournalId,
                        MCInventoryGainLossJournal.InventoryId,
                        MCInventoryGainLossJournal.IsPosted,
                        MCInventoryGainLossJournal.CreatedDateTime,
                        MCInventoryGainLossJournal.PostedDateTime
                        );
                }
                finally
                {
                    CloseConnection();
                }
            }
        }

    }
}
