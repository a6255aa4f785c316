/*
 * Maps one row of the dj_stock table to an object and reads and writes that row through
 * DbHelperOleDb using parameterized OLE DB commands, with lsh as the row key. The lsh constructor
 * fills the fields by calling GetModel, and Save calls Exists to choose between Update and Add.
 * Add leaves lsh out of the insert and then reads it back with select @@IDENTITY, so the database
 * supplies the key. The two GetList overloads return whole DataSets and append caller-supplied
 * text directly into the SQL.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
namespace IxmeZa
{
	/// <summary>
	/// 实体类dj_stock 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class dj_stock
	{
		/// <summary>
		/// Leaves every field at its default (null strings, zero decimals, DateTime.MinValue) until
		/// properties are set or GetModel runs.
		/// </summary>
		public dj_stock()
		{}
		public dj_stock(string lsh)
		{
			// If no row matches, GetModel changes nothing, so the object keeps the defaults of the
			// empty constructor.
			GetModel(lsh);
		}
		#region Model
		/// <summary>
		/// Backing fields for the properties below. Each one maps to the dj_stock column of the
		/// same name, and all of them are shared state read by Add, Update and Delete().
		/// </summary>
		private string _dptid;
		private string _gdsid;
		private string _providerid;
		private DateTime _rq;
		private string _scripid;
		private decimal _sl;
		private decimal _jj;
		private decimal _sj;
		private string _userid;
		private string _shzt;
		private string _lsh;
		private string _ddpzh;
		private string _bz;
		private string _gdstm;
		private DateTime _checkrq;
		private string _checkid;
		private string _ysid;
		private string _cmid;
		public string dptid
		{
			set{ _dptid=value;}
			get{return _dptid;}
		}
		/// <summary>
		/// 货号
		/// </summary>
		public string gdsid
		{
			set{ _gdsid=value;}
			get{return _gdsid;}
		}
		/// <summary>
		/// 供应商号
		/// </summary>
		public string providerid
		{
			set{ _providerid=value;}
			get{return _providerid;}
		}
		/// <summary>
		/// 入库日期
		/// </summary>
		public DateTime rq
		{
			set{ _rq=value;}
			get{return _rq;}
		}
		/// <summary>
		/// 收银员代号
		/// </summary>
		public string scripid
		{
			set{ _scripid=value;}
			get{return _scripid;}
		}
		/// <summary>
		/// 数量
		/// </summary>
		public decimal sl
		{
			set{ _sl=value;}
			get{return _sl;}
		}
		/// <summary>
		/// 进价
		/// </summary>
		public decimal jj
		{
			set{ _jj=value;}
			get{return _jj;}
		}
		/// <summary>
		/// 售价
		/// </summary>
		public decimal sj
		{
			set{ _sj=value;}
			get{return _sj;}
		}
		/// <summary>
		/// 操作员代号
		/// </summary>
		public string userid
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		/// <summary>
		/// 审核关键字
		/// </summary>
		public string shzt
		{
			set{ _shzt=value;}
			get{return _shzt;}
		}
		/// <summary>
		/// 流水号
		/// </summary>
		public string lsh
		{
			// Set by GetModel from the loaded row and by Add from @@IDENTITY. Update and the
			// parameterless Delete both target the row whose key matches this value.
			set{ _lsh=value;}
			get{return _lsh;}
		}
		/// <summary>
		/// 单据凭证号
		/// </summary>
		public string ddpzh
		{
			set{ _ddpzh=value;}
			get{return _ddpzh;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string bz
		{
			set{ _bz=value;}
			get{return _bz;}
		}
		/// <summary>
		/// 商品条码
		/// </summary>
		public string gdstm
		{
			set{ _gdstm=value;}
			get{return _gdstm;}
		}
		/// <summary>
		/// 核对日期
		/// </summary>
		public DateTime checkrq
		{
			set{ _checkrq=value;}
			get{return _checkrq;}
		}
		/// <summary>
		/// 核对人
		/// </summary>
		public string checkid
		{
			set{ _checkid=value;}
			get{return _checkid;}
		}
		/// <summary>
		/// 业务员代号
		/// </summary>
		public string ysid
		{
			set{ _ysid=value;}
			get{return _ysid;}
		}
		/// <summary>
		/// 采购员代号
		/// </summary>
		public string cmid
		{
			set{ _cmid=value;}
			get{return _cmid;}
		}
		#endregion Model

		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string lsh)
		{
			// Builds a count(1) query for the given key and lets DbHelperOleDb.Exists turn the
			// result into a bool. Save relies on this answer to pick Update or Add.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from dj_stock");
			strSql.Append(" where ");
			strSql.Append(" lsh = @lsh  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.VarChar,50)			};
			parameters[0].Value = lsh;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			// Inserts every column except lsh, so the new key comes from the database rather than
			// from this object.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into dj_stock(");
			strSql.Append("dptid,gdsid,providerid,rq,scripid,sl,jj,sj,userid,shzt,ddpzh,bz,gdstm,checkrq,checkid,ysid,cmid)");
			strSql.Append(" values (");
			strSql.Append("@dptid,@gdsid,@providerid,@rq,@scripid,@sl,@jj,@sj,@userid,@shzt,@ddpzh,@bz,@gdstm,@checkrq,@checkid,@ysid,@cmid)");
			// OLE DB binds parameters by position, not by name, so this array must keep the same
			// order as the placeholders in the values list above.
			OleDbParameter[] parameters = {
					new OleDbParameter("@dptid", OleDbType.VarChar,6),
					new OleDbParameter("@gdsid", OleDbType.VarChar,50),
					new OleDbParameter("@providerid", OleDbType.VarChar,50),
					new OleDbParameter("@rq", OleDbType.Date),
					new OleDbParameter("@scripid", OleDbType.VarChar,50),
					new OleDbParameter("@sl", OleDbType.Decimal),
					new OleDbParameter("@jj", OleDbType.Decimal),
					new OleDbParameter("@sj", OleDbType.Decimal),
					new OleDbParameter("@userid", OleDbType.VarChar,8),
					new OleDbParameter("@shzt", OleDbType.VarChar,4),
					new OleDbParameter("@ddpzh", OleDbType.VarChar,15),
					new OleDbParameter("@bz", OleDbType.VarChar,100),
					new OleDbParameter("@gdstm", OleDbType.VarChar,15),
					new OleDbParameter("@checkrq", OleDbType.Date),
					new OleDbParameter("@checkid", OleDbType.VarChar,10),
					new OleDbParameter("@ysid", OleDbType.VarChar,50),
					new OleDbParameter("@cmid", OleDbType.VarChar,50)};
			// gdsid, providerid and rq are marked non-nullable and the rest nullable. The lengths
			// declared in the array limit each text value, for example 6 for dptid and 4 for shzt.
			parameters[0].Value = dptid;
			parameters[0].IsNullable = true;
			parameters[1].Value = gdsid;
			parameters[1].IsNullable = false;
			parameters[2].Value = providerid;
			parameters[2].IsNullable = false;
			parameters[3].Value = rq;
			parameters[3].IsNullable = false;
			parameters[4].Value = scripid;
			parameters[4].IsNullable = true;
			parameters[5].Value = sl;
			parameters[5].IsNullable = true;
			parameters[6].Value = jj;
			parameters[6].IsNullable = true;
			parameters[7].Value = sj;
			parameters[7].IsNullable = true;
			parameters[8].Value = userid;
			parameters[8].IsNullable = true;
			parameters[9].Value = shzt;
			parameters[9].IsNullable = true;
			parameters[10].Value = ddpzh;
			parameters[10].IsNullable = true;
			parameters[11].Value = bz;
			parameters[11].IsNullable = true;
			parameters[12].Value = gdstm;
			parameters[12].IsNullable = true;
			parameters[13].Value = checkrq;
			parameters[13].IsNullable = true;
			parameters[14].Value = checkid;
			parameters[14].IsNullable = true;
			parameters[15].Value = ysid;
			parameters[15].IsNullable = true;
			parameters[16].Value = cmid;
			parameters[16].IsNullable = true;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// Reads the generated key back and stores it in lsh, so after Save inserts a row, a
			// later Save or Update on this object targets that new row.
			lsh = DbHelperOleDb.GetSingle("select @@IDENTITY").ToString();
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
			// Rewrites every column from the current property values, so any property left unset
			// overwrites the stored value with its default.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update dj_stock set ");
			strSql.Append("dptid = @dptid , ");
			strSql.Append("gdsid = @gdsid , ");
			strSql.Append("providerid = @providerid , ");
			strSql.Append("rq = @rq , ");
			strSql.Append("scripid = @scripid , ");
			strSql.Append("sl = @sl , ");
			strSql.Append("jj = @jj , ");
			strSql.Append("sj = @sj , ");
			strSql.Append("userid = @userid , ");
			strSql.Append("shzt = @shzt , ");
			strSql.Append("ddpzh = @ddpzh , ");
			strSql.Append("bz = @bz , ");
			strSql.Append("gdstm = @gdstm , ");
			strSql.Append("checkrq = @checkrq , ");
			strSql.Append("checkid = @checkid , ");
			strSql.Append("ysid = @ysid , ");
			strSql.Append("cmid = @cmid  ");
			strSql.Append(" where lsh=@lsh ");
			// lsh is last because its placeholder comes last in the SQL, after the where. With
			// positional binding, moving it would shift every value by one.
			OleDbParameter[] parameters = {
					new OleDbParameter("@dptid", OleDbType.VarChar,6),
					new OleDbParameter("@gdsid", OleDbType.VarChar,50),
					new OleDbParameter("@providerid", OleDbType.VarChar,50),
					new OleDbParameter("@rq", OleDbType.Date),
					new OleDbParameter("@scripid", OleDbType.VarChar,50),
					new OleDbParameter("@sl", OleDbType.Decimal),
					new OleDbParameter("@jj", OleDbType.Decimal),
					new OleDbParameter("@sj", OleDbType.Decimal),
					new OleDbParameter("@userid", OleDbType.VarChar,8),
					new OleDbParameter("@shzt", OleDbType.VarChar,4),
					new OleDbParameter("@ddpzh", OleDbType.VarChar,15),
					new OleDbParameter("@bz", OleDbType.VarChar,100),
					new OleDbParameter("@gdstm", OleDbType.VarChar,15),
					new OleDbParameter("@checkrq", OleDbType.Date),
					new OleDbParameter("@checkid", OleDbType.VarChar,10),
					new OleDbParameter("@ysid", OleDbType.VarChar,50),
					new OleDbParameter("@cmid", OleDbType.VarChar,50),
					new OleDbParameter("@lsh", OleDbType.VarChar,50)};
			parameters[0].Value = dptid;
			parameters[0].IsNullable = true;
			parameters[1].Value = gdsid;
			parameters[1].IsNullable = false;
			parameters[2].Value = providerid;
			parameters[2].IsNullable = false;
			parameters[3].Value = rq;
			parameters[3].IsNullable = false;
			parameters[4].Value = scripid;
			parameters[4].IsNullable = true;
			parameters[5].Value = sl;
			parameters[5].IsNullable = true;
			parameters[6].Value = jj;
			parameters[6].IsNullable = true;
			parameters[7].Value = sj;
			parameters[7].IsNullable = true;
			parameters[8].Value = userid;
			parameters[8].IsNullable = true;
			parameters[9].Value = shzt;
			parameters[9].IsNullable = true;
			parameters[10].Value = ddpzh;
			parameters[10].IsNullable = true;
			parameters[11].Value = bz;
			parameters[11].IsNullable = true;
			parameters[12].Value = gdstm;
			parameters[12].IsNullable = true;
			parameters[13].Value = checkrq;
			parameters[13].IsNullable = true;
			parameters[14].Value = checkid;
			parameters[14].IsNullable = true;
			parameters[15].Value = ysid;
			parameters[15].IsNullable = true;
			parameters[16].Value = cmid;
			parameters[16].IsNullable = true;
			parameters[17].Value = lsh;

			// Returns true when at least one row was changed and false when no row has this lsh.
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
		public bool Delete(string lsh)
		{
			
			// Deletes by the argument, which shadows the lsh property, so this object's own key is
			// not used here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from dj_stock ");
			strSql.Append(" where lsh=@lsh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.VarChar,50)			};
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
		public void GetModel(string lsh)
		{
			
			// Loads only the first matching row into this object's properties. Nothing is
			// returned, and nothing is cleared when there is no match.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select dptid, gdsid, providerid, rq, scripid, sl, jj, sj, userid, shzt, lsh, ddpzh, bz, gdstm, checkrq, checkid, ysid, cmid  ");
			strSql.Append("  from dj_stock ");
			strSql.Append(" where lsh=@lsh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.VarChar,50)			};
			parameters[0].Value = lsh;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			// Each column is converted with ToString, so a DBNull string column becomes an empty
			// string rather than null.
			if(ds.Tables[0].Rows.Count>0)
			{
				dptid=ds.Tables[0].Rows[0]["dptid"].ToString();
				gdsid=ds.Tables[0].Rows[0]["gdsid"].ToString();
				providerid=ds.Tables[0].Rows[0]["providerid"].ToString();
				// Dates and decimals are parsed only when the text is non-empty. For a null
				// column, the property keeps whatever value it had before this call.
				if(ds.Tables[0].Rows[0]["rq"].ToString()!="")
				{
					rq=DateTime.Parse(ds.Tables[0].Rows[0]["rq"].ToString());
				}
				scripid=ds.Tables[0].Rows[0]["scripid"].ToString();
				if(ds.Tables[0].Rows[0]["sl"].ToString()!="")
				{
					sl=decimal.Parse(ds.Tables[0].Rows[0]["sl"].ToString());
				}
				if(ds.Tables[0].Rows[0]["jj"].ToString()!="")
				{
					jj=decimal.Parse(ds.Tables[0].Rows[0]["jj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["sj"].ToString()!="")
				{
					sj=decimal.Parse(ds.Tables[0].Rows[0]["sj"].ToString());
				}
				userid=ds.Tables[0].Rows[0]["userid"].ToString();
				shzt=ds.Tables[0].Rows[0]["shzt"].ToString();
				// this. is needed because the parameter named lsh hides the property. The key is
				// copied back as stored in the row.
				this.lsh=ds.Tables[0].Rows[0]["lsh"].ToString();
				ddpzh=ds.Tables[0].Rows[0]["ddpzh"].ToString();
				bz=ds.Tables[0].Rows[0]["bz"].ToString();
				gdstm=ds.Tables[0].Rows[0]["gdstm"].ToString();
				if(ds.Tables[0].Rows[0]["checkrq"].ToString()!="")
				{
					checkrq=DateTime.Parse(ds.Tables[0].Rows[0]["checkrq"].ToString());
				}
				checkid=ds.Tables[0].Rows[0]["checkid"].ToString();
				ysid=ds.Tables[0].Rows[0]["ysid"].ToString();
				cmid=ds.Tables[0].Rows[0]["cmid"].ToString();
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns all columns. If strWhere is empty or whitespace, every row is returned, and
			// if it is null, Trim throws.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM dj_stock ");
			if(strWhere.Trim()!="")
			{
				// strWhere is appended as raw SQL text after " where ", with no parameters.
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// A Top of zero or less adds no TOP clause. For example, Top=10, strWhere="shzt='1'"
			// and filedOrder="rq desc" give "select  top 10 *  FROM dj_stock  where shzt='1' order
			// by rq desc".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM dj_stock ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// order by is always appended, so filedOrder must name at least one column or the
			// statement ends in a bare "order by".
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 保存一条数据
		/// </summary>
		public void Save()
		{
			// If no row has this lsh, Add runs and lsh is replaced by the new identity. Otherwise
			// Update rewrites the existing row, and its bool result is discarded.
			if (this.Exists(this.lsh))
			{
				this.Update();
			}
			else
			{
				this.Add();
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete()
		{
			
			// Same as Delete(string) but uses this object's lsh, for example one loaded by
			// GetModel or assigned by Add.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from dj_stock ");
			strSql.Append(" where lsh=@lsh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.VarChar,50)			};
			parameters[0].Value = lsh;

			// Returns false when no row was removed, such as when lsh is null or the row is
			// already gone.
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


		#endregion  BasicMethod
	}
} 
