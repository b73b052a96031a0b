// Stand-in for Microsoft SQL Server, which can't be had where BRINORIO is built and tested.
// It listens on 127.0.0.1 and speaks the part of TDS that System.Data.SqlClient uses with it
// (clear-text login, SQL batches, sp_executesql calls), and hands every statement to SQLite.
// It rewrites only the T-SQL that database/schema.sql and the DAL send and SQLite lacks.
//
// Usage: dotnet SqlServer.dll <port> <user> <password> <database> <sqlite file> <script>
// The script (database/schema.sql) runs when the SQLite file is new.
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

class SqlServerStandIn
{
    static string user, password, database;
    static SqliteConnection db;

    static void Main(string[] args)
    {
        int port = int.Parse(args[0]);
        user = args[1];
        password = args[2];
        database = args[3];
        bool novo = !File.Exists(args[4]);
        db = new SqliteConnection("Data Source=" + args[4]);
        db.Open();
        if (novo)
        {
            using SqliteCommand cmd = db.CreateCommand();
            cmd.CommandText = Rewrite(File.ReadAllText(args[5]));
            cmd.ExecuteNonQuery();
        }
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1," + port);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static string Rewrite(string sql)
    {
        sql = Regex.Replace(sql, @"\bint\s+identity\s*\(\s*1\s*,\s*1\s*\)\s+primary\s+key", "integer primary key autoincrement", RegexOptions.IgnoreCase);
        return Regex.Replace(sql, @"@@IDENTITY|SCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
    }

    static void Serve(TcpClient client)
    {
        using (client)
        {
            NetworkStream s = client.GetStream();
            try
            {
                while (ReadMessage(s, out byte type, out byte[] m))
                {
                    // Messages of any other type, such as an attention sent to cancel a query, get
                    // no answer in this stub, while SQL Server acknowledges an attention with a
                    // DONE token.
                    if (type == 0x12) Send(s, PreLoginAnswer());
                    else if (type == 0x10)
                    {
                        byte[] answer = Login(m, out bool ok);
                        Send(s, answer);
                        if (!ok) return;
                    }
                    else if (type == 0x01)
                    {
                        int headers = BitConverter.ToInt32(m, 0);
                        Send(s, Execute(Encoding.Unicode.GetString(m, headers, m.Length - headers), new List<SqliteParameter>(), false));
                    }
                    else if (type == 0x03) Send(s, Rpc(m));
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
        }
    }

    static bool ReadMessage(NetworkStream s, out byte type, out byte[] message)
    {
        MemoryStream m = new MemoryStream();
        byte[] header = new byte[8];
        type = 0;
        message = null;
        while (true)
        {
            if (!ReadFull(s, header, 8)) return false;
            type = header[0];
            byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
            if (!ReadFull(s, body, body.Length)) return false;
            m.Write(body);
            if ((header[1] & 0x01) != 0) break;
        }
        message = m.ToArray();
        return true;
    }

    static bool ReadFull(NetworkStream s, byte[] buffer, int count)
    {
        int got = 0;
        while (got < count)
        {
            int n = s.Read(buffer, got, count - got);
            if (n == 0) return false;
            got += n;
        }
        return true;
    }

    // Every answer is a tabular result (type 4), split into packets of at most 4096 bytes.
    static void Send(NetworkStream s, byte[] data)
    {
        int pos = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(4088, data.Length - pos);
            bool last = pos + n == data.Length;
            byte[] packet = new byte[n + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)((n + 8) >> 8);
            packet[3] = (byte)(n + 8);
            packet[6] = id++;
            Array.Copy(data, pos, packet, 8, n);
            s.Write(packet);
            pos += n;
        } while (pos < data.Length);
    }

    // VERSION, ENCRYPTION = 2 (not supported: the session stays in clear text), INSTOPT, THREADID, MARS.
    static byte[] PreLoginAnswer()
    {
        byte[] lengths = { 6, 1, 1, 4, 1 };
        MemoryStream w = new MemoryStream();
        int offset = 5 * 5 + 1;
        for (int i = 0; i < 5; i++)
        {
            w.Write(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, lengths[i] });
            offset += lengths[i];
        }
        w.WriteByte(0xFF);
        w.Write(new byte[] { 11, 0, 0x0C, 0x38, 0, 0, 2, 0, 0, 0, 0, 0, 0 });
        return w.ToArray();
    }

    static byte[] Login(byte[] m, out bool ok)
    {
        string Field(int at) => Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, at), BitConverter.ToUInt16(m, at + 2) * 2);
        string login = Field(40);
        byte[] pwd = new byte[BitConverter.ToUInt16(m, 46) * 2];
        for (int i = 0; i < pwd.Length; i++)
        {
            int b = m[BitConverter.ToUInt16(m, 44) + i] ^ 0xA5;
            pwd[i] = (byte)((b << 4 | b >> 4) & 0xFF);
        }
        string banco = Field(68);
        MemoryStream w = new MemoryStream();
        ok = false;
        if (login != user || Encoding.Unicode.GetString(pwd) != password)
        {
            Error(w, 18456, 14, "Login failed for user '" + login + "'.");
        }
        else if (!string.Equals(banco, database, StringComparison.OrdinalIgnoreCase))
        {
            Error(w, 4060, 11, "Cannot open database \"" + banco + "\" requested by the login. The login failed.");
        }
        else
        {
            // After a good login this stub sends only the collation change and LOGINACK, whereas
            // SQL Server also reports the current database, language and packet size in ENVCHANGE
            // tokens.
            ok = true;
            // ENVCHANGE 7: the SQL collation (Latin1_General_CI_AS).
            w.Write(new byte[] { 0xE3, 8, 0, 7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0 });
            byte[] name = Encoding.Unicode.GetBytes("SQL Server");
            w.WriteByte(0xAD);
            w.Write(BitConverter.GetBytes((ushort)(10 + name.Length)));
            w.Write(new byte[] { 1, 0x74, 0, 0, 4, (byte)(name.Length / 2) });
            w.Write(name);
            w.Write(new byte[] { 11, 0, 0x0C, 0x38 });
        }
        w.Write(Done(0xFD, (ushort)(ok ? 0 : 2), 0, 0));
        return w.ToArray();
    }

