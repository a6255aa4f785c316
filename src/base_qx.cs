/*
 * Maps one row of the base_qx table onto an object with the string fields role, mkid, mkmc and
 * canuse, and reads and writes it through DbHelperOleDb. The row is identified by the pair role
 * and mkid. The two-argument constructor and GetModel run the same select and copy the first
 * matching row into the properties, skipping empty columns. Exists and Delete work on the key pair
 * passed in, while Add and Update send the object's own properties. GetList returns a DataSet from
 * caller-supplied condition text instead of filling the object.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;

namespace IxmeZa
{
    /// <summary>
    /// 实体类base_qx
    /// </summary>
    [Serializable]
    public class base_qx
    {
        /// <summary>
        /// role and mkid together form the key that the constructor, Exists, GetModel and Delete
        /// filter on.
        /// </summary>
        private string _role;
        private string _mkid;
        private string _mkmc;
        private string _canuse;
        /// <summary>
        /// Leaves all four fields null.
        /// </summary>
        public base_qx()
        { }

        #region Model
        public string role
        {
            set { _role = value; }
            get { return _role; }
        }
        public string mkid
        {
            set { _mkid = value; }
            get { return _mkid; }
        }
        public string mkmc
        {
            set { _mkmc = value; }
            get { return _mkmc; }
        }
        public string canuse
        {
            set { _canuse = value; }
            get { return _canuse; }
        }
        #endregion Model

        /// <summary>
        /// 构造函数
        /// </summary>
        public base_qx(string role, string mkid)
        {

            // Runs the same query and copying as GetModel; when no row matches the pair, all four
            // fields stay null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select role,mkid,mkmc,canuse ");
            strSql.Append(" FROM [base_qx] ");
            strSql.Append(" where role=@role and mkid=@mkid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@role", OleDbType.VarChar,50),
					new OleDbParameter("@mkid", OleDbType.VarChar,50)			};
            parameters[0].Value = role;
            parameters[1].Value = mkid;

            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // Only the first row of Tables[0] is read.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A field is assigned only when its column text is non-empty. ToString turns
                // DBNull into an empty string, so a null canuse column leaves canuse null rather
                // than making it empty.
                if (ds.Tables[0].Rows[0]["role"] != null && ds.Tables[0].Rows[0]["role"].ToString() != "")
                {
                    this.role = ds.Tables[0].Rows[0]["role"].ToString();
                }
                if (ds.Tables[0].Rows[0]["mkid"] != null && ds.Tables[0].Rows[0]["mkid"].ToString() != "")
                {
                    this.mkid = ds.Tables[0].Rows[0]["mkid"].ToString();
                }
                if (ds.Tables[0].Rows[0]["mkmc"] != null && ds.Tables[0].Rows[0]["mkmc"].ToString() != "")
                {
                    this.mkmc = ds.Tables[0].Rows[0]["mkmc"].ToString();
                }
                if (ds.Tables[0].Rows[0]["canuse"] != null && ds.Tables[0].Rows[0]["canuse"].ToString() != "")
                {
                    this.canuse = ds.Tables[0].Rows[0]["canuse"].ToString();
                }
            }

        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string role, string mkid)
        {
            // Counts rows matching both the given role and mkid; the object's own properties are
            // not consulted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [base_qx]");
            strSql.Append(" where role=@role and mkid=@mkid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@role", OleDbType.VarChar,50),
					new OleDbParameter("@mkid", OleDbType.VarChar,50)			};
            parameters[0].Value = role;
            parameters[1].Value = mkid;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts the four properties in the order of the column list. Values are assigned by
            // array index, so the placeholders and the parameters array must stay aligned. Nothing
            // checks first whether the role and mkid pair already exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into [base_qx] (");
            strSql.Append("role,mkid,mkmc,canuse)");
            strSql.Append(" values (");
            strSql.Append("@role,@mkid,@mkmc,@canuse)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@role", OleDbType.VarChar,50),
					new OleDbParameter("@mkid", OleDbType.VarChar,50),
					new OleDbParameter("@mkmc", OleDbType.VarChar,50),
					new OleDbParameter("@canuse", OleDbType.VarChar,50)};
            parameters[0].Value = role;
            parameters[1].Value = mkid;
            parameters[2].Value = mkmc;
            parameters[3].Value = canuse;

            // The affected-row count is not used, so Add gives no sign of success.
            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update()
        {
            // Sends the object's four properties and returns true when ExecuteSql reports a count
            // above zero, otherwise false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update [base_qx] set ");
            strSql.Append("mkid=@mkid,");
            strSql.Append("mkmc=@mkmc,");
            strSql.Append("canuse=@canuse");
            strSql.Append(" where role=@role and mkid=@mkid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@mkid", OleDbType.VarChar,50),
					new OleDbParameter("@mkmc", OleDbType.VarChar,50),
					new OleDbParameter("@canuse", OleDbType.VarChar,50),
					new OleDbParameter("@role", OleDbType.VarChar,50)};
            parameters[0].Value = mkid;
            parameters[1].Value = mkmc;
            parameters[2].Value = canuse;
            parameters[3].Value = role;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string role, string mkid)
        {

            // Removes the rows matching the given pair and returns false when none matched; the
            // object's own fields are not touched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from [base_qx] ");
            strSql.Append(" where role=@role and mkid=@mkid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@role", OleDbType.VarChar,50),
					new OleDbParameter("@mkid", OleDbType.VarChar,50)			};
            parameters[0].Value = role;
            parameters[1].Value = mkid;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public void GetModel(string role, string mkid)
        {
            // A missing row or an empty column keeps whatever value the field already had, so one
            // object reused across lookups can hold mixed values. For example, loading a pair
            // whose mkmc is DBNull after a pair whose mkmc was set keeps the earlier mkmc.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select role,mkid,mkmc,canuse ");
            strSql.Append(" FROM [base_qx] ");
            strSql.Append(" where role=@role and mkid=@mkid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@role", OleDbType.VarChar,50),
					new OleDbParameter("@mkid", OleDbType.VarChar,50)			};
            parameters[0].Value = role;
            parameters[1].Value = mkid;

            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["role"] != null && ds.Tables[0].Rows[0]["role"].ToString() != "")
                {
                    this.role = ds.Tables[0].Rows[0]["role"].ToString();
                }
                if (ds.Tables[0].Rows[0]["mkid"] != null && ds.Tables[0].Rows[0]["mkid"].ToString() != "")
                {
                    this.mkid = ds.Tables[0].Rows[0]["mkid"].ToString();
                }
                if (ds.Tables[0].Rows[0]["mkmc"] != null && ds.Tables[0].Rows[0]["mkmc"].ToString() != "")
                {
                    this.mkmc = ds.Tables[0].Rows[0]["mkmc"].ToString();
                }
                if (ds.Tables[0].Rows[0]["canuse"] != null && ds.Tables[0].Rows[0]["canuse"].ToString() != "")
                {
                    this.canuse = ds.Tables[0].Rows[0]["canuse"].ToString();
                }
            }


        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is appended as SQL text after where; a blank or whitespace-only value
            // returns the whole table, and a null value throws at Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM [base_qx] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
    }
}
