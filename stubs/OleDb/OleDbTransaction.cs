// Stand-in for System.Data.OleDb.OleDbTransaction: an SQLite transaction (see OleDbConnection.cs).
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbTransaction : IDisposable
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit()
        {
            Inner.Commit();
        }

        public void Rollback()
        {
            Inner.Rollback();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }
}
