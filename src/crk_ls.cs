/*
 * Maps rows of the crk_ls table, keyed by the integer lsh, onto a serializable object whose dates
 * and amounts are nullable, and runs all reads and writes through DbHelperOleDb. Loading happens
 * either in the constructor that takes lsh or in GetModel. Both run the same select and copy each
 * non-empty column into its property, while empty columns leave the property as it was. Add
 * inserts every field except lsh, and Update writes them all back by lsh, with parameters listed
 * in placeholder order. Exists and Delete check or remove one row by lsh, and GetList returns
 * whole rows under a caller-written filter.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
namespace IxmeZa
{
    /// <summary>
    /// The attribute lets formatters that rely on it copy the whole object; every field is a
    /// string, an int, or a nullable date or decimal.
    /// </summary>
    [Serializable]
    public class crk_ls
    {
        public crk_ls()
        { }

        #region Model
        private DateTime? _scjkrq;
        private DateTime? _bcjkrq;
        /// <summary>
        /// Amount fields start at 0 rather than null, so a new object reports 0 for them, while the
        /// date and string fields start null.
        /// </summary>
        private decimal? _sclcje = 0M;
        private string _userid;
        private decimal? _xsje=0M;

        /// <summary>
        /// Plain int, 0 on a new object; Add never writes it, because the database assigns the key.
        /// </summary>
        private int _lsh;
        private decimal? _bccrje=0M;

        private decimal? _bclcje=0M;

        private string _bz;
        private DateTime? _rq;

        public DateTime? scjkrq
        {
            set { _scjkrq = value; }
            get { return _scjkrq; }
        }
        public DateTime? bcjkrq
        {
            set { _bcjkrq = value; }
            get { return _bcjkrq; }
        }
        public decimal? sclcje
        {
            set { _sclcje = value; }
            get { return _sclcje; }
        }
        public string userid
        {
            set { _userid = value; }
            get { return _userid; }
        }
        public decimal? xsje
        {
            set { _xsje = value; }
            get { return _xsje; }
        }
        public int lsh
        {
            set { _lsh = value; }
            get { return _lsh; }
        }
        public decimal? bccrje
        {
            set { _bccrje = value; }
            get { return _bccrje; }
        }
        public decimal? bclcje
        {
            set { _bclcje = value; }
            get { return _bclcje; }
        }
        public string bz
        {
            set { _bz = value; }
            get { return _bz; }
        }
        public DateTime? rq
        {
            set { _rq = value; }
            get { return _rq; }
        }

        #endregion Model
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public crk_ls(int lsh)
        {
            // Runs the same select as GetModel and fills the properties from the first matching
            // row; with no match, every field keeps its initial value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select scjkrq,bcjkrq,sclcje,userid,xsje,lsh,bccrje,bclcje,bz,rq ");
            strSql.Append(" FROM [crk_ls] ");
            strSql.Append(" where lsh=@lsh ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
            parameters[0].Value = lsh;

            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Each column is copied only when it is non-null and its text is non-empty. A
                // database null prints as an empty string and is skipped, so an empty sclcje
                // leaves 0 and an empty rq leaves null.
                if (ds.Tables[0].Rows[0]["scjkrq"] != null && ds.Tables[0].Rows[0]["scjkrq"].ToString() != "")
                {
                    // Dates and decimals are turned into text and parsed back, so both steps
                    // follow the current culture's formats.
                    scjkrq = DateTime.Parse(ds.Tables[0].Rows[0]["scjkrq"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bcjkrq"] != null && ds.Tables[0].Rows[0]["bcjkrq"].ToString() != "")
                {
                    bcjkrq = DateTime.Parse(ds.Tables[0].Rows[0]["bcjkrq"].ToString());
                }
                if (ds.Tables[0].Rows[0]["sclcje"] != null && ds.Tables[0].Rows[0]["sclcje"].ToString() != "")
                {
                    sclcje = decimal.Parse(ds.Tables[0].Rows[0]["sclcje"].ToString());
                }
                if (ds.Tables[0].Rows[0]["userid"] != null && ds.Tables[0].Rows[0]["userid"].ToString() != "")
                {
                    userid = ds.Tables[0].Rows[0]["userid"].ToString();
                }
                if (ds.Tables[0].Rows[0]["xsje"] != null && ds.Tables[0].Rows[0]["xsje"].ToString() != "")
                {
                    xsje = decimal.Parse(ds.Tables[0].Rows[0]["xsje"].ToString());
                }
                if (ds.Tables[0].Rows[0]["lsh"] != null && ds.Tables[0].Rows[0]["lsh"].ToString() != "")
                {
                    this.lsh = int.Parse(ds.Tables[0].Rows[0]["lsh"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bccrje"] != null && ds.Tables[0].Rows[0]["bccrje"].ToString() != "")
                {
                    bccrje = decimal.Parse(ds.Tables[0].Rows[0]["bccrje"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bclcje"] != null && ds.Tables[0].Rows[0]["bclcje"].ToString() != "")
                {
                    bclcje = decimal.Parse(ds.Tables[0].Rows[0]["bclcje"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bz"] != null && ds.Tables[0].Rows[0]["bz"].ToString() != "")
                {
                    bz = ds.Tables[0].Rows[0]["bz"].ToString();
                }
                if (ds.Tables[0].Rows[0]["rq"] != null && ds.Tables[0].Rows[0]["rq"].ToString() != "")
                {
                    rq = DateTime.Parse(ds.Tables[0].Rows[0]["rq"].ToString());
                }
            }
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int lsh)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts rows with this lsh and lets DbHelperOleDb.Exists turn that count into the
            // result.
            strSql.Append("select count(1) from [crk_ls]");
            strSql.Append(" where lsh=@lsh ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
            parameters[0].Value = lsh;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into [crk_ls] (");
            // lsh is left out of the column list so the database assigns it. Unlike the insert in
            // base_module, the new value is not read back, so this object's lsh is unchanged after
            // Add.
            strSql.Append("scjkrq,bcjkrq,sclcje,userid,xsje,bccrje,bclcje,bz,rq)");
            strSql.Append(" values (");
            strSql.Append("@scjkrq,@bcjkrq,@sclcje,@userid,@xsje,@bccrje,@bclcje,@bz,@rq)");
            // Dates go as OleDbType.Date and amounts as Decimal; userid and bz are VarChar of size
            // 50.
            OleDbParameter[] parameters = {
					new OleDbParameter("@scjkrq", OleDbType.Date),
					new OleDbParameter("@bcjkrq", OleDbType.Date),
					new OleDbParameter("@sclcje", OleDbType.Decimal),
					new OleDbParameter("@userid", OleDbType.VarChar,50),
					new OleDbParameter("@xsje", OleDbType.Decimal),
					new OleDbParameter("@bccrje", OleDbType.Decimal),
					new OleDbParameter("@bclcje", OleDbType.Decimal),
					new OleDbParameter("@bz", OleDbType.VarChar,50),
					new OleDbParameter("@rq", OleDbType.Date)};
            // OleDb binds by position, so these nine assignments must follow the order of the
            // placeholders in the values list.
            parameters[0].Value = scjkrq;
            parameters[1].Value = bcjkrq;
            parameters[2].Value = sclcje;
            parameters[3].Value = userid;
            parameters[4].Value = xsje;
            parameters[5].Value = bccrje;
            parameters[6].Value = bclcje;
            parameters[7].Value = bz;
            parameters[8].Value = rq;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update [crk_ls] set ");
            strSql.Append("scjkrq=@scjkrq,");
            strSql.Append("bcjkrq=@bcjkrq,");
            strSql.Append("sclcje=@sclcje,");
            strSql.Append("userid=@userid,");
            strSql.Append("xsje=@xsje,");
            strSql.Append("bccrje=@bccrje,");
            strSql.Append("bclcje=@bclcje,");
            strSql.Append("bz=@bz,");
            strSql.Append("rq=@rq");
            strSql.Append(" where lsh=@lsh ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@scjkrq", OleDbType.Date),
					new OleDbParameter("@bcjkrq", OleDbType.Date),
					new OleDbParameter("@sclcje", OleDbType.Decimal),
					new OleDbParameter("@userid", OleDbType.VarChar,50),
					new OleDbParameter("@xsje", OleDbType.Decimal),
					new OleDbParameter("@bccrje", OleDbType.Decimal),
					new OleDbParameter("@bclcje", OleDbType.Decimal),
					new OleDbParameter("@bz", OleDbType.VarChar,50),
					new OleDbParameter("@rq", OleDbType.Date),
					new OleDbParameter("@lsh", OleDbType.Integer,4)};
            // Ten values: the nine data fields in set-clause order, then lsh for the where clause.
            // Adding a column means inserting both its placeholder and its parameter at the same
            // position.
            parameters[0].Value = scjkrq;
            parameters[1].Value = bcjkrq;
            parameters[2].Value = sclcje;
            parameters[3].Value = userid;
            parameters[4].Value = xsje;
            parameters[5].Value = bccrje;
            parameters[6].Value = bclcje;
            parameters[7].Value = bz;
            parameters[8].Value = rq;
            parameters[9].Value = lsh;

            // True when a row with this lsh was updated; when lsh names no row, nothing changes
            // and the result is false.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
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

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from [crk_ls] ");
            strSql.Append(" where lsh=@lsh ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
            parameters[0].Value = lsh;

            // The result reflects whether any row with the given lsh was removed; a missing key
            // gives false, not an error from this method.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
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
            // Same select and copy rules as the lsh constructor, but applied to an existing
            // object: a column that is empty in the row keeps whatever the object already held
            // instead of being reset.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select scjkrq,bcjkrq,sclcje,userid,xsje,lsh,bccrje,bclcje,bz,rq ");
            strSql.Append(" FROM [crk_ls] ");
            strSql.Append(" where lsh=@lsh ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
            parameters[0].Value = lsh;

            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // Only the first row is read; with no match, the method returns and leaves every
            // property untouched.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["scjkrq"] != null && ds.Tables[0].Rows[0]["scjkrq"].ToString() != "")
                {
                    scjkrq = DateTime.Parse(ds.Tables[0].Rows[0]["scjkrq"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bcjkrq"] != null && ds.Tables[0].Rows[0]["bcjkrq"].ToString() != "")
                {
                    bcjkrq = DateTime.Parse(ds.Tables[0].Rows[0]["bcjkrq"].ToString());
                }
                if (ds.Tables[0].Rows[0]["sclcje"] != null && ds.Tables[0].Rows[0]["sclcje"].ToString() != "")
                {
                    sclcje = decimal.Parse(ds.Tables[0].Rows[0]["sclcje"].ToString());
                }
                if (ds.Tables[0].Rows[0]["userid"] != null && ds.Tables[0].Rows[0]["userid"].ToString() != "")
                {
                    userid = ds.Tables[0].Rows[0]["userid"].ToString();
                }
                if (ds.Tables[0].Rows[0]["xsje"] != null && ds.Tables[0].Rows[0]["xsje"].ToString() != "")
                {
                    xsje = decimal.Parse(ds.Tables[0].Rows[0]["xsje"].ToString());
                }
                if (ds.Tables[0].Rows[0]["lsh"] != null && ds.Tables[0].Rows[0]["lsh"].ToString() != "")
                {
                    this.lsh = int.Parse(ds.Tables[0].Rows[0]["lsh"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bccrje"] != null && ds.Tables[0].Rows[0]["bccrje"].ToString() != "")
                {
                    bccrje = decimal.Parse(ds.Tables[0].Rows[0]["bccrje"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bclcje"] != null && ds.Tables[0].Rows[0]["bclcje"].ToString() != "")
                {
                    bclcje = decimal.Parse(ds.Tables[0].Rows[0]["bclcje"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bz"] != null && ds.Tables[0].Rows[0]["bz"].ToString() != "")
                {
                    bz = ds.Tables[0].Rows[0]["bz"].ToString();
                }
                if (ds.Tables[0].Rows[0]["rq"] != null && ds.Tables[0].Rows[0]["rq"].ToString() != "")
                {
                    rq = DateTime.Parse(ds.Tables[0].Rows[0]["rq"].ToString());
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
            strSql.Append(" FROM [crk_ls] ");
            // strWhere must not be null and blank means no filter; for example, userid='u1' yields
            // select *  FROM [crk_ls]  where userid='u1'.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
    }
}
