/*
 * Maps one row of the base_class table, keyed by the string flh, onto a plain object and moves it
 * to and from the database through DbHelperOleDb. The properties hold the row's nine columns.
 * GetModel fills them from a query, while Add, Update, Save and the parameterless Delete read them
 * back out, so a caller sets or loads the properties before writing. Single-row statements pass
 * values as OleDbParameter objects, while the two GetList overloads add the caller's where and
 * order text directly to the SQL. Save chooses between Add and Update by first calling Exists for
 * the current flh.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Data;

namespace IxmeZa {
    /// <summary>
    /// base_class
    /// </summary>
	public class base_class {
		/// <summary>
		/// Leaves every property at its default: null strings and zero decimals.
		/// </summary>
		public base_class() { 
		}
		/// <summary>
		/// Loads the row whose flh matches. If none exists the properties stay at their defaults,
		/// so a missing key cannot be told apart from construction alone.
		/// </summary>
		public base_class(string flh){
			GetModel(flh);
		}
		#region Model
		/// <summary>
		/// _flh is the key that Update, the parameterless Delete and Save use to find the row.
		/// </summary>
		private string _flh;
		public string flh {
			set{ _flh = value;}
			get{return _flh;}
		}
		private string _flmc;
		public string flmc {
			set{ _flmc = value;}
			get{return _flmc;}
		}
		/// <summary>
		/// fljf and fljfzkl are non-nullable decimals, so they read as 0 until set or loaded, and
		/// Add writes that 0.
		/// </summary>
		private decimal _fljf;
		public decimal fljf {
			set{ _fljf = value;}
			get{return _fljf;}
		}
		private decimal _fljfzkl;
		public decimal fljfzkl {
			set{ _fljfzkl = value;}
			get{return _fljfzkl;}
		}
		/// <summary>
		/// Add and Update declare bm1 with size 50 but bm2, bm3 and bm4 with size 10.
		/// </summary>
		private string _bm1;
		public string bm1 {
			set{ _bm1 = value;}
			get{return _bm1;}
		}
		private string _bm2;
		public string bm2 {
			set{ _bm2 = value;}
			get{return _bm2;}
		}
		private string _bm3;
		public string bm3 {
			set{ _bm3 = value;}
			get{return _bm3;}
		}
		private string _bm4;
		public string bm4 {
			set{ _bm4 = value;}
			get{return _bm4;}
		}
		private string _cmz;
		public string cmz {
			set{ _cmz = value;}
			get{return _cmz;}
		}
		#endregion
	
		#region BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string flh) {
			// Counts the rows with the given flh. The bool comes from DbHelperOleDb.Exists applied
			// to that count query.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from base_class");
			strSql.Append(" where ");
			strSql.Append(" flh = @flh  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@flh", OleDbType.VarChar,50)			};
			parameters[0].Value = flh;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add() {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into base_class(");
			strSql.Append("flh,flmc,fljf,fljfzkl,bm1,bm2,bm3,bm4,cmz");
			strSql.Append(") values (");
			strSql.Append("@flh,@flmc,@fljf,@fljfzkl,@bm1,@bm2,@bm3,@bm4,@cmz");
			strSql.Append(") ");
			// The array order matches the placeholder order in the insert text, which matters
			// because OleDb binds parameters by position.
			OleDbParameter[] parameters = {
					new OleDbParameter("@flh", OleDbType.VarChar,50),
					new OleDbParameter("@flmc", OleDbType.VarChar,50),
					new OleDbParameter("@fljf", OleDbType.Decimal),
					new OleDbParameter("@fljfzkl", OleDbType.Decimal),
					new OleDbParameter("@bm1", OleDbType.VarChar,50),
					new OleDbParameter("@bm2", OleDbType.VarChar,10),
					new OleDbParameter("@bm3", OleDbType.VarChar,10),
					new OleDbParameter("@bm4", OleDbType.VarChar,10),
					new OleDbParameter("@cmz", OleDbType.VarChar,50)};
			parameters[0].Value = flh;
			parameters[1].Value = flmc;
			parameters[2].Value = fljf;
			parameters[3].Value = fljfzkl;
			parameters[4].Value = bm1;
			parameters[5].Value = bm2;
			parameters[6].Value = bm3;
			parameters[7].Value = bm4;
			parameters[8].Value = cmz;

			// The row count returned by ExecuteSql is not used, so Add reports nothing back to its
			// caller.
			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update() {
			// Rewrites every column, including flh itself, of the row whose flh equals this
			// object's flh, using the current property values.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update base_class set ");
			strSql.Append(" flh = @flh , ");
			strSql.Append(" flmc = @flmc , ");
			strSql.Append(" fljf = @fljf , ");
			strSql.Append(" fljfzkl = @fljfzkl , ");
			strSql.Append(" bm1 = @bm1 , ");
			strSql.Append(" bm2 = @bm2 , ");
			strSql.Append(" bm3 = @bm3 , ");
			strSql.Append(" bm4 = @bm4 , ");
			strSql.Append(" cmz = @cmz  ");
			strSql.Append(" where flh=@flh  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@flh", OleDbType.VarChar,50),
					new OleDbParameter("@flmc", OleDbType.VarChar,50),
					new OleDbParameter("@fljf", OleDbType.Decimal),
					new OleDbParameter("@fljfzkl", OleDbType.Decimal),
					new OleDbParameter("@bm1", OleDbType.VarChar,50),
					new OleDbParameter("@bm2", OleDbType.VarChar,10),
					new OleDbParameter("@bm3", OleDbType.VarChar,10),
					new OleDbParameter("@bm4", OleDbType.VarChar,10),
					new OleDbParameter("@cmz", OleDbType.VarChar,50)};
			parameters[0].Value = flh;
			parameters[1].Value = flmc;
			parameters[2].Value = fljf;
			parameters[3].Value = fljfzkl;
			parameters[4].Value = bm1;
			parameters[5].Value = bm2;
			parameters[6].Value = bm3;
			parameters[7].Value = bm4;
			parameters[8].Value = cmz;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// Returns true when at least one row was changed and false when no row matched.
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
		public bool Delete(string flh) {
			
			// Removes the row by the flh argument rather than this object's own flh, and leaves
			// the instance properties untouched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from base_class ");
			strSql.Append(" where flh=@flh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@flh", OleDbType.VarChar,50)			};
			parameters[0].Value = flh;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
		public void GetModel(string flh) {
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select flh, flmc, fljf, fljfzkl, bm1, bm2, bm3, bm4, cmz  ");
			strSql.Append("  from base_class ");
			strSql.Append(" where flh=@flh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@flh", OleDbType.VarChar,50)			};
			parameters[0].Value = flh;

			// Only the first returned row is copied. When nothing matches, nothing is assigned, so
			// earlier values on this instance survive.
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0) {
				this.flh = ds.Tables[0].Rows[0]["flh"].ToString();
				this.flmc = ds.Tables[0].Rows[0]["flmc"].ToString();
				// A DBNull column becomes an empty string through ToString, so this test skips
				// null decimals and leaves the field as it was. Otherwise the text is parsed back
				// with decimal.Parse.
				if(ds.Tables[0].Rows[0]["fljf"].ToString()!="") {
					this.fljf = decimal.Parse(ds.Tables[0].Rows[0]["fljf"].ToString());
				}
				if(ds.Tables[0].Rows[0]["fljfzkl"].ToString()!="") {
					this.fljfzkl = decimal.Parse(ds.Tables[0].Rows[0]["fljfzkl"].ToString());
				}
				this.bm1 = ds.Tables[0].Rows[0]["bm1"].ToString();
				this.bm2 = ds.Tables[0].Rows[0]["bm2"].ToString();
				this.bm3 = ds.Tables[0].Rows[0]["bm3"].ToString();
				this.bm4 = ds.Tables[0].Rows[0]["bm4"].ToString();
				this.cmz = ds.Tables[0].Rows[0]["cmz"].ToString();
			}
		}

        /// <summary>
        /// obtain data list
        /// </summary>
        public DataSet GetList(string strWhere) {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM base_class ");
			// strWhere must not be null, because Trim is called on it. A blank value selects the
			// whole table, and any other text is appended as written after where.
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
			// Example: Top 10, strWhere "" and filedOrder "flh" give select top 10 * FROM
			// base_class order by flh. A Top of 0 or below drops the top clause and returns every
			// row.
			if(Top>0) {
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM base_class ");
			if(strWhere.Trim()!="") {
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always emitted, so filedOrder has to name at least one
			// column.
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 保存一条数据（存在则更新，否则增加）
		/// </summary>
		public void Save() {
			// Exists is queried first and its answer picks Update or Add. The result of Update is
			// not passed back to the caller.
			if (Exists(flh)) {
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
			
			// Runs the same statement as Delete(string), but keyed on the instance's current flh.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from base_class ");
			strSql.Append(" where flh=@flh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@flh", OleDbType.VarChar,50)			};
			parameters[0].Value = flh;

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
