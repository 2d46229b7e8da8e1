using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FenteVel.Database
{
    public partial class Model
    {
        public MCPlayerCollection FetchAllMCPlayer(ConditionCollection conditions)
        {
            var sbSQL = new StringBuilder();
            var cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            bool firstCondition = true;
            sbSQL.Append("SELECT * FROM [MCPlayer]");

            foreach (var c in conditions)
            {
                if (!(c.Field is MCPlayerField)) throw new Exception("Invalid field");
                if (c.Value is Record)
                    cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()),
                        (c.Value as Record).RecordID);
                else
                    cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()),
                        c.Value);
                if (firstCondition) sbSQL.Append(" WHERE "); else sbSQL.Append(" AND ");
                if (c.Operator == Operator.Between)
                {
                    if (c.ValueB is Record)
                        cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()) + "B",
                            (c.ValueB as Record).RecordID);
                    else
                        cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()) + "B",
                            c.ValueB);

                    sbSQL.Append(string.Format("{0} {2} @{1} AND @{1}B", c.Field.ToString(),
                        c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()),
                        GetOperator(c.Operator)));
                }
                else
                    sbSQL.Append(string.Format("{0} {2} @{1}", c.Field.ToString(),
                        c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()),
                        GetOperator(c.Operator)));

                firstCondition = false;
            }

            cmd.CommandText = sbSQL.ToString();

            lock (con)
            {
                SqlDataReader reader = null;

                try
                {
                    cmd.CommandType = CommandType.Text;

                    OpenConnection();
                    reader = cmd.ExecuteReader();

                    var coll = new MCPlayerCollection();

                    while (reader.Read())
                        coll.Add(ReadMCPlayerRecord(reader));

                    return coll;
                }
                finally
                {
                    if (reader != null) reader.Close();
                    CloseConnection();
                }
            }
        }

        public MCPlayerCollection FetchAllMCPlayer(params Condition[] conditions)
        {
            return FetchAllMCPlayer(new ConditionCollection(conditions));
        }

        public MCPlayer FetchMCPlayer(Guid pPlayerId)
        {
            var cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@PlayerId", pPlayerId);
            cmd.CommandText = "SELECT * FROM [MCPlayer] WITH(ROWLOCK) WHERE PlayerId = @PlayerId";
            lock (con)
            {
                SqlDataReader reader = null;

                try
                {
                    cmd.CommandType = CommandType.Text;

                    OpenConnection();
                    reader = cmd.ExecuteReader();

                    if (reader.Read())
                        return ReadMCPlayerRecord(reader);
                    return null;
                }
                finally
                {
                    if (reader != null) reader.Close();
                    CloseConnection();
                }
            }
        }

        public MCPlayer FetchMCPlayer(ConditionCollection conditions)
        {
            var coll = FetchAllMCPlayer(conditions);
            if (coll.Count == 0) return null;

            return coll.GetByIndex(0);
        }

        public MCPlayer FetchMCPlayer(params Condition[] conditions)
        {
            return FetchMCPlayer(new ConditionCollection(conditions));
        }

        private MCPlayer ReadMCPlayerRecord(SqlDataReader reader)
        {
            return new MCPlayer(this, reader.GetInt32(reader.GetOrdinal("RecordId")), reader.GetGuid(reader.GetOrdinal("PlayerId")),
                reader.GetString(reader.GetOrdinal("UserName")), reader.GetSqlBytes(reader.GetOrdinal("Password")).Buffer,
                reader.GetString(reader.GetOrdinal("PlayerName")), reader.GetString(reader.GetOrdinal("RealName")),
                reader.GetString(reader.GetOrdinal("Description")), reader.GetGuid(reader.GetOrdinal("MojangId")),
                reader.GetGuid(reader.GetOrdinal("CurrentServerId")), reader.GetGuid(reader.GetOrdinal("CurrentWorldId")));
        }

        public FenteVel.Database.MCPlayer ConstructMCPlayer()
        {
            return new MCPlayer(this);
        }

        public FenteVel.Database.MCPlayer EditMCPlayer(FenteVel.Database.MCPlayer MCPlayer)
        {
            var cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();

            var sbSQL = new StringBuilder();

            sbSQL.Append("UPDATE [MCPlayer] WITH(ROWLOCK) Set ");

            bool firstColumn = true;
            for (int i = 0; i < MCPlayer.FieldCount; i++)
            {
                // Don't update the key field if able.
                if ((int)MCPlayer.KeyField == i) continue;

                if (MCPlayer.IsFieldChanged((MCPlayerField)i))
                {
                    if (!firstColumn)
                        sbSQL.Append(", ");
                    sbSQL.Append(string.Format("[{0}] = @{0}", ((MCPlayerField)i).ToString()));
                    cmd.Parameters.AddWithValue("@" + ((MCPlayerField)i).ToString(), MCPlayer[(MCPlayerField)i]);
                    firstColumn = false;
                }
            }

            // Nothing to update
            if (firstColumn) return MCPlayer;

            cmd.Parameters.AddWithValue("@PlayerId", MCPlayer.PlayerId);
            sbSQL.Append(string.Format(" WHERE [{0}] = @{0}", MCPlayer.KeyField.ToString()));
            cmd.CommandText = sbSQL.ToString();

            lock (con)
            {
                try
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Transaction = trans;

                    OpenConnection();
                    cmd.ExecuteNonQuery();

                    return new MCPlayer(this, MCPlayer.RecordId, MCPlayer.PlayerId, MCPlayer.UserName,
                        MCPlayer.Password, MCPlayer.PlayerName, MCPlayer.RealName, MCPlayer.Description,
                        MCPlayer.MojangId, MCPlayer.CurrentServerId, MCPlayer.CurrentWorldId);
                }
                finally
                {
                    CloseConnection();
                }
            }
        }

        public FenteVel.Database.MCPlayer InsertMCPlayer(FenteVel.Database.MCPlayer MCPlayer)
        {
            var cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@PlayerId", MCPlayer.PlayerId);
            cmd.Parameters.AddWithValue("@UserName", MCPlayer.UserName);
            cmd.Parameters.AddWithValue("@Password", MCPlayer.Password);
            cmd.Parameters.AddWithValue("@PlayerName", MCPlayer.PlayerName);
            cmd.Parameters.AddWithValue("@RealName", MCPlayer.RealName);
            cmd.Parameters.AddWithValue("@Description", MCPlayer.Description);
            cmd.Parameters.AddWithValue("@MojangId", MCPlayer.MojangId);
            cmd.Parameters.AddWithValue("@CurrentServerId", MCPlayer.CurrentServerId);
            cmd.Parameters.AddWithValue("@CurrentWorldId", MCPlayer.CurrentWorldId);

            cmd.CommandText = "INSERT INTO [MCPlayer] WITH(ROWLOCK) ([PlayerId], [UserName], [Password], [PlayerName], [RealName], [Description], [MojangId], [CurrentServerId], [CurrentWorldId]) Values(@PlayerId, @UserName, @Password, @PlayerName, @RealName, @Description, @MojangId, @CurrentServerId, @CurrentWorldId); SELECT cast(@@identity AS int);";


            lock (con)
            {
                try
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Transaction = trans;

                    OpenConnection();
                    var reader = cmd.ExecuteReader();

                    reader.Read();
                    var id = reader.GetInt32(0);
                    reader.Close();

                    return new MCPlayer(this, id, MCPlayer.PlayerId, MCPlayer.UserName, MCPlayer.Password, MCPlayer.PlayerName, MCPlayer.RealName, MCPlayer.Description, MCPlayer.MojangId, MCPlayer.CurrentServerId, MCPlayer.CurrentWorldId);
                }
                finally
                {
                    CloseConnection();
                }
            }
        }

        public FenteVel.Database.MCPlayer CreateMCPlayer(Guid pPlayerId, string pUserName, byte[] pPassword, string pPlayerName, string pRealName, string pDescription, Guid pMojangId, Guid pCurrentServerId, Guid pCurrentWorldId)
        {
            var cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@PlayerId", pPlayerId);
            cmd.Parameters.AddWithValue("@UserName", pUserName);
            cmd.Parameters.AddWithValue("@Password", pPassword);
            cmd.Parameters.AddWithValue("@PlayerName", pPlayerName);
            cmd.Parameters.AddWithValue("@RealName", pRealName);
            cmd.Parameters.AddWithValue("@Description", pDescription);
            cmd.Parameters.AddWithValue("@MojangId", pMojangId);
            cmd.Parameters.AddWithValue("@CurrentServerId", pCurrentServerId);
            cmd.Parameters.AddWithValue("@CurrentWorldId", pCurrentWorldId);

            cmd.CommandText = "INSERT INTO [MCPlayer] WITH(ROWLOCK) ([PlayerId], [UserName], [Password], [PlayerName], [RealName], [Description], [MojangId], [CurrentServerId], [CurrentWorldId]) Values(@PlayerId, @UserName, @Password, @PlayerName, @RealName, @Description, @MojangId, @CurrentServerId, @CurrentWorldId); SELECT cast(@@identity AS int);";


            lock (con)
            {
                try
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Transaction = trans;

                    OpenConnection();
                    var reader = cmd.ExecuteReader();

                    reader.Read();
                    var id = reader.GetInt32(0);
                    reader.Close();

                    return new MCPlayer(this, id, pPlayerId, pUserName, pPassword, pPlayerName, pRealName, pDescription, pMojangId, pCurrentServerId, pCurrentWorldId);
                }
                finally
                {
                    CloseConnection();
                }
            }
        }

        public void DeleteMCPlayer(Guid pPlayerId)
        {
            var cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@PlayerId", pPlayerId);

            cmd.CommandText = "DELETE FROM [MCPlayer] WITH(ROWLOCK) WHERE [PlayerId] = @PlayerId;";

            lock (con)
            {
                try
                {
                    cmd.CommandType = CommandType.Text;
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

        public void DeleteMCPlayer(FenteVel.Database.MCPlayer MCPlayer)
        {
            DeleteMCPlayer(MCPlayer.PlayerId);
        }

        public void ClearMCPlayer()
        {
            var cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();

            cmd.CommandText = "Truncate table MCPlayer";

            lock (con)
            {
                try
                {
                    cmd.CommandType = CommandType.Text;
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

        public MCPlayerSlotCollection FetchAllMCPlayerSlot()
        {
            return FetchAllMCPlayerSlot(new ConditionCollection());
        }

        public MCPlayerSlotCollection FetchAllMCPlayerSlot(ConditionCollection conditions)
        {
            var sbSQL = new StringBuilder();
            var cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            bool firstCondition = true;
            sbSQL.Append("SELECT * FROM [MCPlayerSlot]");

            foreach (var c in conditions)
            {
                if (!(c.Field is MCPlayerSlotField)) throw new Exception("Invalid field");
                if (c.Value is Record)
                    cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()),
                        (c.Value as Record).RecordID);
                else
                    cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()),
                        c.Value);
                if (firstCondition) sbSQL.Append(" WHERE "); else sbSQL.Append(" AND ");
                if (c.Operator == Operator.Between)
                {
                    if (c.ValueB is Record)
                        cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()) + "B",
                            (c.ValueB as Record).RecordID);
                    else
                        cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()) + "B",
                            c.ValueB);

                    sbSQL.Append(string.Format("{0} {2} @{1} AND @{1}B", c.Field.ToString(),
                        c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()),
                        GetOperator(c.Operator)));
                }
                else
                    sbSQL.Append(string.Format("{0} {2} @{1}", c.Field.ToString(),
                        c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()),
                        GetOperator(c.Operator)));

                firstCondition = false;
            }

            cmd.CommandText = sbSQL.ToString();

            lock (con)
            {
                SqlDataReader reader = null;

                try
                {
                    cmd.CommandType = CommandType.Text;

                    OpenConnection();
                    reader = cmd.ExecuteReader();

                    var coll = new MCPlayerSlotCollection();

                    while (reader.Read())
                        coll.Add(ReadMCPlayerSlotRecord(reader));

                    return coll;
                }
                finally
                {
                    if (reader != null) reader.Close();
                    CloseConnection();
                }
            }
        }

        public MCPlayerSlotCollection FetchAllMCPlayerSlot(params Condition[] conditions)
        {
            return FetchAllMCPlayerSlot(new ConditionCollection(conditions));
        }

        public MCPlayerSlot FetchMCPlayerSlot(Guid pPlayerSlotId)
        {
            var cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@PlayerSlotId", pPlayerSlotId);
            cmd.CommandText = "SELECT * FROM [MCPlayerSlot] WITH(ROWLOCK) WHERE PlayerSlotId = @PlayerSlotId";
            lock (con)
            {
                SqlDataReader reader = null;

                try
                {
                    cmd.CommandType = CommandType.Text;

                    OpenConnection();
                    reader = cmd.ExecuteReader();

                    if (reader.Read())
                        return ReadMCPlayerSlotRecord(reader);
                    return null;
                }
                finally
                {
                    if (reader != null) reader.Close();
                    CloseConnection();
                }
            }
        }

        public MCPlayerSlot FetchMCPlayerSlot(ConditionCollection conditions)
        {
            var coll = FetchAllMCPlayerSlot(conditions);
            if (coll.Count == 0) return null;

            return coll.GetByIndex(0);
        }

        public MCPlayerSlot FetchMCPlayerSlot(params Condition[] conditions)
        {
            return FetchMCPlayerSlot(new ConditionCollection(conditions));
        }

        private MCPlayerSlot ReadMCPlayerSlotRecord(SqlDataReader reader)
        {
            return new MCPlayerSlot(this, reader.GetInt32(reader.GetOrdinal("RecordId")), reader.GetGuid(reader.GetOrdinal("PlayerSlotId")),
                reader.GetString(reader.GetOrdinal("Name")), reader.GetInt32(reader.GetOrdinal("InboundChestX")),
                reader.GetInt32(reader.GetOrdinal("InboundChestY")), reader.GetInt32(reader.GetOrdinal("InboundChestZ")),
                reader.GetInt32(reader.GetOrdinal("OutboundChestX")), reader.GetInt32(reader.GetOrdinal("OutboundChestY")),
                reader.GetInt32(reader.GetOrdinal("OutboundChestZ")), reader.GetBoolean(reader.GetOrdinal("IsOccupied")),
                reader.GetGuid(reader.GetOrdinal("WorldId")));
        }

        public FenteVel.Database.MCPlayerSlot ConstructMCPlayerSlot()
        {
            return new MCPlayerSlot(this);
        }

        public FenteVel.Database.MCPlayerSlot EditMCPlayerSlot(FenteVel.Database.MCPlayerSlot MCPlayerSlot)
        {
            var cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();

            var sbSQL = new StringBuilder();

            sbSQL.Append("UPDATE [MCPlayerSlot] WITH(ROWLOCK) Set ");

            bool firstColumn = true;
            for (int i = 0; i < MCPlayerSlot.FieldCount; i++)
            {
                // Don't update the key field if able.
                if ((int)MCPlayerSlot.KeyField == i) continue;

                if (MCPlayerSlot.IsFieldChanged((MCPlayerSlotField)i))
                {
                    if (!firstColumn)
                        sbSQL.Append(", ");
                    sbSQL.Append(string.Format("[{0}] = @{0}", ((MCPlayerSlotField)i).ToString()));
                    cmd.Parameters.AddWithValue("@" + ((MCPlayerSlotField)i).ToString(), MCPlayerSlot[(MCPlayerSlotField)i]);
                    firstColumn = false;
                }
            }

            // Nothing to update
            if (firstColumn) return MCPlayerSlot;

            cmd.Parameters.AddWithValue("@PlayerSlotId", MCPlayerSlot.PlayerSlotId);
            sbSQL.Append(string.Format(" WHERE [{0}] = @{0}", MCPlayerSlot.KeyField.ToString()));
            cmd.CommandText = sbSQL.ToString();

            lock (con)
            {
                try
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Transaction = trans;

                    OpenConnection();
                    cmd.ExecuteNonQuery();

                    return new MCPlayerSlot(this, MCPlayerSlot.RecordId, MCPlayerSlot.PlayerSlotId, MCPlayerSlot.Name,
                        MCPlayerSlot.InboundChestX, MCPlayerSlot.InboundChestY, MCPlayerSlot.InboundChestZ,
                        MCPlayerSlot.OutboundChestX, MCPlayerSlot.OutboundChestY, MCPlayerSlot.OutboundChestZ,
                        MCPlayerSlot.IsOccupied, MCPlayerSlot.WorldId);
                }
                finally
                {
                    CloseConnection();
                }
            }
        }

        public FenteVel.Database.MCPlayerSlot InsertMCPlayerSlot(FenteVel.Database.MCPlayerSlot MCPlayerSlot)
        {
            var cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@PlayerSlotId", MCPlayerSlot.PlayerSlotId);
            cmd.Parameters.AddWithValue("@Name", MCPlayerSlot.Name);
            cmd.Parameters.AddWithValue("@InboundChestX", MCPlayerSlot.InboundChestX);
            cmd.Parameters.AddWithValue("@InboundChestY", MCPlayerSlot.InboundChestY);
            cmd.Parameters.AddWithValue("@InboundChestZ", MCPlayerSlot.InboundChestZ);
            cmd.Parameters.AddWithValue("@OutboundChestX", MCPlayerSlot.OutboundChestX);
            cmd.Parameters.AddWithValue("@OutboundChestY", MCPlayerSlot.OutboundChestY);
            cmd.Parameters.AddWithValue("@OutboundChestZ", MCPlayerSlot.OutboundChestZ);
            cmd.Parameters.AddWithValue("@IsOccupied", MCPlayerSlot.IsOccupied);
            cmd.Parameters.AddWithValue("@WorldId", MCPlayerSlot.WorldId);

            cmd.CommandText = "INSERT INTO [MCPlayerSlot] WITH(ROWLOCK) ([PlayerSlotId], [Name], [InboundChestX], [InboundChestY], [InboundChestZ], [OutboundChestX], [OutboundChestY], [OutboundChestZ], [IsOccupied], [WorldId]) Values(@PlayerSlotId, @Name, @InboundChestX, @InboundChestY, @InboundChestZ, @OutboundChestX, @OutboundChestY, @OutboundChestZ, @IsOccupied, @WorldId); SELECT cast(@@identity AS int);";


            lock (con)
            {
                try
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Transaction = trans;

                    OpenConnection();
                    var reader = cmd.ExecuteReader();

                    reader.Read();
                    var id = reader.GetInt32(0);
                    reader.Close();

                    return new MCPlayerSlot(this, id, MCPlayerSlot.PlayerSlotId, MCPlayerSlot.Name, MCPlayerSlot.InboundChestX, MCPlayerSlot.InboundChestY, MCPlayerSlot.InboundChestZ, MCPlayerSlot.OutboundChestX, MCPlayerSlot.OutboundChestY, MCPlayerSlot.OutboundChestZ, MCPlayerSlot.IsOccupied, MCPlayerSlot.WorldId);
                }
                finally
                {
                    CloseConnection();
                }
            }
        }

        public FenteVel.Database.MCPlayerSlot CreateMCPlayerSlot(Guid pPlayerSlotId, string pName, int pInboundChestX, int pInboundChestY, int pInboundChestZ, int pOutboundChestX, int pOutboundChestY, int pOutboundChestZ, bool pIsOccupied, Guid pWorldId)
        {
            var cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@PlayerSlotId", pPlayerSlotId);
            cmd.Parameters.AddWithValue("@Name", pName);
            cmd.Parameters.AddWithValue("@InboundChestX", pInboundChestX);
            cmd.Parameters.AddWithValue("@InboundChestY", pInboundChestY);
            cmd.Parameters.AddWithValue("@InboundChestZ", pInboundChestZ);
            cmd.Parameters.AddWithValue("@OutboundChestX", pOutboundChestX);
            cmd.Parameters.AddWithValue("@OutboundChestY", pOutboundChestY);
            cmd.Parameters.AddWithValue("@OutboundChestZ", pOutboundChestZ);
            cmd.Parameters.AddWithValue("@IsOccupied", pIsOccupied);
            cmd.Parameters.AddWithValue("@WorldId", pWorldId);

            cmd.CommandText = "INSERT INTO [MCPlayerSlot] WITH(ROWLOCK) ([PlayerSlotId], [Name], [InboundChestX], [InboundChestY], [InboundChestZ], [OutboundChestX], [OutboundChestY], [OutboundChestZ], [IsOccupied], [WorldId]) Values(@PlayerSlotId, @Name, @InboundChestX, @InboundChestY, @InboundChestZ, @OutboundChestX, @OutboundChestY, @OutboundChestZ, @IsOccupied, @WorldId); SELECT cast(@@identity AS int);";


            lock (con)
            {
                try
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Transaction = trans;

                    OpenConnection();
                    var reader = cmd.ExecuteReader();

                    reader.Read();
                    var id = reader.GetInt32(0);
                    reader.Close();

                    return new MCPlayerSlot(this, id, pPlayerSlotId, pName, pInboundChestX, pInboundChestY, pInboundChestZ, pOutboundChestX, pOutboundChestY, pOutboundChestZ, pIsOccupied, pWorldId);
                }
                finally
                {
                    CloseConnection();
                }
            }
        }

        public void DeleteMCPlayerSlot(Guid pPlayerSlotId)
        {
            var cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@PlayerSlotId", pPlayerSlotId);

            cmd.CommandText = "DELETE FROM [MCPlayerSlot] WITH(ROWLOCK) WHERE [PlayerSlotId] = @PlayerSlotId;";

            lock (con)
            {
                try
                {
                    cmd.CommandType = CommandType.Text;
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

        public void DeleteMCPlayerSlot(FenteVel.Database.MCPlayerSlot MCPlayerSlot)
        {
            DeleteMCPlayerSlot(MCPlayerSlot.PlayerSlotId);
        }

        public void ClearMCPlayerSlot()
        {
            var cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();

            cmd.CommandText = "Truncate table MCPlayerSlot";

            lock (con)
            {
                try
                {
                    cmd.CommandType = CommandType.Text;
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

        public MCPurchaseOrderCollection FetchAllMCPurchaseOrder()
        {
            return FetchAllMCPurchaseOrder(new ConditionCollection());
        }

        public MCPurchaseOrderCollection FetchAllMCPurchaseOrder(ConditionCollection conditions)
        {
            var sbSQL = new StringBuilder();
            var cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.Parameters.Clear();
            bool firstCondition = true;
            sbSQL.Append("SELECT * FROM [MCPurchaseOrder]");

            foreach (var c in conditions)
            {
                if (!(c.Field is MCPurchaseOrderField)) throw new Exception("Invalid field");
                if (c.Value is Record)
                    cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()),
                        (c.Value as Record).RecordID);
                else
                    cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()),
                        c.Value);
                if (firstCondition) sbSQL.Append(" WHERE "); else sbSQL.Append(" AND ");
                if (c.Operator == Operator.Between)
                {
                    if (c.ValueB is Record)
                        cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()) + "B",
                            (c.ValueB as Record).RecordID);
                    else
                        cmd.Parameters.AddWithValue("@" + c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()) + "B",
                            c.ValueB);

                    sbSQL.Append(string.Format("{0} {2} @{1} AND @{1}B", c.Field.ToString(),
                        c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()),
                        GetOperator(c.Operator)));
                }
                else
                    sbSQL.Append(string.Format("{0} {2} @{1}", c.Field.ToString(),
                        c.Field.ToString() + (c.Number == 0 ? "" : c.Number.ToString()),
                        GetOperator(c.Operator)));

                firstCondition = false;
            }

            cmd.CommandText = sbSQL.ToString();

            lock (con)
            {
                SqlDataReader reader = null;

                try
                {
                    cmd.CommandType = CommandType.Text;

                    OpenConnection();
                    reader = cmd.ExecuteReader();

                    var coll = new MCPurchaseOrderCollection();

                    while (reader.Read())
                        coll.Add(ReadMCPurchaseOrderRecord(reader));

                    return coll;
                }
                finally
                {
                    if (reader != null) reader.Close();
                    CloseConnection();
                }
            }
        }

        public MCPurchaseOrderCollection FetchAllMCPurchaseOrder(params Condition[] conditions)
        {
            return FetchAllMCPurchaseOrder(new ConditionCollection(conditions));
        }
    }
}