    static void Error(MemoryStream w, int number, byte severity, string message)
    {
        MemoryStream e = new MemoryStream();
        e.Write(BitConverter.GetBytes(number));
        e.WriteByte(1);
        e.WriteByte(severity);
        e.Write(BitConverter.GetBytes((ushort)message.Length));
        e.Write(Encoding.Unicode.GetBytes(message));
        e.WriteByte(0);
        e.WriteByte(0);
        e.Write(BitConverter.GetBytes(1));
        w.WriteByte(0xAA);
        w.Write(BitConverter.GetBytes((ushort)e.Length));
        w.Write(e.ToArray());
    }

    static byte[] Done(byte token, ushort status, ushort command, long count)
    {
        MemoryStream w = new MemoryStream();
        w.WriteByte(token);
        w.Write(BitConverter.GetBytes(status));
        w.Write(BitConverter.GetBytes(command));
        w.Write(BitConverter.GetBytes(count));
        return w.ToArray();
    }

    // An RPC of sp_executesql (proc id 10): statement, parameter list, then the values.
    static byte[] Rpc(byte[] m)
    {
        int pos = BitConverter.ToInt32(m, 0);
        // The procedure name or id is skipped without being checked, so this stub runs every RPC
        // as sp_executesql, while SQL Server runs the procedure the call names.
        pos += BitConverter.ToUInt16(m, pos) == 0xFFFF ? 4 : 2 + BitConverter.ToUInt16(m, pos) * 2;
        pos += 2;
        List<SqliteParameter> parametros = new List<SqliteParameter>();
        while (pos < m.Length)
        {
            int nameLength = m[pos++] * 2;
            string name = Encoding.Unicode.GetString(m, pos, nameLength);
            pos += nameLength + 1;
            byte type = m[pos++];
            object value;
            if (type == 0x26)
            {
                int length = m[pos + 1];
                pos += 2;
                value = length == 0 ? DBNull.Value : length == 4 ? BitConverter.ToInt32(m, pos) : BitConverter.ToInt64(m, pos);
                pos += length;
            }
            else if (type == 0xE7)
            {
                bool plp = BitConverter.ToUInt16(m, pos) == 0xFFFF;
                pos += 7;
                if (plp)
                {
                    bool isNull = BitConverter.ToUInt64(m, pos) == ulong.MaxValue;
                    pos += 8;
                    MemoryStream text = new MemoryStream();
                    while (!isNull)
                    {
                        int chunk = BitConverter.ToInt32(m, pos);
                        pos += 4;
                        if (chunk == 0) break;
                        text.Write(m, pos, chunk);
                        pos += chunk;
                    }
                    value = isNull ? DBNull.Value : Encoding.Unicode.GetString(text.ToArray());
                }
                else
                {
                    int length = BitConverter.ToUInt16(m, pos);
                    pos += 2;
                    value = length == 0xFFFF ? DBNull.Value : Encoding.Unicode.GetString(m, pos, length);
                    pos += length == 0xFFFF ? 0 : length;
                }
            }
            else
            {
                // Only INTN and NVARCHAR parameters are read here and any other type throws,
                // whereas SQL Server accepts every parameter type it defines.
                throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
            parametros.Add(new SqliteParameter(name, value));
        }
        string sql = (string)parametros[0].Value;
        return Execute(sql, parametros.Skip(2).ToList(), true);
    }

    static byte[] Execute(string sql, List<SqliteParameter> parametros, bool rpc)
    {
        MemoryStream w = new MemoryStream();
        long affected;
        try
        {
            // One lock serialises all sessions on a single SQLite connection, so statements never
            // run concurrently here, unlike separate SQL Server sessions.
            lock (db)
            {
                using SqliteCommand cmd = db.CreateCommand();
                cmd.CommandText = Rewrite(sql);
                cmd.Parameters.AddRange(parametros);
                using SqliteDataReader r = cmd.ExecuteReader();
                do
                {
                    if (r.FieldCount > 0) Rows(w, r, rpc);
                } while (r.NextResult());
                affected = r.RecordsAffected;
            }
        }
        catch (SqliteException e)
        {
            w.SetLength(0);
            // Every SQLite failure is reported as error 50000, severity 16, with SQLite's text,
            // while SQL Server sends its own number and severity for each kind of error.
            Error(w, 50000, 16, e.Message);
            w.Write(rpc ? Done(0xFE, 2, 0, 0) : Done(0xFD, 2, 0, 0));
            return w.ToArray();
        }
        if (!rpc)
        {
            w.Write(Done(0xFD, (ushort)(affected >= 0 ? 0x10 : 0), 0, Math.Max(affected, 0)));
        }
        else
        {
            if (affected >= 0) w.Write(Done(0xFF, 0x11, 0, affected));
            w.WriteByte(0x79);
            w.Write(BitConverter.GetBytes(0));
            w.Write(Done(0xFE, 0, 0, 0));
        }
        return w.ToArray();
    }

    // One result set: integer columns go as INTN, all others as NVARCHAR.
    static void Rows(MemoryStream w, SqliteDataReader r, bool rpc)
    {
        int n = r.FieldCount;
        bool[] inteiro = new bool[n];
        for (int i = 0; i < n; i++) inteiro[i] = r.GetDataTypeName(i).ToUpperInvariant().Contains("INT");
        List<object[]> rows = new List<object[]>();
        while (r.Read())
        {
            object[] row = new object[n];
            r.GetValues(row);
            rows.Add(row);
        }
        int[] width = new int[n];
        for (int i = 0; i < n; i++)
        {
            // An integer column is announced as 4 bytes unless some returned value needs 8, so its
            // wire type depends on the rows, unlike SQL Server, where it follows the column's
            // declared type.
            width[i] = rows.Any(row => row[i] is long v && (v > int.MaxValue || v < int.MinValue)) ? 8 : 4;
        }
        w.WriteByte(0x81);
        w.Write(BitConverter.GetBytes((ushort)n));
        for (int i = 0; i < n; i++)
        {
            w.Write(new byte[] { 0, 0, 0, 0, 1, 0 });
            if (inteiro[i]) w.Write(new byte[] { 0x26, (byte)width[i] });
            else w.Write(new byte[] { 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 });
            string name = r.GetName(i);
            w.WriteByte((byte)name.Length);
            w.Write(Encoding.Unicode.GetBytes(name));
        }
        foreach (object[] row in rows)
        {
            w.WriteByte(0xD1);
            for (int i = 0; i < n; i++)
            {
                if (inteiro[i])
                {
                    if (row[i] is DBNull) w.WriteByte(0);
                    else
                    {
                        w.WriteByte((byte)width[i]);
                        long v = Convert.ToInt64(row[i]);
                        w.Write(width[i] == 4 ? BitConverter.GetBytes((int)v) : BitConverter.GetBytes(v));
                    }
                }
                else if (row[i] is DBNull) w.Write(BitConverter.GetBytes((ushort)0xFFFF));
                else
                {
                    byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(row[i], CultureInfo.InvariantCulture));
                    w.Write(BitConverter.GetBytes((ushort)text.Length));
                    w.Write(text);
                }
            }
        }
        w.Write(Done((byte)(rpc ? 0xFF : 0xFD), 0x11, 0xC1, rows.Count));
    }
}
