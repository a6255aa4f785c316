/*
 * Maps one row of the xs_ls table to an object with one property per column, and reads and writes
 * that row through DbHelperOleDb with OleDb parameters. Loading, by the int constructor or by
 * GetModel, selects the row whose lsh matches, then copies each non-empty column into the property
 * of the same name, parsing numbers, dates and the canjf flag from their text. Add inserts every
 * property except lsh, and Update writes every property back to the row keyed by the object's
 * current lsh. Delete and Exists act on an lsh passed in, not on the object's own value, and
 * GetList returns whole rows matching a condition the caller supplies. None of the methods is
 * static, so a caller creates or loads an instance first and then calls the others on it.
 */
using System;
using System.Data;
using System.Text;

namespace IxmeZa{
	/// <summary>
	/// xs_ls:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]   	
	public class xs_ls
	{
		/// <summary>
		/// Leaves every property at its initializer: the strings and the nullable sl, lsj, zke,
		/// sjje and sj are null, while cb, ml, jf, zhj, zkl and rowidx are 0. rq is
		/// DateTime.MinValue, lsh is 0 and canjf is false, and Add or Update send these values as
		/// they stand when the caller sets nothing else.
		/// </summary>
		public xs_ls()
		{
		}
   		     
      	/// <summary>
		/// 是销售还是退货单 
		/// </summary>		
		private string _skjh;
        public string skjh
        {
            get{ return _skjh; }
            set{ _skjh = value; }
        }        
		/// <summary>
		/// 会员卡号 
		/// </summary>		
		private string _mbrid;
        public string mbrid
        {
            get{ return _mbrid; }
            set{ _mbrid = value; }
        }        
		private string _dptid;
        public string dptid
        {
            get{ return _dptid; }
            set{ _dptid = value; }
        }        
		/// <summary>
		/// 营业员 
		/// </summary>		
		private string _yyyh;
        public string yyyh
        {
            get{ return _yyyh; }
            set{ _yyyh = value; }
        }        
		/// <summary>
		/// 收银员 
		/// </summary>		
		private string _casherid;
        public string casherid
        {
            get{ return _casherid; }
            set{ _casherid = value; }
        }        
		/// <summary>
		/// 商品编号 
		/// </summary>		
		private string _gdsid;
        public string gdsid
        {
            get{ return _gdsid; }
            set{ _gdsid = value; }
        }        
		/// <summary>
		/// 日期 
		/// </summary>		
		private DateTime _rq;
        /// <summary>
        /// rq is a non-nullable DateTime, so unlike sj it cannot hold a missing value; a load that
        /// finds rq empty leaves it at DateTime.MinValue or at whatever the object already held.
        /// </summary>
        public DateTime rq
        {
            get{ return _rq; }
            set{ _rq = value; }
        }        
		/// <summary>
		/// 交易号 
		/// </summary>		
		private string _jyh;
        public string jyh
        {
            get{ return _jyh; }
            set{ _jyh = value; }
        }        
		/// <summary>
		/// 数量 
		/// </summary>		
		private decimal? _sl;
        /// <summary>
        /// sl, lsj, zke and sjje start as null rather than 0, so Add and Update pass a null
        /// parameter value when the caller never set them.
        /// </summary>
        public decimal? sl
        {
            get{ return _sl; }
            set{ _sl = value; }
        }        
		/// <summary>
		/// 价格 
		/// </summary>		
		private decimal? _lsj;
        public decimal? lsj
        {
            get{ return _lsj; }
            set{ _lsj = value; }
        }        
		/// <summary>
		/// 折扣率 
		/// </summary>		
		private decimal? _zke;
        public decimal? zke
        {
            get{ return _zke; }
            set{ _zke = value; }
        }        
		/// <summary>
		/// 金额 
		/// </summary>		
		private decimal? _sjje;
        public decimal? sjje
        {
            get{ return _sjje; }
            set{ _sjje = value; }
        }        
		/// <summary>
		/// 成本价 
		/// </summary>		
		private decimal? _cb= new decimal?(0);
        /// <summary>
        /// Starts at 0 rather than null, as do ml, jf, zhj, zkl and rowidx, so an insert made
        /// without setting it passes 0 as the parameter value.
        /// </summary>
        public decimal? cb
        {
            get{ return _cb; }
            set{ _cb = value; }
        }        
		/// <summary>
		/// 毛利 
		/// </summary>		
		private decimal? _ml= new decimal?(0);
        public decimal? ml
        {
            get{ return _ml; }
            set{ _ml = value; }
        }        
		/// <summary>
		/// 销售类型 
		/// </summary>		
		private string _lx;
        public string lx
        {
            get{ return _lx; }
            set{ _lx = value; }
        }        
		/// <summary>
		/// 积分 
		/// </summary>		
		private decimal? _jf= new decimal?(0);
        public decimal? jf
        {
            get{ return _jf; }
            set{ _jf = value; }
        }        
		/// <summary>
		/// 顺序 
		/// </summary>		
		private int? _rowidx= new int?(0);
        /// <summary>
        /// Sent as a 4-byte Integer parameter and loaded with int.Parse, so it holds only values in
        /// the int range.
        /// </summary>
        public int? rowidx
        {
            get{ return _rowidx; }
            set{ _rowidx = value; }
        }        
		/// <summary>
		/// 操作员 
		/// </summary>		
		private string _scripid;
        public string scripid
        {
            get{ return _scripid; }
            set{ _scripid = value; }
        }        
		/// <summary>
		/// 时间 
		/// </summary>		
		private DateTime? _sj;
        /// <summary>
        /// Nullable, unlike rq, so a NULL or empty sj column on load simply leaves it null on a
        /// fresh object; it is sent as a Date parameter like rq.
        /// </summary>
        public DateTime? sj
        {
            get{ return _sj; }
            set{ _sj = value; }
        }        
		/// <summary>
		/// 厂家 
		/// </summary>		
		private string _cmid;
        public string cmid
        {
            get{ return _cmid; }
            set{ _cmid = value; }
        }        
		/// <summary>
		/// 供应商 
		/// </summary>		
		private string _ysid;
        public string ysid
        {
            get{ return _ysid; }
            set{ _ysid = value; }
        }        
		/// <summary>
		/// 备注 
		/// </summary>		
		private string _bz;
        public string bz
        {
            get{ return _bz; }
            set{ _bz = value; }
        }        
		/// <summary>
		/// 折后价 
		/// </summary>		
		private decimal? _zhj= new decimal?(0);
        public decimal? zhj
        {
            get{ return _zhj; }
            set{ _zhj = value; }
        }        
		/// <summary>
		/// 条码* 
		/// </summary>		
		private string _gdstm;
        public string gdstm
        {
            get{ return _gdstm; }
            set{ _gdstm = value; }
        }        
		/// <summary>
		/// 流水号 
		/// </summary>		
		private int _lsh;
        /// <summary>
        /// The key that every lookup, Update and Delete match on. Add never writes it, and Update
        /// uses it only in the where clause, so changing it on a loaded object changes which row
        /// Update overwrites.
        /// </summary>
        public int lsh
        {
            get{ return _lsh; }
            set{ _lsh = value; }
        }        
		/// <summary>
		/// 能否积分 
		/// </summary>		
		private bool _canjf;
        /// <summary>
        /// Sent as a one-byte Boolean parameter; loading accepts "1" or any casing of "true" as
        /// true and any other non-empty text as false.
        /// </summary>
        public bool canjf
        {
            get{ return _canjf; }
            set{ _canjf = value; }
        }        
		/// <summary>
		/// 折扣率2 
		/// </summary>		
		private decimal? _zkl= new decimal?(0);
        public decimal? zkl
        {
            get{ return _zkl; }
            set{ _zkl = value; }
        }        
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public xs_ls(int lsh)
		{
			// Fills the new object straight from the stored row whose lsh equals the argument,
			// using the same query and per-column copy as GetModel. If no row matches,
			// construction still succeeds and every property keeps its initializer, so a caller
			// can tell a miss from a hit only by the properties, for example lsh staying 0 after
			// asking for a nonzero key.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select skjh,mbrid,dptid,yyyh,casherid,gdsid,rq,jyh,sl,lsj,zke,sjje,cb,ml,lx,jf,rowidx,scripid,sj,cmid,ysid,bz,zhj,gdstm,lsh,canjf,zkl ");
			strSql.Append(" FROM [xs_ls] ");
			strSql.Append(" where lsh=@lsh ");
						// OleDb binds parameters by position rather than by name, so this single
						// parameter fills the only placeholder; 4 is the byte size of an Integer.
						System.Data.OleDb.OleDbParameter[] parameters = {
					new System.Data.OleDb.OleDbParameter("@lsh", System.Data.OleDb.OleDbType.Integer,4)			};
			parameters[0].Value = lsh;
			
			// Only Tables[0] and only its first row are read, so if several rows ever shared an
			// lsh, only the first returned would be copied.
			System.Data.DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
								// A NULL column comes back as DBNull, whose ToString is the empty
								// string, so the != "" test is what skips NULLs. A skipped column
								// leaves its property unchanged, and an empty text column is
								// treated the same as NULL.
								if(ds.Tables[0].Rows[0]["skjh"]!=null && ds.Tables[0].Rows[0]["skjh"].ToString()!="")
				{
					skjh=ds.Tables[0].Rows[0]["skjh"].ToString();
				}
																if(ds.Tables[0].Rows[0]["mbrid"]!=null && ds.Tables[0].Rows[0]["mbrid"].ToString()!="")
				{
					mbrid=ds.Tables[0].Rows[0]["mbrid"].ToString();
				}
																if(ds.Tables[0].Rows[0]["dptid"]!=null && ds.Tables[0].Rows[0]["dptid"].ToString()!="")
				{
					dptid=ds.Tables[0].Rows[0]["dptid"].ToString();
				}
																if(ds.Tables[0].Rows[0]["yyyh"]!=null && ds.Tables[0].Rows[0]["yyyh"].ToString()!="")
				{
					yyyh=ds.Tables[0].Rows[0]["yyyh"].ToString();
				}
																if(ds.Tables[0].Rows[0]["casherid"]!=null && ds.Tables[0].Rows[0]["casherid"].ToString()!="")
				{
					casherid=ds.Tables[0].Rows[0]["casherid"].ToString();
				}
																if(ds.Tables[0].Rows[0]["gdsid"]!=null && ds.Tables[0].Rows[0]["gdsid"].ToString()!="")
				{
					gdsid=ds.Tables[0].Rows[0]["gdsid"].ToString();
				}
																if(ds.Tables[0].Rows[0]["rq"]!=null && ds.Tables[0].Rows[0]["rq"].ToString()!="")
				{
					// The value goes to text with ToString and back with DateTime.Parse, both in
					// the current culture, so the two steps agree on the date format.
					rq=DateTime.Parse(ds.Tables[0].Rows[0]["rq"].ToString());
				}
																if(ds.Tables[0].Rows[0]["jyh"]!=null && ds.Tables[0].Rows[0]["jyh"].ToString()!="")
				{
					jyh=ds.Tables[0].Rows[0]["jyh"].ToString();
				}
																if(ds.Tables[0].Rows[0]["sl"]!=null && ds.Tables[0].Rows[0]["sl"].ToString()!="")
				{
					// Decimal columns take the same text round trip: a stored 12.50 becomes the
					// text "12.50" and parses back to the decimal 12.50 with its two decimal
					// places kept.
					sl=decimal.Parse(ds.Tables[0].Rows[0]["sl"].ToString());
				}
																if(ds.Tables[0].Rows[0]["lsj"]!=null && ds.Tables[0].Rows[0]["lsj"].ToString()!="")
				{
					lsj=decimal.Parse(ds.Tables[0].Rows[0]["lsj"].ToString());
				}
																if(ds.Tables[0].Rows[0]["zke"]!=null && ds.Tables[0].Rows[0]["zke"].ToString()!="")
				{
					zke=decimal.Parse(ds.Tables[0].Rows[0]["zke"].ToString());
				}
																if(ds.Tables[0].Rows[0]["sjje"]!=null && ds.Tables[0].Rows[0]["sjje"].ToString()!="")
				{
					sjje=decimal.Parse(ds.Tables[0].Rows[0]["sjje"].ToString());
				}
																if(ds.Tables[0].Rows[0]["cb"]!=null && ds.Tables[0].Rows[0]["cb"].ToString()!="")
				{
					cb=decimal.Parse(ds.Tables[0].Rows[0]["cb"].ToString());
				}
																if(ds.Tables[0].Rows[0]["ml"]!=null && ds.Tables[0].Rows[0]["ml"].ToString()!="")
				{
					ml=decimal.Parse(ds.Tables[0].Rows[0]["ml"].ToString());
				}
																if(ds.Tables[0].Rows[0]["lx"]!=null && ds.Tables[0].Rows[0]["lx"].ToString()!="")
				{
					lx=ds.Tables[0].Rows[0]["lx"].ToString();
				}
																if(ds.Tables[0].Rows[0]["jf"]!=null && ds.Tables[0].Rows[0]["jf"].ToString()!="")
				{
					jf=decimal.Parse(ds.Tables[0].Rows[0]["jf"].ToString());
				}
																if(ds.Tables[0].Rows[0]["rowidx"]!=null && ds.Tables[0].Rows[0]["rowidx"].ToString()!="")
				{
					// int.Parse rejects text with a fraction, such as "3.0". A FormatException
					// here stops the load partway, and every property copied before this one keeps
					// its new value.
					rowidx=int.Parse(ds.Tables[0].Rows[0]["rowidx"].ToString());
				}
																if(ds.Tables[0].Rows[0]["scripid"]!=null && ds.Tables[0].Rows[0]["scripid"].ToString()!="")
				{
					scripid=ds.Tables[0].Rows[0]["scripid"].ToString();
				}
																if(ds.Tables[0].Rows[0]["sj"]!=null && ds.Tables[0].Rows[0]["sj"].ToString()!="")
				{
					sj=DateTime.Parse(ds.Tables[0].Rows[0]["sj"].ToString());
				}
																if(ds.Tables[0].Rows[0]["cmid"]!=null && ds.Tables[0].Rows[0]["cmid"].ToString()!="")
				{
					cmid=ds.Tables[0].Rows[0]["cmid"].ToString();
				}
																if(ds.Tables[0].Rows[0]["ysid"]!=null && ds.Tables[0].Rows[0]["ysid"].ToString()!="")
				{
					ysid=ds.Tables[0].Rows[0]["ysid"].ToString();
				}
																if(ds.Tables[0].Rows[0]["bz"]!=null && ds.Tables[0].Rows[0]["bz"].ToString()!="")
				{
					bz=ds.Tables[0].Rows[0]["bz"].ToString();
				}
																if(ds.Tables[0].Rows[0]["zhj"]!=null && ds.Tables[0].Rows[0]["zhj"].ToString()!="")
				{
					zhj=decimal.Parse(ds.Tables[0].Rows[0]["zhj"].ToString());
				}
																if(ds.Tables[0].Rows[0]["gdstm"]!=null && ds.Tables[0].Rows[0]["gdstm"].ToString()!="")
				{
					gdstm=ds.Tables[0].Rows[0]["gdstm"].ToString();
				}
																if(ds.Tables[0].Rows[0]["lsh"]!=null && ds.Tables[0].Rows[0]["lsh"].ToString()!="")
				{
					// this. is required because the parameter lsh hides the property; without it
					// the assignment would change only the parameter and the object's lsh would
					// stay as it was.
					this.lsh=int.Parse(ds.Tables[0].Rows[0]["lsh"].ToString());
				}
																if( ds.Tables[0].Rows[0]["canjf"]!=null && ds.Tables[0].Rows[0]["canjf"].ToString()!="")
				{
				// A Boolean column reads back as "True" or "False": ToLower turns "True" into
				// "true", so canjf becomes true, while "False" or "0" makes it false. An empty
				// value never reaches this test, so canjf keeps its previous value.
				if((ds.Tables[0].Rows[0]["canjf"].ToString()=="1")||(ds.Tables[0].Rows[0]["canjf"].ToString().ToLower()=="true"))
				{
					canjf=true;
				}
				else
				{
					canjf=false;
				}
				}
																if(ds.Tables[0].Rows[0]["zkl"]!=null && ds.Tables[0].Rows[0]["zkl"].ToString()!="")
				{
					zkl=decimal.Parse(ds.Tables[0].Rows[0]["zkl"].ToString());
				}
																
			}
		}
		
		
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int lsh)
		{
			// Counts the rows carrying the given lsh and leaves the yes-or-no decision from that
			// count to DbHelperOleDb.Exists; the argument is checked, not the object's own lsh.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [xs_ls]");
			strSql.Append(" where lsh=@lsh ");
						System.Data.OleDb.OleDbParameter[] parameters = {
					new System.Data.OleDb.OleDbParameter("@lsh", System.Data.OleDb.OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			// Inserts a new row from the current properties. The column list, the placeholder list
			// and the parameter array must keep the same order, because OleDb fills placeholders
			// by position and ignores the names; adding or moving one entry without the others
			// shifts every later value into the wrong column.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into [xs_ls] (");
			// lsh is not in this list, so the new row's lsh is not taken from this object, and Add
			// reads no key back; the object's lsh keeps its prior value.
			strSql.Append("skjh,mbrid,dptid,yyyh,casherid,gdsid,rq,jyh,sl,lsj,zke,sjje,cb,ml,lx,jf,rowidx,scripid,sj,cmid,ysid,bz,zhj,gdstm,canjf,zkl)");
			strSql.Append(" values (");
			strSql.Append("@skjh,@mbrid,@dptid,@yyyh,@casherid,@gdsid,@rq,@jyh,@sl,@lsj,@zke,@sjje,@cb,@ml,@lx,@jf,@rowidx,@scripid,@sj,@cmid,@ysid,@bz,@zhj,@gdstm,@canjf,@zkl)");
						// Text columns are declared as VarChar of 50, except bz at 100; decimals
						// carry no precision or scale here, so the values go out as the properties
						// hold them.
						System.Data.OleDb.OleDbParameter[] parameters = {
					new System.Data.OleDb.OleDbParameter("@skjh", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@mbrid", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@dptid", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@yyyh", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@casherid", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@gdsid", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@rq", System.Data.OleDb.OleDbType.Date),
					new System.Data.OleDb.OleDbParameter("@jyh", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@sl", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@lsj", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@zke", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@sjje", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@cb", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@ml", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@lx", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@jf", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@rowidx", System.Data.OleDb.OleDbType.Integer,4),
					new System.Data.OleDb.OleDbParameter("@scripid", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@sj", System.Data.OleDb.OleDbType.Date),
					new System.Data.OleDb.OleDbParameter("@cmid", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@ysid", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@bz", System.Data.OleDb.OleDbType.VarChar,100),
					new System.Data.OleDb.OleDbParameter("@zhj", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@gdstm", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@canjf", System.Data.OleDb.OleDbType.Boolean,1),
					new System.Data.OleDb.OleDbParameter("@zkl", System.Data.OleDb.OleDbType.Decimal)};
			// Indexes follow the placeholder order exactly: 0 is skjh, 6 is rq, 16 is rowidx, 24
			// is canjf and 25 is zkl.
			parameters[0].Value = skjh;
			parameters[1].Value = mbrid;
			parameters[2].Value = dptid;
			parameters[3].Value = yyyh;
			parameters[4].Value = casherid;
			parameters[5].Value = gdsid;
			parameters[6].Value = rq;
			parameters[7].Value = jyh;
			parameters[8].Value = sl;
			parameters[9].Value = lsj;
			parameters[10].Value = zke;
			parameters[11].Value = sjje;
			parameters[12].Value = cb;
			parameters[13].Value = ml;
			parameters[14].Value = lx;
			parameters[15].Value = jf;
			parameters[16].Value = rowidx;
			parameters[17].Value = scripid;
			parameters[18].Value = sj;
			parameters[19].Value = cmid;
			parameters[20].Value = ysid;
			parameters[21].Value = bz;
			parameters[22].Value = zhj;
			parameters[23].Value = gdstm;
			parameters[24].Value = canjf;
			parameters[25].Value = zkl;

			// Add returns nothing and ignores the row count that ExecuteSql returns.
			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
			// Overwrites every column except lsh with the current property values, including nulls
			// and the zero defaults. A partly filled object therefore replaces stored values with
			// those defaults, and loading the row first with GetModel keeps the fields the caller
			// does not touch.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update [xs_ls] set ");
			strSql.Append("skjh=@skjh,");
			strSql.Append("mbrid=@mbrid,");
			strSql.Append("dptid=@dptid,");
			strSql.Append("yyyh=@yyyh,");
			strSql.Append("casherid=@casherid,");
			strSql.Append("gdsid=@gdsid,");
			strSql.Append("rq=@rq,");
			strSql.Append("jyh=@jyh,");
			strSql.Append("sl=@sl,");
			strSql.Append("lsj=@lsj,");
			strSql.Append("zke=@zke,");
			strSql.Append("sjje=@sjje,");
			strSql.Append("cb=@cb,");
			strSql.Append("ml=@ml,");
			strSql.Append("lx=@lx,");
			strSql.Append("jf=@jf,");
			strSql.Append("rowidx=@rowidx,");
			strSql.Append("scripid=@scripid,");
			strSql.Append("sj=@sj,");
			strSql.Append("cmid=@cmid,");
			strSql.Append("ysid=@ysid,");
			strSql.Append("bz=@bz,");
			strSql.Append("zhj=@zhj,");
			strSql.Append("gdstm=@gdstm,");
			strSql.Append("canjf=@canjf,");
			strSql.Append("zkl=@zkl");
			strSql.Append(" where lsh=@lsh ");
						// @lsh is last because its placeholder in the where clause follows the 26
						// set placeholders; with positional binding it must stay at index 26.
						System.Data.OleDb.OleDbParameter[] parameters = {
					new System.Data.OleDb.OleDbParameter("@skjh", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@mbrid", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@dptid", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@yyyh", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@casherid", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@gdsid", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@rq", System.Data.OleDb.OleDbType.Date),
					new System.Data.OleDb.OleDbParameter("@jyh", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@sl", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@lsj", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@zke", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@sjje", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@cb", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@ml", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@lx", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@jf", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@rowidx", System.Data.OleDb.OleDbType.Integer,4),
					new System.Data.OleDb.OleDbParameter("@scripid", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@sj", System.Data.OleDb.OleDbType.Date),
					new System.Data.OleDb.OleDbParameter("@cmid", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@ysid", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@bz", System.Data.OleDb.OleDbType.VarChar,100),
					new System.Data.OleDb.OleDbParameter("@zhj", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@gdstm", System.Data.OleDb.OleDbType.VarChar,50),
					new System.Data.OleDb.OleDbParameter("@canjf", System.Data.OleDb.OleDbType.Boolean,1),
					new System.Data.OleDb.OleDbParameter("@zkl", System.Data.OleDb.OleDbType.Decimal),
					new System.Data.OleDb.OleDbParameter("@lsh", System.Data.OleDb.OleDbType.Integer,4)};
			parameters[0].Value = skjh;
			parameters[1].Value = mbrid;
			parameters[2].Value = dptid;
			parameters[3].Value = yyyh;
			parameters[4].Value = casherid;
			parameters[5].Value = gdsid;
			parameters[6].Value = rq;
			parameters[7].Value = jyh;
			parameters[8].Value = sl;
			parameters[9].Value = lsj;
			parameters[10].Value = zke;
			parameters[11].Value = sjje;
			parameters[12].Value = cb;
			parameters[13].Value = ml;
			parameters[14].Value = lx;
			parameters[15].Value = jf;
			parameters[16].Value = rowidx;
			parameters[17].Value = scripid;
			parameters[18].Value = sj;
			parameters[19].Value = cmid;
			parameters[20].Value = ysid;
			parameters[21].Value = bz;
			parameters[22].Value = zhj;
			parameters[23].Value = gdstm;
			parameters[24].Value = canjf;
			parameters[25].Value = zkl;
			parameters[26].Value = lsh;

			// A positive row count means the keyed row was found and rewritten. An lsh that
			// matches no row gives 0 and false, and no new row is created.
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
		public bool Delete(int lsh)
		{
			
			// Removes rows by the argument, not by the object's lsh, and leaves the object's
			// properties as they were. It returns true when at least one row was deleted and false
			// when nothing matched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from [xs_ls] ");
			strSql.Append(" where lsh=@lsh ");
						System.Data.OleDb.OleDbParameter[] parameters = {
					new System.Data.OleDb.OleDbParameter("@lsh", System.Data.OleDb.OleDbType.Integer,4)			};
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
		
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public void GetModel(int lsh)
		{
			
			// Runs the same select and per-column copy as the int constructor, but on an existing
			// instance. Properties whose columns are NULL or empty keep their values from before
			// the call, so reusing one instance for another lsh can mix values from two rows, and
			// a miss leaves the object entirely unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select skjh,mbrid,dptid,yyyh,casherid,gdsid,rq,jyh,sl,lsj,zke,sjje,cb,ml,lx,jf,rowidx,scripid,sj,cmid,ysid,bz,zhj,gdstm,lsh,canjf,zkl ");
			strSql.Append(" FROM [xs_ls] ");
			strSql.Append(" where lsh=@lsh ");
						System.Data.OleDb.OleDbParameter[] parameters = {
					new System.Data.OleDb.OleDbParameter("@lsh", System.Data.OleDb.OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			System.Data.DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
								if(ds.Tables[0].Rows[0]["skjh"]!=null && ds.Tables[0].Rows[0]["skjh"].ToString()!="")
				{
					skjh=ds.Tables[0].Rows[0]["skjh"].ToString();
				}
																if(ds.Tables[0].Rows[0]["mbrid"]!=null && ds.Tables[0].Rows[0]["mbrid"].ToString()!="")
				{
					mbrid=ds.Tables[0].Rows[0]["mbrid"].ToString();
				}
																if(ds.Tables[0].Rows[0]["dptid"]!=null && ds.Tables[0].Rows[0]["dptid"].ToString()!="")
				{
					dptid=ds.Tables[0].Rows[0]["dptid"].ToString();
				}
																if(ds.Tables[0].Rows[0]["yyyh"]!=null && ds.Tables[0].Rows[0]["yyyh"].ToString()!="")
				{
					yyyh=ds.Tables[0].Rows[0]["yyyh"].ToString();
				}
																if(ds.Tables[0].Rows[0]["casherid"]!=null && ds.Tables[0].Rows[0]["casherid"].ToString()!="")
				{
					casherid=ds.Tables[0].Rows[0]["casherid"].ToString();
				}
																if(ds.Tables[0].Rows[0]["gdsid"]!=null && ds.Tables[0].Rows[0]["gdsid"].ToString()!="")
				{
					gdsid=ds.Tables[0].Rows[0]["gdsid"].ToString();
				}
																if(ds.Tables[0].Rows[0]["rq"]!=null && ds.Tables[0].Rows[0]["rq"].ToString()!="")
				{
					rq=DateTime.Parse(ds.Tables[0].Rows[0]["rq"].ToString());
				}
																if(ds.Tables[0].Rows[0]["jyh"]!=null && ds.Tables[0].Rows[0]["jyh"].ToString()!="")
				{
					jyh=ds.Tables[0].Rows[0]["jyh"].ToString();
				}
																if(ds.Tables[0].Rows[0]["sl"]!=null && ds.Tables[0].Rows[0]["sl"].ToString()!="")
				{
					sl=decimal.Parse(ds.Tables[0].Rows[0]["sl"].ToString());
				}
																if(ds.Tables[0].Rows[0]["lsj"]!=null && ds.Tables[0].Rows[0]["lsj"].ToString()!="")
				{
					lsj=decimal.Parse(ds.Tables[0].Rows[0]["lsj"].ToString());
				}
																if(ds.Tables[0].Rows[0]["zke"]!=null && ds.Tables[0].Rows[0]["zke"].ToString()!="")
				{
					zke=decimal.Parse(ds.Tables[0].Rows[0]["zke"].ToString());
				}
																if(ds.Tables[0].Rows[0]["sjje"]!=null && ds.Tables[0].Rows[0]["sjje"].ToString()!="")
				{
					sjje=decimal.Parse(ds.Tables[0].Rows[0]["sjje"].ToString());
				}
																if(ds.Tables[0].Rows[0]["cb"]!=null && ds.Tables[0].Rows[0]["cb"].ToString()!="")
				{
					cb=decimal.Parse(ds.Tables[0].Rows[0]["cb"].ToString());
				}
																if(ds.Tables[0].Rows[0]["ml"]!=null && ds.Tables[0].Rows[0]["ml"].ToString()!="")
				{
					ml=decimal.Parse(ds.Tables[0].Rows[0]["ml"].ToString());
				}
																if(ds.Tables[0].Rows[0]["lx"]!=null && ds.Tables[0].Rows[0]["lx"].ToString()!="")
				{
					lx=ds.Tables[0].Rows[0]["lx"].ToString();
				}
																if(ds.Tables[0].Rows[0]["jf"]!=null && ds.Tables[0].Rows[0]["jf"].ToString()!="")
				{
					jf=decimal.Parse(ds.Tables[0].Rows[0]["jf"].ToString());
				}
																if(ds.Tables[0].Rows[0]["rowidx"]!=null && ds.Tables[0].Rows[0]["rowidx"].ToString()!="")
				{
					rowidx=int.Parse(ds.Tables[0].Rows[0]["rowidx"].ToString());
				}
																if(ds.Tables[0].Rows[0]["scripid"]!=null && ds.Tables[0].Rows[0]["scripid"].ToString()!="")
				{
					scripid=ds.Tables[0].Rows[0]["scripid"].ToString();
				}
																if(ds.Tables[0].Rows[0]["sj"]!=null && ds.Tables[0].Rows[0]["sj"].ToString()!="")
				{
					sj=DateTime.Parse(ds.Tables[0].Rows[0]["sj"].ToString());
				}
																if(ds.Tables[0].Rows[0]["cmid"]!=null && ds.Tables[0].Rows[0]["cmid"].ToString()!="")
				{
					cmid=ds.Tables[0].Rows[0]["cmid"].ToString();
				}
																if(ds.Tables[0].Rows[0]["ysid"]!=null && ds.Tables[0].Rows[0]["ysid"].ToString()!="")
				{
					ysid=ds.Tables[0].Rows[0]["ysid"].ToString();
				}
																if(ds.Tables[0].Rows[0]["bz"]!=null && ds.Tables[0].Rows[0]["bz"].ToString()!="")
				{
					bz=ds.Tables[0].Rows[0]["bz"].ToString();
				}
																if(ds.Tables[0].Rows[0]["zhj"]!=null && ds.Tables[0].Rows[0]["zhj"].ToString()!="")
				{
					zhj=decimal.Parse(ds.Tables[0].Rows[0]["zhj"].ToString());
				}
																if(ds.Tables[0].Rows[0]["gdstm"]!=null && ds.Tables[0].Rows[0]["gdstm"].ToString()!="")
				{
					gdstm=ds.Tables[0].Rows[0]["gdstm"].ToString();
				}
																if(ds.Tables[0].Rows[0]["lsh"]!=null && ds.Tables[0].Rows[0]["lsh"].ToString()!="")
				{
					// As in the constructor, this. separates the property from the lsh parameter.
					this.lsh=int.Parse(ds.Tables[0].Rows[0]["lsh"].ToString());
				}
																if( ds.Tables[0].Rows[0]["canjf"]!=null && ds.Tables[0].Rows[0]["canjf"].ToString()!="")
				{
				if((ds.Tables[0].Rows[0]["canjf"].ToString()=="1")||(ds.Tables[0].Rows[0]["canjf"].ToString().ToLower()=="true"))
				{
					canjf=true;
				}
				else
				{
					canjf=false;
				}
				}
																if(ds.Tables[0].Rows[0]["zkl"]!=null && ds.Tables[0].Rows[0]["zkl"].ToString()!="")
				{
					zkl=decimal.Parse(ds.Tables[0].Rows[0]["zkl"].ToString());
				}
														
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns every column of the matching rows, in the table's own column order, as a
			// DataSet; unlike the other methods it reads nothing from the object and leaves it
			// unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM [xs_ls] ");
			// strWhere must not be null, since Trim is called on it. Empty or whitespace-only text
			// adds no where clause, so every row comes back.
			if(strWhere.Trim()!="")
			{
				// The caller's text becomes the condition verbatim, without parameters; "jyh='A1'"
				// yields "select *  FROM [xs_ls]  where jyh='A1'".
				strSql.Append(" where "+strWhere);
			}
			// Uses the Query overload without parameters, because the condition is already part of
			// the SQL text.
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
