// Stand-in for System.Data.OleDb.OleDbException: every error of the SQLite engine behind
// the stand-in (see OleDbConnection.cs) reaches the caller as this type, as Jet's do.
using System.Data.Common;

namespace System.Data.OleDb
{
    public class OleDbException : DbException
    {
        internal OleDbException(Exception engineError)
            : base(engineError.Message, engineError)
        {
        }

        internal OleDbException(string message)
            : base(message)
        {
        }
    }
}
