/*
 * Maps one row of the base_prv table, keyed by providerid, onto an object with one property per
 * column, and reads and writes that row through DbHelperOleDb. GetModel, which the one-argument
 * constructor also runs, copies the first matching row into the properties. Add, Update and Save
 * send the current property values back, and Save chooses Update when Exists finds the key and Add
 * otherwise. The Delete overloads remove either a given key or the object's own key, and the
 * GetList overloads return DataSets of whole rows filtered by WHERE text from the caller. Null
 * string properties reach the database as empty strings because DbHelperOleDb's preparation step
 * replaces null VarChar values.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using IxmeZa;
namespace IxmeZa
{
	/// <summary>
	/// 数据访问类:base_prv
	/// </summary>
	public class base_prv
	{
		#region  字段定义
		private string _providerid;
		private string _providermc;
		private string _jyaddress;
		private string _mailnum;
		private string _tel;
		private string _fax;
		private string _manager;
		private string _corptype;
		private string _taxid;
		private string _khh;
		private string _bankid;
		private string _kbadress;
		private string _qy;
		private string _fktj;
		/// <summary>
		/// The three numeric fields start at zero, and GetModel overwrites them only when the
		/// column text is not empty, so a NULL column keeps zero or whatever value was already set.
		/// </summary>
		private decimal _xyed=0;
		private int _jzzq=0;
		private int _jzrq=0;
		private string _pjm;
		private string _mobiletel;
		#endregion

		#region  构造函数
		/// <summary>
		/// 构造函数无参数
		/// </summary>
		public base_prv()
		{}
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="providerid"></param>
        public base_prv(string providerid)
        {
            // Loads the row for this id; when no row matches, every property keeps its default,
            // null for strings and zero for numbers, and providerid itself stays null.
            GetModel(providerid);
        }
		#endregion

		#region  属性定义
		public string providerid
		{
			set{ _providerid=value;}
			get{return _providerid;}
		}
		public string providermc
		{
			set{ _providermc=value;}
			get{return _providermc;}
		}
		/// <summary>
		/// 经营地点
		/// </summary>
		public string jyaddress
		{
			set{ _jyaddress=value;}
			get{return _jyaddress;}
		}
		/// <summary>
		/// 邮编
		/// </summary>
		public string mailnum
		{
			set{ _mailnum=value;}
			get{return _mailnum;}
		}
		public string tel
		{
			set{ _tel=value;}
			get{return _tel;}
		}
		public string fax
		{
			set{ _fax=value;}
			get{return _fax;}
		}
		public string manager
		{
			set{ _manager=value;}
			get{return _manager;}
		}
		public string corptype
		{
			set{ _corptype=value;}
			get{return _corptype;}
		}
		public string taxid
		{
			set{ _taxid=value;}
			get{return _taxid;}
		}
		public string khh
		{
			set{ _khh=value;}
			get{return _khh;}
		}
		public string bankid
		{
			set{ _bankid=value;}
			get{return _bankid;}
		}
		public string kbadress
		{
			set{ _kbadress=value;}
			get{return _kbadress;}
		}
		public string qy
		{
			set{ _qy=value;}
			get{return _qy;}
		}
		public string fktj
		{
			set{ _fktj=value;}
			get{return _fktj;}
		}
		public decimal xyed
		{
			set{ _xyed=value;}
			get{return _xyed;}
		}
		/// <summary>
		/// 结帐周期
		/// </summary>
		public int jzzq
		{
			set{ _jzzq=value;}
			get{return _jzzq;}
		}
		/// <summary>
		/// 对账日期
		/// </summary>
		public int jzrq
		{
			set{ _jzrq=value;}
			get{return _jzrq;}
		}
		public string pjm
		{
			set{ _pjm=value;}
			get{return _pjm;}
		}
		public string mobiletel
		{
			set{ _mobiletel=value;}
			get{return _mobiletel;}
		}
		#endregion

		#region  方法定义
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string providerid)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from base_prv");
			strSql.Append(" where ");
			strSql.Append(" providerid = @providerid  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@providerid", OleDbType.VarChar,6)			};
			// Wherever providerid is bound in this class, it is declared as VarChar of size 6.
			parameters[0].Value = providerid;

			// count(1) returns 0 when the key is absent, so DbHelperOleDb.Exists gives false; one
			// or more matching rows gives true.
			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into base_prv(");
			strSql.Append("providerid,providermc,jyaddress,mailnum,tel,fax,manager,corptype,taxid,khh,bankid,kbadress,qy,fktj,xyed,jzzq,jzrq,pjm,mobiletel");
			strSql.Append(") values (");
			strSql.Append("@providerid,@providermc,@jyaddress,@mailnum,@tel,@fax,@manager,@corptype,@taxid,@khh,@bankid,@kbadress,@qy,@fktj,@xyed,@jzzq,@jzrq,@pjm,@mobiletel");
			strSql.Append(") ");

			// OleDb binds parameters by position, so this array must list the parameters in the
			// same order as the placeholders in the values list. Adding a column means adding it
			// to the column list, the values list, this array and the assignments below, all at
			// the same index.
			OleDbParameter[] parameters = {
					new OleDbParameter("@providerid", OleDbType.VarChar,6),
					new OleDbParameter("@providermc", OleDbType.VarChar,30),
					new OleDbParameter("@jyaddress", OleDbType.VarChar,30),
					new OleDbParameter("@mailnum", OleDbType.VarChar,6),
					new OleDbParameter("@tel", OleDbType.VarChar,30),
					new OleDbParameter("@fax", OleDbType.VarChar,20),
					new OleDbParameter("@manager", OleDbType.VarChar,8),
					new OleDbParameter("@corptype", OleDbType.VarChar,4),
					new OleDbParameter("@taxid", OleDbType.VarChar,15),
					new OleDbParameter("@khh", OleDbType.VarChar,20),
					new OleDbParameter("@bankid", OleDbType.VarChar,20),
					new OleDbParameter("@kbadress", OleDbType.VarChar,30),
					new OleDbParameter("@qy", OleDbType.VarChar,10),
					new OleDbParameter("@fktj", OleDbType.VarChar,10),
					new OleDbParameter("@xyed", OleDbType.Decimal),
					new OleDbParameter("@jzzq", OleDbType.Integer,4),
					new OleDbParameter("@jzrq", OleDbType.Integer,4),
					new OleDbParameter("@pjm", OleDbType.VarChar,20),
					new OleDbParameter("@mobiletel", OleDbType.VarChar,50)};
			// Each index takes the property of the column at the same position, e.g. index 14
			// carries xyed as a Decimal, and 15 and 16 carry the two Integer fields.
			parameters[0].Value = providerid;
			parameters[1].Value = providermc;
			parameters[2].Value = jyaddress;
			parameters[3].Value = mailnum;
			parameters[4].Value = tel;
			parameters[5].Value = fax;
			parameters[6].Value = manager;
			parameters[7].Value = corptype;
			parameters[8].Value = taxid;
			parameters[9].Value = khh;
			parameters[10].Value = bankid;
			parameters[11].Value = kbadress;
			parameters[12].Value = qy;
			parameters[13].Value = fktj;
			parameters[14].Value = xyed;
			parameters[15].Value = jzzq;
			parameters[16].Value = jzrq;
			parameters[17].Value = pjm;
			parameters[18].Value = mobiletel;

			// The affected-row count is discarded, so Add reports no result; a provider error
			// arrives as the plain Exception that DbHelperOleDb throws.
			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update base_prv set ");
			strSql.Append(" providerid = @providerid , ");
			strSql.Append(" providermc = @providermc , ");
			strSql.Append(" jyaddress = @jyaddress , ");
			strSql.Append(" mailnum = @mailnum , ");
			strSql.Append(" tel = @tel , ");
			strSql.Append(" fax = @fax , ");
			strSql.Append(" manager = @manager , ");
			strSql.Append(" corptype = @corptype , ");
			strSql.Append(" taxid = @taxid , ");
			strSql.Append(" khh = @khh , ");
			strSql.Append(" bankid = @bankid , ");
			strSql.Append(" kbadress = @kbadress , ");
			strSql.Append(" qy = @qy , ");
			strSql.Append(" fktj = @fktj , ");
			strSql.Append(" xyed = @xyed , ");
			strSql.Append(" jzzq = @jzzq , ");
			strSql.Append(" jzrq = @jzrq , ");
			strSql.Append(" pjm = @pjm , ");
			strSql.Append(" mobiletel = @mobiletel  ");
			strSql.Append(" where providerid=@providerid  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@providerid", OleDbType.VarChar,6),
					new OleDbParameter("@providermc", OleDbType.VarChar,30),
					new OleDbParameter("@jyaddress", OleDbType.VarChar,30),
					new OleDbParameter("@mailnum", OleDbType.VarChar,6),
					new OleDbParameter("@tel", OleDbType.VarChar,30),
					new OleDbParameter("@fax", OleDbType.VarChar,20),
					new OleDbParameter("@manager", OleDbType.VarChar,8),
					new OleDbParameter("@corptype", OleDbType.VarChar,4),
					new OleDbParameter("@taxid", OleDbType.VarChar,15),
					new OleDbParameter("@khh", OleDbType.VarChar,20),
					new OleDbParameter("@bankid", OleDbType.VarChar,20),
					new OleDbParameter("@kbadress", OleDbType.VarChar,30),
					new OleDbParameter("@qy", OleDbType.VarChar,10),
					new OleDbParameter("@fktj", OleDbType.VarChar,10),
					new OleDbParameter("@xyed", OleDbType.Decimal),
					new OleDbParameter("@jzzq", OleDbType.Integer,4),
					new OleDbParameter("@jzrq", OleDbType.Integer,4),
					new OleDbParameter("@pjm", OleDbType.VarChar,20),
					new OleDbParameter("@mobiletel", OleDbType.VarChar,50)};
			parameters[0].Value = providerid;
			parameters[1].Value = providermc;
			parameters[2].Value = jyaddress;
			parameters[3].Value = mailnum;
			parameters[4].Value = tel;
			parameters[5].Value = fax;
			parameters[6].Value = manager;
			parameters[7].Value = corptype;
			parameters[8].Value = taxid;
			parameters[9].Value = khh;
			parameters[10].Value = bankid;
			parameters[11].Value = kbadress;
			parameters[12].Value = qy;
			parameters[13].Value = fktj;
			parameters[14].Value = xyed;
			parameters[15].Value = jzzq;
			parameters[16].Value = jzrq;
			parameters[17].Value = pjm;
			parameters[18].Value = mobiletel;

			// True when at least one row was changed; an id with no row gives 0 rows and false,
			// without an exception.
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
		public bool Delete(string providerid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from base_prv ");
			strSql.Append(" where providerid=@providerid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@providerid", OleDbType.VarChar,6)			};
			parameters[0].Value = providerid;

			// True when at least one row was removed, and false when the id matched nothing.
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
		public void GetModel(string providerid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select providerid, providermc, jyaddress, mailnum, tel, fax, manager, corptype, taxid, khh, bankid, kbadress, qy, fktj, xyed, jzzq, jzrq, pjm, mobiletel  ");
			strSql.Append("  from base_prv ");
			strSql.Append(" where providerid=@providerid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@providerid", OleDbType.VarChar,6)			};
			parameters[0].Value = providerid;

			// Query returns a DataSet whose first table is named "ds"; only its first row is read,
			// even if more rows share the id.
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// ToString on DBNull gives an empty string, so NULL text columns become "" rather
				// than null.
				this.providerid = ds.Tables[0].Rows[0]["providerid"].ToString();
				providermc = ds.Tables[0].Rows[0]["providermc"].ToString();
				jyaddress = ds.Tables[0].Rows[0]["jyaddress"].ToString();
				mailnum = ds.Tables[0].Rows[0]["mailnum"].ToString();
				tel = ds.Tables[0].Rows[0]["tel"].ToString();
				fax = ds.Tables[0].Rows[0]["fax"].ToString();
				manager = ds.Tables[0].Rows[0]["manager"].ToString();
				corptype = ds.Tables[0].Rows[0]["corptype"].ToString();
				taxid = ds.Tables[0].Rows[0]["taxid"].ToString();
				khh = ds.Tables[0].Rows[0]["khh"].ToString();
				bankid = ds.Tables[0].Rows[0]["bankid"].ToString();
				kbadress = ds.Tables[0].Rows[0]["kbadress"].ToString();
				qy = ds.Tables[0].Rows[0]["qy"].ToString();
				fktj = ds.Tables[0].Rows[0]["fktj"].ToString();
				// Numeric columns are parsed from their text only when it is not empty, e.g.
				// "2000" becomes 2000m; a NULL column leaves the field unchanged.
				if ((ds.Tables[0].Rows[0]["xyed"].ToString()!="")) 
				{
					xyed=decimal.Parse(ds.Tables[0].Rows[0]["xyed"].ToString());
				}
				if ((ds.Tables[0].Rows[0]["jzzq"].ToString()!=""))
				{
					// int.Parse needs whole-number text, e.g. "30" gives 30.
					jzzq=int.Parse(ds.Tables[0].Rows[0]["jzzq"].ToString());
				}
				if ((ds.Tables[0].Rows[0]["jzrq"].ToString()!=""))
				{
					jzrq=int.Parse(ds.Tables[0].Rows[0]["jzrq"].ToString());
				}
				pjm = ds.Tables[0].Rows[0]["pjm"].ToString();
				mobiletel = ds.Tables[0].Rows[0]["mobiletel"].ToString();
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM base_prv ");
			// Empty or whitespace-only strWhere selects every row; otherwise the text is appended
			// verbatim after where. strWhere must not be null, because Trim is called on it.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// This uses the unparameterised Query, so any values in strWhere must already be
			// written into the SQL text.
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Only a positive Top adds a TOP clause, e.g. Top 10 gives "select  top 10 * FROM
			// base_prv ..."; zero or a negative value returns all rows.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM base_prv ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order clause is always appended, so filedOrder must name at least one column.
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}
       
        public void Save()
        {
            // Exists and then Update or Add run as two separate statements outside any
            // transaction, and both use the current providerid property as the key.
            if (Exists(providerid))
                Update();
            else
                Add();
        }

        public bool Delete()
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from base_prv ");
            strSql.Append(" where providerid=@providerid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@providerid", OleDbType.VarChar,6)			};
            // Same statement as Delete(string), but keyed by this object's providerid property; a
            // null property is sent as an empty string by DbHelperOleDb's preparation step.
            parameters[0].Value = providerid;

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

		#endregion
	}
}
