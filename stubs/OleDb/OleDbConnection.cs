// Stand-in for System.Data.OleDb.OleDbConnection and the Access/Jet engine behind it:
// Mono has no OLE DB and no Jet here, so the .mdb named by "Data Source=" is opened
// as an SQLite file through Mono.Data.Sqlite. Only the members this library calls.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
            jet.ConnectionString = connectionString;
            Inner = new SqliteConnection("Data Source=" + jet["Data Source"] + ";Version=3;");
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            try
            {
                Inner.Open();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e);
            }
        }

        public void Close()
        {
            Inner.Close();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Inner.BeginTransaction());
        }
    }
}
