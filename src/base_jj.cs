/*
 * Maps rows of the base_jj table, keyed by the text column jjid with one data column jjmc, onto an
 * object, and runs every command through DbHelperOleDb. Exists, Add, Update, Delete and GetModel
 * each work on one row by jjid. Save checks Exists with the object's own jjid and then calls
 * Update or Add, so callers set both properties first. GetList returns whole rows under a filter
 * the caller writes.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
namespace IxmeZa
{
	public class base_jj
	{
		public base_jj()
		{}
		#region Model
		private string _jjid;
		private string _jjmc;
		public string jjid
		{
			set{ _jjid=value;}
			get{return _jjid;}
		}
		public string jjmc
		{
			set{ _jjmc=value;}
			get{return _jjmc;}
		}
		#endregion Model

		#region Method
		/// <summary>
		/// Loads the row at once through GetModel; if no row matches, both properties stay null.
		/// </summary>
		public base_jj(string jjid)
		{
			GetModel(jjid);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string jjid)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from base_jj");
			strSql.Append(" where ");
			                                                			strSql.Append(" jjid = @jjid  ");
			                                      			OleDbParameter[] parameters = {
					new OleDbParameter("@jjid", OleDbType.VarChar,50)			};
			parameters[0].Value = jjid;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void  Add()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into base_jj(");			
            strSql.Append("jjid,jjmc");			
            strSql.Append(") values (");
            strSql.Append("@jjid,@jjmc");			
            strSql.Append(") ");			
			OleDbParameter[] parameters = {
					new OleDbParameter("@jjid", OleDbType.VarChar,50),
					new OleDbParameter("@jjmc", OleDbType.VarChar,50)};
			// OleDb binds parameters by position, not by name, so these assignments follow the
			// order of the placeholders in the insert text.
			parameters[0].Value = jjid;
			parameters[1].Value = jjmc;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);			
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update base_jj set ");
			strSql.Append(" jjid = @jjid , ");
			strSql.Append(" jjmc = @jjmc  ");
			strSql.Append(" where jjid=@jjid  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@jjid", OleDbType.VarChar,50),
					new OleDbParameter("@jjmc", OleDbType.VarChar,50)};
			parameters[0].Value = jjid;
			parameters[1].Value = jjmc;

			// The affected-row count becomes the result: true when a row with this jjid was
			// changed, false when none matched.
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(string jjid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from base_jj ");
			strSql.Append(" where jjid=@jjid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@jjid", OleDbType.VarChar,50)			};
			parameters[0].Value = jjid;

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
		public void GetModel(string jjid)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select jjid, jjmc  ");
			strSql.Append("  from base_jj ");
			strSql.Append(" where jjid=@jjid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@jjid", OleDbType.VarChar,50)			};
			parameters[0].Value = jjid;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			// With no matching row the method returns without touching the properties, so earlier
			// values survive; ToString turns a database null into an empty string.
			if(ds.Tables[0].Rows.Count>0)
			{
				this.jjid=ds.Tables[0].Rows[0]["jjid"].ToString();
				jjmc=ds.Tables[0].Rows[0]["jjmc"].ToString();
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM base_jj ");
			// strWhere must not be null; a blank or whitespace-only value means no filter.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less drops the top clause, so every matching row comes back.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM base_jj ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// For example, Top 3, strWhere "jjmc like 'a%'" and filedOrder "jjid" give select  top
			// 3 *  FROM base_jj  where jjmc like 'a%' order by jjid.
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 保存一条数据（存在则更新，否则增加）
		/// </summary>
		public void  Save()
		{
			if (this.Exists(jjid))
			{
				this.Update();
			}
			else
			{
				this.Add();
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete()
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from base_jj ");
			strSql.Append(" where jjid=@jjid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@jjid", OleDbType.VarChar,50)			};
			// Uses the jjid held by the object rather than an argument; otherwise the same as
			// Delete(string).
			parameters[0].Value = jjid;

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
		#endregion Method
	}
}
