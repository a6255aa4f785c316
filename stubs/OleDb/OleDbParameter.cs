// Stand-in for System.Data.OleDb.OleDbParameter and OleDbType (see OleDbConnection.cs).
// As with Jet, parameters bind by position: the name is not used.
namespace System.Data.OleDb
{
    public enum OleDbType
    {
        VarChar,
        Integer,
        Decimal,
        Date,
        Boolean,
        Binary
    }

    public class OleDbParameter
    {
        /// <summary>
        /// The name and size are dropped in this stub, unlike the library's OleDbParameter, which
        /// keeps them as ParameterName and Size.
        /// </summary>
        public OleDbParameter(string name, OleDbType dbType)
        {
            OleDbType = dbType;
        }

        public OleDbParameter(string name, OleDbType dbType, int size)
            : this(name, dbType)
        {
        }

        public OleDbType OleDbType { get; set; }

        public object Value { get; set; }

        public bool IsNullable { get; set; }

        internal DbType DbType
        {
            get
            {
                switch (OleDbType)
                {
                    case OleDbType.Integer: return DbType.Int32;
                    case OleDbType.Decimal: return DbType.Decimal;
                    case OleDbType.Date: return DbType.DateTime;
                    case OleDbType.Boolean: return DbType.Boolean;
                    case OleDbType.Binary: return DbType.Binary;
                    default: return DbType.String;
                }
            }
        }
    }
}
