// Part of the SQL Server stand-in (see Program.cs): one client connection speaking TDS 7.x.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    public class TdsSession
    {
        const byte SqlBatch = 0x01, Rpc = 0x03, TabularResult = 0x04, Attention = 0x06,
            Login7 = 0x10, TransactionManager = 0x0E, PreLogin = 0x12;
        const ushort DoneFinal = 0x00, DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        static readonly Encoding Latin = GetLatin();

        readonly TcpClient client;
        readonly Stream stream;
        readonly string connectionString;
        Database db;
        int packetSize = 4096;
        uint tdsVersion = 0x74000004;
        long transactionId;

        public TdsSession(TcpClient client, string connectionString)
        {
            this.client = client;
            this.stream = client.GetStream();
            this.connectionString = connectionString;
        }

        static Encoding GetLatin()
        {
            try { return Encoding.GetEncoding(1252); }
            catch (Exception) { return Encoding.GetEncoding(28591); }
        }

        bool Tds72 { get { return tdsVersion >= 0x72000000; } }

        public void Run()
        {
            try
            {
                byte type;
                byte[] message;
                while (ReadMessage(out type, out message))
                {
                    var output = new MemoryStream();
                    switch (type)
                    {
                        case PreLogin: WritePreLogin(output); break;
                        case Login7: DoLogin(message, output); break;
                        case SqlBatch: DoBatch(message, output); break;
                        case Rpc: DoRpc(message, output); break;
                        case TransactionManager: DoTransaction(message, output); break;
                        case Attention: WriteDone(output, 0xFD, DoneAttn, 0, 0); break;
                        default: throw new InvalidDataException("TDS message type " + type + " is not supported");
                    }
                    Send(output.ToArray());
                }
            }
            catch (Exception e)
            {
                // Any other failure, including an unsupported message or parameter type, is only
                // logged, and the connection is closed without an error reply. SQL Server would
                // answer with an error message and keep the session.
                if (!(e is IOException) && !(e is SocketException) && !(e is ObjectDisposedException))
                    Console.Error.WriteLine("session ended: " + e);
            }
            finally
            {
                if (db != null) db.Dispose();
                client.Close();
            }
        }

        // ---- packets ----

        bool ReadMessage(out byte type, out byte[] message)
        {
            var body = new MemoryStream();
            type = 0;
            message = null;
            var header = new byte[8];
            while (true)
            {
                if (!ReadFully(header, 8)) return false;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                var payload = new byte[length - 8];
                if (!ReadFully(payload, payload.Length)) return false;
                body.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            message = body.ToArray();
            return true;
        }

        bool ReadFully(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        void Send(byte[] data)
        {
            int max = packetSize - 8, offset = 0;
            byte packetId = 1;
            do
            {
                int chunk = Math.Min(max, data.Length - offset);
                bool last = offset + chunk >= data.Length;
                var packet = new byte[chunk + 8];
                packet[0] = TabularResult;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((chunk + 8) >> 8);
                packet[3] = (byte)((chunk + 8) & 0xFF);
                packet[6] = packetId++;
                Buffer.BlockCopy(data, offset, packet, 8, chunk);
                stream.Write(packet, 0, packet.Length);
                offset += chunk;
            } while (offset < data.Length);
            stream.Flush();
        }

        // ---- login ----

        void WritePreLogin(MemoryStream output)
        {
            // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off)
            byte[][] values = {
                new byte[] { 10, 50, 0x06, 0x40, 0, 0 },
                new byte[] { 0x02 },
                new byte[] { 0x00 },
                new byte[] { 0, 0, 0, 0 },
                new byte[] { 0x00 }
            };
            int offset = values.Length * 5 + 1;
            for (int i = 0; i < values.Length; i++)
            {
                output.WriteByte((byte)i);
                output.WriteByte((byte)(offset >> 8)); output.WriteByte((byte)offset);
                output.WriteByte(0); output.WriteByte((byte)values[i].Length);
                offset += values[i].Length;
            }
            output.WriteByte(0xFF);
            foreach (var v in values) output.Write(v, 0, v.Length);
        }

        void DoLogin(byte[] message, MemoryStream output)
        {
            var r = new BinaryReader(new MemoryStream(message));
            r.ReadUInt32();                              // length
            byte[] version = r.ReadBytes(4);             // little-endian on the wire
            uint clientVersion = BitConverter.ToUInt32(version, 0);
            int requested = r.ReadInt32();
            if (clientVersion >= 0x70000000 && clientVersion < 0x75000000) tdsVersion = clientVersion;
            if (tdsVersion > 0x74000004) tdsVersion = 0x74000004;
            int newPacketSize = requested >= 512 && requested <= 32767 ? requested : 4096;
            // No user name or password is read, and the login always succeeds; SQL Server checks
            // the credentials and refuses a bad login with error 18456. The database name is only
            // echoed back, and every session opens the same SQLite file.
            string database = ReadLoginString(message, 36 + 4 * 8); // ibDatabase
            if (string.IsNullOrEmpty(database)) database = "master";

            db = Database.Open(connectionString);

            WriteEnvChangeString(output, 1, database, "master");
            var collation = new MemoryStream();
            collation.WriteByte(7);
            collation.WriteByte((byte)Collation.Length); collation.Write(Collation, 0, Collation.Length);
            collation.WriteByte(0);
            WriteToken(output, 0xE3, collation.ToArray());
            WriteEnvChangeString(output, 2, "us_english", "");

            var ack = new MemoryStream();
            ack.WriteByte(1);
            ack.WriteByte((byte)(tdsVersion >> 24)); ack.WriteByte((byte)(tdsVersion >> 16));
            ack.WriteByte((byte)(tdsVersion >> 8)); ack.WriteByte((byte)tdsVersion);
            WriteBVarChar(ack, "Microsoft SQL Server");
            ack.Write(new byte[] { 10, 50, 0x06, 0x40 }, 0, 4);
            WriteToken(output, 0xAD, ack.ToArray());

            WriteEnvChangeString(output, 4, newPacketSize.ToString(), packetSize.ToString());
            packetSize = newPacketSize;
            WriteDone(output, 0xFD, DoneFinal, 0, 0);
        }

        static string ReadLoginString(byte[] message, int at)
        {
            int offset = BitConverter.ToUInt16(message, at);
            int length = BitConverter.ToUInt16(message, at + 2);
            return Encoding.Unicode.GetString(message, offset, length * 2);
        }

        // ---- requests ----

        int SkipAllHeaders(byte[] message)
        {
            if (!Tds72 || message.Length < 4) return 0;
            int total = BitConverter.ToInt32(message, 0);
            return total >= 4 && total <= message.Length ? total : 0;
        }

        void DoBatch(byte[] message, MemoryStream output)
        {
            int start = SkipAllHeaders(message);
            string sql = Encoding.Unicode.GetString(message, start, message.Length - start);
            WriteResults(output, db.Execute(sql, new Dictionary<string, object>()), false);
        }

        void DoRpc(byte[] message, MemoryStream output)
        {
            var r = new BinaryReader(new MemoryStream(message));
            r.BaseStream.Position = SkipAllHeaders(message);
            ushort nameLength = r.ReadUInt16();
            string procedure;
            if (nameLength == 0xFFFF)
            {
                ushort id = r.ReadUInt16();
                procedure = id == 10 ? "sp_executesql" : "proc#" + id;
            }
            else procedure = Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
            r.ReadUInt16(); // option flags

            var values = new List<KeyValuePair<string, object>>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                int nameChars = r.ReadByte();
                string name = Encoding.Unicode.GetString(r.ReadBytes(nameChars * 2));
                r.ReadByte(); // status flags
                values.Add(new KeyValuePair<string, object>(name, ReadParameterValue(r)));
            }

            var results = new List<StatementResult>();
            // Only sp_executesql runs. sp_reset_connection gets an empty result and resets
            // nothing, whereas SQL Server clears the session's state. Any other procedure gets
            // error 2812 here instead of being run.
            if (procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && values.Count > 0)
            {
                var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                for (int i = 2; i < values.Count; i++)
                    parameters[values[i].Key] = values[i].Value;
                results = db.Execute((string)values[0].Value, parameters);
            }
            else if (!procedure.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase))
                results.Add(new StatementResult { Error = "Could not find stored procedure '" + procedure + "'.", ErrorNumber = 2812 });
            WriteResults(output, results, true);
        }

        object ReadParameterValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x26: // INTN
                    {
                        r.ReadByte();
                        int length = r.ReadByte();
                        if (length == 0) return null;
                        if (length == 1) return (long)r.ReadByte();
                        if (length == 2) return (long)r.ReadInt16();
                        if (length == 4) return (long)r.ReadInt32();
                        return r.ReadInt64();
                    }
                case 0x38: return (long)r.ReadInt32();   // INT4
                case 0x7F: return r.ReadInt64();         // INT8
                case 0x68: // BITN
                    {
                        r.ReadByte();
                        int length = r.ReadByte();
                        return length == 0 ? null : (object)(long)r.ReadByte();
                    }
                case 0x6D: // FLTN
                    {
                        r.ReadByte();
                        int length = r.ReadByte();
                        if (length == 0) return null;
                        return length == 4 ? (double)r.ReadSingle() : r.ReadDouble();
                    }
                case 0x6F: // DATETIMN
                    {
                        r.ReadByte();
                        int length = r.ReadByte();
                        if (length == 0) return null;
                        if (length == 4)
                            return new DateTime(1900, 1, 1).AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16());
                        int days = r.ReadInt32();
                        uint ticks = r.ReadUInt32();
                        return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10.0 / 3.0));
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR, NCHAR, VARCHAR, CHAR
                    {
                        bool unicode = type == 0xE7 || type == 0xEF;
                        ushort max = r.ReadUInt16();
                        r.ReadBytes(5);
                        byte[] data;
                        if (max == 0xFFFF) data = ReadPlp(r);
                        else
                        {
                            ushort length = r.ReadUInt16();
                            data = length == 0xFFFF ? null : r.ReadBytes(length);
                        }
                        if (data == null) return null;
                        return unicode ? Encoding.Unicode.GetString(data) : Latin.GetString(data);
                    }
                case 0x63: case 0x23: // NTEXT, TEXT
                    {
                        r.ReadInt32();
                        r.ReadBytes(5);
                        int length = r.ReadInt32();
                        if (length == -1) return null;
                        byte[] data = r.ReadBytes(length);
                        return type == 0x63 ? Encoding.Unicode.GetString(data) : Latin.GetString(data);
                    }
                default:
                    // Types missing from this switch, such as DECIMAL, UNIQUEIDENTIFIER or
                    // VARBINARY, throw and end the session, where SQL Server accepts them as
                    // parameters.
                    throw new InvalidDataException("parameter type 0x" + type.ToString("X2") + " is not supported");
            }
        }

        static byte[] ReadPlp(BinaryReader r)
        {
            ulong total = r.ReadUInt64();
            if (total == ulong.MaxValue) return null;
            var data = new MemoryStream();
            while (true)
            {
                int chunk = r.ReadInt32();
                if (chunk == 0) break;
                data.Write(r.ReadBytes(chunk), 0, chunk);
            }
            return data.ToArray();
        }

        void DoTransaction(byte[] message, MemoryStream output)
        {
            int start = SkipAllHeaders(message);
            int request = BitConverter.ToUInt16(message, start);
            var change = new MemoryStream();
            byte[] descriptor;
            switch (request)
            {
                // The isolation level and the name in the begin request are not read, so SQLite's
                // own locking applies whatever level the client asked for.
                case 5: // begin
                    db.Begin();
                    descriptor = BitConverter.GetBytes(++transactionId);
                    change.WriteByte(8);
                    change.WriteByte(8); change.Write(descriptor, 0, 8);
                    change.WriteByte(0);
                    break;
                case 7: // commit
                case 8: // rollback
                    db.End(request == 7);
                    descriptor = BitConverter.GetBytes(transactionId);
                    change.WriteByte((byte)(request == 7 ? 9 : 10));
                    change.WriteByte(0);
                    change.WriteByte(8); change.Write(descriptor, 0, 8);
                    break;
                // Other requests, such as save points or distributed transactions, get error 50000
                // here, where SQL Server carries them out.
                default:
                    WriteError(output, 50000, "transaction request " + request + " is not supported");
                    WriteDone(output, 0xFD, DoneError, 0, 0);
                    return;
            }
            WriteToken(output, 0xE3, change.ToArray());
            WriteDone(output, 0xFD, DoneFinal, 0, 0);
        }

        // ---- results ----

        void WriteResults(MemoryStream output, List<StatementResult> results, bool procedure)
        {
            byte done = (byte)(procedure ? 0xFF : 0xFD);
            bool failed = false;
            for (int i = 0; i < results.Count; i++)
            {
                var result = results[i];
                bool last = i == results.Count - 1 && !procedure;
                if (result.Error != null)
                {
                    failed = true;
                    WriteError(output, result.ErrorNumber, result.Error);
                    WriteDone(output, done, (ushort)(DoneError | (last ? 0 : DoneMore)), 0, 0);
                    continue;
                }
                if (result.Columns != null) WriteRows(output, result);
                ushort status = (ushort)(last ? DoneFinal : DoneMore);
                if (result.Command != Database.CmdOther) status |= DoneCount;
                WriteDone(output, done, status, result.Command, result.RowCount);
            }
            if (procedure)
            {
                output.WriteByte(0x79);
                output.Write(BitConverter.GetBytes(failed ? 1 : 0), 0, 4);
                WriteDone(output, 0xFE, failed ? DoneError : DoneFinal, 0, 0);
            }
            else if (results.Count == 0)
                WriteDone(output, 0xFD, DoneFinal, 0, 0);
        }

        enum Kind { Int, BigInt, Float, Date, Text }

        void WriteRows(MemoryStream output, StatementResult result)
        {
            int n = result.Columns.Length;
            var kinds = new Kind[n];
            for (int c = 0; c < n; c++) kinds[c] = KindOf(result, c);

            output.WriteByte(0x81);
            output.Write(BitConverter.GetBytes((ushort)n), 0, 2);
            for (int c = 0; c < n; c++)
            {
                if (Tds72) output.Write(new byte[4], 0, 4); else output.Write(new byte[2], 0, 2);
                output.Write(BitConverter.GetBytes((ushort)0x0009), 0, 2); // nullable, updatable unknown
                switch (kinds[c])
                {
                    case Kind.Int: output.WriteByte(0x26); output.WriteByte(4); break;
                    case Kind.BigInt: output.WriteByte(0x26); output.WriteByte(8); break;
                    case Kind.Float: output.WriteByte(0x6D); output.WriteByte(8); break;
                    case Kind.Date: output.WriteByte(0x6F); output.WriteByte(8); break;
                    default:
                        output.WriteByte(0xE7);
                        // Every text column is described as NVARCHAR of 8000 bytes, whatever its
                        // real declared length, unlike SQL Server, which reports each column's own
                        // type and length.
                        output.Write(BitConverter.GetBytes((ushort)8000), 0, 2);
                        output.Write(Collation, 0, Collation.Length);
                        break;
                }
                WriteBVarChar(output, result.Columns[c]);
            }

            foreach (var row in result.Rows)
            {
                output.WriteByte(0xD1);
                for (int c = 0; c < n; c++)
                {
                    object v = row[c];
                    switch (kinds[c])
                    {
                        case Kind.Int:
                            if (v == null) output.WriteByte(0);
                            else { output.WriteByte(4); output.Write(BitConverter.GetBytes(Convert.ToInt32(v)), 0, 4); }
                            break;
                        case Kind.BigInt:
                            if (v == null) output.WriteByte(0);
                            else { output.WriteByte(8); output.Write(BitConverter.GetBytes(Convert.ToInt64(v)), 0, 8); }
                            break;
                        case Kind.Float:
                            if (v == null) output.WriteByte(0);
                            else { output.WriteByte(8); output.Write(BitConverter.GetBytes(Convert.ToDouble(v)), 0, 8); }
                            break;
                        case Kind.Date:
                            if (v == null) output.WriteByte(0);
                            else
                            {
                                DateTime d = (DateTime)v;
                                TimeSpan since = d - new DateTime(1900, 1, 1);
                                output.WriteByte(8);
                                output.Write(BitConverter.GetBytes((int)Math.Floor(since.TotalDays)), 0, 4);
                                output.Write(BitConverter.GetBytes((uint)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3)), 0, 4);
                            }
                            break;
                        default:
                            if (v == null) output.Write(BitConverter.GetBytes((ushort)0xFFFF), 0, 2);
                            else
                            {
                                string s = v is byte[] ? Encoding.UTF8.GetString((byte[])v) : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                                // Text longer than 4000 characters is cut to 4000 here. SQL Server
                                // returns nvarchar(max) and text values whole.
                                if (s.Length > 4000) s = s.Substring(0, 4000);
                                byte[] bytes = Encoding.Unicode.GetBytes(s);
                                output.Write(BitConverter.GetBytes((ushort)bytes.Length), 0, 2);
                                output.Write(bytes, 0, bytes.Length);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>A column's TDS type: from its declared SQLite type, else from its values.</summary>
        static Kind KindOf(StatementResult result, int c)
        {
            string declared = result.DeclaredTypes[c];
            if (declared.Contains("DATE")) return Kind.Date;
            if (declared.Contains("CHAR") || declared.Contains("TEXT")) return Kind.Text;
            if (declared == "BIGINT") return Kind.BigInt;
            if (declared.Contains("INT") || declared == "BIT")
                return FitsInt(result, c) ? Kind.Int : Kind.BigInt;
            if (declared.Contains("REAL") || declared.Contains("FLOA") || declared.Contains("DOUB")) return Kind.Float;
            object first = null;
            foreach (var row in result.Rows) if (row[c] != null) { first = row[c]; break; }
            if (first is long || first is int) return FitsInt(result, c) ? Kind.Int : Kind.BigInt;
            if (first is double) return Kind.Float;
            if (first is DateTime) return Kind.Date;
            return first == null && declared == "" ? Kind.Int : Kind.Text;
        }

        static bool FitsInt(StatementResult result, int c)
        {
            foreach (var row in result.Rows)
                if (row[c] is long && ((long)row[c] > int.MaxValue || (long)row[c] < int.MinValue)) return false;
            return true;
        }

        // ---- tokens ----

        void WriteDone(MemoryStream output, byte token, ushort status, byte command, long count)
        {
            output.WriteByte(token);
            output.Write(BitConverter.GetBytes(status), 0, 2);
            output.Write(BitConverter.GetBytes((ushort)command), 0, 2);
            if (Tds72) output.Write(BitConverter.GetBytes(count), 0, 8);
            else output.Write(BitConverter.GetBytes((int)count), 0, 4);
        }

        void WriteError(MemoryStream output, int number, string text)
        {
            var e = new MemoryStream();
            e.Write(BitConverter.GetBytes(number), 0, 4);
            e.WriteByte(1);   // state
            e.WriteByte(16);  // class
            byte[] message = Encoding.Unicode.GetBytes(text);
            e.Write(BitConverter.GetBytes((ushort)text.Length), 0, 2);
            e.Write(message, 0, message.Length);
            WriteBVarChar(e, "WelraLia");
            WriteBVarChar(e, "");
            if (Tds72) e.Write(BitConverter.GetBytes(1), 0, 4); else e.Write(BitConverter.GetBytes((ushort)1), 0, 2);
            WriteToken(output, 0xAA, e.ToArray());
        }

        static void WriteEnvChangeString(MemoryStream output, byte type, string newValue, string oldValue)
        {
            var body = new MemoryStream();
            body.WriteByte(type);
            WriteBVarChar(body, newValue);
            WriteBVarChar(body, oldValue);
            WriteToken(output, 0xE3, body.ToArray());
        }

        static void WriteToken(MemoryStream output, byte token, byte[] body)
        {
            output.WriteByte(token);
            output.Write(BitConverter.GetBytes((ushort)body.Length), 0, 2);
            output.Write(body, 0, body.Length);
        }

        static void WriteBVarChar(Stream output, string s)
        {
            output.WriteByte((byte)s.Length);
            byte[] bytes = Encoding.Unicode.GetBytes(s);
            output.Write(bytes, 0, bytes.Length);
        }
    }
}
