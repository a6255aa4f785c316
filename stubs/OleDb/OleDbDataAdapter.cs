// Stand-in for System.Data.OleDb.OleDbDataAdapter: fills a DataSet from an SQLite query
// (see OleDbConnection.cs). Only the members this library calls.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
            : this(new OleDbCommand(selectCommandText, connection))
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return selectCommand.Run(c => new SqliteDataAdapter(c).Fill(dataSet, srcTable));
        }

        public void Dispose()
        {
        }
    }
}
