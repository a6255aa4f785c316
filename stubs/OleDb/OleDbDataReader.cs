// Stand-in for System.Data.OleDb.OleDbDataReader: reads the rows of an SQLite query
// (see OleDbConnection.cs). Only the members a caller of this library uses.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataReader
    {
        private readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public object this[string name]
        {
            get { return inner[name]; }
        }

        public bool Read()
        {
            return inner.Read();
        }

        public void Close()
        {
            inner.Close();
        }
    }
}
