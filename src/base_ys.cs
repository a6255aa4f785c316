/*
 * Represents one base_ys row, with the key ysid and the text ysmc, and carries out its own select,
 * insert, update and delete through the static DbHelperOleDb helper. The id constructor and
 * GetModel fill the properties from the database. Add and Update write them back, with Update
 * matching on the current ysid. Exists and Delete take the key as a parameter, and GetList returns
 * rows for a supplied filter.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
namespace IxmeZa
{
	/// <summary>
	/// 实体类base_ys
	/// </summary>
    [Serializable]
	public class base_ys
	{
        //构造方法
        public base_ys()
		{}
		#region Model
		private string _ysid;
		private string _ysmc;
		public string ysid
		{
			set{ _ysid=value;}
			get{return _ysid;}
		}
		public string ysmc
		{
			set{ _ysmc=value;}
			get{return _ysmc;}
		}
		#endregion Model

		#region  BasicMethod
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public base_ys(string ysid)
		{
			// Performs the lookup GetModel does; a missing ysid leaves both properties null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ysid,ysmc ");
			strSql.Append(" FROM [base_ys] ");
			strSql.Append(" where ysid=@ysid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ysid", OleDbType.VarChar,50)			};
			parameters[0].Value = ysid;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			// Reads the first row only; empty or DBNull columns are skipped, keeping whatever the
			// property held.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["ysid"]!=null && ds.Tables[0].Rows[0]["ysid"].ToString()!="")
				{
					this.ysid=ds.Tables[0].Rows[0]["ysid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ysmc"]!=null && ds.Tables[0].Rows[0]["ysmc"].ToString()!="")
				{
					ysmc=ds.Tables[0].Rows[0]["ysmc"].ToString();
				}
			}
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string ysid)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [base_ys]");
			strSql.Append(" where ysid=@ysid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ysid", OleDbType.VarChar,50)			};
			parameters[0].Value = ysid;

			// DbHelperOleDb.Exists turns the count(1) result into the boolean returned here.
			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into [base_ys] (");
			strSql.Append("ysid,ysmc)");
			strSql.Append(" values (");
			strSql.Append("@ysid,@ysmc)");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ysid", OleDbType.VarChar,50),
					new OleDbParameter("@ysmc", OleDbType.VarChar,50)};
			parameters[0].Value = ysid;
			parameters[1].Value = ysmc;

			// No row count is returned, so callers can't tell from Add how many rows were
			// inserted.
			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update [base_ys] set ");
			strSql.Append("ysmc=@ysmc");
			strSql.Append(" where ysid=@ysid ");
			// Parameters bind by position under OLE DB, so ysmc comes first and ysid last,
			// matching the set and where placeholders in that order.
			OleDbParameter[] parameters = {
					new OleDbParameter("@ysmc", OleDbType.VarChar,50),
					new OleDbParameter("@ysid", OleDbType.VarChar,50)};
			parameters[0].Value = ysmc;
			parameters[1].Value = ysid;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// Any positive count means the row was found and rewritten; zero means no row carries
			// this ysid.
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
		public bool Delete(string ysid)
		{
			
			// Uses the ysid argument; this object's ysid and ysmc are not consulted or reset.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from [base_ys] ");
			strSql.Append(" where ysid=@ysid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ysid", OleDbType.VarChar,50)			};
			parameters[0].Value = ysid;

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
		public void GetModel(string ysid)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ysid,ysmc ");
			strSql.Append(" FROM [base_ys] ");
			strSql.Append(" where ysid=@ysid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ysid", OleDbType.VarChar,50)			};
			parameters[0].Value = ysid;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			// Called on an object already holding data, a miss or an empty column keeps the old
			// value rather than clearing it.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["ysid"]!=null && ds.Tables[0].Rows[0]["ysid"].ToString()!="")
				{
					this.ysid=ds.Tables[0].Rows[0]["ysid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ysmc"]!=null && ds.Tables[0].Rows[0]["ysmc"].ToString()!="")
				{
					ysmc=ds.Tables[0].Rows[0]["ysmc"].ToString();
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
			strSql.Append(" FROM [base_ys] ");
			// Throws if strWhere is null; whitespace-only text lists the whole table, and other
			// text goes verbatim after where.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
