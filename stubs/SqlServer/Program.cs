// Stand-in for SQL Server: a small TDS front end on 127.0.0.1 that speaks enough of the protocol
// for Mono's SqlClient and LINQ to SQL, and hands each statement to MariaDB (sql_mode=MSSQL)
// through MySqlConnector, with the values passed as parameters.
// Usage: SqlServerStandIn PORT MARIADB-CONNECTION-STRING
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;

static class SqlServerStandIn
{
    static string mariaDb;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    static void Main(string[] args)
    {
        mariaDb = args[1];
        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static void Serve(TcpClient client)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        using (MySqlConnection db = new MySqlConnection(mariaDb))
        {
            try
            {
                byte type;
                byte[] body;
                while ((body = ReadMessage(stream, out type)) != null)
                {
                    MemoryStream reply = new MemoryStream();
                    BinaryWriter w = new BinaryWriter(reply);
                    if (type == 0x12)
                        PreLogin(w);
                    else if (type == 0x10)
                    {
                        // Every login succeeds and the MariaDB connection string is used; the user
                        // name and password sent by the client are ignored, unlike SQL Server,
                        // which checks them.
                        db.Open();
                        Login(w);
                    }
                    else if (type == 0x01)
                        Execute(w, db, Encoding.Unicode.GetString(body, BitConverter.ToInt32(body, 0), body.Length - BitConverter.ToInt32(body, 0)), null, false);
                    else if (type == 0x03)
                        Rpc(w, db, body);
                    else
                        Done(w, 0xFD, 0x20, 0);
                    Send(stream, reply.ToArray());
                }
            }
            catch (IOException)
            {
            }
        }
    }

    static byte[] ReadMessage(Stream s, out byte type)
    {
        MemoryStream body = new MemoryStream();
        byte[] header = new byte[8];
        do
        {
            if (!ReadFully(s, header))
            {
                type = 0;
                return null;
            }
            byte[] part = new byte[(header[2] << 8 | header[3]) - 8];
            if (!ReadFully(s, part))
            {
                type = 0;
                return null;
            }
            body.Write(part, 0, part.Length);
        } while ((header[1] & 0x01) == 0);
        type = header[0];
        return body.ToArray();
    }

    static bool ReadFully(Stream s, byte[] buffer)
    {
        for (int done = 0, n; done < buffer.Length; done += n)
            if ((n = s.Read(buffer, done, buffer.Length - done)) == 0)
                return false;
        return true;
    }

    // Tabular results go out in packets of 4096 bytes, the last one marked end of message.
    static void Send(Stream s, byte[] data)
    {
        byte id = 1;
        int offset = 0;
        do
        {
            int size = Math.Min(4088, data.Length - offset);
            bool last = offset + size == data.Length;
            s.Write(new byte[] { 0x04, (byte)(last ? 0x01 : 0x00), (byte)((size + 8) >> 8), (byte)(size + 8), 0, 0x33, id++, 0 }, 0, 8);
            s.Write(data, offset, size);
            offset += size;
        } while (offset < data.Length);
    }

