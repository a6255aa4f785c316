/*
 * Maps one row of the base_goods table onto an object with one property per column, and reads and
 * writes that row with parameterized OLE DB commands that are built as strings and run through
 * DbHelperOleDb. Rows are keyed by gdsid. Exists, Delete and GetModel take the key as an argument,
 * while Add and Update send the object's current property values, and Update matches on the gdsid
 * property. GetModel fills the current instance in place, so the gdsid constructor gives either a
 * loaded object or one left at its field defaults. GetList returns a DataSet of whole rows,
 * filtered by a where clause the caller supplies, rather than objects.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;

namespace IxmeZa
{
    /// <summary>
    /// base_goods:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class base_goods
    {
        /// <summary>
        /// Leaves every field at its declared default: strings null, the plain decimals 0 except sl
        /// at 0.17, the nullable ints and kcgl at 0, updatetime at DateTime.MinValue and isuse
        /// false.
        /// </summary>
        public base_goods()
		{}
        /// <summary>
        /// 按货号得到一个对象实体
        /// </summary>
        public base_goods(string gdsid)
        {
            // Runs the select for this key and copies the matched row's non-empty columns onto
            // this instance. If no row matches, nothing is copied, so the object keeps its
            // defaults and its gdsid property stays null rather than taking the argument.
            GetModel(gdsid);
        }
        #region Model
        /// <summary>
        /// Backing fields, one per column of base_goods. The Add, Update and GetModel column lists
        /// use the same names, so adding a column means changing the field, the property, all three
        /// SQL strings and both parameter arrays.
        /// </summary>
        private string _flh;
        private string _gdsid;
        private string _gdstm;
        private string _gdsmc;
        private string _gdsgg;
        private string _gdsdw;
        private string _ppbh;
        private string _providerid;
        /// <summary>
        /// Unlike the other decimals this one starts at 0.17, so a new object that never sets sl
        /// inserts 0.17 rather than 0.
        /// </summary>
        private decimal _sl=0.17M;
        private decimal _jj=0;
        private decimal _dbj=0;
        private decimal _pfj=0;
        private decimal _lsj=0;
        private decimal _hyj=0;
        /// <summary>
        /// The nullable fields can_disc, kcgl and jf start at 0, not null. They become null only
        /// when a caller assigns null, because GetModel skips NULL columns instead of copying them.
        /// </summary>
        private int? _can_disc=0;
        private string _saler;
        private decimal? _kcgl=0;
        /// <summary>
        /// Not initialized, so it holds DateTime.MinValue until it is set or loaded. Add and Update
        /// write whatever value it holds; nothing here stamps the current time.
        /// </summary>
        private DateTime _updatetime;
        private string _pjm;
        private int? _jf=0;
        private string _xgr;
        private decimal _kcsx=0;
        private decimal _kcxx=0;
        private string _kccsh;
        private string _yj;
        private string _memo1;
        /// <summary>
        /// Defaults to false. GetModel changes it only when the isuse column holds a non-empty
        /// value.
        /// </summary>
        private bool _isuse;
        private string _yeji;
        private decimal _kcsl=0;
        private decimal _kcjj=0;
        private decimal _kcye=0;
        private string _cmid;
        private string _ysid;
        private decimal _zhj=0;
        private string _kh;
        private string _jjid;
        /// <summary>
        /// 类号
        /// </summary>
        public string flh
        {
            set{ _flh=value;}
            get{return _flh;}
        }
        /// <summary>
        /// 货号
        /// </summary>
        public string gdsid
        {
            // This is the key used by Update's where clause. Setting it and then calling Update
            // targets a different row rather than renaming the loaded one.
            set{ _gdsid=value;}
            get{return _gdsid;}
        }
        /// <summary>
        /// 条码
        /// </summary>
        public string gdstm
        {
            set{ _gdstm=value;}
            get{return _gdstm;}
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string gdsmc
        {
            set{ _gdsmc=value;}
            get{return _gdsmc;}
        }
        /// <summary>
        /// 规格
        /// </summary>
        public string gdsgg
        {
            set{ _gdsgg=value;}
            get{return _gdsgg;}
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string gdsdw
        {
            set{ _gdsdw=value;}
            get{return _gdsdw;}
        }
        /// <summary>
        /// 品牌
        /// </summary>
        public string ppbh
        {
            set{ _ppbh=value;}
            get{return _ppbh;}
        }
        /// <summary>
        /// 供应商
        /// </summary>
        public string providerid
        {
            set{ _providerid=value;}
            get{return _providerid;}
        }
        /// <summary>
        /// 税率
        /// </summary>
        public decimal sl
        {
            set{ _sl=value;}
            get{return _sl;}
        }
        /// <summary>
        /// 进货价格
        /// </summary>
        public decimal jj
        {
            set{ _jj=value;}
            get{return _jj;}
        }
        /// <summary>
        /// 单买价
        /// </summary>
        public decimal dbj
        {
            set{ _dbj=value;}
            get{return _dbj;}
        }
        /// <summary>
        /// 批发价
        /// </summary>
        public decimal pfj
        {
            set{ _pfj=value;}
            get{return _pfj;}
        }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal lsj
        {
            set{ _lsj=value;}
            get{return _lsj;}
        }
        /// <summary>
        /// 会员价
        /// </summary>
        public decimal hyj
        {
            set{ _hyj=value;}
            get{return _hyj;}
        }
        /// <summary>
        /// 是否可折扣
        /// </summary>
        public int? can_disc
        {
            // GetModel fills this through int.Parse, so the column's text form must be an integer
            // for a load to succeed.
            set{ _can_disc=value;}
            get{return _can_disc;}
        }
        /// <summary>
        /// 业务员
        /// </summary>
        public string saler
        {
            set{ _saler=value;}
            get{return _saler;}
        }
        /// <summary>
        /// 库存供应
        /// </summary>
        public decimal? kcgl
        {
            // Nullable decimal. GetModel sets it through decimal.Parse, only when the column is
            // non-empty.
            set{ _kcgl=value;}
            get{return _kcgl;}
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime updatetime
        {
            set{ _updatetime=value;}
            get{return _updatetime;}
        }
        /// <summary>
        /// 拼音码
        /// </summary>
        public string pjm
        {
            set{ _pjm=value;}
            get{return _pjm;}
        }
        /// <summary>
        /// 积分
        /// </summary>
        public int? jf
        {
            set{ _jf=value;}
            get{return _jf;}
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string xgr
        {
            set{ _xgr=value;}
            get{return _xgr;}
        }
        /// <summary>
        /// 库存上限
        /// </summary>
        public decimal kcsx
        {
            set{ _kcsx=value;}
            get{return _kcsx;}
        }
        /// <summary>
        /// 库存下限
        /// </summary>
        public decimal kcxx
        {
            set{ _kcxx=value;}
            get{return _kcxx;}
        }
        public string kccsh
        {
            set{ _kccsh=value;}
            get{return _kccsh;}
        }
        /// <summary>
        /// 样机
        /// </summary>
        public string yj
        {
            set{ _yj=value;}
            get{return _yj;}
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo1
        {
            set{ _memo1=value;}
            get{return _memo1;}
        }
        /// <summary>
        /// 是否可用
        /// </summary>
        public bool isuse
        {
            set{ _isuse=value;}
            get{return _isuse;}
        }
        /// <summary>
        /// 货品业绩
        /// </summary>
        public string yeji
        {
            set{ _yeji=value;}
            get{return _yeji;}
        }
        /// <summary>
        /// 库存数量
        /// </summary>
        public decimal kcsl
        {
            set{ _kcsl=value;}
            get{return _kcsl;}
        }
        /// <summary>
        /// 库存均价
        /// </summary>
        public decimal kcjj
        {
            set{ _kcjj=value;}
            get{return _kcjj;}
        }
        /// <summary>
        /// 库存余额
        /// </summary>
        public decimal kcye
        {
            set{ _kcye=value;}
            get{return _kcye;}
        }
        /// <summary>
        /// 柜台
        /// </summary>
        public string cmid
        {
            set{ _cmid=value;}
            get{return _cmid;}
        }
        /// <summary>
        /// 颜色
        /// </summary>
        public string ysid
        {
            set{ _ysid=value;}
            get{return _ysid;}
        }
        /// <summary>
        /// 折后价
        /// </summary>
        public decimal zhj
        {
            set{ _zhj=value;}
            get{return _zhj;}
        }
        /// <summary>
        /// 款号
        /// </summary>
        public string kh
        {
            set{ _kh=value;}
            get{return _kh;}
        }
        /// <summary>
        /// 季节
        /// </summary>
        public string jjid
        {
            set{ _jjid=value;}
            get{return _jjid;}
        }
        #endregion Model

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string gdsid)
        {
            // Builds a count query on gdsid. The one parameter's value is the method argument, not
            // this object's gdsid property.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from [base_goods]");
            strSql.Append(" where gdsid=@gdsid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@gdsid", OleDbType.VarChar,50)			};
            parameters[0].Value = gdsid;

            // The boolean comes straight from DbHelperOleDb.Exists given the count query and the
            // parameter; this class adds no check of its own.
            return DbHelperOleDb.Exists(strSql.ToString(),parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts all 36 columns from the current property values. The object's state is the
            // whole input, and nothing is read back afterwards.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into [base_goods] (");
            strSql.Append("flh,gdsid,gdstm,gdsmc,gdsgg,gdsdw,ppbh,providerid,sl,jj,dbj,pfj,lsj,hyj,can_disc,saler,kcgl,updatetime,pjm,jf,xgr,kcsx,kcxx,kccsh,yj,memo1,isuse,yeji,kcsl,kcjj,kcye,cmid,ysid,zhj,kh,jjid)");
            strSql.Append(" values (");
            strSql.Append("@flh,@gdsid,@gdstm,@gdsmc,@gdsgg,@gdsdw,@ppbh,@providerid,@sl,@jj,@dbj,@pfj,@lsj,@hyj,@can_disc,@saler,@kcgl,@updatetime,@pjm,@jf,@xgr,@kcsx,@kcxx,@kccsh,@yj,@memo1,@isuse,@yeji,@kcsl,@kcjj,@kcye,@cmid,@ysid,@zhj,@kh,@jjid)");
            // OLE DB binds parameters by position, not by their @names, so this array must list
            // the columns in exactly the order of the placeholders in the values clause. The sizes
            // given here (for example 4 for gdsdw, 2 for kccsh) are the declared parameter
            // lengths.
            OleDbParameter[] parameters = {
					new OleDbParameter("@flh", OleDbType.VarChar,50),
					new OleDbParameter("@gdsid", OleDbType.VarChar,50),
					new OleDbParameter("@gdstm", OleDbType.VarChar,50),
					new OleDbParameter("@gdsmc", OleDbType.VarChar,50),
					new OleDbParameter("@gdsgg", OleDbType.VarChar,20),
					new OleDbParameter("@gdsdw", OleDbType.VarChar,4),
					new OleDbParameter("@ppbh", OleDbType.VarChar,50),
					new OleDbParameter("@providerid", OleDbType.VarChar,50),
					new OleDbParameter("@sl", OleDbType.Decimal),
					new OleDbParameter("@jj", OleDbType.Decimal),
					new OleDbParameter("@dbj", OleDbType.Decimal),
					new OleDbParameter("@pfj", OleDbType.Decimal),
					new OleDbParameter("@lsj", OleDbType.Decimal),
					new OleDbParameter("@hyj", OleDbType.Decimal),
					new OleDbParameter("@can_disc", OleDbType.Integer,4),
					new OleDbParameter("@saler", OleDbType.VarChar,10),
					new OleDbParameter("@kcgl", OleDbType.Decimal),
					new OleDbParameter("@updatetime", OleDbType.Date),
					new OleDbParameter("@pjm", OleDbType.VarChar,15),
					new OleDbParameter("@jf", OleDbType.Integer,4),
					new OleDbParameter("@xgr", OleDbType.VarChar,10),
					new OleDbParameter("@kcsx", OleDbType.Decimal),
					new OleDbParameter("@kcxx", OleDbType.Decimal),
					new OleDbParameter("@kccsh", OleDbType.VarChar,2),
					new OleDbParameter("@yj", OleDbType.VarChar,2),
					new OleDbParameter("@memo1", OleDbType.VarChar,20),
					new OleDbParameter("@isuse", OleDbType.Boolean,1),
					new OleDbParameter("@yeji", OleDbType.VarChar,2),
					new OleDbParameter("@kcsl", OleDbType.Decimal),
					new OleDbParameter("@kcjj", OleDbType.Decimal),
					new OleDbParameter("@kcye", OleDbType.Decimal),
					new OleDbParameter("@cmid", OleDbType.VarChar,50),
					new OleDbParameter("@ysid", OleDbType.VarChar,50),
					new OleDbParameter("@zhj", OleDbType.Decimal),
					new OleDbParameter("@kh", OleDbType.VarChar,50),
					new OleDbParameter("@jjid", OleDbType.VarChar,50)};
            // Index i here fills array entry i, which binds to the i-th placeholder. Inserting a
            // column in the middle shifts every later index in both the array and these
            // assignments.
            parameters[0].Value = flh;
            parameters[1].Value = gdsid;
            parameters[2].Value = gdstm;
            parameters[3].Value = gdsmc;
            parameters[4].Value = gdsgg;
            parameters[5].Value = gdsdw;
            parameters[6].Value = ppbh;
            parameters[7].Value = providerid;
            parameters[8].Value = sl;
            parameters[9].Value = jj;
            parameters[10].Value = dbj;
            parameters[11].Value = pfj;
            parameters[12].Value = lsj;
            parameters[13].Value = hyj;
            parameters[14].Value = can_disc;
            parameters[15].Value = saler;
            parameters[16].Value = kcgl;
            parameters[17].Value = updatetime;
            parameters[18].Value = pjm;
            parameters[19].Value = jf;
            parameters[20].Value = xgr;
            parameters[21].Value = kcsx;
            parameters[22].Value = kcxx;
            parameters[23].Value = kccsh;
            parameters[24].Value = yj;
            parameters[25].Value = memo1;
            parameters[26].Value = isuse;
            parameters[27].Value = yeji;
            parameters[28].Value = kcsl;
            parameters[29].Value = kcjj;
            parameters[30].Value = kcye;
            parameters[31].Value = cmid;
            parameters[32].Value = ysid;
            parameters[33].Value = zhj;
            parameters[34].Value = kh;
            parameters[35].Value = jjid;

            // The affected-row count from ExecuteSql is discarded, so Add gives the caller no
            // success flag, unlike Update and Delete. Any failure reaches the caller only through
            // whatever ExecuteSql does.
            DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update()
        {
            // Rewrites every column except gdsid for the row whose gdsid equals this object's
            // gdsid property. Fields never loaded or set are written as they stand, with their
            // defaults, rather than skipped.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update [base_goods] set ");
            strSql.Append("flh=@flh,");
            strSql.Append("gdstm=@gdstm,");
            strSql.Append("gdsmc=@gdsmc,");
            strSql.Append("gdsgg=@gdsgg,");
            strSql.Append("gdsdw=@gdsdw,");
            strSql.Append("ppbh=@ppbh,");
            strSql.Append("providerid=@providerid,");
            strSql.Append("sl=@sl,");
            strSql.Append("jj=@jj,");
            strSql.Append("dbj=@dbj,");
            strSql.Append("pfj=@pfj,");
            strSql.Append("lsj=@lsj,");
            strSql.Append("hyj=@hyj,");
            strSql.Append("can_disc=@can_disc,");
            strSql.Append("saler=@saler,");
            strSql.Append("kcgl=@kcgl,");
            strSql.Append("updatetime=@updatetime,");
            strSql.Append("pjm=@pjm,");
            strSql.Append("jf=@jf,");
            strSql.Append("xgr=@xgr,");
            strSql.Append("kcsx=@kcsx,");
            strSql.Append("kcxx=@kcxx,");
            strSql.Append("kccsh=@kccsh,");
            strSql.Append("yj=@yj,");
            strSql.Append("memo1=@memo1,");
            strSql.Append("isuse=@isuse,");
            strSql.Append("yeji=@yeji,");
            strSql.Append("kcsl=@kcsl,");
            strSql.Append("kcjj=@kcjj,");
            strSql.Append("kcye=@kcye,");
            strSql.Append("cmid=@cmid,");
            strSql.Append("ysid=@ysid,");
            strSql.Append("zhj=@zhj,");
            strSql.Append("kh=@kh,");
            strSql.Append("jjid=@jjid");
            // The key comes last in the SQL text, so its parameter must also come last in the
            // array below.
            strSql.Append(" where gdsid=@gdsid ");
            // Same types and sizes as in Add, except that gdsid is removed from the front and
            // appended at the end. This matches the placeholder order of the set list followed by
            // the where clause.
            OleDbParameter[] parameters = {
					new OleDbParameter("@flh", OleDbType.VarChar,50),
					new OleDbParameter("@gdstm", OleDbType.VarChar,50),
					new OleDbParameter("@gdsmc", OleDbType.VarChar,50),
					new OleDbParameter("@gdsgg", OleDbType.VarChar,20),
					new OleDbParameter("@gdsdw", OleDbType.VarChar,4),
					new OleDbParameter("@ppbh", OleDbType.VarChar,50),
					new OleDbParameter("@providerid", OleDbType.VarChar,50),
					new OleDbParameter("@sl", OleDbType.Decimal),
					new OleDbParameter("@jj", OleDbType.Decimal),
					new OleDbParameter("@dbj", OleDbType.Decimal),
					new OleDbParameter("@pfj", OleDbType.Decimal),
					new OleDbParameter("@lsj", OleDbType.Decimal),
					new OleDbParameter("@hyj", OleDbType.Decimal),
					new OleDbParameter("@can_disc", OleDbType.Integer,4),
					new OleDbParameter("@saler", OleDbType.VarChar,10),
					new OleDbParameter("@kcgl", OleDbType.Decimal),
					new OleDbParameter("@updatetime", OleDbType.Date),
					new OleDbParameter("@pjm", OleDbType.VarChar,15),
					new OleDbParameter("@jf", OleDbType.Integer,4),
					new OleDbParameter("@xgr", OleDbType.VarChar,10),
					new OleDbParameter("@kcsx", OleDbType.Decimal),
					new OleDbParameter("@kcxx", OleDbType.Decimal),
					new OleDbParameter("@kccsh", OleDbType.VarChar,2),
					new OleDbParameter("@yj", OleDbType.VarChar,2),
					new OleDbParameter("@memo1", OleDbType.VarChar,20),
					new OleDbParameter("@isuse", OleDbType.Boolean,1),
					new OleDbParameter("@yeji", OleDbType.VarChar,2),
					new OleDbParameter("@kcsl", OleDbType.Decimal),
					new OleDbParameter("@kcjj", OleDbType.Decimal),
					new OleDbParameter("@kcye", OleDbType.Decimal),
					new OleDbParameter("@cmid", OleDbType.VarChar,50),
					new OleDbParameter("@ysid", OleDbType.VarChar,50),
					new OleDbParameter("@zhj", OleDbType.Decimal),
					new OleDbParameter("@kh", OleDbType.VarChar,50),
					new OleDbParameter("@jjid", OleDbType.VarChar,50),
					new OleDbParameter("@gdsid", OleDbType.VarChar,50)};
            // For the same column, indices here run one lower than in Add because gdsid moved to
            // the end. For example, flh is 0 in both, but sl is 8 in Add and 7 here.
            parameters[0].Value = flh;
            parameters[1].Value = gdstm;
            parameters[2].Value = gdsmc;
            parameters[3].Value = gdsgg;
            parameters[4].Value = gdsdw;
            parameters[5].Value = ppbh;
            parameters[6].Value = providerid;
            parameters[7].Value = sl;
            parameters[8].Value = jj;
            parameters[9].Value = dbj;
            parameters[10].Value = pfj;
            parameters[11].Value = lsj;
            parameters[12].Value = hyj;
            parameters[13].Value = can_disc;
            parameters[14].Value = saler;
            parameters[15].Value = kcgl;
            parameters[16].Value = updatetime;
            parameters[17].Value = pjm;
            parameters[18].Value = jf;
            parameters[19].Value = xgr;
            parameters[20].Value = kcsx;
            parameters[21].Value = kcxx;
            parameters[22].Value = kccsh;
            parameters[23].Value = yj;
            parameters[24].Value = memo1;
            parameters[25].Value = isuse;
            parameters[26].Value = yeji;
            parameters[27].Value = kcsl;
            parameters[28].Value = kcjj;
            parameters[29].Value = kcye;
            parameters[30].Value = cmid;
            parameters[31].Value = ysid;
            parameters[32].Value = zhj;
            parameters[33].Value = kh;
            parameters[34].Value = jjid;
            parameters[35].Value = gdsid;

            // rows > 0 means a row with that key existed. An unknown gdsid updates nothing and
            // returns false; no row is inserted.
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
        /// 删除一条数据
        /// </summary>
        public bool Delete(string gdsid)
        {
            
            // Deletes by the argument, not by this object's gdsid, and leaves this instance's
            // properties untouched.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from [base_goods] ");
            strSql.Append(" where gdsid=@gdsid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@gdsid", OleDbType.VarChar,50)			};
            parameters[0].Value = gdsid;

            // Returns true when at least one row was removed and false when no row had that key.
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
        public void GetModel(string gdsid)
        {
            
            // Loads into this instance rather than returning a new object, so callers construct
            // first and then read the properties. Each field is overwritten only when its column
            // comes back non-empty; otherwise it keeps its earlier value.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select flh,gdsid,gdstm,gdsmc,gdsgg,gdsdw,ppbh,providerid,sl,jj,dbj,pfj,lsj,hyj,can_disc,saler,kcgl,updatetime,pjm,jf,xgr,kcsx,kcxx,kccsh,yj,memo1,isuse,yeji,kcsl,kcjj,kcye,cmid,ysid,zhj,kh,jjid ");
            strSql.Append(" FROM [base_goods] ");
            strSql.Append(" where gdsid=@gdsid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@gdsid", OleDbType.VarChar,50)			};
            parameters[0].Value = gdsid;

            // Only the first table and its first row are read, so any further rows returned for
            // the same key are ignored.
            DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
            // With no matching row the method returns without touching any field. A caller can
            // tell a miss apart only by checking whether the gdsid property was filled.
            if(ds.Tables[0].Rows.Count>0)
            {
                // A DataRow returns DBNull.Value, not null, for a NULL column, and
                // DBNull.Value.ToString() is an empty string. So the second test is what skips
                // NULLs, and an empty-string column is skipped the same way, leaving the earlier
                // value in place.
                if(ds.Tables[0].Rows[0]["flh"]!=null && ds.Tables[0].Rows[0]["flh"].ToString()!="")
                {
                    flh=ds.Tables[0].Rows[0]["flh"].ToString();
                }
                if(ds.Tables[0].Rows[0]["gdsid"]!=null && ds.Tables[0].Rows[0]["gdsid"].ToString()!="")
                {
                    // The parameter named gdsid shadows the property, so this. is needed to write
                    // the loaded key onto the object.
                    this.gdsid=ds.Tables[0].Rows[0]["gdsid"].ToString();
                }
                if(ds.Tables[0].Rows[0]["gdstm"]!=null && ds.Tables[0].Rows[0]["gdstm"].ToString()!="")
                {
                    gdstm=ds.Tables[0].Rows[0]["gdstm"].ToString();
                }
                if(ds.Tables[0].Rows[0]["gdsmc"]!=null && ds.Tables[0].Rows[0]["gdsmc"].ToString()!="")
                {
                    gdsmc=ds.Tables[0].Rows[0]["gdsmc"].ToString();
                }
                if(ds.Tables[0].Rows[0]["gdsgg"]!=null && ds.Tables[0].Rows[0]["gdsgg"].ToString()!="")
                {
                    gdsgg=ds.Tables[0].Rows[0]["gdsgg"].ToString();
                }
                if(ds.Tables[0].Rows[0]["gdsdw"]!=null && ds.Tables[0].Rows[0]["gdsdw"].ToString()!="")
                {
                    gdsdw=ds.Tables[0].Rows[0]["gdsdw"].ToString();
                }
                if(ds.Tables[0].Rows[0]["ppbh"]!=null && ds.Tables[0].Rows[0]["ppbh"].ToString()!="")
                {
                    ppbh=ds.Tables[0].Rows[0]["ppbh"].ToString();
                }
                if(ds.Tables[0].Rows[0]["providerid"]!=null && ds.Tables[0].Rows[0]["providerid"].ToString()!="")
                {
                    providerid=ds.Tables[0].Rows[0]["providerid"].ToString();
                }
                if(ds.Tables[0].Rows[0]["sl"]!=null && ds.Tables[0].Rows[0]["sl"].ToString()!="")
                {
                    // Numbers pass through their string form and back. decimal.Parse throws
                    // FormatException on text it cannot read, which stops the load partway with
                    // the earlier fields already set.
                    sl=decimal.Parse(ds.Tables[0].Rows[0]["sl"].ToString());
                }
                if(ds.Tables[0].Rows[0]["jj"]!=null && ds.Tables[0].Rows[0]["jj"].ToString()!="")
                {
                    jj=decimal.Parse(ds.Tables[0].Rows[0]["jj"].ToString());
                }
                if(ds.Tables[0].Rows[0]["dbj"]!=null && ds.Tables[0].Rows[0]["dbj"].ToString()!="")
                {
                    dbj=decimal.Parse(ds.Tables[0].Rows[0]["dbj"].ToString());
                }
                if(ds.Tables[0].Rows[0]["pfj"]!=null && ds.Tables[0].Rows[0]["pfj"].ToString()!="")
                {
                    pfj=decimal.Parse(ds.Tables[0].Rows[0]["pfj"].ToString());
                }
                if(ds.Tables[0].Rows[0]["lsj"]!=null && ds.Tables[0].Rows[0]["lsj"].ToString()!="")
                {
                    lsj=decimal.Parse(ds.Tables[0].Rows[0]["lsj"].ToString());
                }
                if(ds.Tables[0].Rows[0]["hyj"]!=null && ds.Tables[0].Rows[0]["hyj"].ToString()!="")
                {
                    hyj=decimal.Parse(ds.Tables[0].Rows[0]["hyj"].ToString());
                }
                if(ds.Tables[0].Rows[0]["can_disc"]!=null && ds.Tables[0].Rows[0]["can_disc"].ToString()!="")
                {
                    // int.Parse accepts only integer text. For example, "3" loads as 3, while
                    // "3.0" throws FormatException and ends the load here.
                    can_disc=int.Parse(ds.Tables[0].Rows[0]["can_disc"].ToString());
                }
                if(ds.Tables[0].Rows[0]["saler"]!=null && ds.Tables[0].Rows[0]["saler"].ToString()!="")
                {
                    saler=ds.Tables[0].Rows[0]["saler"].ToString();
                }
                if(ds.Tables[0].Rows[0]["kcgl"]!=null && ds.Tables[0].Rows[0]["kcgl"].ToString()!="")
                {
                    kcgl=decimal.Parse(ds.Tables[0].Rows[0]["kcgl"].ToString());
                }
                if(ds.Tables[0].Rows[0]["updatetime"]!=null && ds.Tables[0].Rows[0]["updatetime"].ToString()!="")
                {
                    // DateTime.Parse reads the text produced by the column value's ToString. Both
                    // use the current culture, so the value round-trips within one run.
                    updatetime=DateTime.Parse(ds.Tables[0].Rows[0]["updatetime"].ToString());
                }
                if(ds.Tables[0].Rows[0]["pjm"]!=null && ds.Tables[0].Rows[0]["pjm"].ToString()!="")
                {
                    pjm=ds.Tables[0].Rows[0]["pjm"].ToString();
                }
                if(ds.Tables[0].Rows[0]["jf"]!=null && ds.Tables[0].Rows[0]["jf"].ToString()!="")
                {
                    jf=int.Parse(ds.Tables[0].Rows[0]["jf"].ToString());
                }
                if(ds.Tables[0].Rows[0]["xgr"]!=null && ds.Tables[0].Rows[0]["xgr"].ToString()!="")
                {
                    xgr=ds.Tables[0].Rows[0]["xgr"].ToString();
                }
                if(ds.Tables[0].Rows[0]["kcsx"]!=null && ds.Tables[0].Rows[0]["kcsx"].ToString()!="")
                {
                    kcsx=decimal.Parse(ds.Tables[0].Rows[0]["kcsx"].ToString());
                }
                if(ds.Tables[0].Rows[0]["kcxx"]!=null && ds.Tables[0].Rows[0]["kcxx"].ToString()!="")
                {
                    kcxx=decimal.Parse(ds.Tables[0].Rows[0]["kcxx"].ToString());
                }
                if(ds.Tables[0].Rows[0]["kccsh"]!=null && ds.Tables[0].Rows[0]["kccsh"].ToString()!="")
                {
                    kccsh=ds.Tables[0].Rows[0]["kccsh"].ToString();
                }
                if(ds.Tables[0].Rows[0]["yj"]!=null && ds.Tables[0].Rows[0]["yj"].ToString()!="")
                {
                    yj=ds.Tables[0].Rows[0]["yj"].ToString();
                }
                if(ds.Tables[0].Rows[0]["memo1"]!=null && ds.Tables[0].Rows[0]["memo1"].ToString()!="")
                {
                    memo1=ds.Tables[0].Rows[0]["memo1"].ToString();
                }
                if(ds.Tables[0].Rows[0]["isuse"]!=null && ds.Tables[0].Rows[0]["isuse"].ToString()!="")
                {
                     // Accepts either a numeric or a boolean text form. "1" or any casing of
                     // "true" (for example "True") gives true; anything else, such as "0", "-1" or
                     // "False", gives false.
                     if((ds.Tables[0].Rows[0]["isuse"].ToString()=="1")||(ds.Tables[0].Rows[0]["isuse"].ToString().ToLower()=="true"))
                    {
                        isuse=true;
                    }
                    else
                    {
                        isuse=false;
                    }
                }
                if(ds.Tables[0].Rows[0]["yeji"]!=null && ds.Tables[0].Rows[0]["yeji"].ToString()!="")
                {
                    yeji=ds.Tables[0].Rows[0]["yeji"].ToString();
                }
                if(ds.Tables[0].Rows[0]["kcsl"]!=null && ds.Tables[0].Rows[0]["kcsl"].ToString()!="")
                {
                    kcsl=decimal.Parse(ds.Tables[0].Rows[0]["kcsl"].ToString());
                }
                if(ds.Tables[0].Rows[0]["kcjj"]!=null && ds.Tables[0].Rows[0]["kcjj"].ToString()!="")
                {
                    kcjj=decimal.Parse(ds.Tables[0].Rows[0]["kcjj"].ToString());
                }
                if(ds.Tables[0].Rows[0]["kcye"]!=null && ds.Tables[0].Rows[0]["kcye"].ToString()!="")
                {
                    kcye=decimal.Parse(ds.Tables[0].Rows[0]["kcye"].ToString());
                }
                if(ds.Tables[0].Rows[0]["cmid"]!=null && ds.Tables[0].Rows[0]["cmid"].ToString()!="")
                {
                    cmid=ds.Tables[0].Rows[0]["cmid"].ToString();
                }
                if(ds.Tables[0].Rows[0]["ysid"]!=null && ds.Tables[0].Rows[0]["ysid"].ToString()!="")
                {
                    ysid=ds.Tables[0].Rows[0]["ysid"].ToString();
                }
                if(ds.Tables[0].Rows[0]["zhj"]!=null && ds.Tables[0].Rows[0]["zhj"].ToString()!="")
                {
                    zhj=decimal.Parse(ds.Tables[0].Rows[0]["zhj"].ToString());
                }
                if(ds.Tables[0].Rows[0]["kh"]!=null && ds.Tables[0].Rows[0]["kh"].ToString()!="")
                {
                    kh=ds.Tables[0].Rows[0]["kh"].ToString();
                }
                if(ds.Tables[0].Rows[0]["jjid"]!=null && ds.Tables[0].Rows[0]["jjid"].ToString()!="")
                {
                    jjid=ds.Tables[0].Rows[0]["jjid"].ToString();
                }
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns raw rows as a DataSet instead of filled objects. strWhere is appended as
            // literal SQL after the word where, with no parameters, so it must be a complete,
            // valid condition by itself.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM [base_goods] ");
            // An empty or all-whitespace strWhere returns the whole table, and a null strWhere
            // throws NullReferenceException at Trim.
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            // Uses the Query overload without parameters, unlike GetModel, because the condition
            // text is already part of the SQL string.
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
