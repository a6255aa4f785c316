/*
 * Maps one row of the base_mbr table, keyed by mbrid, onto an object with one property per column,
 * and reads and writes that row through DbHelperOleDb. A caller can fill the properties and call
 * Save, which checks the key with Exists and then runs Update or Add. The constructor that takes
 * an mbrid instead calls GetModel, which copies the matching row into the properties. Add, Update
 * and the parameterless Delete read the current property values, so those must be set first, while
 * Exists, Delete(string) and GetModel take the key as an argument. The two GetList overloads
 * return whole DataSets built from caller-supplied filter and order text and leave the object
 * untouched.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;

namespace IxmeZa
{
	 	//base_mbr
	public class base_mbr
	{
   		     
		private string _mbrid;
        public string mbrid
        {
            set{ _mbrid=value;}
            get{return _mbrid;}
        }        
		private string _name;
        public string name
        {
            set{ _name=value;}
            get{return _name;}
        }        
		private string _sex;
        public string sex
        {
            set{ _sex=value;}
            get{return _sex;}
        }        
		private string _flh;
        public string flh
        {
            set{ _flh=value;}
            get{return _flh;}
        }        
		private string _cardlb;
        public string cardlb
        {
            set{ _cardlb=value;}
            get{return _cardlb;}
        }        
		/// <summary>
		/// An unset birthday holds DateTime.MinValue, and Add and Update send that value as-is.
		/// GetModel leaves the field unchanged when the column is empty.
		/// </summary>
		private DateTime _birthday;
        public DateTime birthday
        {
            set{ _birthday=value;}
            get{return _birthday;}
        }        
		private string _tel;
        public string tel
        {
            set{ _tel=value;}
            get{return _tel;}
        }        
		private string _dz;
        public string dz
        {
            set{ _dz=value;}
            get{return _dz;}
        }        
		private string _mailnum;
        public string mailnum
        {
            set{ _mailnum=value;}
            get{return _mailnum;}
        }        
		private string _xl;
        public string xl
        {
            set{ _xl=value;}
            get{return _xl;}
        }        
		private string _profession;
        public string profession
        {
            set{ _profession=value;}
            get{return _profession;}
        }        
		/// <summary>
		/// Starts at 1 instead of the decimal default of 0. A new object that is saved without
		/// setting it writes 1, and GetModel keeps the current value when the column is DBNull.
		/// </summary>
		private decimal _disc_rate=new decimal(1);
        public decimal disc_rate
        {
            set{ _disc_rate=value;}
            get{return _disc_rate;}
        }        
		/// <summary>
		/// Starts at 0, which matches the decimal default. GetModel overwrites it only when the
		/// column is non-empty.
		/// </summary>
		private decimal _ljxfe=new decimal(0);
        public decimal ljxfe
        {
            set{ _ljxfe=value;}
            get{return _ljxfe;}
        }        
		private string _idcard;
        public string idcard
        {
            set{ _idcard=value;}
            get{return _idcard;}
        }        
		/// <summary>
		/// Stored as int, so GetModel uses int.Parse and Add and Update bind it as a 4-byte Integer
		/// parameter.
		/// </summary>
		private int _isuse;
        public int isuse
        {
            set{ _isuse=value;}
            get{return _isuse;}
        }        
		private string _feature;
        public string feature
        {
            set{ _feature=value;}
            get{return _feature;}
        }        
		/// <summary>
		/// Like ljxfe, starts at 0 and keeps its current value when the loaded column is empty.
		/// jfje and ckje below start at 0 through the decimal default.
		/// </summary>
		private decimal _jf=new decimal(0);
        public decimal jf
        {
            set{ _jf=value;}
            get{return _jf;}
        }        
		private decimal _jfje;
        public decimal jfje
        {
            set{ _jfje=value;}
            get{return _jfje;}
        }        
		private decimal _ckje;
        public decimal ckje
        {
            set{ _ckje=value;}
            get{return _ckje;}
        }        
		/// <summary>
		/// Like birthday, an unset value is DateTime.MinValue and an empty column leaves it
		/// unchanged on load.
		/// </summary>
		private DateTime _sxq;
        public DateTime sxq
        {
            set{ _sxq=value;}
            get{return _sxq;}
        }        
		private DateTime _updatetime;
        public DateTime updatetime
        {
            set{ _updatetime=value;}
            get{return _updatetime;}
        }        
		private string _useprice;
        public string useprice
        {
            set{ _useprice=value;}
            get{return _useprice;}
        }        
		private string _pjm;
        public string pjm
        {
            set{ _pjm=value;}
            get{return _pjm;}
        }        
		private string _mm;
        public string mm
        {
            set{ _mm=value;}
            get{return _mm;}
        }        
		   
		/// <summary>
		/// 构造
		/// </summary>
		public base_mbr()
		{}
		#region 构造函数
		
		/// <summary>
		/// Loads the object in one step. If no row has this mbrid, GetModel copies nothing, so
		/// every property keeps its default: strings null, dates DateTime.MinValue, disc_rate 1,
		/// and ljxfe and jf 0.
		/// </summary>
		public base_mbr(string mbrid)
		{
			GetModel(mbrid);
		}
               
		#endregion  构造函数
     
		#region  成员方法

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string mbrid)
		{
			StringBuilder strSql=new StringBuilder();
			// count(1) returns one number for the key, and DbHelperOleDb.Exists turns the query
			// into the true/false result that Save relies on.
			strSql.Append("select count(1) from base_mbr");
			strSql.Append(" where ");
			 			strSql.Append(" mbrid = @mbrid  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@mbrid", OleDbType.VarChar,50)			};
			parameters[0].Value = mbrid;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into base_mbr(");
			// This column list and the placeholder list on the next Append must stay in the same
			// order. OleDb binds parameters by position, not by the @ names.
			strSql.Append("mbrid,name,sex,flh,cardlb,birthday,tel,dz,mailnum,xl,profession,disc_rate,ljxfe,idcard,isuse,feature,jf,jfje,ckje,sxq,updatetime,useprice,pjm,mm");
			strSql.Append(") values (");
            strSql.Append("@mbrid,@name,@sex,@flh,@cardlb,@birthday,@tel,@dz,@mailnum,@xl,@profession,@disc_rate,@ljxfe,@idcard,@isuse,@feature,@jf,@jfje,@ckje,@sxq,@updatetime,@useprice,@pjm,@mm");
			strSql.Append(") ");

			// The 24 entries follow the placeholder order of the insert, so adding or moving a
			// column means changing the column list, the placeholder list, this array and the
			// index assignments below together.
			OleDbParameter[] parameters = {
					new OleDbParameter("@mbrid", OleDbType.VarChar,50),
					new OleDbParameter("@name", OleDbType.VarChar,30),
					new OleDbParameter("@sex", OleDbType.VarChar,2),
					new OleDbParameter("@flh", OleDbType.VarChar,10),
					new OleDbParameter("@cardlb", OleDbType.VarChar,50),
					new OleDbParameter("@birthday", OleDbType.Date),
					new OleDbParameter("@tel", OleDbType.VarChar,20),
					new OleDbParameter("@dz", OleDbType.VarChar,30),
					new OleDbParameter("@mailnum", OleDbType.VarChar,6),
					new OleDbParameter("@xl", OleDbType.VarChar,10),
					new OleDbParameter("@profession", OleDbType.VarChar,10),
					new OleDbParameter("@disc_rate", OleDbType.Decimal),
					new OleDbParameter("@ljxfe", OleDbType.Decimal),
					new OleDbParameter("@idcard", OleDbType.VarChar,20),
					new OleDbParameter("@isuse", OleDbType.Integer,4),
					new OleDbParameter("@feature", OleDbType.VarChar),
					new OleDbParameter("@jf", OleDbType.Decimal),
					new OleDbParameter("@jfje", OleDbType.Decimal),
					new OleDbParameter("@ckje", OleDbType.Decimal),
					new OleDbParameter("@sxq", OleDbType.Date),
					new OleDbParameter("@updatetime", OleDbType.Date),
					new OleDbParameter("@useprice", OleDbType.VarChar,2),
					new OleDbParameter("@pjm", OleDbType.VarChar,20),
					new OleDbParameter("@mm", OleDbType.VarChar,50)};
			// Each index copies the property whose column sits at the same position in the insert,
			// from mbrid at 0 to mm at 23.
			parameters[0].Value = mbrid;
			parameters[1].Value = name;
			parameters[2].Value = sex;
			parameters[3].Value = flh;
			parameters[4].Value = cardlb;
			parameters[5].Value = birthday;
			parameters[6].Value = tel;
			parameters[7].Value = dz;
			parameters[8].Value = mailnum;
			parameters[9].Value = xl;
			parameters[10].Value = profession;
			parameters[11].Value = disc_rate;
			parameters[12].Value = ljxfe;
			parameters[13].Value = idcard;
			parameters[14].Value = isuse;
			parameters[15].Value = feature;
			parameters[16].Value = jf;
			parameters[17].Value = jfje;
			parameters[18].Value = ckje;
			parameters[19].Value = sxq;
			parameters[20].Value = updatetime;
			parameters[21].Value = useprice;
			parameters[22].Value = pjm;
			parameters[23].Value = mm;

			// Add does not check whether the key already exists and discards the count from
			// ExecuteSql. Save performs that check before choosing Add.
			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
			StringBuilder strSql=new StringBuilder();
			// Writes every column from the current properties, including mbrid itself, so a partly
			// filled object overwrites the stored row with its defaults, such as null strings or
			// DateTime.MinValue.
			strSql.Append("update base_mbr set ");
			strSql.Append(" mbrid = @mbrid , ");
			strSql.Append(" name = @name , ");
			strSql.Append(" sex = @sex , ");
			strSql.Append(" flh = @flh , ");
			strSql.Append(" cardlb = @cardlb , ");
			strSql.Append(" birthday = @birthday , ");
			strSql.Append(" tel = @tel , ");
			strSql.Append(" dz = @dz , ");
			strSql.Append(" mailnum = @mailnum , ");
			strSql.Append(" xl = @xl , ");
			strSql.Append(" profession = @profession , ");
			strSql.Append(" disc_rate = @disc_rate , ");
			strSql.Append(" ljxfe = @ljxfe , ");
			strSql.Append(" idcard = @idcard , ");
			strSql.Append(" isuse = @isuse , ");
			strSql.Append(" feature = @feature , ");
			strSql.Append(" jf = @jf , ");
			strSql.Append(" jfje = @jfje , ");
			strSql.Append(" ckje = @ckje , ");
			strSql.Append(" sxq = @sxq , ");
			strSql.Append(" updatetime = @updatetime , ");
			strSql.Append(" useprice = @useprice , ");
			strSql.Append(" pjm = @pjm , ");
			strSql.Append(" mm = @mm  ");
			// The row to change is found by the same mbrid that is also written back in the set
			// list above.
			strSql.Append(" where mbrid=@mbrid  ");

			OleDbParameter[] parameters = {
					new OleDbParameter("@mbrid", OleDbType.VarChar,50),
					new OleDbParameter("@name", OleDbType.VarChar,30),
					new OleDbParameter("@sex", OleDbType.VarChar,2),
					new OleDbParameter("@flh", OleDbType.VarChar,10),
					new OleDbParameter("@cardlb", OleDbType.VarChar,50),
					new OleDbParameter("@birthday", OleDbType.Date),
					new OleDbParameter("@tel", OleDbType.VarChar,20),
					new OleDbParameter("@dz", OleDbType.VarChar,30),
					new OleDbParameter("@mailnum", OleDbType.VarChar,6),
					new OleDbParameter("@xl", OleDbType.VarChar,10),
					new OleDbParameter("@profession", OleDbType.VarChar,10),
					new OleDbParameter("@disc_rate", OleDbType.Decimal),
					new OleDbParameter("@ljxfe", OleDbType.Decimal),
					new OleDbParameter("@idcard", OleDbType.VarChar,20),
					new OleDbParameter("@isuse", OleDbType.Integer,4),
					new OleDbParameter("@feature", OleDbType.VarChar),
					new OleDbParameter("@jf", OleDbType.Decimal),
					new OleDbParameter("@jfje", OleDbType.Decimal),
					new OleDbParameter("@ckje", OleDbType.Decimal),
					new OleDbParameter("@sxq", OleDbType.Date),
					new OleDbParameter("@updatetime", OleDbType.Date),
					new OleDbParameter("@useprice", OleDbType.VarChar,2),
					new OleDbParameter("@pjm", OleDbType.VarChar,20),
					new OleDbParameter("@mm", OleDbType.VarChar,50)};
			parameters[0].Value = mbrid;
			parameters[1].Value = name;
			parameters[2].Value = sex;
			parameters[3].Value = flh;
			parameters[4].Value = cardlb;
			parameters[5].Value = birthday;
			parameters[6].Value = tel;
			parameters[7].Value = dz;
			parameters[8].Value = mailnum;
			parameters[9].Value = xl;
			parameters[10].Value = profession;
			parameters[11].Value = disc_rate;
			parameters[12].Value = ljxfe;
			parameters[13].Value = idcard;
			parameters[14].Value = isuse;
			parameters[15].Value = feature;
			parameters[16].Value = jf;
			parameters[17].Value = jfje;
			parameters[18].Value = ckje;
			parameters[19].Value = sxq;
			parameters[20].Value = updatetime;
			parameters[21].Value = useprice;
			parameters[22].Value = pjm;
			parameters[23].Value = mm;

			// rows holds the count returned by ExecuteSql. For example, 0 when no row has this
			// mbrid gives false, and 1 gives true. Save ignores this result.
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
		public bool Delete(string mbrid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from base_mbr ");
			strSql.Append(" where mbrid=@mbrid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@mbrid", OleDbType.VarChar,50)			};
			parameters[0].Value = mbrid;

			// Same true/false rule as Update: a count above 0 means a matching row was removed,
			// and 0 means no row had that mbrid.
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
		public void GetModel(string mbrid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select mbrid, name, sex, flh, cardlb, birthday, tel, dz, mailnum, xl, profession, disc_rate, ljxfe, idcard, isuse, feature, jf, jfje, ckje, sxq, updatetime, useprice, pjm, mm  ");
			strSql.Append("  from base_mbr ");
			strSql.Append(" where mbrid=@mbrid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@mbrid", OleDbType.VarChar,50)			};
			parameters[0].Value = mbrid;

			// The select names its 24 columns explicitly, so the lookups below by column name rely
			// on these names and not on the table's full column order.
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			// With no matching row the method returns without touching any property, so the object
			// keeps whatever values it had before the call.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A DataRow returns DBNull rather than null for an empty column, and
				// DBNull.ToString() is an empty string. Text columns that are null in the table
				// therefore load as "", not null.
				if(ds.Tables[0].Rows[0]["mbrid"]!=null)
				{
					this.mbrid=ds.Tables[0].Rows[0]["mbrid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["name"]!=null)
				{
					this.name=ds.Tables[0].Rows[0]["name"].ToString();
				}
				if(ds.Tables[0].Rows[0]["sex"]!=null)
				{
					this.sex=ds.Tables[0].Rows[0]["sex"].ToString();
				}
				if(ds.Tables[0].Rows[0]["flh"]!=null)
				{
					this.flh=ds.Tables[0].Rows[0]["flh"].ToString();
				}
				if(ds.Tables[0].Rows[0]["cardlb"]!=null)
				{
					this.cardlb=ds.Tables[0].Rows[0]["cardlb"].ToString();
				}
				// The ToString()!="" test is what skips DBNull here. A non-empty value is turned
				// into text and read back with DateTime.Parse under the current culture.
				if(ds.Tables[0].Rows[0]["birthday"]!=null && ds.Tables[0].Rows[0]["birthday"].ToString()!="")
				{
					this.birthday=DateTime.Parse(ds.Tables[0].Rows[0]["birthday"].ToString());
				}
				if(ds.Tables[0].Rows[0]["tel"]!=null)
				{
					this.tel=ds.Tables[0].Rows[0]["tel"].ToString();
				}
				if(ds.Tables[0].Rows[0]["dz"]!=null)
				{
					this.dz=ds.Tables[0].Rows[0]["dz"].ToString();
				}
				if(ds.Tables[0].Rows[0]["mailnum"]!=null)
				{
					this.mailnum=ds.Tables[0].Rows[0]["mailnum"].ToString();
				}
				if(ds.Tables[0].Rows[0]["xl"]!=null)
				{
					this.xl=ds.Tables[0].Rows[0]["xl"].ToString();
				}
				if(ds.Tables[0].Rows[0]["profession"]!=null)
				{
					this.profession=ds.Tables[0].Rows[0]["profession"].ToString();
				}
				// decimal.Parse reads the value's string form, for example "0.85" becomes 0.85m.
				// An empty column leaves disc_rate at its prior value, 1 on a new object.
				if(ds.Tables[0].Rows[0]["disc_rate"]!=null && ds.Tables[0].Rows[0]["disc_rate"].ToString()!="")
				{
					this.disc_rate=decimal.Parse(ds.Tables[0].Rows[0]["disc_rate"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ljxfe"]!=null && ds.Tables[0].Rows[0]["ljxfe"].ToString()!="")
				{
					this.ljxfe=decimal.Parse(ds.Tables[0].Rows[0]["ljxfe"].ToString());
				}
				if(ds.Tables[0].Rows[0]["idcard"]!=null)
				{
					this.idcard=ds.Tables[0].Rows[0]["idcard"].ToString();
				}
				// An empty isuse column leaves the int at its prior value, 0 on a new object. A
				// non-numeric string form makes int.Parse throw.
				if(ds.Tables[0].Rows[0]["isuse"]!=null && ds.Tables[0].Rows[0]["isuse"].ToString()!="")
				{
					this.isuse=int.Parse(ds.Tables[0].Rows[0]["isuse"].ToString());
				}
				if(ds.Tables[0].Rows[0]["feature"]!=null)
				{
					this.feature=ds.Tables[0].Rows[0]["feature"].ToString();
				}
				if(ds.Tables[0].Rows[0]["jf"]!=null && ds.Tables[0].Rows[0]["jf"].ToString()!="")
				{
					this.jf=decimal.Parse(ds.Tables[0].Rows[0]["jf"].ToString());
				}
				if(ds.Tables[0].Rows[0]["jfje"]!=null && ds.Tables[0].Rows[0]["jfje"].ToString()!="")
				{
					this.jfje=decimal.Parse(ds.Tables[0].Rows[0]["jfje"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ckje"]!=null && ds.Tables[0].Rows[0]["ckje"].ToString()!="")
				{
					this.ckje=decimal.Parse(ds.Tables[0].Rows[0]["ckje"].ToString());
				}
				// Dates and amounts from here on follow the same pattern: only a non-empty string
				// form is parsed, otherwise the field keeps its value.
				if(ds.Tables[0].Rows[0]["sxq"]!=null && ds.Tables[0].Rows[0]["sxq"].ToString()!="")
				{
					this.sxq=DateTime.Parse(ds.Tables[0].Rows[0]["sxq"].ToString());
				}
				if(ds.Tables[0].Rows[0]["updatetime"]!=null && ds.Tables[0].Rows[0]["updatetime"].ToString()!="")
				{
					this.updatetime=DateTime.Parse(ds.Tables[0].Rows[0]["updatetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["useprice"]!=null)
				{
					this.useprice=ds.Tables[0].Rows[0]["useprice"].ToString();
				}
				if(ds.Tables[0].Rows[0]["pjm"]!=null)
				{
					this.pjm=ds.Tables[0].Rows[0]["pjm"].ToString();
				}
				if(ds.Tables[0].Rows[0]["mm"]!=null)
				{
					this.mm=ds.Tables[0].Rows[0]["mm"].ToString();
				}
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM base_mbr ");
			// strWhere is appended as raw SQL text after "where". An empty or all-space string
			// returns the whole table, and a null string throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Unlike GetModel, this returns the DataSet directly and does not change any property
			// of the object.
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Top of 0 or less adds no limit. For example, Top 10 with strWhere "sex='x'" and
			// filedOrder "mbrid" builds "select  top 10  *  FROM base_mbr  where sex='x' order by
			// mbrid".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM base_mbr ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended after "order by", so the caller must pass a column
			// list. The empty-string check applied to strWhere is not applied here.
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  成员方法
    
		
		#region  扩展方法
	
		/// <summary>
		/// 保存记录
		/// </summary> 
		public void Save()
		{
			// Makes two round trips, an Exists query then a write, and uses the current mbrid
			// property as the key. The bool from Update is discarded.
			if(Exists(this.mbrid))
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
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from base_mbr ");
			strSql.Append(" where mbrid=@mbrid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@mbrid", OleDbType.VarChar,50)			};
			// Same statement as Delete(string), but the key comes from this object's mbrid
			// property, so the object must be loaded or have mbrid set first.
			parameters[0].Value = mbrid;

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
 

	    #endregion  扩展方法
	}
}
