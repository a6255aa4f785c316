/*
 * Maps one row of the base_role table, keyed by workid with a workmc text column, to an object and
 * reads or writes it through DbHelperOleDb. The workid constructor and GetModel run the same
 * parameterized select and copy the first matching row into the two properties. Add and Update
 * send the current property values, so those must be set first. Exists and Delete take the key as
 * an argument rather than using the instance's workid, and GetList returns rows of the whole
 * table, optionally filtered.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
namespace IxmeZa
{
	/// <summary>
	/// 实体类base_role 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class base_role
	{
		/// <summary>
		/// Leaves both fields null, ready for the caller to set properties before calling Add.
		/// </summary>
		public base_role()
		{}
		#region Model
		/// <summary>
		/// Key value; Update also uses it to choose which row to change.
		/// </summary>
		private string _workid;
		private string _workmc;
		public string workid
		{
			set{ _workid=value;}
			get{return _workid;}
		}
		public string workmc
		{
			set{ _workmc=value;}
			get{return _workmc;}
		}
		#endregion Model

		#region  BasicMethod

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public base_role(string workid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select workid,workmc ");
            strSql.Append(" FROM [base_role] ");
            strSql.Append(" where workid=@workid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@workid", OleDbType.VarChar,50)			};
            parameters[0].Value = workid;

            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // With no matching row both properties stay null, so a null workid afterwards signals
            // the lookup found nothing.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database NULL arrives as DBNull, whose ToString is empty, so null or empty
                // columns leave the property unset.
                if (ds.Tables[0].Rows[0]["workid"] != null && ds.Tables[0].Rows[0]["workid"].ToString() != "")
                {
                    this.workid = ds.Tables[0].Rows[0]["workid"].ToString();
                }
                if (ds.Tables[0].Rows[0]["workmc"] != null && ds.Tables[0].Rows[0]["workmc"].ToString() != "")
                {
                    workmc = ds.Tables[0].Rows[0]["workmc"].ToString();
                }
            }
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string workid)
		{
			StringBuilder strSql=new StringBuilder();
			// count(1) yields a single number of rows with this key, which DbHelperOleDb.Exists
			// turns into the returned bool.
			strSql.Append("select count(1) from [base_role]");
			strSql.Append(" where workid=@workid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@workid", OleDbType.VarChar,50)			};
			parameters[0].Value = workid;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into [base_role] (");
			strSql.Append("workid,workmc)");
			strSql.Append(" values (");
			strSql.Append("@workid,@workmc)");
			// OleDb binds parameters by position, not by name, so this array must follow the
			// @workid, @workmc order of the values list.
			OleDbParameter[] parameters = {
					new OleDbParameter("@workid", OleDbType.VarChar,4),
					new OleDbParameter("@workmc", OleDbType.VarChar,12)};
			parameters[0].Value = workid;
			parameters[1].Value = workmc;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("update [base_role] set ");
			strSql.Append("workmc=@workmc");
			strSql.Append(" where workid=@workid ");
			// workmc comes first here because it appears before workid in the statement text;
			// swapping them would bind the name to the key.
			OleDbParameter[] parameters = {
					new OleDbParameter("@workmc", OleDbType.VarChar,12),
					new OleDbParameter("@workid", OleDbType.VarChar,4)};
			parameters[0].Value = workmc;
			parameters[1].Value = workid;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// Zero affected rows means no record had this workid, so updating a never-added object
			// returns false.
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
		public bool Delete(string workid)
		{
			
			StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from [base_role] ");
			strSql.Append(" where workid=@workid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@workid", OleDbType.VarChar,50)			};
			parameters[0].Value = workid;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// Deleting a key that is not in the table affects zero rows and returns false rather
			// than failing.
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
		public void GetModel(string workid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select workid,workmc ");
			strSql.Append(" FROM [base_role] ");
			strSql.Append(" where workid=@workid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@workid", OleDbType.VarChar,50)			};
			parameters[0].Value = workid;

			// Same lookup as the workid constructor, but it refills an existing instance, so a
			// missing row or empty column keeps the previous values.
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["workid"]!=null && ds.Tables[0].Rows[0]["workid"].ToString()!="")
				{
					this.workid=ds.Tables[0].Rows[0]["workid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["workmc"]!=null && ds.Tables[0].Rows[0]["workmc"].ToString()!="")
				{
					workmc=ds.Tables[0].Rows[0]["workmc"].ToString();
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
			strSql.Append(" FROM [base_role] ");
			// An empty or whitespace-only strWhere returns every row; otherwise the text is
			// appended as-is after where, and a null argument throws at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
