// Stand-in for Microsoft SQL Server, for running FenteVel's Database layer (FenteVel.Database.Model)
// on a machine without one. It is not SQL Server: it listens on 127.0.0.1, speaks the part of TDS 7.4
// that Mono's System.Data.SqlClient sends (PRELOGIN without encryption, LOGIN7, SQL batches, RPC
// sp_executesql with typed parameters, transaction manager requests, pooled-connection resets) and
// hands every statement to one SQLite database (Mono.Data.Sqlite), created at start from the
// library's schema script. The few T-SQL shapes the Model sends are rewritten for SQLite; result
// columns go back typed as the schema declares them.
//
// Usage: mono SqlServer.exe PORT [SCHEMA.sql] [DATABASE-FILE]
//   PORT 0 picks a free port; the line "listening on 127.0.0.1:PORT" tells which.
//   SCHEMA.sql defaults to Database/schema.sql (as the library's build copies it) or
//   FenteVel/Database/schema.sql, whichever is found first from the exe's folder upwards.
//   DATABASE-FILE defaults to memory; a file that already holds tables is used as it is.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace FenteVel.Stubs.SqlServer
{
    public static class Program
    {
        internal static SqliteConnection db;
        internal static readonly object gate = new object();
        internal static Session owner;           // session holding an open transaction; others wait
        internal static long lastTransactionId;

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: mono SqlServer.exe PORT [SCHEMA.sql] [DATABASE-FILE]");
                return 2;
            }
            string schema = args.Length > 1 ? args[1] : FindSchema();
            db = new SqliteConnection("Data Source=" + (args.Length > 2 ? args[2] : ":memory:"));
            db.Open();
            using (SqliteCommand com = new SqliteCommand("SELECT count(*) FROM sqlite_master WHERE type = 'table'", db))
            {
                if (Convert.ToInt64(com.ExecuteScalar()) == 0)
                    foreach (string statement in SplitStatements(TranslateSchema(File.ReadAllText(schema))))
                        using (SqliteCommand create = new SqliteCommand(statement, db)) create.ExecuteNonQuery();
            }

            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            while (true)
            {
                Session session = new Session(listener.AcceptTcpClient());
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }

        static string FindSchema()
        {
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                foreach (string path in new[] { Path.Combine(dir.FullName, "Database", "schema.sql"), Path.Combine(dir.FullName, "FenteVel", "Database", "schema.sql") })
                    if (File.Exists(path)) return path;
            }
            throw new FileNotFoundException("Database/schema.sql not found from " + AppDomain.CurrentDomain.BaseDirectory + " upwards");
        }

        // SQL Server DDL -> SQLite DDL. Keeps the declared type names (they type the results); the
        // identity column becomes SQLite's rowid, so any other PRIMARY KEY becomes UNIQUE.
        internal static string TranslateSchema(string sql)
        {
            sql = Regex.Replace(sql, @"--[^\n]*", "");
            sql = Regex.Replace(sql, @"\(\s*max\s*\)", "(2147483647)", RegexOptions.IgnoreCase);
            // SQLite's NOCASE folds only ASCII letters, so non-ASCII text still compares
            // case-sensitively here, unlike SQL Server's case-insensitive collations, which fold
            // all letters.
            sql = Regex.Replace(sql, @"(?<!\[)\b(n?varchar|n?char|n?text)\b(\s*\(\s*\d+\s*\))?", "$0 COLLATE NOCASE", RegexOptions.IgnoreCase);
            StringBuilder result = new StringBuilder();
            foreach (string statement in SplitStatements(sql))
            {
                string s = Regex.Replace(statement, @"\bint\s+(NOT\s+NULL\s+)?IDENTITY\s*(\(\s*\d+\s*,\s*\d+\s*\))?(\s+NOT\s+NULL)?", "INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL", RegexOptions.IgnoreCase);
                if (s != statement) s = Regex.Replace(s, @"\bPRIMARY\s+KEY\b(?!\s+AUTOINCREMENT)", "UNIQUE", RegexOptions.IgnoreCase);
                result.Append(s).Append(";\n");
            }
            return result.ToString();
        }

        // T-SQL statement -> SQLite. Bracketed names and BETWEEN are SQLite's own already;
        // TRUNCATE TABLE is done in Session.RunStatement.
        internal static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"\s*WITH\s*\(\s*ROWLOCK\s*\)", "", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"@@identity\b", "last_insert_rowid()", RegexOptions.IgnoreCase);
        }

        // Splits a batch at semicolons outside quotes and brackets.
        internal static List<string> SplitStatements(string sql)
        {
            List<string> list = new List<string>();
            int start = 0;
            char quote = '\0';
            for (int i = 0; i <= sql.Length; i++)
            {
                char c = i < sql.Length ? sql[i] : ';';
                if (quote != '\0') { if (c == quote) quote = '\0'; }
                else if (c == '\'' || c == '"') quote = c;
                else if (c == '[') quote = ']';
                else if (c == ';')
                {
                    string s = sql.Substring(start, i - start).Trim();
                    if (s.Length > 0) list.Add(s);
                    start = i + 1;
                }
            }
            return list;
        }
    }

    // One client connection: reads TDS messages, answers each with one token stream.
    class Session
    {
        readonly TcpClient client;
        readonly NetworkStream stream;
        long transactionId;                    // 0 when no transaction is open

        public Session(TcpClient client)
        {
            this.client = client;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                byte type, status;
                byte[] message;
                while ((message = ReadMessage(out type, out status)) != null)
                {
                    // A pooled connection's first request carries RESETCONNECTION: an open
                    // transaction of the previous user is rolled back.
                    if ((status & 0x08) != 0 && transactionId != 0) EndTransaction("ROLLBACK");
                    Tokens reply = new Tokens();
                    try
                    {
                        Handle(type, new Reader(message), reply);
                    }
                    catch (Exception e) when (!(e is IOException))
                    {
                        reply = new Tokens();
                        reply.Error(50000, e.Message);
                        reply.Done(0xFD, 0x0002, 0, 0);
                    }
                    Send(reply.ToArray());
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception e) { Console.Error.WriteLine(e); } // a malformed packet ends this connection only
            finally
            {
                if (transactionId != 0) EndTransaction("ROLLBACK");
                client.Close();
            }
        }

        byte[] ReadMessage(out byte type, out byte status)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = status = 0;
            do
            {
                if (!ReadFully(header, 8)) return null;
                type = header[0];
                status = (byte)(status | header[1]);
                byte[] payload = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadFully(payload, payload.Length)) return null;
                message.Write(payload, 0, payload.Length);
            } while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        bool ReadFully(byte[] buffer, int count)
        {
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(buffer, read, count - read)) <= 0) return false;
            return true;
        }

        void Send(byte[] data)
        {
            const int size = 4096;
            byte id = 1;
            int offset = 0;
            do
            {
                int length = Math.Min(size - 8, data.Length - offset);
                byte[] packet = new byte[length + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(offset + length >= data.Length ? 0x01 : 0x00);
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                packet[6] = id++;
                Buffer.BlockCopy(data, offset, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                offset += length;
            } while (offset < data.Length);
        }

        void Handle(byte type, Reader r, Tokens w)
        {
            switch (type)
            {
                case 0x12: // PRELOGIN: version 15.0.2000, encryption not supported
                    w.Bytes(0x00, 0x00, 0x0B, 0x00, 0x06, 0x01, 0x00, 0x11, 0x00, 0x01, 0xFF, 0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00, 0x02);
                    break;
                case 0x10: // LOGIN7: collation (the client needs it), LOGINACK, DONE
                    w.EnvChange(7, new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }, new byte[0]);
                    byte[] name = Encoding.Unicode.GetBytes("FenteVel SQL Server stand-in");
                    w.U8(0xAD); w.U16(10 + name.Length);
                    w.Bytes(0x01, 0x74, 0x00, 0x00, 0x04); w.U8(name.Length / 2); w.Bytes(name);
                    w.Bytes(0x0F, 0x00, 0x07, 0xD0);
                    w.Done(0xFD, 0, 0, 0);
                    break;
                case 0x01: // SQL batch
                    r.SkipAllHeaders();
                    Execute(Encoding.Unicode.GetString(r.Rest()), new Dictionary<string, object>(), false, w);
                    break;
                case 0x03: // RPC
                    Rpc(r, w);
                    break;
                case 0x0E: // transaction manager request
                    r.SkipAllHeaders();
                    Transaction(r.U16(), w);
                    break;
                case 0x06: // attention: nothing runs in the background, acknowledge
                    w.Done(0xFD, 0x0020, 0, 0);
                    break;
                default:
                    w.Error(50000, "Packet type 0x" + type.ToString("X2") + " is not supported by the stand-in.");
                    w.Done(0xFD, 0x0002, 0, 0);
                    break;
            }
        }

        void Rpc(Reader r, Tokens w)
        {
            r.SkipAllHeaders();
            int nameLength = r.U16();
            // Of the procedure ids a client may send in place of a name, only 10 (sp_executesql)
            // is recognised; SQL Server also runs others, such as sp_prepare and sp_prepexec.
            string proc = nameLength == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Chars(nameLength);
            r.U16(); // option flags
            string statement = null;
            Dictionary<string, object> parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int index = 0; r.More; index++)
            {
                string name = r.Chars(r.U8());
                r.U8(); // status
                object value;
                try { value = r.TypedValue(); }
                catch (NotSupportedException e)
                {
                    w.Error(50000, e.Message);
                    w.Done(0xFE, 0x0002, 0, 0);
                    return;
                }
                if (index == 0) statement = value as string;
                else if (index == 1) continue; // the parameter declarations
                else parameters.Add(name, value);
            }
            if (!string.Equals(proc, "sp_executesql", StringComparison.OrdinalIgnoreCase) || statement == null)
            {
                w.Error(2812, "Could not find stored procedure '" + proc + "'.");
                w.Done(0xFE, 0x0002, 0, 0);
                return;
            }
            Execute(statement, parameters, true, w);
        }

        // Runs a batch statement by statement; stops at the first error.
        void Execute(string batch, Dictionary<string, object> parameters, bool rpc, Tokens w)
        {
            byte doneToken = rpc ? (byte)0xFF : (byte)0xFD;
            bool failed = false;
            Enter();
            try
            {
                foreach (string statement in Program.SplitStatements(batch))
                {
                    try
                    {
                        RunStatement(statement, parameters, doneToken, w);
                    }
                    catch (Exception e)
                    {
                        // The message text is SQLite's own wording, not SQL Server's; only the
                        // numbers 2627 and 515 match what SQL Server reports for those violations.
                        w.Error(e.Message.Contains("UNIQUE constraint") ? 2627 : e.Message.Contains("NOT NULL constraint") ? 515 : 50000, e.Message);
                        failed = true;
                        // SQL Server goes on with the next statement after a constraint violation
                        // unless XACT_ABORT is on, but here any error stops the rest of the batch.
                        break;
                    }
                }
            }
            finally { Exit(); }
            if (rpc)
            {
                w.U8(0x79); w.U32(failed ? 1 : 0); // RETURNSTATUS
                w.Done(0xFE, failed ? 0x0002 : 0, 0xE0, 0);
            }
            else w.Done(0xFD, failed ? 0x0002 : 0, 0, 0);
        }

        void RunStatement(string statement, Dictionary<string, object> parameters, byte doneToken, Tokens w)
        {
            Match truncate = Regex.Match(statement, @"^\s*TRUNCATE\s+TABLE\s+\[?(\w+)\]?\s*$", RegexOptions.IgnoreCase);
            string sql = truncate.Success ? "DELETE FROM [" + truncate.Groups[1].Value + "]" : Program.Translate(statement);
            using (SqliteCommand com = new SqliteCommand(sql, Program.db))
            {
                foreach (Match m in Regex.Matches(sql, @"@\w+"))
                {
                    object value;
                    if (com.Parameters.Contains(m.Value)) continue;
                    // SQL Server reports this message as error 137; here the exception reaches the
                    // client as number 50000.
                    if (!parameters.TryGetValue(m.Value, out value)) throw new FormatException("Must declare the scalar variable \"" + m.Value + "\".");
                    com.Parameters.AddWithValue(m.Value, ToSqlite(value));
                }
                string verb = Regex.Match(sql, @"^\s*(\w+)").Groups[1].Value.ToUpperInvariant();
                if (verb == "SELECT")
                {
                    List<object[]> rows = new List<object[]>();
                    Column[] columns;
                    using (SqliteDataReader reader = com.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            object[] row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            rows.Add(row);
                        }
                        columns = new Column[reader.FieldCount];
                        for (int i = 0; i < columns.Length; i++)
                            columns[i] = new Column(reader.GetName(i), reader.GetDataTypeName(i), rows.Count > 0 ? rows[0][i] : null);
                    }
                    w.ColMetadata(columns);
                    foreach (object[] row in rows) w.Row(columns, row);
                    w.Done(doneToken, 0x0011, 0xC1, rows.Count);
                    return;
                }
                int count = com.ExecuteNonQuery();
                ushort command = verb == "INSERT" ? (ushort)0xC3 : verb == "DELETE" ? (ushort)0xC4 : verb == "UPDATE" ? (ushort)0xC5 : (ushort)0;
                if (truncate.Success)
                {
                    // TRUNCATE TABLE also restarts the identity
                    using (SqliteCommand reset = new SqliteCommand("DELETE FROM sqlite_sequence WHERE name = @name", Program.db))
                    {
                        reset.Parameters.AddWithValue("@name", truncate.Groups[1].Value);
                        reset.ExecuteNonQuery();
                    }
                }
                w.Done(doneToken, command != 0 ? 0x0011 : 0x0001, command, command != 0 ? count : 0);
            }
        }

        static object ToSqlite(object value)
        {
            if (value is Guid) return value.ToString();
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (value is bool) return (bool)value ? 1L : 0L;
            // Decimals are stored as double, so a value with more than about 15 significant
            // digits, such as 12345678901234567.89, loses digits that SQL Server's exact decimal
            // type keeps.
            if (value is decimal) return (double)(decimal)value;
            return value ?? DBNull.Value;
        }

        // TM_BEGIN_XACT 5, TM_COMMIT_XACT 7, TM_ROLLBACK_XACT 8, each answered with the
        // transaction descriptor ENVCHANGE (8 begin, 9 commit, 10 rollback) and DONE.
        void Transaction(int request, Tokens w)
        {
            if (request == 5)
            {
                Enter();
                try
                {
                    using (SqliteCommand com = new SqliteCommand("BEGIN", Program.db)) com.ExecuteNonQuery();
                    Program.owner = this;
                    transactionId = ++Program.lastTransactionId;
                }
                finally { Exit(); }
                w.EnvChange(8, BitConverter.GetBytes(transactionId), new byte[0]);
            }
            else if ((request == 7 || request == 8) && transactionId != 0)
            {
                byte[] descriptor = BitConverter.GetBytes(transactionId);
                EndTransaction(request == 7 ? "COMMIT" : "ROLLBACK");
                w.EnvChange(request == 7 ? (byte)9 : (byte)10, new byte[0], descriptor);
            }
            else
            {
                w.Error(request == 7 || request == 8 ? 3902 : 50000, request == 7 || request == 8 ? "The transaction request has no corresponding BEGIN TRANSACTION." : "Transaction request " + request + " is not supported by the stand-in.");
                w.Done(0xFD, 0x0002, 0, 0);
                return;
            }
            w.Done(0xFD, 0, 0, 0);
        }

        void EndTransaction(string verb)
        {
            Enter();
            try
            {
                using (SqliteCommand com = new SqliteCommand(verb, Program.db)) com.ExecuteNonQuery();
            }
            finally
            {
                transactionId = 0;
                Program.owner = null;
                Monitor.PulseAll(Program.gate);
                Exit();
            }
        }

        // One SQLite connection serves all sessions; while a session holds a transaction, the
        // others wait for it to end (as SQL Server's locks would keep them from its rows).
        void Enter()
        {
            Monitor.Enter(Program.gate);
            while (Program.owner != null && Program.owner != this) Monitor.Wait(Program.gate);
        }

        void Exit()
        {
            Monitor.Exit(Program.gate);
        }
    }

    // A result column: TDS type chosen from the declared SQLite column type, else from the value.
    class Column
    {
        public readonly string Name;
        public readonly byte Type;             // TDS type token
        public readonly int Length;            // max length in bytes; 0xFFFF for (max)
        public readonly byte Precision, Scale;

        public Column(string name, string declared, object sample)
        {
            Name = name;
            Match m = Regex.Match(declared ?? "", @"^\s*(\w+)\s*(?:\(\s*(\d+)\s*(?:,\s*(\d+)\s*)?\))?");
            string type = m.Groups[1].Value.ToLowerInvariant();
            int size = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : -1;
            // An expression with no declared type, such as count(*) or last_insert_rowid(), is
            // typed from the first row's value, or as int when there are no rows or that value is
            // null, rather than by SQL Server's type rules.
            if (type == "")
                type = sample is long || sample is int || sample == null ? "int" : sample is double ? "float" : sample is byte[] ? "varbinary" : "nvarchar";
            switch (type)
            {
                case "int": case "integer": Type = 0x26; Length = 4; break;
                case "uniqueidentifier": Type = 0x24; Length = 16; break;
                case "bit": Type = 0x68; Length = 1; break;
                case "datetime": Type = 0x6F; Length = 8; break;
                case "float": Type = 0x6D; Length = 8; break;
                case "decimal":
                    Type = 0x6A;
                    Precision = (byte)(size > 0 ? size : 18);
                    Scale = (byte)(m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0);
                    Length = Precision <= 9 ? 5 : Precision <= 19 ? 9 : Precision <= 28 ? 13 : 17;
                    break;
                case "varbinary":
                    Type = 0xA5; Length = size > 0 && size <= 8000 ? size : 0xFFFF; break;
                default:
                    Type = 0xE7; Length = size > 0 && size <= 4000 ? size * 2 : 0xFFFF; break;
            }
        }
    }

    // Token stream writer (little-endian).
    class Tokens
    {
        readonly MemoryStream s = new MemoryStream();
        static readonly byte[] collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime epoch = new DateTime(1900, 1, 1);

        public byte[] ToArray() { return s.ToArray(); }
        public void U8(int v) { s.WriteByte((byte)v); }
        public void U16(int v) { U8(v); U8(v >> 8); }
        public void U32(long v) { U16((int)(v & 0xFFFF)); U16((int)(v >> 16)); }
        public void U64(long v) { U32(v & 0xFFFFFFFFL); U32((long)((ulong)v >> 32)); }
        public void Bytes(params byte[] b) { s.Write(b, 0, b.Length); }
        void BVarChar(string text) { U8(text.Length); Bytes(Encoding.Unicode.GetBytes(text)); }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            U8(0xE3); U16(3 + newValue.Length + oldValue.Length);
            U8(type); U8(newValue.Length); Bytes(newValue); U8(oldValue.Length); Bytes(oldValue);
        }

        public void Done(byte token, int status, int command, long count)
        {
            U8(token); U16(status); U16(command); U64(count);
        }

        public void Error(int number, string message)
        {
            const string server = "127.0.0.1";
            U8(0xAA); U16(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4);
            // State is always 1, severity always 16 and the line number always 1, with an empty
            // procedure name; SQL Server sends each error's own severity, state, procedure and
            // line.
            U32(number); U8(1); U8(16);
            U16(message.Length); Bytes(Encoding.Unicode.GetBytes(message));
            BVarChar(server); U8(0); U32(1);
        }

        public void ColMetadata(Column[] columns)
        {
            U8(0x81); U16(columns.Length);
            foreach (Column c in columns)
            {
                // Every column is flagged nullable, even a NOT NULL one, which SQL Server reports
                // as non-nullable.
                U32(0); U16(0x0001); // user type, flags: nullable
                U8(c.Type);
                if (c.Type == 0xE7 || c.Type == 0xA5) U16(c.Length); else U8(c.Length);
                if (c.Type == 0x6A) { U8(c.Precision); U8(c.Scale); }
                if (c.Type == 0xE7) Bytes(collation);
                BVarChar(c.Name);
            }
        }

        public void Row(Column[] columns, object[] row)
        {
            U8(0xD1);
            for (int i = 0; i < columns.Length; i++) Value(columns[i], row[i] is DBNull ? null : row[i]);
        }

        void Value(Column c, object v)
        {
            CultureInfo inv = CultureInfo.InvariantCulture;
            if (c.Type == 0xE7 || c.Type == 0xA5)
            {
                byte[] data = v == null ? null : c.Type == 0xA5 ? (v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, inv))) : Encoding.Unicode.GetBytes(Convert.ToString(v, inv));
                if (c.Length != 0xFFFF) { U16(data == null ? 0xFFFF : data.Length); if (data != null) Bytes(data); return; }
                if (data == null) { U64(-1); return; }   // PLP null
                U64(data.Length);
                if (data.Length > 0) { U32(data.Length); Bytes(data); }
                U32(0);
                return;
            }
            if (v == null) { U8(0); return; }
            switch (c.Type)
            {
                case 0x26:
                    long n = Convert.ToInt64(v, inv);
                    U8(c.Length); U32(checked((int)n));
                    break;
                case 0x24:
                    U8(16); Bytes(v is Guid ? ((Guid)v).ToByteArray() : v is byte[] ? (byte[])v : new Guid(Convert.ToString(v, inv)).ToByteArray());
                    break;
                case 0x68:
                    U8(1); U8(Convert.ToBoolean(v, inv) ? 1 : 0);
                    break;
                case 0x6F:
                    DateTime d = v is DateTime ? (DateTime)v : DateTime.Parse(Convert.ToString(v, inv), inv);
                    long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 300m / TimeSpan.TicksPerSecond);
                    int days = (d.Date - epoch).Days;
                    if (ticks >= 300L * 86400) { ticks -= 300L * 86400; days++; }
                    U8(8); U32(days); U32(ticks);
                    break;
                case 0x6D:
                    U8(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v, inv)));
                    break;
                case 0x6A:
                    decimal value = Math.Round(Convert.ToDecimal(v, inv), c.Scale);
                    int[] bits = decimal.GetBits(decimal.Truncate(Math.Abs(value) * Pow10(c.Scale)));
                    U8(c.Length); U8(value >= 0 ? 1 : 0);
                    for (int i = 0; i < (c.Length - 1) / 4; i++) U32(i < 3 ? bits[i] : 0);
                    break;
            }
        }

        static decimal Pow10(int n)
        {
            decimal p = 1;
            while (n-- > 0) p *= 10;
            return p;
        }
    }

    // Request reader (little-endian).
    class Reader
    {
        readonly byte[] b;
        int p;

        public Reader(byte[] b) { this.b = b; }
        public bool More { get { return p < b.Length; } }
        public int U8() { return b[p++]; }
        public int U16() { int v = b[p] | (b[p + 1] << 8); p += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(b, p); p += 4; return v; }
        public byte[] Take(int n) { byte[] r = new byte[n]; Buffer.BlockCopy(b, p, r, 0, n); p += n; return r; }
        public string Chars(int n) { return Encoding.Unicode.GetString(Take(n * 2)); }
        public byte[] Rest() { return Take(b.Length - p); }
        public void SkipAllHeaders() { p += BitConverter.ToInt32(b, p); }

        // TYPE_INFO followed by the value, for the types SqlClient's AddWithValue sends for the
        // Model's values: int and enums (INTN, 4 bytes), Guid, bool, DateTime (DATETIMEN, 8 bytes),
        // decimal (NUMERICN), string (NVARCHAR) and byte[] (VARBINARY), long ones as (max).
        public object TypedValue()
        {
            int type = U8();
            switch (type)
            {
                case 0x26: case 0x24: case 0x68: case 0x6F:
                {
                    U8();
                    int length = U8();
                    if (length == 0) return null;
                    byte[] v = Take(length);
                    switch (type)
                    {
                        case 0x26: return (long)BitConverter.ToInt32(v, 0);
                        case 0x24: return new Guid(v);
                        case 0x68: return v[0] != 0;
                        default:
                            return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(v, 4) * (decimal)TimeSpan.TicksPerSecond / 300 / TimeSpan.TicksPerMillisecond) * TimeSpan.TicksPerMillisecond);
                    }
                }
                case 0x6C:
                {
                    U8();
                    U8();
                    int scale = U8();
                    int length = U8();
                    if (length == 0) return null;
                    bool positive = U8() == 1;
                    int[] bits = new int[4];
                    for (int i = 0; i < (length - 1) / 4; i++) bits[i] = I32();
                    return new decimal(bits[0], bits[1], bits[2], !positive, (byte)scale);
                }
                case 0xE7: case 0xA5:
                {
                    int max = U16();
                    bool text = type != 0xA5;
                    if (text) Take(5); // collation
                    byte[] data;
                    if (max == 0xFFFF)
                    {
                        long total = BitConverter.ToInt64(Take(8), 0);
                        if (total == -1) return null;
                        MemoryStream plp = new MemoryStream();
                        for (int chunk; (chunk = I32()) != 0;) plp.Write(Take(chunk), 0, chunk);
                        data = plp.ToArray();
                    }
                    else
                    {
                        int length = U16();
                        if (length == 0xFFFF) return null;
                        data = Take(length);
                    }
                    if (!text) return data;
                    return Encoding.Unicode.GetString(data);
                }
                default:
                    throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported by the stand-in.");
            }
        }
    }
}
