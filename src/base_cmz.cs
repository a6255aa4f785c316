/*
 * Maps one row of the base_cmz table onto an object and moves it to and from the database through
 * DbHelperOleDb. The row has a string key cmzid, a cmmc field and twenty string fields cm01
 * through cm20. Loading copies a row into the properties, and Add, Update, Save and the
 * parameterless Delete act on those properties, so the properties are the state these methods
 * share. Save chooses between insert and update by first asking Exists about the current cmzid.
 * The two GetList overloads return whole DataSets built from caller-supplied condition text
 * instead of filling the object.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;

namespace IxmeZa
{
    /// <summary>
    /// 实体类base_cmz
    /// </summary>
    public class base_cmz
    {
        #region 构造函数
        /// <summary>
        /// Leaves every field null; set the properties or call GetModel before using Add, Update or
        /// Save.
        /// </summary>
        public base_cmz()
        { }
        /// <summary>
        /// Loads the row whose key equals cmzid; if there is no such row, the object keeps all
        /// fields null, just as with the empty constructor.
        /// </summary>
        public base_cmz(string cmzid)
        {
            GetModel(cmzid);
        }
        #endregion
        #region Model
        /// <summary>
        /// Key value that Update, Save and the parameterless Delete use to find the row, so
        /// changing it points those calls at a different row.
        /// </summary>
        private string _cmzid;
        private string _cmmc;
        /// <summary>
        /// cm01 to cm20 map one to one onto columns of the same names, and Add, Update and GetModel
        /// handle them in that same order.
        /// </summary>
        private string _cm01;
        private string _cm02;
        private string _cm03;
        private string _cm04;
        private string _cm05;
        private string _cm06;
        private string _cm07;
        private string _cm08;
        private string _cm09;
        private string _cm10;
        private string _cm11;
        private string _cm12;
        private string _cm13;
        private string _cm14;
        private string _cm15;
        private string _cm16;
        private string _cm17;
        private string _cm18;
        private string _cm19;
        private string _cm20;
        public string cmzid
        {
            set { _cmzid = value; }
            get { return _cmzid; }
        }
        public string cmmc
        {
            set { _cmmc = value; }
            get { return _cmmc; }
        }
        public string cm01
        {
            set { _cm01 = value; }
            get { return _cm01; }
        }
        public string cm02
        {
            set { _cm02 = value; }
            get { return _cm02; }
        }
        public string cm03
        {
            set { _cm03 = value; }
            get { return _cm03; }
        }
        public string cm04
        {
            set { _cm04 = value; }
            get { return _cm04; }
        }
        public string cm05
        {
            set { _cm05 = value; }
            get { return _cm05; }
        }
        public string cm06
        {
            set { _cm06 = value; }
            get { return _cm06; }
        }
        public string cm07
        {
            set { _cm07 = value; }
            get { return _cm07; }
        }
        public string cm08
        {
            set { _cm08 = value; }
            get { return _cm08; }
        }
        public string cm09
        {
            set { _cm09 = value; }
            get { return _cm09; }
        }
        public string cm10
        {
            set { _cm10 = value; }
            get { return _cm10; }
        }
        public string cm11
        {
            set { _cm11 = value; }
            get { return _cm11; }
        }
        public string cm12
        {
            set { _cm12 = value; }
            get { return _cm12; }
        }
        public string cm13
        {
            set { _cm13 = value; }
            get { return _cm13; }
        }
        public string cm14
        {
            set { _cm14 = value; }
            get { return _cm14; }
        }
        public string cm15
        {
            set { _cm15 = value; }
            get { return _cm15; }
        }
        public string cm16
        {
            set { _cm16 = value; }
            get { return _cm16; }
        }
        public string cm17
        {
            set { _cm17 = value; }
            get { return _cm17; }
        }
        public string cm18
        {
            set { _cm18 = value; }
            get { return _cm18; }
        }
        public string cm19
        {
            set { _cm19 = value; }
            get { return _cm19; }
        }
        public string cm20
        {
            set { _cm20 = value; }
            get { return _cm20; }
        }
        #endregion Model

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string cmzid)
        {
            // Counts rows with the given key, using the cmzid argument rather than the object's
            // property, so any instance can check any key; the boolean comes from
            // DbHelperOleDb.Exists applied to that count query.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from base_cmz");
            strSql.Append(" where ");
            strSql.Append(" cmzid = @cmzid  ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@cmzid", OleDbType.VarChar,50)			};
            parameters[0].Value = cmzid;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts a new row from all twenty-two properties without checking first whether the
            // key is already present; use Save when the key may already exist.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into base_cmz(");
            // The column list, the placeholder list and the parameters array below must stay in
            // the same order, because the values are assigned by array index.
            strSql.Append("cmzid,cmmc,cm01,cm02,cm03,cm04,cm05,cm06,cm07,cm08,cm09,cm10,cm11,cm12,cm13,cm14,cm15,cm16,cm17,cm18,cm19,cm20");
            strSql.Append(") values (");
            strSql.Append("@cmzid,@cmmc,@cm01,@cm02,@cm03,@cm04,@cm05,@cm06,@cm07,@cm08,@cm09,@cm10,@cm11,@cm12,@cm13,@cm14,@cm15,@cm16,@cm17,@cm18,@cm19,@cm20");
            strSql.Append(") ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@cmzid", OleDbType.VarChar,50),
					new OleDbParameter("@cmmc", OleDbType.VarChar,50),
					new OleDbParameter("@cm01", OleDbType.VarChar,50),
					new OleDbParameter("@cm02", OleDbType.VarChar,50),
					new OleDbParameter("@cm03", OleDbType.VarChar,50),
					new OleDbParameter("@cm04", OleDbType.VarChar,50),
					new OleDbParameter("@cm05", OleDbType.VarChar,50),
					new OleDbParameter("@cm06", OleDbType.VarChar,50),
					new OleDbParameter("@cm07", OleDbType.VarChar,50),
					new OleDbParameter("@cm08", OleDbType.VarChar,50),
					new OleDbParameter("@cm09", OleDbType.VarChar,50),
					new OleDbParameter("@cm10", OleDbType.VarChar,50),
					new OleDbParameter("@cm11", OleDbType.VarChar,50),
					new OleDbParameter("@cm12", OleDbType.VarChar,50),
					new OleDbParameter("@cm13", OleDbType.VarChar,50),
					new OleDbParameter("@cm14", OleDbType.VarChar,50),
					new OleDbParameter("@cm15", OleDbType.VarChar,50),
					new OleDbParameter("@cm16", OleDbType.VarChar,50),
					new OleDbParameter("@cm17", OleDbType.VarChar,50),
					new OleDbParameter("@cm18", OleDbType.VarChar,50),
					new OleDbParameter("@cm19", OleDbType.VarChar,50),
					new OleDbParameter("@cm20", OleDbType.VarChar,50)};
            // Index 0 is cmzid and index 1 is cmmc; after that, index n+1 holds cmNN, so for
            // example parameters[12] carries cm11 and parameters[21] carries cm20.
            parameters[0].Value = cmzid;
            parameters[1].Value = cmmc;
            parameters[2].Value = cm01;
            parameters[3].Value = cm02;
            parameters[4].Value = cm03;
            parameters[5].Value = cm04;
            parameters[6].Value = cm05;
            parameters[7].Value = cm06;
            parameters[8].Value = cm07;
            parameters[9].Value = cm08;
            parameters[10].Value = cm09;
            parameters[11].Value = cm10;
            parameters[12].Value = cm11;
            parameters[13].Value = cm12;
            parameters[14].Value = cm13;
            parameters[15].Value = cm14;
            parameters[16].Value = cm15;
            parameters[17].Value = cm16;
            parameters[18].Value = cm17;
            parameters[19].Value = cm18;
            parameters[20].Value = cm19;
            parameters[21].Value = cm20;

            // The affected-row count that ExecuteSql returns is not used, so a caller cannot tell
            // from Add whether a row was written.
            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update()
        {
            // Writes every property back to the row located by the object's current cmzid; the key
            // is also part of the set list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update base_cmz set ");
            strSql.Append(" cmzid = @cmzid , ");
            strSql.Append(" cmmc = @cmmc , ");
            strSql.Append(" cm01 = @cm01 , ");
            strSql.Append(" cm02 = @cm02 , ");
            strSql.Append(" cm03 = @cm03 , ");
            strSql.Append(" cm04 = @cm04 , ");
            strSql.Append(" cm05 = @cm05 , ");
            strSql.Append(" cm06 = @cm06 , ");
            strSql.Append(" cm07 = @cm07 , ");
            strSql.Append(" cm08 = @cm08 , ");
            strSql.Append(" cm09 = @cm09 , ");
            strSql.Append(" cm10 = @cm10 , ");
            strSql.Append(" cm11 = @cm11 , ");
            strSql.Append(" cm12 = @cm12 , ");
            strSql.Append(" cm13 = @cm13 , ");
            strSql.Append(" cm14 = @cm14 , ");
            strSql.Append(" cm15 = @cm15 , ");
            strSql.Append(" cm16 = @cm16 , ");
            strSql.Append(" cm17 = @cm17 , ");
            strSql.Append(" cm18 = @cm18 , ");
            strSql.Append(" cm19 = @cm19 , ");
            strSql.Append(" cm20 = @cm20  ");
            strSql.Append(" where cmzid=@cmzid  ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@cmzid", OleDbType.VarChar,50),
					new OleDbParameter("@cmmc", OleDbType.VarChar,50),
					new OleDbParameter("@cm01", OleDbType.VarChar,50),
					new OleDbParameter("@cm02", OleDbType.VarChar,50),
					new OleDbParameter("@cm03", OleDbType.VarChar,50),
					new OleDbParameter("@cm04", OleDbType.VarChar,50),
					new OleDbParameter("@cm05", OleDbType.VarChar,50),
					new OleDbParameter("@cm06", OleDbType.VarChar,50),
					new OleDbParameter("@cm07", OleDbType.VarChar,50),
					new OleDbParameter("@cm08", OleDbType.VarChar,50),
					new OleDbParameter("@cm09", OleDbType.VarChar,50),
					new OleDbParameter("@cm10", OleDbType.VarChar,50),
					new OleDbParameter("@cm11", OleDbType.VarChar,50),
					new OleDbParameter("@cm12", OleDbType.VarChar,50),
					new OleDbParameter("@cm13", OleDbType.VarChar,50),
					new OleDbParameter("@cm14", OleDbType.VarChar,50),
					new OleDbParameter("@cm15", OleDbType.VarChar,50),
					new OleDbParameter("@cm16", OleDbType.VarChar,50),
					new OleDbParameter("@cm17", OleDbType.VarChar,50),
					new OleDbParameter("@cm18", OleDbType.VarChar,50),
					new OleDbParameter("@cm19", OleDbType.VarChar,50),
					new OleDbParameter("@cm20", OleDbType.VarChar,50)};
            parameters[0].Value = cmzid;
            parameters[1].Value = cmmc;
            parameters[2].Value = cm01;
            parameters[3].Value = cm02;
            parameters[4].Value = cm03;
            parameters[5].Value = cm04;
            parameters[6].Value = cm05;
            parameters[7].Value = cm06;
            parameters[8].Value = cm07;
            parameters[9].Value = cm08;
            parameters[10].Value = cm09;
            parameters[11].Value = cm10;
            parameters[12].Value = cm11;
            parameters[13].Value = cm12;
            parameters[14].Value = cm13;
            parameters[15].Value = cm14;
            parameters[16].Value = cm15;
            parameters[17].Value = cm16;
            parameters[18].Value = cm17;
            parameters[19].Value = cm18;
            parameters[20].Value = cm19;
            parameters[21].Value = cm20;

            // True when ExecuteSql returns a count above zero; false when no row matched, for
            // example after cmzid was changed to a key that is not in the table.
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
        public bool Delete(string cmzid)
        {

            // Removes the rows with the given key, not the object's own key, and leaves the
            // properties unchanged. If that key equals the object's cmzid, a later Save finds no
            // row and calls Add, which inserts the row again.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from base_cmz ");
            strSql.Append(" where cmzid=@cmzid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@cmzid", OleDbType.VarChar,50)			};
            parameters[0].Value = cmzid;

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
        public void GetModel(string cmzid)
        {

            // Reads at most one row into the properties. When the key is not found, nothing is
            // assigned, so values from an earlier load or from setters remain.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select cmzid, cmmc, cm01, cm02, cm03, cm04, cm05, cm06, cm07, cm08, cm09, cm10, cm11, cm12, cm13, cm14, cm15, cm16, cm17, cm18, cm19, cm20  ");
            strSql.Append("  from base_cmz ");
            strSql.Append(" where cmzid=@cmzid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@cmzid", OleDbType.VarChar,50)			};
            parameters[0].Value = cmzid;

            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // Only the first row of Tables[0] is read; any further rows with the same key are
            // ignored.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // ToString turns a DBNull column into an empty string, so after a successful load
                // no property is null, only empty.
                this.cmzid = ds.Tables[0].Rows[0]["cmzid"].ToString();
                this.cmmc = ds.Tables[0].Rows[0]["cmmc"].ToString();
                this.cm01 = ds.Tables[0].Rows[0]["cm01"].ToString();
                this.cm02 = ds.Tables[0].Rows[0]["cm02"].ToString();
                this.cm03 = ds.Tables[0].Rows[0]["cm03"].ToString();
                this.cm04 = ds.Tables[0].Rows[0]["cm04"].ToString();
                this.cm05 = ds.Tables[0].Rows[0]["cm05"].ToString();
                this.cm06 = ds.Tables[0].Rows[0]["cm06"].ToString();
                this.cm07 = ds.Tables[0].Rows[0]["cm07"].ToString();
                this.cm08 = ds.Tables[0].Rows[0]["cm08"].ToString();
                this.cm09 = ds.Tables[0].Rows[0]["cm09"].ToString();
                this.cm10 = ds.Tables[0].Rows[0]["cm10"].ToString();
                this.cm11 = ds.Tables[0].Rows[0]["cm11"].ToString();
                this.cm12 = ds.Tables[0].Rows[0]["cm12"].ToString();
                this.cm13 = ds.Tables[0].Rows[0]["cm13"].ToString();
                this.cm14 = ds.Tables[0].Rows[0]["cm14"].ToString();
                this.cm15 = ds.Tables[0].Rows[0]["cm15"].ToString();
                this.cm16 = ds.Tables[0].Rows[0]["cm16"].ToString();
                this.cm17 = ds.Tables[0].Rows[0]["cm17"].ToString();
                this.cm18 = ds.Tables[0].Rows[0]["cm18"].ToString();
                this.cm19 = ds.Tables[0].Rows[0]["cm19"].ToString();
                this.cm20 = ds.Tables[0].Rows[0]["cm20"].ToString();
            }
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns every column of base_cmz. strWhere is appended as SQL text after where; a
            // blank or whitespace-only value returns the whole table, and a null value throws
            // NullReferenceException at Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM base_cmz ");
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
            // Builds select, an optional top clause, the condition and the order. For example, Top
            // 5, an empty strWhere and filedOrder cmzid give "select  top 5 *  FROM base_cmz
            // order by cmzid".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of zero or below leaves out the top clause, so every matching row is returned.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM base_cmz ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // order by is always added, so filedOrder must name at least one column.
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.Query(strSql.ToString());
        }


        /// <summary>
        /// 保存一条记录
        /// </summary>
        public void Save()
        {
            // Makes two separate calls: the existence check, then either Update or Add. The
            // boolean from Update is discarded and Save returns nothing, so callers get no sign of
            // whether a row was written.
            if (Exists(cmzid))//类成员cmzid 代表Key的ID字段
            {
                Update();
            }
            else
            {
                Add();
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public bool Delete()
        {
            // Same statement as Delete(string), but keyed by the object's cmzid property; it
            // returns true when at least one row was removed, and the properties keep their
            // values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from base_cmz ");
            strSql.Append(" where cmzid=@cmzid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@cmzid", OleDbType.VarChar,50)			};
            parameters[0].Value = cmzid;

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
