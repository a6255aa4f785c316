/*
 * Maps one row of the dj_mbrjfls table onto an object and reads and writes it through
 * DbHelperOleDb, with lsh as an integer key that is not part of the insert. Add inserts the other
 * seven columns and then reads @@IDENTITY back into lsh, so after Add the instance can be used
 * with Update, the parameterless Delete or Save. GetModel and the lsh constructor fill the
 * properties from the stored row. GetList returns result sets built from caller-supplied filter
 * and order text, and DeleteList removes many rows from a comma-separated key list.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Data;

namespace IxmeZa {
    /// <summary>
    /// dj_mbrjfls
    /// </summary>
	public class dj_mbrjfls {
		public dj_mbrjfls() { 
		}
		/// <summary>
		/// Loads the row with this lsh. If no row matches, every property keeps its default value.
		/// </summary>
		public dj_mbrjfls(int lsh){
			GetModel(lsh);
		}
		#region Model
		private string _scripid;
		public string scripid {
			set{ _scripid = value;}
			get{return _scripid;}
		}
		private string _mbrid;
		public string mbrid {
			set{ _mbrid = value;}
			get{return _mbrid;}
		}
		private decimal _jf;
		public decimal jf {
			set{ _jf = value;}
			get{return _jf;}
		}
		private string _zgh;
		public string zgh {
			set{ _zgh = value;}
			get{return _zgh;}
		}
		/// <summary>
		/// rq is a non-nullable DateTime, so an instance that never set it sends DateTime.MinValue
		/// from Add and Update.
		/// </summary>
		private DateTime _rq;
		public DateTime rq {
			set{ _rq = value;}
			get{return _rq;}
		}
		private string _memo;
		public string memo {
			set{ _memo = value;}
			get{return _memo;}
		}
		private int _lsh;
		public int lsh {
			set{ _lsh = value;}
			get{return _lsh;}
		}
		private string _lx;
		public string lx {
			set{ _lx = value;}
			get{return _lx;}
		}
		#endregion
	
		#region BasicMethod

		/// <summary>
        /// 是否存在该记录
		/// </summary>
		public bool Exists(int lsh) {
			// Counts the rows with this lsh and returns the bool that DbHelperOleDb.Exists gives
			// for that count.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from dj_mbrjfls");
			strSql.Append(" where ");
			strSql.Append(" lsh = @lsh  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
        /// 增加一条数据，自增列ID写回lsh
		/// </summary>
		public void Add() {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into dj_mbrjfls(");
			strSql.Append("scripid,mbrid,jf,zgh,rq,memo,lx");
			strSql.Append(") values (");
			strSql.Append("@scripid,@mbrid,@jf,@zgh,@rq,@memo,@lx");
			strSql.Append(") ");
			// These are the seven parameters in the same order as the seven placeholders. lsh is
			// left out, and its value is read from @@IDENTITY after the insert.
			OleDbParameter[] parameters = {
					new OleDbParameter("@scripid", OleDbType.VarChar,50),
					new OleDbParameter("@mbrid", OleDbType.VarChar,50),
					new OleDbParameter("@jf", OleDbType.Decimal),
					new OleDbParameter("@zgh", OleDbType.VarChar,50),
					new OleDbParameter("@rq", OleDbType.Date),
					new OleDbParameter("@memo", OleDbType.VarChar,100),
					new OleDbParameter("@lx", OleDbType.VarChar,50)};
			parameters[0].Value = scripid;
			// IsNullable is set to true on every value parameter here and in Update. Only Update's
			// key parameter is marked false.
			parameters[0].IsNullable = true;
			parameters[1].Value = mbrid;
			parameters[1].IsNullable = true;
			parameters[2].Value = jf;
			parameters[2].IsNullable = true;
			parameters[3].Value = zgh;
			parameters[3].IsNullable = true;
			parameters[4].Value = rq;
			parameters[4].IsNullable = true;
			parameters[5].Value = memo;
			parameters[5].IsNullable = true;
			parameters[6].Value = lx;
			parameters[6].IsNullable = true;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// Runs select @@IDENTITY as a separate statement after the insert and parses the
			// result with int.Parse. A result that does not parse as an int throws, and lsh then
			// keeps its old value.
			lsh = int.Parse(DbHelperOleDb.GetSingle("select @@IDENTITY").ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update() {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update dj_mbrjfls set ");
			strSql.Append(" scripid = @scripid , ");
			strSql.Append(" mbrid = @mbrid , ");
			strSql.Append(" jf = @jf , ");
			strSql.Append(" zgh = @zgh , ");
			strSql.Append(" rq = @rq , ");
			strSql.Append(" memo = @memo , ");
			strSql.Append(" lx = @lx  ");
			strSql.Append(" where lsh=@lsh ");
			// The key parameter comes last because the where placeholder is last in the text,
			// matching OleDb's positional binding.
			OleDbParameter[] parameters = {
					new OleDbParameter("@scripid", OleDbType.VarChar,50),
					new OleDbParameter("@mbrid", OleDbType.VarChar,50),
					new OleDbParameter("@jf", OleDbType.Decimal),
					new OleDbParameter("@zgh", OleDbType.VarChar,50),
					new OleDbParameter("@rq", OleDbType.Date),
					new OleDbParameter("@memo", OleDbType.VarChar,100),
					new OleDbParameter("@lx", OleDbType.VarChar,50),
					new OleDbParameter("@lsh", OleDbType.Integer,4)};
			parameters[0].Value = scripid;
			parameters[0].IsNullable = true;
			parameters[1].Value = mbrid;
			parameters[1].IsNullable = true;
			parameters[2].Value = jf;
			parameters[2].IsNullable = true;
			parameters[3].Value = zgh;
			parameters[3].IsNullable = true;
			parameters[4].Value = rq;
			parameters[4].IsNullable = true;
			parameters[5].Value = memo;
			parameters[5].IsNullable = true;
			parameters[6].Value = lx;
			parameters[6].IsNullable = true;
			parameters[7].Value = lsh;
			parameters[7].IsNullable = false;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// Returns true when the lsh matched a row and false when no row was changed.
			if (rows > 0) {
				return true;
			}
			else {
				return false;
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int lsh) {
			
			// Deletes by the lsh argument, independent of the instance's own lsh.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from dj_mbrjfls ");
			strSql.Append(" where lsh=@lsh");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0) {
				return true;
			}
			else {
				return false;
			}
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string lshlist ) {
			// Rebuilds the key list from only the items that parse as int, so the text inside in
			// (...) holds just integers and commas. Example: " 3, x,7 " splits into " 3", " x" and
			// "7 ". The x item fails TryParse and is dropped, which gives in (3,7).
			StringBuilder ids=new StringBuilder();
			foreach (string item in (lshlist ?? "").Split(',')) {
				int id;
				if (int.TryParse(item.Trim(), out id)) {
					if (ids.Length > 0) {
						ids.Append(",");
					}
					ids.Append(id.ToString());
				}
			}
			// A null, empty or wholly non-numeric list returns false before any statement runs.
			if (ids.Length == 0) {
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from dj_mbrjfls ");
			strSql.Append(" where lsh in ("+ids.ToString() + ")  ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
			// Returns true if at least one listed key matched. A repeated key such as 3,3 deletes
			// that row once.
			if (rows > 0) {
				return true;
			}
			else {
				return false;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public void GetModel(int lsh) {
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select scripid, mbrid, jf, zgh, rq, memo, lsh, lx  ");
			strSql.Append("  from dj_mbrjfls ");
			strSql.Append(" where lsh=@lsh");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			// Copies only the first returned row. When nothing matches, all properties keep their
			// earlier values.
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0) {
				this.scripid = ds.Tables[0].Rows[0]["scripid"].ToString();
				this.mbrid = ds.Tables[0].Rows[0]["mbrid"].ToString();
				// A DBNull column turns into an empty string through ToString, so this check skips
				// null values and leaves the field unchanged.
				if(ds.Tables[0].Rows[0]["jf"].ToString()!="") {
					this.jf = decimal.Parse(ds.Tables[0].Rows[0]["jf"].ToString());
				}
				this.zgh = ds.Tables[0].Rows[0]["zgh"].ToString();
				// rq is rebuilt with DateTime.Parse from the text form of the stored value, so it
				// makes a round trip through a string.
				if(ds.Tables[0].Rows[0]["rq"].ToString()!="") {
					this.rq = DateTime.Parse(ds.Tables[0].Rows[0]["rq"].ToString());
				}
				this.memo = ds.Tables[0].Rows[0]["memo"].ToString();
				if(ds.Tables[0].Rows[0]["lsh"].ToString()!="") {
					this.lsh = int.Parse(ds.Tables[0].Rows[0]["lsh"].ToString());
				}
				this.lx = ds.Tables[0].Rows[0]["lx"].ToString();
			}
		}

        /// <summary>
        /// obtain data list
        /// </summary>
        public DataSet GetList(string strWhere) {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM dj_mbrjfls ");
			// strWhere must not be null, because Trim is called on it. A blank value lists the
			// whole table.
			if(strWhere.Trim()!="") {
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top,string strWhere,string filedOrder) {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of 0 or less omits the top clause. For example, Top 5 produces select top 5 *
			// FROM dj_mbrjfls followed by the order clause.
			if(Top>0) {
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM dj_mbrjfls ");
			if(strWhere.Trim()!="") {
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always added, so filedOrder must name at least one column.
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 保存一条数据（存在则更新，否则增加）
		/// </summary>
		public void Save() {
			// A new instance has lsh 0, so Save inserts unless a row with lsh 0 already exists.
			// After Add, lsh holds the identity, and a later Save updates that row.
			if (Exists(lsh)) {
				Update();
			}
			else {
				Add();
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete() {
			
			// Runs the same delete as Delete(int) but uses the instance's current lsh.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from dj_mbrjfls ");
			strSql.Append(" where lsh=@lsh");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0) {
				return true;
			}
			else {
				return false;
			}
		}
		#endregion
	}
}
