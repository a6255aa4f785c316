/*
 * Maps one row of the base_emp table, keyed by zgh, onto an object whose properties mirror the
 * table's columns. The zgh constructor fills the object through GetModel, and Save writes it back
 * by calling Exists and then Update or Add. Every statement goes through DbHelperOleDb with an
 * OleDbParameter array, except the two GetList overloads, which build their SQL from text the
 * caller supplies. Delete(string) removes any row by key, while Delete() removes the row named by
 * this instance's own zgh.
 */
namespace IxmeZa
{
    using System;
    using System.Data.OleDb;
using System.Text;
	using System.Data;


	/// <summary>
	/// 类名：base_emp
	/// 属性描述：用户
	/// </summary>
	public class base_emp
	{
		#region Model
		/// <summary>
		/// Backing fields for the table's columns, declared in the same order as the column lists
		/// of Add, Update and GetModel. Until they are set or loaded, the strings are null,
		/// birthday and updatetime hold DateTime.MinValue, tcbl is 0 and isuse is false.
		/// </summary>
		private string _dptid;
		private string _role;
		private string _zgh;
		private string _name;
		private string _kl;
		private string _sex;
		private DateTime _birthday;
		private string _jgh;
		private string _xl;
		private string _byschool;
		private string _profession;
		private string _hkszd;
		private string _idcard;
		private string _address;
		private string _tel;
		private DateTime _updatetime;
		private decimal _tcbl;
		private bool _isuse;
		public string dptid
		{
			set{ _dptid=value;}
			get{return _dptid;}
		}
		public string role
		{
			set{ _role=value;}
			get{return _role;}
		}
		public string zgh
		{
			set{ _zgh=value;}
			get{return _zgh;}
		}
		public string name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public string kl
		{
			set{ _kl=value;}
			get{return _kl;}
		}
		public string sex
		{
			set{ _sex=value;}
			get{return _sex;}
		}
		public DateTime birthday
		{
			set{ _birthday=value;}
			get{return _birthday;}
		}
		public string jgh
		{
			set{ _jgh=value;}
			get{return _jgh;}
		}
		public string xl
		{
			set{ _xl=value;}
			get{return _xl;}
		}
		public string byschool
		{
			set{ _byschool=value;}
			get{return _byschool;}
		}
		public string profession
		{
			set{ _profession=value;}
			get{return _profession;}
		}
		public string hkszd
		{
			set{ _hkszd=value;}
			get{return _hkszd;}
		}
		public string idcard
		{
			set{ _idcard=value;}
			get{return _idcard;}
		}
		public string address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public string tel
		{
			set{ _tel=value;}
			get{return _tel;}
		}
		public DateTime updatetime
		{
			set{ _updatetime=value;}
			get{return _updatetime;}
		}
		public decimal tcbl
		{
			set{ _tcbl=value;}
			get{return _tcbl;}
		}
		public bool isuse
		{
			set{ _isuse=value;}
			get{return _isuse;}
		}
		#endregion Model

        #region base_emp初始化

        #region 默认构造函数

        public base_emp()
        { 
 			
        }

        #endregion

        #region 带参数构造函数

		/// <summary>
		/// Loads the row whose zgh matches. If no row matches, every field keeps its default, zgh
		/// included, so the caller sees a null zgh rather than an exception.
		/// </summary>
		public base_emp(string zgh)
		{
            GetModel(zgh); 
 			
		}

		#endregion

        #endregion base_emp

