/*
 * Maps one row of the xs_cxy table, keyed by the integer lsh, onto an object holding jyh, zgh,
 * tcbl, je and rowidx, and moves it through DbHelperOleDb. Add inserts the five data columns and
 * copies @@IDENTITY into lsh. Update and the parameterless Delete then find the row by that lsh,
 * and Save chooses between insert and update with Exists. GetModel fills the fields from the
 * stored row, GetList returns filtered result sets, and DeleteList removes rows from a
 * comma-separated key list.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Data;

namespace IxmeZa {
    /// <summary>
    /// xs_cxy
    /// </summary>
	public class xs_cxy {
		public xs_cxy() { 
		}
		/// <summary>
		/// Loads the row with this lsh. When none matches, the fields stay at null or zero.
		/// </summary>
		public xs_cxy(int lsh){
			GetModel(lsh);
		}
		#region Model
		/// <summary>
		/// _lsh is the lookup key for Exists, Update, Save and the parameterless Delete. Add and
		/// GetModel set it.
		/// </summary>
		private int _lsh;
		public int lsh {
			set{ _lsh = value;}
			get{return _lsh;}
		}
		private string _jyh;
		public string jyh {
			set{ _jyh = value;}
			get{return _jyh;}
		}
		private string _zgh;
		public string zgh {
			set{ _zgh = value;}
			get{return _zgh;}
		}
		/// <summary>
		/// tcbl and je are non-nullable decimals, so an unset value is written as 0.
		/// </summary>
		private decimal _tcbl;
		public decimal tcbl {
			set{ _tcbl = value;}
			get{return _tcbl;}
		}
		private decimal _je;
		public decimal je {
			set{ _je = value;}
			get{return _je;}
		}
		private int _rowidx;
		public int rowidx {
			set{ _rowidx = value;}
			get{return _rowidx;}
		}
		#endregion
	
		#region BasicMethod

		/// <summary>
        /// 是否存在该记录
		/// </summary>
		public bool Exists(int lsh) {
			// Counts the rows with this lsh and hands the count query to DbHelperOleDb.Exists for
			// the bool result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from xs_cxy");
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
			strSql.Append("insert into xs_cxy(");
			strSql.Append("jyh,zgh,tcbl,je,rowidx");
			strSql.Append(") values (");
			strSql.Append("@jyh,@zgh,@tcbl,@je,@rowidx");
			strSql.Append(") ");
			// lsh is not among these parameters. The array order follows the placeholder order
			// because OleDb binds by position.
			OleDbParameter[] parameters = {
					new OleDbParameter("@jyh", OleDbType.VarChar,50),
					new OleDbParameter("@zgh", OleDbType.VarChar,50),
					new OleDbParameter("@tcbl", OleDbType.Decimal),
					new OleDbParameter("@je", OleDbType.Decimal),
					new OleDbParameter("@rowidx", OleDbType.Integer,4)};
			parameters[0].Value = jyh;
			parameters[1].Value = zgh;
			parameters[2].Value = tcbl;
			parameters[3].Value = je;
			parameters[4].Value = rowidx;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// The new key comes from a separate select @@IDENTITY. A result that does not parse as
			// an int makes int.Parse throw and leaves lsh unchanged.
			lsh = int.Parse(DbHelperOleDb.GetSingle("select @@IDENTITY").ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update() {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update xs_cxy set ");
			strSql.Append(" jyh = @jyh , ");
			strSql.Append(" zgh = @zgh , ");
			strSql.Append(" tcbl = @tcbl , ");
			strSql.Append(" je = @je , ");
			strSql.Append(" rowidx = @rowidx  ");
			strSql.Append(" where lsh=@lsh ");
			// @lsh is last to match the where clause, which is the last placeholder in the update
			// text.
			OleDbParameter[] parameters = {
					new OleDbParameter("@jyh", OleDbType.VarChar,50),
					new OleDbParameter("@zgh", OleDbType.VarChar,50),
					new OleDbParameter("@tcbl", OleDbType.Decimal),
					new OleDbParameter("@je", OleDbType.Decimal),
					new OleDbParameter("@rowidx", OleDbType.Integer,4),
					new OleDbParameter("@lsh", OleDbType.Integer,4)};
			parameters[0].Value = jyh;
			parameters[1].Value = zgh;
			parameters[2].Value = tcbl;
			parameters[3].Value = je;
			parameters[4].Value = rowidx;
			parameters[5].Value = lsh;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// Returns true only if the where clause matched at least one row.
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
			
			// Deletes by the lsh argument and leaves this object's fields as they are.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from xs_cxy ");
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
			// Only items that parse as int survive into the in list. For example, "4,,9" yields in
			// (4,9), because the empty item fails TryParse.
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
			// If no usable key remains, the method returns false without running a statement.
			if (ids.Length == 0) {
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from xs_cxy ");
			strSql.Append(" where lsh in ("+ids.ToString() + ")  ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
			// Returns true if at least one listed row was deleted.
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
			strSql.Append("select lsh, jyh, zgh, tcbl, je, rowidx  ");
			strSql.Append("  from xs_cxy ");
			strSql.Append(" where lsh=@lsh");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			// Only the first row is read. An empty result leaves every field untouched.
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0) {
				// DBNull reads as an empty string, so each numeric column is parsed only when it
				// holds a value.
				if(ds.Tables[0].Rows[0]["lsh"].ToString()!="") {
					this.lsh = int.Parse(ds.Tables[0].Rows[0]["lsh"].ToString());
				}
				this.jyh = ds.Tables[0].Rows[0]["jyh"].ToString();
				this.zgh = ds.Tables[0].Rows[0]["zgh"].ToString();
				if(ds.Tables[0].Rows[0]["tcbl"].ToString()!="") {
					this.tcbl = decimal.Parse(ds.Tables[0].Rows[0]["tcbl"].ToString());
				}
				if(ds.Tables[0].Rows[0]["je"].ToString()!="") {
					this.je = decimal.Parse(ds.Tables[0].Rows[0]["je"].ToString());
				}
				if(ds.Tables[0].Rows[0]["rowidx"].ToString()!="") {
					this.rowidx = int.Parse(ds.Tables[0].Rows[0]["rowidx"].ToString());
				}
			}
		}

        /// <summary>
        /// obtain data list
        /// </summary>
        public DataSet GetList(string strWhere) {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM xs_cxy ");
			// strWhere must not be null, because Trim is called on it. A blank value selects the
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
			// Positive Top values add a top N clause. Zero or negative values return all rows.
			if(Top>0) {
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM xs_cxy ");
			if(strWhere.Trim()!="") {
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always present, so filedOrder cannot be blank.
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 保存一条数据（存在则更新，否则增加）
		/// </summary>
		public void Save() {
			// A new instance's lsh of 0 normally leads to Add. After Add has stored the identity,
			// Save updates that row instead.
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
			
			// Uses the same delete as Delete(int), keyed on the current lsh of this instance.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from xs_cxy ");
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
