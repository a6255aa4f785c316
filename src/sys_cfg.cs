/*
 * Maps rows of the sys_cfg table onto an object with string properties s, k and t, where the pair
 * s and k identifies a row, and reads and writes them through DbHelperOleDb with OLE DB
 * parameters. The constructor that takes s and k fills the object from the matching row via
 * GetModel. Save checks Exists on the current s and k and then calls either Update or Add, both of
 * which read the properties at the moment of the call. Delete(s, k) acts on any row, while the
 * parameterless Delete removes the row named by the object's own properties. The two GetList
 * overloads return a DataSet built from where and order-by text supplied by the caller.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Data.Common;
using System.Data;



namespace IxmeZa
{
    /// <summary>
    /// 实体类sys_cfg 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class sys_cfg
    {
        public sys_cfg()
        { }

        /// <summary>
        /// Loads at once; if no row matches, s, k and t stay null because GetModel only assigns
        /// when a row comes back.
        /// </summary>
        public sys_cfg(string s, string k)
        {
            GetModel(s, k);
        }

        #region Model
        /// <summary>
        /// The backing fields start as null, and every query declares its string parameters with a
        /// size of 50.
        /// </summary>
        private string _s;
        private string _k;
        private string _t;
        public string s
		{
			set{ _s=value;}
			get{return _s;}
		}
        public string k
		{
			set{ _k=value;}
			get{return _k;}
		}
        public string t
		{
			set{ _t=value;}
			get{return _t;}
		}
        #endregion Model
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string s, string k)
        {
            // Counts the rows whose s and k both equal the arguments, and DbHelperOleDb.Exists
            // turns that count into the returned bool; the arguments are used rather than the
            // properties, so Save passes the properties in explicitly.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from sys_cfg");
            strSql.Append(" where ");
            strSql.Append(" s = @s and  ");
            strSql.Append(" k = @k  ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@s", OleDbType.VarChar,50),
					new OleDbParameter("@k", OleDbType.VarChar,50)			};
            // Values are assigned by index, so the array order must match the order in which @s
            // and @k appear in the text.
            parameters[0].Value = s;
            parameters[1].Value = k;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts the current property values as a new row without checking for an existing
            // row with the same s and k, which is why Save calls Exists first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into sys_cfg(");
            strSql.Append("s,k,t");
            strSql.Append(") values (");
            strSql.Append("@s,@k,@t");
            strSql.Append(") ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@s", OleDbType.VarChar,50),
					new OleDbParameter("@k", OleDbType.VarChar,50),
					new OleDbParameter("@t", OleDbType.VarChar,50)};
            parameters[0].Value = s;
            parameters[1].Value = k;
            parameters[2].Value = t;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update sys_cfg set ");
            strSql.Append(" s = @s , ");
            strSql.Append(" k = @k , ");
            strSql.Append(" t = @t  ");
            strSql.Append(" where s=@s and k=@k  ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@s", OleDbType.VarChar,50),
					new OleDbParameter("@k", OleDbType.VarChar,50),
					new OleDbParameter("@t", OleDbType.VarChar,50)};
            parameters[0].Value = s;
            parameters[1].Value = k;
            parameters[2].Value = t;

            // Returns true only when the helper reports one or more affected rows.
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
        public bool Delete(string s, string k)
        {

            // Removes the row with the given key whatever this object holds; the object's
            // properties are left unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from sys_cfg ");
            strSql.Append(" where s=@s and k=@k ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@s", OleDbType.VarChar,50),
					new OleDbParameter("@k", OleDbType.VarChar,50)			};
            parameters[0].Value = s;
            parameters[1].Value = k;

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
        public void GetModel(string s, string k)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select s, k, t  ");
            strSql.Append("  from sys_cfg ");
            strSql.Append(" where s=@s and k=@k ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@s", OleDbType.VarChar,50),
					new OleDbParameter("@k", OleDbType.VarChar,50)			};
            parameters[0].Value = s;
            parameters[1].Value = k;

            // Only the first returned row is copied; when nothing matches, the properties keep the
            // values they held before the call.
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database NULL comes back as DBNull rather than null, so this test passes and
                // DBNull.ToString() stores an empty string in the property.
                if (ds.Tables[0].Rows[0]["s"] != null)
                {
                    this.s = ds.Tables[0].Rows[0]["s"].ToString();
                }
                if (ds.Tables[0].Rows[0]["k"] != null)
                {
                    this.k = ds.Tables[0].Rows[0]["k"].ToString();
                }
                if (ds.Tables[0].Rows[0]["t"] != null)
                {
                    t = ds.Tables[0].Rows[0]["t"].ToString();
                }
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM sys_cfg ");
            // A null strWhere throws NullReferenceException on Trim, and a blank one lists the
            // whole table; any other text is appended verbatim and must be valid SQL for the
            // table's columns.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // With Top = 5 and strWhere = "t <> ''" the statement becomes select top 5 * FROM
            // sys_cfg where t <> '' order by followed by filedOrder; with Top = 0 the top clause
            // is left out.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM sys_cfg ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // order by is always appended, so filedOrder must name at least one column.
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #region  BasicMethod

        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
            // Keyed on the current s and k, an existing row is updated and otherwise a new one is
            // inserted; Update's bool result is discarded, so Save gives no sign of how many rows
            // changed.
            if (Exists(s, k))
            {
                Update();
            }
            else
            {
                Add();
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete()
        {
            // Runs the same statement as Delete(s, k) but uses this object's properties, so s and
            // k must already be set, for example by the constructor or GetModel.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from sys_cfg ");
            strSql.Append(" where s=@s and k=@k ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@s", OleDbType.VarChar,50),
					new OleDbParameter("@k", OleDbType.VarChar,50)			};
            parameters[0].Value = s;
            parameters[1].Value = k;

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
        #endregion  BasicMethod
    }
}