        #region 自定义操作数据库函数

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string zgh)
		{
			// Counts the rows matching zgh and hands the query to DbHelperOleDb.Exists, whose
			// verdict is returned as is.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from base_emp");
			strSql.Append(" where ");
			strSql.Append(" zgh = @zgh  ");
			// The @zgh parameter is declared with size 6 here and in Add, Update, Delete and
			// GetModel, so a change to the key's width must be made in all of them.
			OleDbParameter[] parameters = {
					new OleDbParameter("@zgh", OleDbType.VarChar,6)			};
			parameters[0].Value = zgh;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into base_emp(");
			strSql.Append("dptid,role,zgh,name,kl,sex,birthday,jgh,xl,byschool,profession,hkszd,idcard,address,tel,updatetime,tcbl,isuse");
			strSql.Append(") values (");
			strSql.Append("@dptid,@role,@zgh,@name,@kl,@sex,@birthday,@jgh,@xl,@byschool,@profession,@hkszd,@idcard,@address,@tel,@updatetime,@tcbl,@isuse");
			strSql.Append(") ");
			// The OLE DB provider binds parameters by position, not by name, so this array must
			// follow the placeholder order in the VALUES text. A new column has to be inserted at
			// the same place in the column list, the placeholder list and this array, and the
			// index assignments below must be shifted to match.
			OleDbParameter[] parameters = {
					new OleDbParameter("@dptid", OleDbType.VarChar,50),
					new OleDbParameter("@role", OleDbType.VarChar,50),
					new OleDbParameter("@zgh", OleDbType.VarChar,6),
					new OleDbParameter("@name", OleDbType.VarChar,16),
					new OleDbParameter("@kl", OleDbType.VarChar,12),
					new OleDbParameter("@sex", OleDbType.VarChar,2),
					new OleDbParameter("@birthday", OleDbType.Date),
					new OleDbParameter("@jgh", OleDbType.VarChar,20),
					new OleDbParameter("@xl", OleDbType.VarChar,4),
					new OleDbParameter("@byschool", OleDbType.VarChar,20),
					new OleDbParameter("@profession", OleDbType.VarChar,20),
					new OleDbParameter("@hkszd", OleDbType.VarChar,20),
					new OleDbParameter("@idcard", OleDbType.VarChar,20),
					new OleDbParameter("@address", OleDbType.VarChar,30),
					new OleDbParameter("@tel", OleDbType.VarChar,20),
					new OleDbParameter("@updatetime", OleDbType.Date),
					new OleDbParameter("@tcbl", OleDbType.Decimal),
					new OleDbParameter("@isuse", OleDbType.Boolean,1)};
			parameters[0].Value = dptid;
			parameters[1].Value = role;
			parameters[2].Value = zgh;
			parameters[3].Value = name;
			parameters[4].Value = kl;
			parameters[5].Value = sex;
			parameters[6].Value = birthday;
			parameters[7].Value = jgh;
			parameters[8].Value = xl;
			parameters[9].Value = byschool;
			parameters[10].Value = profession;
			parameters[11].Value = hkszd;
			parameters[12].Value = idcard;
			parameters[13].Value = address;
			parameters[14].Value = tel;
			parameters[15].Value = updatetime;
			parameters[16].Value = tcbl;
			parameters[17].Value = isuse;

			// The row count from ExecuteSql is discarded, so Add reports no success flag, unlike
			// Update and Delete.
			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update base_emp set ");
			strSql.Append(" dptid = @dptid , ");
			strSql.Append(" role = @role , ");
			strSql.Append(" zgh = @zgh , ");
			strSql.Append(" name = @name , ");
			strSql.Append(" kl = @kl , ");
			strSql.Append(" sex = @sex , ");
			strSql.Append(" birthday = @birthday , ");
			strSql.Append(" jgh = @jgh , ");
			strSql.Append(" xl = @xl , ");
			strSql.Append(" byschool = @byschool , ");
			strSql.Append(" profession = @profession , ");
			strSql.Append(" hkszd = @hkszd , ");
			strSql.Append(" idcard = @idcard , ");
			strSql.Append(" address = @address , ");
			strSql.Append(" tel = @tel , ");
			strSql.Append(" updatetime = @updatetime , ");
			strSql.Append(" tcbl = @tcbl , ");
			strSql.Append(" isuse = @isuse  ");
			strSql.Append(" where zgh=@zgh  ");
			// Holds the same 18 parameters, in the same order, as the placeholders in the SET
			// clause above.
			OleDbParameter[] parameters = {
					new OleDbParameter("@dptid", OleDbType.VarChar,50),
					new OleDbParameter("@role", OleDbType.VarChar,50),
					new OleDbParameter("@zgh", OleDbType.VarChar,6),
					new OleDbParameter("@name", OleDbType.VarChar,16),
					new OleDbParameter("@kl", OleDbType.VarChar,12),
					new OleDbParameter("@sex", OleDbType.VarChar,2),
					new OleDbParameter("@birthday", OleDbType.Date),
					new OleDbParameter("@jgh", OleDbType.VarChar,20),
					new OleDbParameter("@xl", OleDbType.VarChar,4),
					new OleDbParameter("@byschool", OleDbType.VarChar,20),
					new OleDbParameter("@profession", OleDbType.VarChar,20),
					new OleDbParameter("@hkszd", OleDbType.VarChar,20),
					new OleDbParameter("@idcard", OleDbType.VarChar,20),
					new OleDbParameter("@address", OleDbType.VarChar,30),
					new OleDbParameter("@tel", OleDbType.VarChar,20),
					new OleDbParameter("@updatetime", OleDbType.Date),
					new OleDbParameter("@tcbl", OleDbType.Decimal),
					new OleDbParameter("@isuse", OleDbType.Boolean,1)};
			parameters[0].Value = dptid;
			parameters[1].Value = role;
			parameters[2].Value = zgh;
			parameters[3].Value = name;
			parameters[4].Value = kl;
			parameters[5].Value = sex;
			parameters[6].Value = birthday;
			parameters[7].Value = jgh;
			parameters[8].Value = xl;
			parameters[9].Value = byschool;
			parameters[10].Value = profession;
			parameters[11].Value = hkszd;
			parameters[12].Value = idcard;
			parameters[13].Value = address;
			parameters[14].Value = tel;
			parameters[15].Value = updatetime;
			parameters[16].Value = tcbl;
			parameters[17].Value = isuse;

			// True when at least one row matched and was written. False when none did, for example
			// when no row has this zgh.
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
		public bool Delete(string zgh)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from base_emp ");
			strSql.Append(" where zgh=@zgh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@zgh", OleDbType.VarChar,6)			};
			parameters[0].Value = zgh;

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
		public void GetModel(string zgh)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select dptid, role, zgh, name, kl, sex, birthday, jgh, xl, byschool, profession, hkszd, idcard, address, tel, updatetime, tcbl, isuse  ");
			strSql.Append("  from base_emp ");
			strSql.Append(" where zgh=@zgh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@zgh", OleDbType.VarChar,6)			};
			parameters[0].Value = zgh;


