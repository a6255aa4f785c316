/*
 * Maps one row of the dj_kcbd table onto an object that has one private field and one property per
 * column, and moves that row to and from the database through DbHelperOleDb. Add and Update copy
 * the properties into OleDb parameters. GetModel, which the int constructor calls, copies the
 * first matching row back into the properties. The lsh value ties the instance methods together:
 * Update, Save and the parameterless Delete all key on it, GetModel sets it from the row, and Add
 * sets it from select @@IDENTITY after the insert. Exists, Delete(int), DeleteList and both
 * GetList overloads take their keys or filters as arguments and leave the object's fields
 * untouched.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
namespace IxmeZa
{
	/// <summary>
	/// 实体类#(SQL表：dj_kcbd)
	/// </summary>
	[Serializable]
	public class dj_kcbd
	{
		/// <summary>
		/// Leaves every field at its default: strings are null, decimals are 0, rq is
		/// DateTime.MinValue and lsh is 0. Calling Save on such an object therefore first asks
		/// Exists(0).
		/// </summary>
		public dj_kcbd()
		{}
		public dj_kcbd(int lsh)
		{
			// Loads the row with this key. If no row matches, GetModel assigns nothing, so the
			// object keeps its defaults, including lsh 0 rather than the argument.
			GetModel(lsh);
		}
        #region 模型
        private string _scripid;
		private string _gdsid;
		private string _bdyy;
		private string _bddx;
		private string _bdlx;
		private decimal _bdsl;
		private string _bz;
		private string _userid;
		private DateTime _rq;
		private int _lsh;
		private string _shzt;
		private string _checkid;
		/// <summary>
		/// checkrq is held as text, unlike rq. GetModel copies it as stored, and Add and Update
		/// send it as VarChar 50.
		/// </summary>
		private string _checkrq;
        private string _gdstm;
        private string _ysid;
        private string _cmid;
        private decimal _kcjj;
		public string scripid
		{
			set{ _scripid=value;}
			get{return _scripid;}
		}
		public string gdsid
		{
			set{ _gdsid=value;}
			get{return _gdsid;}
		}
		public string bdyy
		{
			set{ _bdyy=value;}
			get{return _bdyy;}
		}
		public string bddx
		{
			set{ _bddx=value;}
			get{return _bddx;}
		}
		public string bdlx
		{
			set{ _bdlx=value;}
			get{return _bdlx;}
		}
		public decimal bdsl
		{
			set{ _bdsl=value;}
			get{return _bdsl;}
		}
		public string bz
		{
			set{ _bz=value;}
			get{return _bz;}
		}
		public string userid
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		public DateTime rq
		{
			set{ _rq=value;}
			get{return _rq;}
		}
		public int lsh
		{
			set{ _lsh=value;}
			get{return _lsh;}
		}
		public string shzt
		{
			set{ _shzt=value;}
			get{return _shzt;}
		}
		public string checkid
		{
			set{ _checkid=value;}
			get{return _checkid;}
		}
		public string checkrq
		{
			set{ _checkrq=value;}
			get{return _checkrq;}
		}
		public string gdstm
		{
			set{ _gdstm=value;}
			get{return _gdstm;}
		}
		public string ysid
		{
			set{ _ysid=value;}
			get{return _ysid;}
		}
		public string cmid
		{
			set{ _cmid=value;}
			get{return _cmid;}
		}
		public decimal kcjj
		{
			set{ _kcjj=value;}
			get{return _kcjj;}
		}
		#endregion Model

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int lsh)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from dj_kcbd");
            strSql.Append(" where ");
            strSql.Append(" lsh = @lsh  ");
            // The count(1) query counts the rows whose lsh equals the argument, bound as a 4-byte
            // integer.
            OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
            parameters[0].Value = lsh;

            // The true or false result is whatever DbHelperOleDb.Exists decides from that count.
            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into dj_kcbd(");
            // lsh is not in the column list, so the database supplies it. There are 16 columns,
            // matched one to one by 16 placeholders in the same order.
            strSql.Append("scripid,gdsid,bdyy,bddx,bdlx,bdsl,bz,userid,rq,shzt,checkid,checkrq,gdstm,ysid,cmid,kcjj");
            strSql.Append(") values (");
            strSql.Append("@scripid,@gdsid,@bdyy,@bddx,@bdlx,@bdsl,@bz,@userid,@rq,@shzt,@checkid,@checkrq,@gdstm,@ysid,@cmid,@kcjj");
            strSql.Append(") ");
            // OleDb matches parameters by position, so this array must follow the placeholder
            // order in the SQL above.
            OleDbParameter[] parameters = {
					new OleDbParameter("@scripid", OleDbType.VarChar,50),
					new OleDbParameter("@gdsid", OleDbType.VarChar,50),
					new OleDbParameter("@bdyy", OleDbType.VarChar,50),
					new OleDbParameter("@bddx", OleDbType.VarChar,50),
					new OleDbParameter("@bdlx", OleDbType.VarChar,50),
					new OleDbParameter("@bdsl", OleDbType.Decimal,0),
					new OleDbParameter("@bz", OleDbType.VarChar,200),
					new OleDbParameter("@userid", OleDbType.VarChar,50),
					new OleDbParameter("@rq", OleDbType.Date),
					new OleDbParameter("@shzt", OleDbType.VarChar,50),
					new OleDbParameter("@checkid", OleDbType.VarChar,50),
					new OleDbParameter("@checkrq", OleDbType.VarChar,50),
					new OleDbParameter("@gdstm", OleDbType.VarChar,50),
					new OleDbParameter("@ysid", OleDbType.VarChar,50),
					new OleDbParameter("@cmid", OleDbType.VarChar,50),
					new OleDbParameter("@kcjj", OleDbType.Decimal)};
            // Indexes 0 to 15 follow the column order; for example, index 5 is bdsl and index 8 is
            // rq.
            parameters[0].Value = scripid;
            parameters[1].Value = gdsid;
            parameters[2].Value = bdyy;
            parameters[3].Value = bddx;
            parameters[4].Value = bdlx;
            parameters[5].Value = bdsl;
            parameters[6].Value = bz;
            parameters[7].Value = userid;
            // rq is sent as OleDbType.Date, so a new object whose rq was never set sends
            // DateTime.MinValue.
            parameters[8].Value = rq;
            parameters[9].Value = shzt;
            parameters[10].Value = checkid;
            parameters[11].Value = checkrq;
            parameters[12].Value = gdstm;
            parameters[13].Value = ysid;
            parameters[14].Value = cmid;
            parameters[15].Value = kcjj;
            int result = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // Reads the key of the inserted row back into lsh so that a later Update, Save or
            // Delete() targets it. This runs through a separate DbHelperOleDb call before result
            // is checked, and the returned value's text must parse as an int or int.Parse throws.
            lsh = int.Parse(DbHelperOleDb.GetSingle("select @@IDENTITY").ToString());

            // Returns true when the insert reported at least one affected row.
            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update dj_kcbd set ");
            strSql.Append(" scripid = @scripid , ");
            strSql.Append(" gdsid = @gdsid , ");
            strSql.Append(" bdyy = @bdyy , ");
            strSql.Append(" bddx = @bddx , ");
            strSql.Append(" bdlx = @bdlx , ");
            strSql.Append(" bdsl = @bdsl , ");
            strSql.Append(" bz = @bz , ");
            strSql.Append(" userid = @userid , ");
            strSql.Append(" rq = @rq , ");
            strSql.Append(" shzt = @shzt , ");
            strSql.Append(" checkid = @checkid , ");
            strSql.Append(" checkrq = @checkrq , ");
            strSql.Append(" gdstm = @gdstm , ");
            strSql.Append(" ysid = @ysid , ");
            strSql.Append(" cmid = @cmid , ");
            strSql.Append(" kcjj = @kcjj  ");
            // Every column is written from the current fields, so a field left null or at its
            // default overwrites the stored value. Only the row whose lsh matches is changed.
            strSql.Append(" where lsh=@lsh ");
            // The array follows the same positional order as the SQL: the 16 SET values first,
            // then @lsh at index 16, because the where clause comes last.
            OleDbParameter[] parameters = {
					new OleDbParameter("@scripid", OleDbType.VarChar,50),
					new OleDbParameter("@gdsid", OleDbType.VarChar,50),
					new OleDbParameter("@bdyy", OleDbType.VarChar,50),
					new OleDbParameter("@bddx", OleDbType.VarChar,50),
					new OleDbParameter("@bdlx", OleDbType.VarChar,50),
					new OleDbParameter("@bdsl", OleDbType.Decimal,0),
					new OleDbParameter("@bz", OleDbType.VarChar,200),
					new OleDbParameter("@userid", OleDbType.VarChar,50),
					new OleDbParameter("@rq", OleDbType.Date),
					new OleDbParameter("@shzt", OleDbType.VarChar,50),
					new OleDbParameter("@checkid", OleDbType.VarChar,50),
					new OleDbParameter("@checkrq", OleDbType.VarChar,50),
					new OleDbParameter("@gdstm", OleDbType.VarChar,50),
					new OleDbParameter("@ysid", OleDbType.VarChar,50),
					new OleDbParameter("@cmid", OleDbType.VarChar,50),
					new OleDbParameter("@kcjj", OleDbType.Decimal),
					new OleDbParameter("@lsh", OleDbType.Integer,4)};
            parameters[0].Value = scripid;
            parameters[1].Value = gdsid;
            parameters[2].Value = bdyy;
            parameters[3].Value = bddx;
            parameters[4].Value = bdlx;
            parameters[5].Value = bdsl;
            parameters[6].Value = bz;
            parameters[7].Value = userid;
            parameters[8].Value = rq;
            parameters[9].Value = shzt;
            parameters[10].Value = checkid;
            parameters[11].Value = checkrq;
            parameters[12].Value = gdstm;
            parameters[13].Value = ysid;
            parameters[14].Value = cmid;
            parameters[15].Value = kcjj;
            parameters[16].Value = lsh;

            int result = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);

            // Returns false when no row has this lsh, for example lsh 0 on a freshly constructed
            // object.
            if (result > 0)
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

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from dj_kcbd ");
            strSql.Append(" where lsh=@lsh");
            OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
            // The parameter lsh hides the property, so the row is deleted by the argument and the
            // object's own lsh is left unchanged.
            parameters[0].Value = lsh;

            int result = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (result > 0)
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
        public bool DeleteList(string lshlist)
        {
            StringBuilder ids = new StringBuilder();
            // Splits the list on commas and keeps only the entries that parse as int after
            // trimming, then rejoins them. For example, " 3, x,7,,-2" becomes "3,7,-2". A null
            // list is treated as empty.
            foreach (string item in (lshlist ?? "").Split(','))
            {
                int id;
                if (int.TryParse(item.Trim(), out id))
                {
                    if (ids.Length > 0)
                    {
                        ids.Append(",");
                    }
                    ids.Append(id);
                }
            }
            // If nothing survives the filtering, the method returns false without querying, so an
            // empty in () list never reaches the database.
            if (ids.Length == 0)
            {
                return false;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from dj_kcbd ");
            // Only the integers rebuilt above are placed inside the in list.
            strSql.Append(" where lsh in (" + ids.ToString() + ")  ");
            int result = DbHelperOleDb.ExecuteSql(strSql.ToString());
            // Returns true if any listed row was deleted, even when some of the other keys had no
            // row.
            if (result > 0)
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

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select scripid, gdsid, bdyy, bddx, bdlx, bdsl, bz, userid, rq, lsh, shzt, checkid, checkrq, gdstm, ysid, cmid, kcjj  ");
            strSql.Append("  from dj_kcbd ");
            strSql.Append(" where lsh=@lsh");
            OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
            parameters[0].Value = lsh;

            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // Only the first row is read. When nothing matches, no field is assigned and earlier
            // values remain.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Text columns pass through ToString, so a database null becomes an empty string
                // (DBNull.ToString returns "") rather than null.
                this.scripid = ds.Tables[0].Rows[0]["scripid"].ToString();
                this.gdsid = ds.Tables[0].Rows[0]["gdsid"].ToString();
                this.bdyy = ds.Tables[0].Rows[0]["bdyy"].ToString();
                this.bddx = ds.Tables[0].Rows[0]["bddx"].ToString();
                this.bdlx = ds.Tables[0].Rows[0]["bdlx"].ToString();
                // Numeric and date columns are parsed only when their text is non-empty, so a null
                // bdsl keeps the current field value instead of throwing.
                if (ds.Tables[0].Rows[0]["bdsl"].ToString() != "")
                {
                    this.bdsl = decimal.Parse(ds.Tables[0].Rows[0]["bdsl"].ToString());
                }
                this.bz = ds.Tables[0].Rows[0]["bz"].ToString();
                this.userid = ds.Tables[0].Rows[0]["userid"].ToString();
                if (ds.Tables[0].Rows[0]["rq"].ToString() != "")
                {
                    // rq makes a round trip through text and DateTime.Parse, so the current
                    // culture must read back what ToString produced.
                    this.rq = DateTime.Parse(ds.Tables[0].Rows[0]["rq"].ToString());
                }
                if (ds.Tables[0].Rows[0]["lsh"].ToString() != "")
                {
                    // The key is set from the row, which matches the argument, so the instance
                    // methods then act on the loaded row.
                    this.lsh = int.Parse(ds.Tables[0].Rows[0]["lsh"].ToString());
                }
                this.shzt = ds.Tables[0].Rows[0]["shzt"].ToString();
                this.checkid = ds.Tables[0].Rows[0]["checkid"].ToString();
                this.checkrq = ds.Tables[0].Rows[0]["checkrq"].ToString();
                this.gdstm = ds.Tables[0].Rows[0]["gdstm"].ToString();
                this.ysid = ds.Tables[0].Rows[0]["ysid"].ToString();
                this.cmid = ds.Tables[0].Rows[0]["cmid"].ToString();
                if (ds.Tables[0].Rows[0]["kcjj"].ToString() != "")
                {
                    this.kcjj = decimal.Parse(ds.Tables[0].Rows[0]["kcjj"].ToString());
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
            strSql.Append(" FROM dj_kcbd ");
            // strWhere is appended as SQL after where. An empty or whitespace-only string lists
            // all rows, while a null strWhere throws on Trim.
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
            if (Top > 0)
            {
                // A Top of 0 or less omits top and returns every matching row. For example, Top 20
                // yields "select  top 20 * FROM dj_kcbd".
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM dj_kcbd ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // order by is appended in every case, so filedOrder must name at least one column or
            // the SQL ends in a bare order by.
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.Query(strSql.ToString());
        }


        /// <summary>
        /// 更新或保存
        /// </summary>
        public void Save()
        {
            // Picks Update or Add by whether a row with the current lsh exists, and Add then
            // assigns a new lsh. Neither method's return value is passed on, so the caller cannot
            // learn from Save whether a row changed.
            if (Exists(lsh))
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

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from dj_kcbd ");
            strSql.Append(" where lsh=@lsh");
            OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
            // Uses the object's own lsh, as set by GetModel or Add. The fields stay populated
            // after the delete, so a later Save finds no row and inserts again through Add under a
            // new lsh.
            parameters[0].Value = lsh;

            int result = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (result > 0)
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
