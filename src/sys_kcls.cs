/*
 * Maps one row of the sys_kcls table, made of a date, two decimals, several text columns and the
 * integer key lsh, onto an object's properties. All SQL runs through DbHelperOleDb. Unlike an
 * insert that takes its key from the caller, Add leaves lsh to the database and afterwards copies
 * the generated value into the object. That lets Update or Delete on the same instance act on the
 * new row. GetModel and the int constructor fill the properties from a row. Save decides between
 * Update and Add with Exists. DeleteList removes several keys at once from a comma-separated
 * string.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;

namespace IxmeZa
{
	/// <summary>
	/// sys_kcls。
	/// </summary>
	public class sys_kcls
	{
		#region 模型
		private DateTime _rq;
		private string _gdsid;
		private decimal _sl;
		private decimal _averprice;
		private string _dptid;
		private string _nianyue;
		private string _scripid;
		private string _bz;
		/// <summary>
		/// Key used by Exists, Update, GetModel and both Delete methods; Add never sends it and
		/// instead overwrites it with the value read back after the insert.
		/// </summary>
		private int _lsh;
		#endregion

        #region 构造函数
        public sys_kcls()
        { }
        public sys_kcls(int lsh)
        {
            // Fills the properties from the row with this key; without a match they stay at their
            // defaults (DateTime.MinValue, zeros, null strings).
            GetModel(lsh);
        }
        #endregion

		#region 公共属性
        public DateTime rq
		{
			set{ _rq=value;}
			get{return _rq;}
		}
        public string gdsid
		{
			set{ _gdsid=value;}
			get{return _gdsid;}
		}
        public decimal sl
		{
			set{ _sl=value;}
			get{return _sl;}
		}
        public decimal averprice
		{
			set{ _averprice=value;}
			get{return _averprice;}
		}
        public string dptid
		{
			set{ _dptid=value;}
			get{return _dptid;}
		}
        public string nianyue
		{
			set{ _nianyue=value;}
			get{return _nianyue;}
		}
        public string scripid
		{
			set{ _scripid=value;}
			get{return _scripid;}
		}
        public string bz
		{
			set{ _bz=value;}
			get{return _bz;}
		}
        public int lsh
        {
            set { _lsh = value; }
            get { return _lsh; }
        }
		#endregion

		#region 函数

		/// <summary>
		/// 是否存在记录数条
		/// </summary>
		public bool Exists(int lsh)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from sys_kcls");
			strSql.Append(" where ");
			strSql.Append(" lsh = @lsh  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into sys_kcls(");
			strSql.Append("rq,gdsid,sl,averprice,dptid,nianyue,scripid,bz");
			strSql.Append(") values (");
			strSql.Append("@rq,@gdsid,@sl,@averprice,@dptid,@nianyue,@scripid,@bz");
			strSql.Append(") ");

			// Eight parameters in the column order of the insert, with no key among them: rq as
			// Date, sl and averprice as Decimal, nianyue as VarChar(10), the other strings as
			// VarChar(50); each one is marked nullable.
			OleDbParameter[] parameters = {
					new OleDbParameter("@rq", OleDbType.Date),
					new OleDbParameter("@gdsid", OleDbType.VarChar,50),
					new OleDbParameter("@sl", OleDbType.Decimal),
					new OleDbParameter("@averprice", OleDbType.Decimal),
					new OleDbParameter("@dptid", OleDbType.VarChar,50),
					new OleDbParameter("@nianyue", OleDbType.VarChar,10),
					new OleDbParameter("@scripid", OleDbType.VarChar,50),
					new OleDbParameter("@bz", OleDbType.VarChar,50)};
			parameters[0].Value = rq;
			parameters[0].IsNullable = true;
			parameters[1].Value = gdsid;
			parameters[1].IsNullable = true;
			parameters[2].Value = sl;
			parameters[2].IsNullable = true;
			parameters[3].Value = averprice;
			parameters[3].IsNullable = true;
			parameters[4].Value = dptid;
			parameters[4].IsNullable = true;
			parameters[5].Value = nianyue;
			parameters[5].IsNullable = true;
			parameters[6].Value = scripid;
			parameters[6].IsNullable = true;
			parameters[7].Value = bz;
			parameters[7].IsNullable = true;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// Reads the result of "select @@IDENTITY" and parses its text as an int into lsh, so
			// after Add the object's key is the one stored for the new row.
			lsh = int.Parse(DbHelperOleDb.GetSingle("select @@IDENTITY").ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update sys_kcls set ");
			strSql.Append(" rq = @rq , ");
			strSql.Append(" gdsid = @gdsid , ");
			strSql.Append(" sl = @sl , ");
			strSql.Append(" averprice = @averprice , ");
			strSql.Append(" dptid = @dptid , ");
			strSql.Append(" nianyue = @nianyue , ");
			strSql.Append(" scripid = @scripid , ");
			strSql.Append(" bz = @bz ");
			strSql.Append(" where lsh=@lsh ");

			// Nine parameters: the eight columns in SET order followed by lsh, which matches the
			// lone placeholder in the where clause, since OLE DB binds by position.
			OleDbParameter[] parameters = {
					new OleDbParameter("@rq", OleDbType.Date),
					new OleDbParameter("@gdsid", OleDbType.VarChar,50),
					new OleDbParameter("@sl", OleDbType.Decimal),
					new OleDbParameter("@averprice", OleDbType.Decimal),
					new OleDbParameter("@dptid", OleDbType.VarChar,50),
					new OleDbParameter("@nianyue", OleDbType.VarChar,10),
					new OleDbParameter("@scripid", OleDbType.VarChar,50),
					new OleDbParameter("@bz", OleDbType.VarChar,50),
					new OleDbParameter("@lsh", OleDbType.Integer,4)};
			parameters[0].Value = rq;
			parameters[0].IsNullable = true;
			parameters[1].Value = gdsid;
			parameters[1].IsNullable = true;
			parameters[2].Value = sl;
			parameters[2].IsNullable = true;
			parameters[3].Value = averprice;
			parameters[3].IsNullable = true;
			parameters[4].Value = dptid;
			parameters[4].IsNullable = true;
			parameters[5].Value = nianyue;
			parameters[5].IsNullable = true;
			parameters[6].Value = scripid;
			parameters[6].IsNullable = true;
			parameters[7].Value = bz;
			parameters[7].IsNullable = true;
			parameters[8].Value = lsh;
			// The key, unlike the eight data columns, is flagged as not nullable.
			parameters[8].IsNullable = false;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// True only when at least one row was updated; a key with no row yields false.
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
		public bool Delete(int lsh)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from sys_kcls ");
			strSql.Append(" where lsh=@lsh");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			// Deletes by the passed key, independent of this object's lsh, and reports whether any
			// row was removed.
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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string lshlist )
		{
			StringBuilder idList=new StringBuilder();
			// Each comma-separated token is trimmed and kept only if it parses as an int, and the
			// list is then rebuilt from the parsed numbers. For example, " 3, x,7" becomes "3,7",
			// while null is treated as an empty string.
			foreach (string item in (lshlist ?? "").Split(','))
			{
				int id;
				if (int.TryParse(item.Trim(), out id))
				{
					if (idList.Length > 0)
					{
						idList.Append(",");
					}
					idList.Append(id);
				}
			}
			// With no valid number at all, returns false without sending any statement.
			if (idList.Length == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from sys_kcls ");
			// Only the rebuilt list of formatted integers reaches the IN clause, so "3,7" gives
			// "delete from sys_kcls  where lsh in (3,7)".
			strSql.Append(" where lsh in ("+idList.ToString() + ")  ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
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
		public void GetModel(int lsh)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select rq, gdsid, sl, averprice, dptid, nianyue, scripid, bz, lsh  ");
			strSql.Append("  from sys_kcls ");
			strSql.Append(" where lsh=@lsh");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
                // rq, sl and averprice are parsed from their text form only when the column is
                // non-empty, so nulls leave the previous values; the text columns take "" for null
                // through DBNull.ToString().
                if (ds.Tables[0].Rows[0]["rq"].ToString() != "")
				{
					rq=DateTime.Parse(ds.Tables[0].Rows[0]["rq"].ToString());
				}
				gdsid=ds.Tables[0].Rows[0]["gdsid"].ToString();
				if(ds.Tables[0].Rows[0]["sl"].ToString()!="")
				{
					sl=decimal.Parse(ds.Tables[0].Rows[0]["sl"].ToString());
				}
				if(ds.Tables[0].Rows[0]["averprice"].ToString()!="")
				{
					averprice=decimal.Parse(ds.Tables[0].Rows[0]["averprice"].ToString());
				}
				dptid=ds.Tables[0].Rows[0]["dptid"].ToString();
				nianyue=ds.Tables[0].Rows[0]["nianyue"].ToString();
				scripid=ds.Tables[0].Rows[0]["scripid"].ToString();
				bz=ds.Tables[0].Rows[0]["bz"].ToString();
				if(ds.Tables[0].Rows[0]["lsh"].ToString()!="")
				{
					this.lsh=int.Parse(ds.Tables[0].Rows[0]["lsh"].ToString());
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
			strSql.Append(" FROM sys_kcls ");
			// strWhere must not be null since Trim is called on it; blank text means no where
			// clause, and other text is appended verbatim.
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
			// Top of zero or less omits TOP. For Top=5, strWhere="" and filedOrder="rq", the text
			// is "select  top 5 * FROM sys_kcls  order by rq".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM sys_kcls ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order clause is appended unconditionally, so filedOrder must be a valid order
			// expression.
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}




		#region  成员方法

		/// <summary>
		/// 保存一条数据
		/// </summary>
		public void Save()
		{
			// Update runs when a row with the current lsh exists; otherwise Add inserts a row
			// whose key the database assigns, replacing whatever lsh held before.
			if (Exists(this.lsh))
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
			// Same statement as Delete(int), but keyed on this object's lsh, so after Add or
			// GetModel it removes that row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from sys_kcls ");
			strSql.Append(" where lsh=@lsh");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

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
		#endregion
		#endregion
	}
}
