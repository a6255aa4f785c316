/*
 * Maps rows of the base_hyclass table, keyed by flh, onto an object with string, decimal and
 * nullable integer fields, and sends every query through the static DbHelperOleDb helper. Loading,
 * by the flh constructor or GetModel, copies each non-empty column into its property, parsing
 * disc_rate, jfxx and jfsx from their text. Add and Update send all seven properties back in the
 * parameter order their SQL expects. Exists and Delete work from a key argument, and GetList
 * returns a DataSet for a raw filter.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
namespace IxmeZa
{
	/// <summary>
	/// 实体类base_hyclass
	/// </summary>
    [Serializable]
	public class base_hyclass
	{
        //构造方法
        public base_hyclass()
		{}
		#region Model
		private string _flh;
		private string _flmc;
		private string _jf;
		private string _bz;
		/// <summary>
		/// These defaults mean a new instance inserts 0 for disc_rate, jfxx and jfsx unless a
		/// caller sets them; only jfxx and jfsx can be set to null.
		/// </summary>
		private decimal _disc_rate =0;
		private int? _jfxx=0;
		private int? _jfsx=0;
		public string flh
		{
			set{ _flh=value;}
			get{return _flh;}
		}
		public string flmc
		{
			set{ _flmc=value;}
			get{return _flmc;}
		}
		public decimal disc_rate
		{
			set{ _disc_rate=value;}
			get{return _disc_rate;}
		}
		public string jf
		{
			set{ _jf=value;}
			get{return _jf;}
		}
		public string bz
		{
			set{ _bz=value;}
			get{return _bz;}
		}
		public int? jfxx
		{
			set{ _jfxx=value;}
			get{return _jfxx;}
		}
		public int? jfsx
		{
			set{ _jfsx=value;}
			get{return _jfsx;}
		}
		#endregion Model

		#region  BasicMethod
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public base_hyclass(string flh)
		{
			// Same select as GetModel; when no row matches, the strings stay null and the three
			// numeric properties keep their 0 defaults.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select flh,flmc,disc_rate,jf,bz,jfxx,jfsx ");
			strSql.Append(" FROM [base_hyclass] ");
			strSql.Append(" where flh=@flh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@flh", OleDbType.VarChar,50)			};
			parameters[0].Value = flh;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// Each column is copied only if present and non-empty; DBNull becomes an empty
				// string through ToString and is skipped.
				if(ds.Tables[0].Rows[0]["flh"]!=null && ds.Tables[0].Rows[0]["flh"].ToString()!="")
				{
					this.flh=ds.Tables[0].Rows[0]["flh"].ToString();
				}
				if(ds.Tables[0].Rows[0]["flmc"]!=null && ds.Tables[0].Rows[0]["flmc"].ToString()!="")
				{
					flmc=ds.Tables[0].Rows[0]["flmc"].ToString();
				}
				if(ds.Tables[0].Rows[0]["disc_rate"]!=null && ds.Tables[0].Rows[0]["disc_rate"].ToString()!="")
				{
					// Parsing goes through the column's text; for example, the text 0.85 parses to
					// 0.85m under a culture whose decimal separator is a period, while text
					// decimal.Parse can't read throws FormatException and the remaining columns
					// are not loaded.
					disc_rate=decimal.Parse(ds.Tables[0].Rows[0]["disc_rate"].ToString());
				}
				if(ds.Tables[0].Rows[0]["jf"]!=null && ds.Tables[0].Rows[0]["jf"].ToString()!="")
				{
					jf=ds.Tables[0].Rows[0]["jf"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bz"]!=null && ds.Tables[0].Rows[0]["bz"].ToString()!="")
				{
					bz=ds.Tables[0].Rows[0]["bz"].ToString();
				}
				if(ds.Tables[0].Rows[0]["jfxx"]!=null && ds.Tables[0].Rows[0]["jfxx"].ToString()!="")
				{
					// A DBNull jfxx leaves the property at its prior value (0 on a fresh object),
					// so loading never sets it to null; non-integer text such as 12.5 makes
					// int.Parse throw.
					jfxx=int.Parse(ds.Tables[0].Rows[0]["jfxx"].ToString());
				}
				if(ds.Tables[0].Rows[0]["jfsx"]!=null && ds.Tables[0].Rows[0]["jfsx"].ToString()!="")
				{
					jfsx=int.Parse(ds.Tables[0].Rows[0]["jfsx"].ToString());
				}
			}
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string flh)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [base_hyclass]");
			strSql.Append(" where flh=@flh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@flh", OleDbType.VarChar,50)			};
			parameters[0].Value = flh;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into [base_hyclass] (");
			strSql.Append("flh,flmc,disc_rate,jf,bz,jfxx,jfsx)");
			strSql.Append(" values (");
			strSql.Append("@flh,@flmc,@disc_rate,@jf,@bz,@jfxx,@jfsx)");
			// OLE DB binds by position, so these seven must stay in the column order written in
			// the insert text above.
			OleDbParameter[] parameters = {
					new OleDbParameter("@flh", OleDbType.VarChar,20),
					new OleDbParameter("@flmc", OleDbType.VarChar,40),
					new OleDbParameter("@disc_rate", OleDbType.Decimal),
					new OleDbParameter("@jf", OleDbType.VarChar,1),
					new OleDbParameter("@bz", OleDbType.VarChar,100),
					new OleDbParameter("@jfxx", OleDbType.Integer,4),
					new OleDbParameter("@jfsx", OleDbType.Integer,4)};
			parameters[0].Value = flh;
			parameters[1].Value = flmc;
			parameters[2].Value = disc_rate;
			parameters[3].Value = jf;
			parameters[4].Value = bz;
			parameters[5].Value = jfxx;
			parameters[6].Value = jfsx;

			// The affected-row count is not returned, so no row count reaches the caller.
			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update [base_hyclass] set ");
			strSql.Append("flmc=@flmc,");
			strSql.Append("disc_rate=@disc_rate,");
			strSql.Append("jf=@jf,");
			strSql.Append("bz=@bz,");
			strSql.Append("jfxx=@jfxx,");
			strSql.Append("jfsx=@jfsx");
			strSql.Append(" where flh=@flh ");
			// flh is listed last because it fills the where placeholder at the end of the
			// statement; moving it would bind values to the wrong columns.
			OleDbParameter[] parameters = {
					new OleDbParameter("@flmc", OleDbType.VarChar,40),
					new OleDbParameter("@disc_rate", OleDbType.Decimal),
					new OleDbParameter("@jf", OleDbType.VarChar,1),
					new OleDbParameter("@bz", OleDbType.VarChar,100),
					new OleDbParameter("@jfxx", OleDbType.Integer,4),
					new OleDbParameter("@jfsx", OleDbType.Integer,4),
					new OleDbParameter("@flh", OleDbType.VarChar,20)};
			parameters[0].Value = flmc;
			parameters[1].Value = disc_rate;
			parameters[2].Value = jf;
			parameters[3].Value = bz;
			parameters[4].Value = jfxx;
			parameters[5].Value = jfsx;
			parameters[6].Value = flh;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// True if any row with this flh was updated, false if none matched.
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
		public bool Delete(string flh)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from [base_hyclass] ");
			strSql.Append(" where flh=@flh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@flh", OleDbType.VarChar,50)			};
			parameters[0].Value = flh;

			// Deletes by the flh argument; the instance's own properties are neither read nor
			// cleared.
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
		public void GetModel(string flh)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select flh,flmc,disc_rate,jf,bz,jfxx,jfsx ");
			strSql.Append(" FROM [base_hyclass] ");
			strSql.Append(" where flh=@flh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@flh", OleDbType.VarChar,50)			};
			parameters[0].Value = flh;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			// On an existing instance, columns that come back empty, or a flh with no row, leave
			// earlier values in place, so one object can end up mixing fields from two loads.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["flh"]!=null && ds.Tables[0].Rows[0]["flh"].ToString()!="")
				{
					this.flh=ds.Tables[0].Rows[0]["flh"].ToString();
				}
				if(ds.Tables[0].Rows[0]["flmc"]!=null && ds.Tables[0].Rows[0]["flmc"].ToString()!="")
				{
					flmc=ds.Tables[0].Rows[0]["flmc"].ToString();
				}
				if(ds.Tables[0].Rows[0]["disc_rate"]!=null && ds.Tables[0].Rows[0]["disc_rate"].ToString()!="")
				{
					disc_rate=decimal.Parse(ds.Tables[0].Rows[0]["disc_rate"].ToString());
				}
				if(ds.Tables[0].Rows[0]["jf"]!=null && ds.Tables[0].Rows[0]["jf"].ToString()!="")
				{
					jf=ds.Tables[0].Rows[0]["jf"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bz"]!=null && ds.Tables[0].Rows[0]["bz"].ToString()!="")
				{
					bz=ds.Tables[0].Rows[0]["bz"].ToString();
				}
				if(ds.Tables[0].Rows[0]["jfxx"]!=null && ds.Tables[0].Rows[0]["jfxx"].ToString()!="")
				{
					jfxx=int.Parse(ds.Tables[0].Rows[0]["jfxx"].ToString());
				}
				if(ds.Tables[0].Rows[0]["jfsx"]!=null && ds.Tables[0].Rows[0]["jfsx"].ToString()!="")
				{
					jfsx=int.Parse(ds.Tables[0].Rows[0]["jfsx"].ToString());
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
			strSql.Append(" FROM [base_hyclass] ");
			// A null strWhere throws on Trim; blank text selects the whole table, and any other
			// text is appended as-is after where.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
