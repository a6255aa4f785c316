/*
 * Maps rows of the xs_casher table onto an object with one property per column, keyed by the
 * integer lsh, and moves them to and from the database through DbHelperOleDb. Add inserts every
 * column except lsh and then reads the result of select @@IDENTITY back into lsh, so a new object
 * gains its key only after being saved. Save uses Exists on the current lsh to choose between
 * Update and Add, and GetModel or the int constructor fills the properties from one row. Deletes
 * work on a single lsh, on the object's own lsh, or on a comma-separated list, and the GetList
 * overloads return DataSets filtered by SQL text supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Data.Common;
using System.Data;



namespace IxmeZa
{
    /// <summary>
    /// 实体类xs_casher 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class xs_casher
    {
        public xs_casher()
        { }

        /// <summary>
        /// If no row has this lsh, every property keeps its default, including lsh itself, which
        /// stays 0 because only a value read from a row is stored; a later Save then inserts unless
        /// some row has lsh 0.
        /// </summary>
        public xs_casher(int lsh)
        {
            GetModel(lsh);
        }

        #region Model
        /// <summary>
        /// The decimal and int fields default to 0 and rq to DateTime.MinValue, and Add writes
        /// those defaults for any property left unset.
        /// </summary>
        private string _casherid;
        private DateTime _rq;
        private string _jyh;
        private decimal _sal_sl;
        private decimal _sal_je;
        private decimal _sal_disc;
        private decimal _ret_sl;
        private decimal _ret_je;
        private decimal _xj;
        private decimal _zp;
        private decimal _xyk;
        private decimal _hyk;
        private decimal _gwq;
        private decimal _qt;
        /// <summary>
        /// _lsh is the row key; Add never sends it and overwrites it with the generated value,
        /// while Update and the parameterless Delete use it to find the row.
        /// </summary>
        private int _lsh;
        private decimal _xfjf;
        private decimal _xfml;
        private decimal _qk;
        /// <summary>
        /// Apart from lsh, _hykjc is the only column held as int, and Add and Update bind it as
        /// OleDbType.Integer with size 4.
        /// </summary>
        private int _hykjc;
        public string casherid
		{
			set{ _casherid=value;}
			get{return _casherid;}
		}
        public DateTime rq
        {
            set { _rq = value; }
            get { return _rq; }
        }
        public string jyh
		{
			set{ _jyh=value;}
			get{return _jyh;}
		}
        public decimal sal_sl
		{
			set{ _sal_sl=value;}
			get{return _sal_sl;}
		}
        public decimal sal_je
		{
			set{ _sal_je=value;}
			get{return _sal_je;}
		}
        public decimal sal_disc
		{
			set{ _sal_disc=value;}
			get{return _sal_disc;}
		}
        public decimal ret_sl
		{
			set{ _ret_sl=value;}
			get{return _ret_sl;}
		}
        public decimal ret_je
		{
			set{ _ret_je=value;}
			get{return _ret_je;}
		}
        public decimal xj
		{
			set{ _xj=value;}
			get{return _xj;}
		}
        public decimal zp
		{
			set{ _zp=value;}
			get{return _zp;}
		}
        public decimal xyk
		{
			set{ _xyk=value;}
			get{return _xyk;}
		}
        public decimal hyk
		{
			set{ _hyk=value;}
			get{return _hyk;}
		}
        public decimal gwq
		{
			set{ _gwq=value;}
			get{return _gwq;}
		}
        public decimal qt
		{
			set{ _qt=value;}
			get{return _qt;}
		}
        public int lsh
        {
            set { _lsh = value; }
            get { return _lsh; }
        }
        public decimal xfjf
        {
            set { _xfjf = value; }
            get { return _xfjf; }
        }
        public decimal xfml
        {
            set { _xfml = value; }
            get { return _xfml; }
        }
        public decimal qk
        {
            set { _qk = value; }
            get { return _qk; }
        }
        public int hykjc
        {
            set { _hykjc = value; }
            get { return _hykjc; }
        }
        #endregion Model
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int lsh)
        {
            // Counts the rows with the given lsh and returns the helper's bool result; Save passes
            // the object's own lsh here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from xs_casher");
            strSql.Append(" where ");
            strSql.Append(" lsh = @lsh  ");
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
            // Builds an insert of eighteen columns; lsh is left out so that the database assigns
            // it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into xs_casher(");
            strSql.Append("casherid,rq,jyh,sal_sl,sal_je,sal_disc,ret_sl,ret_je,xj,zp,xyk,hyk,gwq,qt,xfjf,xfml,qk,hykjc");
            strSql.Append(") values (");
            strSql.Append("@casherid,@rq,@jyh,@sal_sl,@sal_je,@sal_disc,@ret_sl,@ret_je,@xj,@zp,@xyk,@hyk,@gwq,@qt,@xfjf,@xfml,@qk,@hykjc");
            strSql.Append(") ");
            // The parameter array follows the column list one for one, and parameters[0] to
            // parameters[17] are filled in that same order, so a new column must go in at the same
            // position in the list, the placeholders and the assignments.
            OleDbParameter[] parameters = {
					new OleDbParameter("@casherid", OleDbType.VarChar,50),
					new OleDbParameter("@rq", OleDbType.Date),
					new OleDbParameter("@jyh", OleDbType.VarChar,50),
					new OleDbParameter("@sal_sl", OleDbType.Decimal),
					new OleDbParameter("@sal_je", OleDbType.Decimal),
					new OleDbParameter("@sal_disc", OleDbType.Decimal),
					new OleDbParameter("@ret_sl", OleDbType.Decimal),
					new OleDbParameter("@ret_je", OleDbType.Decimal),
					new OleDbParameter("@xj", OleDbType.Decimal),
					new OleDbParameter("@zp", OleDbType.Decimal),
					new OleDbParameter("@xyk", OleDbType.Decimal),
					new OleDbParameter("@hyk", OleDbType.Decimal),
					new OleDbParameter("@gwq", OleDbType.Decimal),
					new OleDbParameter("@qt", OleDbType.Decimal),
					new OleDbParameter("@xfjf", OleDbType.Decimal),
					new OleDbParameter("@xfml", OleDbType.Decimal),
					new OleDbParameter("@qk", OleDbType.Decimal),
					new OleDbParameter("@hykjc", OleDbType.Integer,4)};
            parameters[0].Value = casherid;
            // rq is bound as OleDbType.Date directly from the DateTime property.
            parameters[1].Value = rq;
            parameters[2].Value = jyh;
            parameters[3].Value = sal_sl;
            parameters[4].Value = sal_je;
            parameters[5].Value = sal_disc;
            parameters[6].Value = ret_sl;
            parameters[7].Value = ret_je;
            parameters[8].Value = xj;
            parameters[9].Value = zp;
            parameters[10].Value = xyk;
            parameters[11].Value = hyk;
            parameters[12].Value = gwq;
            parameters[13].Value = qt;
            parameters[14].Value = xfjf;
            parameters[15].Value = xfml;
            parameters[16].Value = qk;
            parameters[17].Value = hykjc;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // Runs select @@IDENTITY through GetSingle, turns the result into text and parses it
            // as int; a returned 1024 sets lsh to 1024, after which Update, Delete() and Save act
            // on that row. A null result throws on ToString, and text that is not an integer
            // throws in int.Parse.
            lsh = int.Parse(DbHelperOleDb.GetSingle("select @@IDENTITY").ToString());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update()
        {
            // Rewrites every column except lsh on the row whose lsh equals the property, and
            // returns true only when the helper reports at least one affected row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update xs_casher set ");
            strSql.Append(" casherid = @casherid , ");
            strSql.Append(" rq = @rq , ");
            strSql.Append(" jyh = @jyh , ");
            strSql.Append(" sal_sl = @sal_sl , ");
            strSql.Append(" sal_je = @sal_je , ");
            strSql.Append(" sal_disc = @sal_disc , ");
            strSql.Append(" ret_sl = @ret_sl , ");
            strSql.Append(" ret_je = @ret_je , ");
            strSql.Append(" xj = @xj , ");
            strSql.Append(" zp = @zp , ");
            strSql.Append(" xyk = @xyk , ");
            strSql.Append(" hyk = @hyk , ");
            strSql.Append(" gwq = @gwq , ");
            strSql.Append(" qt = @qt , ");
            strSql.Append(" xfjf = @xfjf , ");
            strSql.Append(" xfml = @xfml , ");
            strSql.Append(" qk = @qk , ");
            strSql.Append(" hykjc = @hykjc  ");
            strSql.Append(" where lsh=@lsh ");
            // There are nineteen parameters: the eighteen set values in clause order, then @lsh
            // last because the where clause follows the set list.
            OleDbParameter[] parameters = {
					new OleDbParameter("@casherid", OleDbType.VarChar,50),
					new OleDbParameter("@rq", OleDbType.Date),
					new OleDbParameter("@jyh", OleDbType.VarChar,50),
					new OleDbParameter("@sal_sl", OleDbType.Decimal),
					new OleDbParameter("@sal_je", OleDbType.Decimal),
					new OleDbParameter("@sal_disc", OleDbType.Decimal),
					new OleDbParameter("@ret_sl", OleDbType.Decimal),
					new OleDbParameter("@ret_je", OleDbType.Decimal),
					new OleDbParameter("@xj", OleDbType.Decimal),
					new OleDbParameter("@zp", OleDbType.Decimal),
					new OleDbParameter("@xyk", OleDbType.Decimal),
					new OleDbParameter("@hyk", OleDbType.Decimal),
					new OleDbParameter("@gwq", OleDbType.Decimal),
					new OleDbParameter("@qt", OleDbType.Decimal),
					new OleDbParameter("@xfjf", OleDbType.Decimal),
					new OleDbParameter("@xfml", OleDbType.Decimal),
					new OleDbParameter("@qk", OleDbType.Decimal),
					new OleDbParameter("@hykjc",OleDbType.Integer,4),
					new OleDbParameter("@lsh", OleDbType.Integer,4)};
            parameters[0].Value = casherid;
            parameters[1].Value = rq;
            parameters[2].Value = jyh;
            parameters[3].Value = sal_sl;
            parameters[4].Value = sal_je;
            parameters[5].Value = sal_disc;
            parameters[6].Value = ret_sl;
            parameters[7].Value = ret_je;
            parameters[8].Value = xj;
            parameters[9].Value = zp;
            parameters[10].Value = xyk;
            parameters[11].Value = hyk;
            parameters[12].Value = gwq;
            parameters[13].Value = qt;
            parameters[14].Value = xfjf;
            parameters[15].Value = xfml;
            parameters[16].Value = qk;
            parameters[17].Value = hykjc;
            // lsh only fills the where clause and is never assigned a column, so Update cannot
            // change a row's key.
            parameters[18].Value = lsh;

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

            // Removes the row with the given lsh without touching this object's properties, and
            // returns false when no row had that value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from xs_casher ");
            strSql.Append(" where lsh=@lsh");
            OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
            parameters[0].Value = lsh;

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
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string lshlist)
        {
            // Builds the id list by splitting on commas and keeping only the pieces that parse as
            // int, rewritten from the parsed number; for " 3, x,07" the kept ids are 3 and 7,
            // which gives where lsh in (3,7).
            List<string> ids = new List<string>();
            // A null argument is treated as an empty string, which splits into one empty piece
            // that fails to parse.
            foreach (string item in (lshlist ?? "").Split(','))
            {
                int id;
                if (int.TryParse(item.Trim(), out id))
                {
                    ids.Add(id.ToString());
                }
            }
            // With no valid id the method returns false without running any statement, the same
            // result as a delete that matched nothing.
            if (ids.Count == 0)
            {
                return false;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from xs_casher ");
            // The list is joined from the text of parsed integers only; duplicates such as 3,3 are
            // kept and still match the row once.
            strSql.Append(" where lsh in (" + string.Join(",", ids.ToArray()) + ")  ");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
            // Returns true when at least one listed row was removed, even if other ids matched
            // nothing.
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
            // Selects all nineteen columns for the given lsh and copies the first row into the
            // properties; when no row is found nothing changes.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select casherid, rq, jyh, sal_sl, sal_je, sal_disc, ret_sl, ret_je, xj, zp, xyk, hyk, gwq, qt, lsh, xfjf, xfml, qk, hykjc  ");
            strSql.Append("  from xs_casher ");
            strSql.Append(" where lsh=@lsh");
            OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
            parameters[0].Value = lsh;

            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // ds.Tables[0] is read without a check, so the query result must contain at least one
            // table even when no row matches.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The string columns use a null test, which a DBNull value passes, so a NULL
                // casherid or jyh becomes an empty string.
                if (ds.Tables[0].Rows[0]["casherid"] != null)
                {
                    casherid = ds.Tables[0].Rows[0]["casherid"].ToString();
                }
                // The other columns are tested on their text: a NULL gives an empty string and is
                // skipped, which leaves the property as it was, while any other text goes through
                // DateTime.Parse, decimal.Parse or int.Parse.
                if (ds.Tables[0].Rows[0]["rq"].ToString() != "")
                {
                    rq = DateTime.Parse(ds.Tables[0].Rows[0]["rq"].ToString());
                }
                if (ds.Tables[0].Rows[0]["jyh"] != null)
                {
                    jyh = ds.Tables[0].Rows[0]["jyh"].ToString();
                }
                if (ds.Tables[0].Rows[0]["sal_sl"].ToString() != "")
                {
                    sal_sl = decimal.Parse(ds.Tables[0].Rows[0]["sal_sl"].ToString());
                }
                if (ds.Tables[0].Rows[0]["sal_je"].ToString() != "")
                {
                    sal_je = decimal.Parse(ds.Tables[0].Rows[0]["sal_je"].ToString());
                }
                if (ds.Tables[0].Rows[0]["sal_disc"].ToString() != "")
                {
                    sal_disc = decimal.Parse(ds.Tables[0].Rows[0]["sal_disc"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ret_sl"].ToString() != "")
                {
                    ret_sl = decimal.Parse(ds.Tables[0].Rows[0]["ret_sl"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ret_je"].ToString() != "")
                {
                    ret_je = decimal.Parse(ds.Tables[0].Rows[0]["ret_je"].ToString());
                }
                if (ds.Tables[0].Rows[0]["xj"].ToString() != "")
                {
                    xj = decimal.Parse(ds.Tables[0].Rows[0]["xj"].ToString());
                }
                if (ds.Tables[0].Rows[0]["zp"].ToString() != "")
                {
                    zp = decimal.Parse(ds.Tables[0].Rows[0]["zp"].ToString());
                }
                if (ds.Tables[0].Rows[0]["xyk"].ToString() != "")
                {
                    xyk = decimal.Parse(ds.Tables[0].Rows[0]["xyk"].ToString());
                }
                if (ds.Tables[0].Rows[0]["hyk"].ToString() != "")
                {
                    hyk = decimal.Parse(ds.Tables[0].Rows[0]["hyk"].ToString());
                }
                if (ds.Tables[0].Rows[0]["gwq"].ToString() != "")
                {
                    gwq = decimal.Parse(ds.Tables[0].Rows[0]["gwq"].ToString());
                }
                if (ds.Tables[0].Rows[0]["qt"].ToString() != "")
                {
                    qt = decimal.Parse(ds.Tables[0].Rows[0]["qt"].ToString());
                }
                if (ds.Tables[0].Rows[0]["lsh"].ToString() != "")
                {
                    // Stores the key read back from the row, which equals the argument when the
                    // row was found.
                    this.lsh = int.Parse(ds.Tables[0].Rows[0]["lsh"].ToString());
                }
                if (ds.Tables[0].Rows[0]["xfjf"].ToString() != "")
                {
                    xfjf = decimal.Parse(ds.Tables[0].Rows[0]["xfjf"].ToString());
                }
                if (ds.Tables[0].Rows[0]["xfml"].ToString() != "")
                {
                    xfml = decimal.Parse(ds.Tables[0].Rows[0]["xfml"].ToString());
                }
                if (ds.Tables[0].Rows[0]["qk"].ToString() != "")
                {
                    qk = decimal.Parse(ds.Tables[0].Rows[0]["qk"].ToString());
                }
                if (ds.Tables[0].Rows[0]["hykjc"].ToString() != "")
                {
                    hykjc = int.Parse(ds.Tables[0].Rows[0]["hykjc"].ToString());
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
            strSql.Append(" FROM xs_casher ");
            // strWhere is appended as raw SQL after where; blank text lists the whole table, and
            // null throws on Trim.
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
            // For Top = 20, a blank strWhere and filedOrder "rq desc" the statement is select top
            // 20 * FROM xs_casher order by rq desc; a Top of zero or less drops the top clause.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM xs_casher ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // order by is always added, so filedOrder must not be empty.
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #region  BasicMethod
        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
            // Chooses Update when a row with the current lsh exists and Add otherwise; after Add
            // the generated key replaces lsh, so a second Save updates that row instead of
            // inserting another.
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

            // Runs the same statement as Delete(int lsh) but uses the object's own lsh, which Add
            // or GetModel sets; the properties are not cleared afterwards.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from xs_casher ");
            strSql.Append(" where lsh=@lsh");
            OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
            parameters[0].Value = lsh;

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
        #endregion  BasicMethod

    }
}