			// Only the first row of the first table is read. If the query returns nothing, the
			// fields keep whatever values they held before the call.
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
                this.dptid = ds.Tables[0].Rows[0]["dptid"].ToString();
                this.role = ds.Tables[0].Rows[0]["role"].ToString();
                this.zgh = ds.Tables[0].Rows[0]["zgh"].ToString();
                this.name = ds.Tables[0].Rows[0]["name"].ToString();
                this.kl = ds.Tables[0].Rows[0]["kl"].ToString();
                this.sex = ds.Tables[0].Rows[0]["sex"].ToString();
                // A DBNull column becomes "" through ToString, so this test skips null dates and
                // leaves the field unchanged. DateTime.Parse reads the text using the current
                // culture.
                if (ds.Tables[0].Rows[0]["birthday"].ToString() != "")
                {
                    this.birthday = DateTime.Parse(ds.Tables[0].Rows[0]["birthday"].ToString());
                }
                this.jgh = ds.Tables[0].Rows[0]["jgh"].ToString();
                this.xl = ds.Tables[0].Rows[0]["xl"].ToString();
                this.byschool = ds.Tables[0].Rows[0]["byschool"].ToString();
                this.profession = ds.Tables[0].Rows[0]["profession"].ToString();
                this.hkszd = ds.Tables[0].Rows[0]["hkszd"].ToString();
                this.idcard = ds.Tables[0].Rows[0]["idcard"].ToString();
                this.address = ds.Tables[0].Rows[0]["address"].ToString();
                this.tel = ds.Tables[0].Rows[0]["tel"].ToString();
                if (ds.Tables[0].Rows[0]["updatetime"].ToString() != "")
                {
                    this.updatetime = DateTime.Parse(ds.Tables[0].Rows[0]["updatetime"].ToString());
                }
                // The same empty-text test guards the decimal, so a null tcbl keeps its earlier
                // value instead of making decimal.Parse throw.
                if (ds.Tables[0].Rows[0]["tcbl"].ToString() != "")
                {
                    this.tcbl = decimal.Parse(ds.Tables[0].Rows[0]["tcbl"].ToString());
                }
                if (ds.Tables[0].Rows[0]["isuse"].ToString() != "")
                {
                    // The column may come back as "1" or as a boolean rendered as "True". The
                    // ToLower call accepts either case, so "1" or "TRUE" gives true, while "0",
                    // "False" or any other text gives false.
                    if ((ds.Tables[0].Rows[0]["isuse"].ToString() == "1") || (ds.Tables[0].Rows[0]["isuse"].ToString().ToLower() == "true"))
                    {
                        this.isuse = true;
                    }
                    else
                    {
                        this.isuse = false;
                    }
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
			strSql.Append(" FROM base_emp ");
			// strWhere is appended to the SQL exactly as written and must not be null, because
			// Trim is called on it. An empty or blank string returns every row.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// With Top greater than 0, GetList(10, "isuse=true", "zgh") builds "select  top 10 *
			// FROM base_emp  where isuse=true order by zgh". With Top of 0 or below, the TOP
			// clause is left out and all matching rows come back.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM base_emp ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// " order by " is appended on every call, so filedOrder must name at least one column.
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}

        #endregion

        #region 框架方法
        /// <summary>
        /// 保存记录
        /// </summary>
        public void Save()
        {
            // Picks Update or Add by whether this.zgh is already in the table, so zgh must be set
            // before Save is called. Update's result is not passed back.
            if (Exists(this.zgh)) Update();
            else Add();
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete()
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from base_emp ");
            strSql.Append(" where zgh=@zgh ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@zgh", OleDbType.VarChar,6)			};
            // Runs the same statement as Delete(string) but takes the key from this instance, for
            // example one loaded by the zgh constructor.
            parameters[0].Value = this.zgh;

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

        #endregion  框架方法



    }
}