    // VERSION 10.50.1600 and ENCRYPTION not supported, so nothing is encrypted.
    static void PreLogin(BinaryWriter w)
    {
        w.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 10, 50, 0x06, 0x40, 0, 0, 0x02 });
    }

    static void Login(BinaryWriter w)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)8);
        w.Write((byte)7);
        w.Write((byte)5);
        w.Write(Collation);
        w.Write((byte)0);
        string program = "SQL Server stand-in";
        w.Write((byte)0xAD);
        w.Write((ushort)(10 + 2 * program.Length));
        w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        BVarChar(w, program);
        w.Write(new byte[] { 10, 50, 0x06, 0x40 });
        Done(w, 0xFD, 0, 0);
    }

    // sp_executesql: @stmt, the declaration, then the values, passed on as MySqlConnector parameters.
    static void Rpc(BinaryWriter w, MySqlConnection db, byte[] body)
    {
        BinaryReader r = new BinaryReader(new MemoryStream(body), Encoding.Unicode);
        r.BaseStream.Position = r.ReadInt32();
        if (r.ReadUInt16() != 0xFFFF || r.ReadUInt16() != 10)
        {
            // Only sp_executesql is run here; any other RPC call is answered with an error, unlike
            // SQL Server, which runs any stored procedure called this way.
            Error(w, "Only sp_executesql is supported.", 0xFE);
            return;
        }
        r.ReadUInt16();
        string sql = null;
        MySqlCommand parameters = new MySqlCommand();
        for (int i = 0; r.BaseStream.Position < body.Length; i++)
        {
            string name = new string(r.ReadChars(r.ReadByte()));
            r.ReadByte();
            object value = ReadValue(r);
            if (i == 0)
                sql = (string)value;
            else if (i > 1)
                parameters.Parameters.AddWithValue(name, value);
        }
        Execute(w, db, sql, parameters, true);
    }

    static object ReadValue(BinaryReader r)
    {
        byte type = r.ReadByte();
        if (type == 0x26 || type == 0x68 || type == 0x6F)
        {
            r.ReadByte();
            int length = r.ReadByte();
            if (length == 0)
                return DBNull.Value;
            if (type == 0x68)
                return r.ReadByte() != 0;
            if (type == 0x6F)
                return new DateTime(1900, 1, 1).AddDays(r.ReadInt32()).AddTicks((long)Math.Round(r.ReadUInt32() / 300.0 * 10000000));
            return length == 8 ? r.ReadInt64() : length == 4 ? r.ReadInt32() : length == 2 ? r.ReadInt16() : (object)r.ReadByte();
        }
        byte[] data;
        if (type == 0x63)
        {
            r.ReadInt32();
            r.ReadBytes(5);
            int length = r.ReadInt32();
            data = length < 0 ? null : r.ReadBytes(length);
        }
        else if (type == 0xE7 || type == 0xA5)
        {
            int max = r.ReadUInt16();
            if (type == 0xE7)
                r.ReadBytes(5);
            data = max == 0xFFFF ? ReadPlp(r) : ReadShortLength(r);
        }
        else
            throw new IOException("Parameter type 0x" + type.ToString("X2") + " is not supported.");
        if (data == null)
            return DBNull.Value;
        return type == 0xA5 ? data : (object)Encoding.Unicode.GetString(data);
    }

    static byte[] ReadShortLength(BinaryReader r)
    {
        int length = r.ReadUInt16();
        return length == 0xFFFF ? null : r.ReadBytes(length);
    }

    static byte[] ReadPlp(BinaryReader r)
    {
        if (r.ReadUInt64() == ulong.MaxValue)
            return null;
        MemoryStream data = new MemoryStream();
        for (int chunk; (chunk = r.ReadInt32()) != 0;)
            data.Write(r.ReadBytes(chunk), 0, chunk);
        return data.ToArray();
    }

    // Hands the statement to MariaDB; its rows come back as one result set, or its count.
    static void Execute(BinaryWriter w, MySqlConnection db, string sql, MySqlCommand command, bool rpc)
    {
        byte done = (byte)(rpc ? 0xFF : 0xFD);
        command = command ?? new MySqlCommand();
        command.Connection = db;
        command.CommandText = Translate(sql);
        try
        {
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                long count = reader.RecordsAffected;
                if (reader.FieldCount > 0)
                {
                    count = 0;
                    ColumnMetadata(w, reader);
                    while (reader.Read())
                    {
                        count++;
                        w.Write((byte)0xD1);
                        for (int i = 0; i < reader.FieldCount; i++)
                            WriteValue(w, reader.GetValue(i), reader.GetFieldType(i));
                    }
                }
                Done(w, done, 0x10, count);
            }
        }
        catch (MySqlException e)
        {
            Error(w, e.Message, done);
        }
        if (rpc)
        {
            w.Write((byte)0x79);
            w.Write(0);
            Done(w, 0xFE, 0, 0);
        }
    }

    // MariaDB in sql_mode=MSSQL takes brackets, but not TOP.
    static string Translate(string sql)
    {
        Match top = Regex.Match(sql, @"\bTOP\s*(?:\(\s*(\d+)\s*\)|(\d+))", RegexOptions.IgnoreCase);
        if (!top.Success)
            return sql;
        // Only the first TOP is rewritten, and its LIMIT is added at the end of the whole
        // statement; SQL Server applies each TOP to the SELECT it stands in.
        return sql.Remove(top.Index, top.Length) + " LIMIT " + top.Groups[1].Value + top.Groups[2].Value;
    }

    static void ColumnMetadata(BinaryWriter w, MySqlDataReader reader)
    {
        w.Write((byte)0x81);
        w.Write((ushort)reader.FieldCount);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            w.Write(0);
            w.Write((ushort)0x0001);
            Type type = reader.GetFieldType(i);
            if (type == typeof(int) || type == typeof(long))
                w.Write(new byte[] { 0x26, (byte)(type == typeof(int) ? 4 : 8) });
            else if (type == typeof(bool))
                w.Write(new byte[] { 0x68, 1 });
            else if (type == typeof(DateTime))
                w.Write(new byte[] { 0x6F, 8 });
            else if (type == typeof(byte[]))
                w.Write(new byte[] { 0xA5, 0xFF, 0xFF });
            else
            {
                w.Write(new byte[] { 0xE7, 0xFF, 0xFF });
                w.Write(Collation);
            }
            BVarChar(w, reader.GetName(i));
        }
    }

    static void WriteValue(BinaryWriter w, object value, Type type)
    {
        bool isNull = value == DBNull.Value;
        if (type == typeof(int) || type == typeof(long))
        {
            w.Write((byte)(isNull ? 0 : type == typeof(int) ? 4 : 8));
            if (!isNull && type == typeof(int))
                w.Write((int)value);
            else if (!isNull)
                w.Write((long)value);
        }
        else if (type == typeof(bool))
        {
            w.Write((byte)(isNull ? 0 : 1));
            if (!isNull)
                w.Write((bool)value);
        }
        else if (type == typeof(DateTime))
        {
            w.Write((byte)(isNull ? 0 : 8));
            if (!isNull)
            {
                DateTime time = (DateTime)value;
                w.Write((time.Date - new DateTime(1900, 1, 1)).Days);
                w.Write((uint)Math.Round(time.TimeOfDay.Ticks * 300 / 10000000.0));
            }
        }
        else if (isNull)
            w.Write(ulong.MaxValue);
        else
        {
            byte[] data = value as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
            w.Write((ulong)data.Length);
            if (data.Length > 0)
            {
                w.Write(data.Length);
                w.Write(data);
            }
            w.Write(0);
        }
    }

    static void Error(BinaryWriter w, string message, byte done)
    {
        string server = "standin";
        w.Write((byte)0xAA);
        w.Write((ushort)(14 + 2 * message.Length + 2 * server.Length));
        // Every error goes out with the same fixed number, class and line, not the one MariaDB
        // reported, unlike SQL Server, which sends each error's own number.
        w.Write(50000);
        w.Write((byte)1);
        w.Write((byte)16);
        w.Write((ushort)message.Length);
        w.Write(Encoding.Unicode.GetBytes(message));
        BVarChar(w, server);
        w.Write((byte)0);
        w.Write(1);
        Done(w, done, 0x02, 0);
    }

    static void Done(BinaryWriter w, byte token, ushort status, long count)
    {
        w.Write(token);
        w.Write(status);
        w.Write((ushort)0);
        w.Write(count);
    }

    static void BVarChar(BinaryWriter w, string text)
    {
        w.Write((byte)text.Length);
        w.Write(Encoding.Unicode.GetBytes(text));
    }
}
