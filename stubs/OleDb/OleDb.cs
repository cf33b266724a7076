// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0), because Mono's System.Data.OleDb
// is not implemented (its constructors throw NotImplementedException). It is compiled into each
// program, where these source types win over the framework's (warning CS0436 is suppressed), and
// it has only the members the forms call. The work is handed on to Mono.Data.Sqlite: the database
// is an SQLite file (schema db/schema.sql) that keeps its password in table DatabasePassword.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;
        internal readonly List<OleDbDataReader> Readers = new List<OleDbDataReader>();

        public string ConnectionString { get; set; }

        public void Open()
        {
            if (Inner != null)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            // Jet's keys are case-insensitive; the builder parses key=value pairs as OLE DB does.
            var parsed = new DbConnectionStringBuilder { ConnectionString = ConnectionString ?? "" };
            object value;
            string path = parsed.TryGetValue("Data Source", out value) ? Convert.ToString(value) : "";
            string password = parsed.TryGetValue("Jet OLEDB:Database Password", out value) ? Convert.ToString(value) : "";
            // SQLite would create a missing file; Jet refuses it.
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            }
            var builder = new SqliteConnectionStringBuilder { DataSource = path, FailIfMissing = true };
            var connection = new SqliteConnection(builder.ConnectionString);
            try
            {
                connection.Open();
                using (var command = new SqliteCommand("select Password from DatabasePassword", connection))
                {
                    if (Convert.ToString(command.ExecuteScalar()) != password)
                    {
                        throw new UnauthorizedAccessException("Not a valid password.");
                    }
                }
            }
            catch
            {
                connection.Dispose();
                throw;
            }
            Inner = connection;
        }

        public void Close()
        {
            if (Inner == null)
            {
                return;
            }
            // Readers left open are closed first, so that their statements do not keep the file.
            foreach (OleDbDataReader reader in Readers.ToArray())
            {
                reader.Close();
            }
            Inner.Dispose();
            Inner = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        internal OleDbParameterCollection()
        {
        }

        // OLE DB binds ? by position, so the name is ignored.
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value ?? DBNull.Value);
        }
    }

    public sealed class OleDbCommand
    {
        private static readonly Regex Top = new Regex(@"\bselect\s+((?:distinct\s+)?)top\s+(\d+)\b\s*", RegexOptions.IgnoreCase);
        private static readonly Regex Rnd = new Regex(@"\brnd\s*\([^()]*\)", RegexOptions.IgnoreCase);
        private static readonly Regex DigitName = new Regex(@"(?<![\w.@$])(?!\d+[eE][+-]?\d|0[xX])\d+[A-Za-z_]\w*");

        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public OleDbConnection Connection { get; set; }

        public string CommandText { get; set; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand command = Prepare("ExecuteReader");
            try
            {
                var reader = new OleDbDataReader(command, command.ExecuteReader(), Connection);
                Connection.Readers.Add(reader);
                return reader;
            }
            catch
            {
                command.Dispose();
                throw;
            }
        }

        // Null when there is no row, DBNull for a null value.
        public object ExecuteScalar()
        {
            using (SqliteCommand command = Prepare("ExecuteScalar"))
            {
                return command.ExecuteScalar();
            }
        }

        internal SqliteCommand Prepare(string method)
        {
            if (Connection == null || Connection.Inner == null)
            {
                throw new InvalidOperationException(method + " requires an open and available Connection.");
            }
            int count = 0;
            string limit = null;
            string sql = Translate(CommandText ?? "", ref count, ref limit);
            if (count > Parameters.Values.Count)
            {
                throw new InvalidOperationException("No value given for one or more required parameters.");
            }
            if (limit != null)
            {
                sql = sql.TrimEnd().TrimEnd(';') + " LIMIT " + limit;
            }
            var command = new SqliteCommand(sql, Connection.Inner);
            for (int i = 0; i < count; i++)
            {
                command.Parameters.Add(new SqliteParameter("@p" + i, Parameters.Values[i]));
            }
            return command;
        }

        // Rewrites Jet SQL outside quoted literals and names: ? becomes @p0, @p1, ..., TOP n
        // becomes a LIMIT n at the end, rnd(...) becomes random(), and 24_Name becomes [24_Name].
        private static string Translate(string sql, ref int count, ref string limit)
        {
            var result = new StringBuilder();
            int start = 0;
            while (start < sql.Length)
            {
                int open = sql.IndexOfAny(new[] { '\'', '"', '[', '`' }, start);
                string plain = open < 0 ? sql.Substring(start) : sql.Substring(start, open - start);
                string found = null;
                plain = Top.Replace(plain, m => { found = m.Groups[2].Value; return "select " + m.Groups[1].Value; });
                limit = limit ?? found;
                plain = DigitName.Replace(Rnd.Replace(plain, "random()"), "[$0]");
                foreach (char c in plain)
                {
                    result.Append(c == '?' ? "@p" + count++ : c.ToString());
                }
                if (open < 0)
                {
                    break;
                }
                // A quoted part runs to its closing mark; '' inside '...' is an escaped quote.
                char close = sql[open] == '[' ? ']' : sql[open];
                int end = sql.IndexOf(close, open + 1);
                while (end >= 0 && close == '\'' && end + 1 < sql.Length && sql[end + 1] == '\'')
                {
                    end = sql.IndexOf(close, end + 2);
                }
                end = end < 0 ? sql.Length : end + 1;
                result.Append(sql, open, end - open);
                start = end;
            }
            return result.ToString();
        }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteCommand command;
        private readonly SqliteDataReader reader;
        private readonly OleDbConnection connection;

        internal OleDbDataReader(SqliteCommand command, SqliteDataReader reader, OleDbConnection connection)
        {
            this.command = command;
            this.reader = reader;
            this.connection = connection;
        }

        public bool Read()
        {
            return reader.Read();
        }

        // The exact name first, then any case, as OleDb falls back.
        public object this[string name]
        {
            get
            {
                for (int pass = 0; pass < 2; pass++)
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        if (string.Equals(reader.GetName(i), name, pass == 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase))
                        {
                            return reader.GetValue(i);
                        }
                    }
                }
                throw new IndexOutOfRangeException(name);
            }
        }

        public void Close()
        {
            reader.Dispose();
            command.Dispose();
            connection.Readers.Remove(this);
        }

        public void Dispose()
        {
            Close();
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        // Opens a closed connection for the fill and closes it again, as the real adapter does.
        public int Fill(DataTable dataTable)
        {
            OleDbConnection connection = selectCommand.Connection;
            bool opened = connection != null && connection.Inner == null;
            if (opened)
            {
                connection.Open();
            }
            try
            {
                using (SqliteCommand command = selectCommand.Prepare("Fill"))
                using (var adapter = new SqliteDataAdapter(command))
                {
                    return adapter.Fill(dataTable);
                }
            }
            finally
            {
                if (opened)
                {
                    connection.Close();
                }
            }
        }
    }
}
