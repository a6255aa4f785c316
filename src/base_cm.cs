/*
 * Maps rows of the base_cm table onto an object holding the two string columns, cmid and cmmc, and
 * sends each read and write through the static DbHelperOleDb helper. An instance is filled by the
 * id constructor or by GetModel. Update then writes cmmc back against the loaded cmid, and Add
 * inserts whatever both properties hold. Delete and Exists take the key as an argument, and
 * GetList returns a DataSet for a caller-supplied filter.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
namespace IxmeZa
{
	/// <summary>
	/// 实体类base_cm
	/// </summary>
    [Serializable]
	public class base_cm
	{
        //构造方法
        public base_cm()
		{}
		#region Model
		private string _cmid;
		private string _cmmc;
		public string cmid
		{
			set{ _cmid=value;}
			get{return _cmid;}
		}
		public string cmmc
		{
			set{ _cmmc=value;}
			get{return _cmmc;}
		}
		#endregion Model

		#region  BasicMethod
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public base_cm(string cmid)
		{
			// Runs the same single-row select as GetModel; when no row matches, cmid and cmmc stay
			// null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select cmid,cmmc ");
			strSql.Append(" FROM [base_cm] ");
			strSql.Append(" where cmid=@cmid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@cmid", OleDbType.VarChar,50)			};
			parameters[0].Value = cmid;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first returned row is read; a DBNull column becomes an empty string through
			// ToString, so it is skipped and the property keeps its current value.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["cmid"]!=null && ds.Tables[0].Rows[0]["cmid"].ToString()!="")
				{
					this.cmid=ds.Tables[0].Rows[0]["cmid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["cmmc"]!=null && ds.Tables[0].Rows[0]["cmmc"].ToString()!="")
				{
					cmmc=ds.Tables[0].Rows[0]["cmmc"].ToString();
				}
			}
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string cmid)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [base_cm]");
			strSql.Append(" where cmid=@cmid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@cmid", OleDbType.VarChar,50)			};
			parameters[0].Value = cmid;

			// The count(1) result is handed to DbHelperOleDb.Exists, which decides the boolean.
			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into [base_cm] (");
			strSql.Append("cmid,cmmc)");
			strSql.Append(" values (");
			strSql.Append("@cmid,@cmmc)");
			OleDbParameter[] parameters = {
					new OleDbParameter("@cmid", OleDbType.VarChar,50),
					new OleDbParameter("@cmmc", OleDbType.VarChar,50)};
			parameters[0].Value = cmid;
			parameters[1].Value = cmmc;

			// The affected-row count is discarded, so Add gives the caller no row count to check.
			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update [base_cm] set ");
			strSql.Append("cmmc=@cmmc");
			strSql.Append(" where cmid=@cmid ");
			// OLE DB binds parameters by position, not by name, so this array must list cmmc
			// before cmid to match their order in the SQL.
			OleDbParameter[] parameters = {
					new OleDbParameter("@cmmc", OleDbType.VarChar,50),
					new OleDbParameter("@cmid", OleDbType.VarChar,50)};
			parameters[0].Value = cmmc;
			parameters[1].Value = cmid;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// True when at least one row with this cmid was changed; false when none matched.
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
		public bool Delete(string cmid)
		{
			
			// Removes by the argument, not by this instance's cmid, and leaves the instance's
			// properties untouched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from [base_cm] ");
			strSql.Append(" where cmid=@cmid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@cmid", OleDbType.VarChar,50)			};
			parameters[0].Value = cmid;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
		public void GetModel(string cmid)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select cmid,cmmc ");
			strSql.Append(" FROM [base_cm] ");
			strSql.Append(" where cmid=@cmid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@cmid", OleDbType.VarChar,50)			};
			parameters[0].Value = cmid;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			// Unlike the constructor, this can run on an already filled instance: loading one id
			// and then asking for one that isn't stored leaves the first row's values in place.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["cmid"]!=null && ds.Tables[0].Rows[0]["cmid"].ToString()!="")
				{
					this.cmid=ds.Tables[0].Rows[0]["cmid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["cmmc"]!=null && ds.Tables[0].Rows[0]["cmmc"].ToString()!="")
				{
					cmmc=ds.Tables[0].Rows[0]["cmmc"].ToString();
				}
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM [base_cm] ");
			// A null strWhere throws on Trim; an empty or all-blank one returns every row,
			// otherwise the text is appended verbatim after where.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
