// STAND-IN FOR SQL SERVER, which cannot be had on this machine. Not part of the product.
// A small TDS server: it speaks enough of the protocol for Mono's System.Data.SqlClient (and so
// for LINQ to SQL), translates the T-SQL it receives (TSql.cs) and runs it on a SQLite file
// through Mono.Data.Sqlite. Any login is accepted; one SQLite connection per client connection.
//
// usage: mono SqlServer.exe PORT DATABASE_FILE [SCRIPT.sql ...]
// The scripts (T-SQL, batches split by GO) run once, when DATABASE_FILE is new.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SqlServer.exe PORT DATABASE_FILE [SCRIPT.sql ...]");
                return 2;
            }
            int port = int.Parse(args[0]);
            string file = Path.GetFullPath(args[1]);
            bool isNew = !File.Exists(file);
            string connectionString = "Data Source=" + file + ";Version=3;";

            if (isNew)
            {
                using (var db = Database.Open(connectionString))
                {
                    for (int i = 2; i < args.Length; i++)
                    {
                        Console.WriteLine("running " + args[i]);
                        foreach (string batch in TSql.SplitBatches(File.ReadAllText(args[i])))
                            foreach (var result in db.Execute(batch, new Dictionary<string, object>()))
                                if (result.Error != null)
                                    throw new Exception(args[i] + ": " + result.Error);
                    }
                }
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + port + ", data in " + file);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var thread = new Thread(() => new TdsSession(client, connectionString).Run());
                thread.IsBackground = true;
                thread.Start();
            }
        }
    }

    /// <summary>The outcome of one statement: a result set (Columns set) or a count of rows.</summary>
    public class StatementResult
    {
        public string[] Columns;
        public string[] DeclaredTypes;
        public List<object[]> Rows;
        public long RowCount;
        public byte Command;
        public string Error;
        public int ErrorNumber;
    }

    /// <summary>
    /// Collation of DATETIME columns: compares the dates the texts stand for, as SQL Server
    /// compares datetime values, whatever format a script or a parameter wrote them in.
    /// </summary>
    [SqliteFunction(Name = "SQLDATETIME", FuncType = FunctionType.Collation)]
    public class DateTimeCollation : SqliteFunction
    {
        public override int Compare(string x, string y)
        {
            DateTime a, b;
            var culture = System.Globalization.CultureInfo.InvariantCulture;
            if (DateTime.TryParse(x, culture, System.Globalization.DateTimeStyles.None, out a)
                && DateTime.TryParse(y, culture, System.Globalization.DateTimeStyles.None, out b))
                return a.CompareTo(b);
            return string.CompareOrdinal(x, y);
        }
    }

    /// <summary>One SQLite connection, running translated T-SQL.</summary>
    public class Database : IDisposable
    {
        public const byte CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5, CmdOther = 0x00;
        readonly SqliteConnection connection;
        SqliteTransaction transaction;

        Database(SqliteConnection connection) { this.connection = connection; }

        public static Database Open(string connectionString)
        {
            SqliteFunction.RegisterFunction(typeof(DateTimeCollation));
            var connection = new SqliteConnection(connectionString);
            connection.Open();
            var db = new Database(connection);
            db.Run("PRAGMA busy_timeout = 10000");
            db.Run("PRAGMA journal_mode = WAL");
            db.Run("PRAGMA foreign_keys = ON");
            return db;
        }

        void Run(string sql)
        {
            using (var command = new SqliteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        public bool InTransaction { get { return transaction != null; } }

        public void Begin()
        {
            if (transaction == null)
                transaction = connection.BeginTransaction();
        }

        public void End(bool commit)
        {
            if (transaction == null) return;
            if (commit) transaction.Commit(); else transaction.Rollback();
            transaction.Dispose();
            transaction = null;
        }

        /// <summary>Runs every statement of a T-SQL batch; an error ends the batch.</summary>
        public List<StatementResult> Execute(string tsql, Dictionary<string, object> parameters)
        {
            var results = new List<StatementResult>();
            foreach (var statement in TSql.Translate(tsql))
            {
                StatementResult result;
                if (statement.Sql == null)
                    result = new StatementResult { Command = Database.CmdOther };
                else
                {
                    try { result = ExecuteOne(statement, parameters); }
                    catch (SqliteException e)
                    {
                        // Only UNIQUE failures get SQL Server's number 2627. Every other SQLite
                        // error, a foreign key failure included, is reported here as 50000,
                        // whereas SQL Server gives each error its own number, such as 547 for a
                        // foreign key conflict.
                        bool duplicate = e.Message.IndexOf("UNIQUE", StringComparison.OrdinalIgnoreCase) >= 0;
                        result = new StatementResult
                        {
                            Error = (duplicate ? "Violation of PRIMARY KEY or UNIQUE KEY constraint. " : "") + e.Message,
                            ErrorNumber = duplicate ? 2627 : 50000
                        };
                    }
                }
                results.Add(result);
                // Any failed statement ends the batch here. SQL Server instead goes on with the
                // next statement after statement-level errors such as a key violation, unless
                // XACT_ABORT is on.
                if (result.Error != null) break;
            }
            return results;
        }

        StatementResult ExecuteOne(TSql.Statement statement, Dictionary<string, object> parameters)
        {
            using (var command = new SqliteCommand(statement.Sql, connection, transaction))
            {
                foreach (var p in parameters)
                    if (statement.Sql.IndexOf(p.Key, StringComparison.OrdinalIgnoreCase) >= 0)
                        command.Parameters.Add(new SqliteParameter(p.Key, ToSqlite(p.Value)));
                using (var reader = command.ExecuteReader())
                {
                    if (reader.FieldCount == 0 || !statement.ReturnsRows)
                    {
                        return new StatementResult { RowCount = Math.Max(0, reader.RecordsAffected), Command = statement.Command };
                    }
                    var result = new StatementResult
                    {
                        Columns = new string[reader.FieldCount],
                        DeclaredTypes = new string[reader.FieldCount],
                        Rows = new List<object[]>(),
                        Command = CmdSelect
                    };
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        result.Columns[i] = reader.GetName(i);
                        result.DeclaredTypes[i] = (reader.GetDataTypeName(i) ?? "").ToUpperInvariant();
                    }
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                            row[i] = ReadValue(reader, i, result.DeclaredTypes[i]);
                        result.Rows.Add(row);
                    }
                    result.RowCount = result.Rows.Count;
                    return result;
                }
            }
        }

        static object ReadValue(SqliteDataReader reader, int i, string declared)
        {
            if (reader.IsDBNull(i)) return null;
            object value;
            try { value = reader.GetValue(i); }
            catch (FormatException) { value = reader.GetString(i); }
            if (declared.Contains("DATE") && value is string)
            {
                DateTime date;
                if (DateTime.TryParse((string)value, System.Globalization.CultureInfo.InvariantCulture,
                        System.Globalization.DateTimeStyles.None, out date))
                    return date;
            }
            return value;
        }

        static object ToSqlite(object value)
        {
            if (value == null) return DBNull.Value;
            // DateTime parameters reach SQLite as text with whole milliseconds. SQL Server's
            // datetime instead rounds to steps of 1/300 second.
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff");
            return value;
        }

        public void Dispose()
        {
            End(false);
            connection.Dispose();
        }
    }
}
