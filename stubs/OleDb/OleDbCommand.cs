// Stand-in for System.Data.OleDb.OleDbCommand (see OleDbConnection.cs). Each command is handed
// on to SQLite, keeping what Jet does where this library leans on it: one statement a command,
// parameters bound by position (the n-th distinct @name takes the n-th parameter, and a name
// used twice takes one value), "select top N" giving the first N rows, a COUNTER column
// numbered by the engine and read back by "select @@IDENTITY", and engine errors raised as
// OleDbException.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand : IDisposable
    {
        private readonly List<OleDbParameter> parameters = new List<OleDbParameter>();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbTransaction Transaction { get; set; }

        /// <summary>
        /// CommandType is stored but never read, so every command runs as plain text, unlike the
        /// library's OleDbCommand, which also handles StoredProcedure and TableDirect.
        /// </summary>
        public CommandType CommandType { get; set; }

        /// <summary>
        /// Parameters is a plain List in this stub, unlike the library's OleDbParameterCollection.
        /// </summary>
        public List<OleDbParameter> Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            return Run(c => c.ExecuteNonQuery());
        }

        public object ExecuteScalar()
        {
            return Run(c => c.ExecuteScalar());
        }

        public OleDbDataReader ExecuteReader()
        {
            return Run(c => new OleDbDataReader(c.ExecuteReader()));
        }

        public void Dispose()
        {
        }

        internal T Run<T>(Func<SqliteCommand, T> execute)
        {
            try
            {
                return execute(ToSqlite());
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e);
            }
        }

        private SqliteCommand ToSqlite()
        {
            string text = Regex.Replace(CommandText, @"@@identity\b", "last_insert_rowid()", RegexOptions.IgnoreCase);
            StringBuilder sql = new StringBuilder();
            List<string> names = new List<string>();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\'' || c == '"' || c == '[')
                {
                    int end = text.IndexOf(c == '[' ? ']' : c, i + 1);
                    if (end < 0) end = text.Length - 1;
                    sql.Append(text, i, end - i + 1);
                    i = end;
                }
                else if (c == '@' && i + 1 < text.Length && (char.IsLetter(text[i + 1]) || text[i + 1] == '_'))
                {
                    int start = i + 1;
                    for (i = start; i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_'); i++) { }
                    string name = text.Substring(start, i - start).ToLowerInvariant();
                    if (!names.Contains(name)) names.Add(name);
                    sql.Append("@p").Append(names.IndexOf(name));
                    i--;
                }
                else if (c == ';' && text.Substring(i + 1).Trim().Length > 0)
                {
                    throw new OleDbException("Characters found after end of SQL statement.");
                }
                else
                {
                    sql.Append(c);
                }
            }
            if (names.Count > parameters.Count)
            {
                throw new OleDbException("No value given for one or more required parameters.");
            }

            string statement = Regex.Replace(sql.ToString(), @"^\s*select\s+top\s+(\d+)\b(.*)$", "select$2 limit $1",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (Regex.IsMatch(statement, @"^\s*create\s+table\b", RegexOptions.IgnoreCase))
            {
                statement = Regex.Replace(statement, @"\bcounter\b", "integer", RegexOptions.IgnoreCase);
            }

            SqliteCommand command = new SqliteCommand(statement, Connection.Inner);
            // The stub never checks Transaction against a transaction pending on the connection.
            // The library's OleDbCommand throws InvalidOperationException when the connection has
            // a pending transaction that is not set on the command.
            if (Transaction != null) command.Transaction = Transaction.Inner;
            for (int n = 0; n < names.Count; n++)
            {
                SqliteParameter bound = new SqliteParameter("@p" + n, parameters[n].DbType);
                bound.Value = parameters[n].Value ?? DBNull.Value;
                command.Parameters.Add(bound);
            }
            return command;
        }
    }
}
