/*
 * Maps one row of the dj_kcpd table, keyed by the integer lsh, onto an object and reads and writes
 * that row through DbHelperOleDb using OleDb parameters. The private fields hold one row's column
 * values. GetModel, which the int constructor also runs, fills them from the database. Add,
 * Update, Save and the parameterless Delete write them back using the current lsh, and Add reads
 * @@IDENTITY into lsh after inserting. DeleteList and both GetList overloads work on many rows and
 * leave the fields untouched.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
namespace IxmeZa
{
	/// <summary>
	/// dj_kcpd:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class dj_kcpd
	{
		/// <summary>
		/// All fields keep their type defaults: null strings, zero decimals, DateTime.MinValue and
		/// lsh 0, so a plain Save on a new object goes down the Add branch unless a row with lsh 0
		/// exists.
		/// </summary>
		public dj_kcpd()
		{}
		/// <summary>
		/// If no row matches, GetModel changes nothing and the object stays at its defaults, apart
		/// from no lsh being stored.
		/// </summary>
		public dj_kcpd(int lsh)
		{
			GetModel(lsh);
		}
		#region Model
		private string _gdsid;
		private string _gdstm;
		private decimal _spsl;
		private DateTime _rq;
		private string _userid;
		private string _scripid;
		/// <summary>
		/// The row key, used by Update, Delete() and Save. It is never written as a column, because
		/// Add leaves it to the database and Update only uses it in the WHERE clause.
		/// </summary>
		private int _lsh;
		private string _bz;
		private DateTime _checkrq;
		private string _checkid;
		private string _shzt;
		private string _ysid;
		private string _cmid;
		private decimal _zpsl;
		private decimal _sysl;
		public string gdsid
		{
			set{ _gdsid=value;}
			get{return _gdsid;}
		}
		public string gdstm
		{
			set{ _gdstm=value;}
			get{return _gdstm;}
		}
		public decimal spsl
		{
			set{ _spsl=value;}
			get{return _spsl;}
		}
		public DateTime rq
		{
			set{ _rq=value;}
			get{return _rq;}
		}
		public string userid
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		public string scripid
		{
			set{ _scripid=value;}
			get{return _scripid;}
		}
		public int lsh
		{
			set{ _lsh=value;}
			get{return _lsh;}
		}
		public string bz
		{
			set{ _bz=value;}
			get{return _bz;}
		}
		public DateTime checkrq
		{
			set{ _checkrq=value;}
			get{return _checkrq;}
		}
		public string checkid
		{
			set{ _checkid=value;}
			get{return _checkid;}
		}
		public string shzt
		{
			set{ _shzt=value;}
			get{return _shzt;}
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
		public decimal zpsl
		{
			set{ _zpsl=value;}
			get{return _zpsl;}
		}
		public decimal sysl
		{
			set{ _sysl=value;}
			get{return _sysl;}
		}		
        #endregion Model
        #region  BasicMethod


		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int lsh)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from dj_kcpd");
			strSql.Append(" where ");
			strSql.Append(" lsh = @lsh  ");
			// OleDb binds parameters by position rather than by name, so each array must list its
			// parameters in the same order as the placeholders in the SQL text.
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into dj_kcpd(");
				// lsh is left out of the insert, so the database supplies the key value.
				strSql.Append("gdsid,gdstm,spsl,rq,userid,scripid,bz,checkrq,checkid,shzt,ysid,cmid,zpsl,sysl");
				strSql.Append(") values (");
				strSql.Append("@gdsid,@gdstm,@spsl,@rq,@userid,@scripid,@bz,@checkrq,@checkid,@shzt,@ysid,@cmid,@zpsl,@sysl");
				strSql.Append(") ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@gdsid", OleDbType.VarChar,10),
					new OleDbParameter("@gdstm", OleDbType.VarChar,15),
					new OleDbParameter("@spsl", OleDbType.Decimal),
					new OleDbParameter("@rq", OleDbType.Date),
					new OleDbParameter("@userid", OleDbType.VarChar,6),
					new OleDbParameter("@scripid", OleDbType.VarChar,10),
					new OleDbParameter("@bz", OleDbType.VarChar,10),
					new OleDbParameter("@checkrq", OleDbType.Date),
					new OleDbParameter("@checkid", OleDbType.VarChar,10),
					new OleDbParameter("@shzt", OleDbType.VarChar,2),
					new OleDbParameter("@ysid", OleDbType.VarChar,50),
					new OleDbParameter("@cmid", OleDbType.VarChar,50),
					new OleDbParameter("@zpsl", OleDbType.Decimal),
					new OleDbParameter("@sysl", OleDbType.Decimal)};
			// Values are passed as they stand, so a date that was never set goes to the database
			// as DateTime.MinValue.
			parameters[0].Value = gdsid;
			parameters[1].Value = gdstm;
			parameters[2].Value = spsl;
			parameters[3].Value = rq;
			parameters[4].Value = userid;
			parameters[5].Value = scripid;
			parameters[6].Value = bz;
			parameters[7].Value = checkrq;
			parameters[8].Value = checkid;
			parameters[9].Value = shzt;
			parameters[10].Value = ysid;
			parameters[11].Value = cmid;
			parameters[12].Value = zpsl;
			parameters[13].Value = sysl;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// lsh is overwritten from @@IDENTITY before rows is checked, so this happens even when
			// the insert reports zero rows.
			lsh = int.Parse(DbHelperOleDb.GetSingle("select @@IDENTITY").ToString());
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
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update dj_kcpd set ");
			strSql.Append(" gdsid = @gdsid , ");
			strSql.Append(" gdstm = @gdstm , ");
			strSql.Append(" spsl = @spsl , ");
			strSql.Append(" rq = @rq , ");
			strSql.Append(" userid = @userid , ");
			strSql.Append(" scripid = @scripid , ");
			strSql.Append(" bz = @bz , ");
			strSql.Append(" checkrq = @checkrq , ");
			strSql.Append(" checkid = @checkid , ");
			strSql.Append(" shzt = @shzt , ");
			strSql.Append(" ysid = @ysid , ");
			strSql.Append(" cmid = @cmid , ");
			strSql.Append(" zpsl = @zpsl , ");
			strSql.Append(" sysl = @sysl  ");
			strSql.Append(" where lsh=@lsh ");
			// @lsh comes last because its placeholder is the last one in the statement, in the
			// WHERE clause.
			OleDbParameter[] parameters = {
					new OleDbParameter("@gdsid", OleDbType.VarChar,10),
					new OleDbParameter("@gdstm", OleDbType.VarChar,15),
					new OleDbParameter("@spsl", OleDbType.Decimal),
					new OleDbParameter("@rq", OleDbType.Date),
					new OleDbParameter("@userid", OleDbType.VarChar,6),
					new OleDbParameter("@scripid", OleDbType.VarChar,10),
					new OleDbParameter("@bz", OleDbType.VarChar,10),
					new OleDbParameter("@checkrq", OleDbType.Date),
					new OleDbParameter("@checkid", OleDbType.VarChar,10),
					new OleDbParameter("@shzt", OleDbType.VarChar,2),
					new OleDbParameter("@ysid", OleDbType.VarChar,50),
					new OleDbParameter("@cmid", OleDbType.VarChar,50),
					new OleDbParameter("@zpsl", OleDbType.Decimal),
					new OleDbParameter("@sysl", OleDbType.Decimal),
					new OleDbParameter("@lsh", OleDbType.Integer,4)};
			parameters[0].Value = gdsid;
			parameters[1].Value = gdstm;
			parameters[2].Value = spsl;
			parameters[3].Value = rq;
			parameters[4].Value = userid;
			parameters[5].Value = scripid;
			parameters[6].Value = bz;
			parameters[7].Value = checkrq;
			parameters[8].Value = checkid;
			parameters[9].Value = shzt;
			parameters[10].Value = ysid;
			parameters[11].Value = cmid;
			parameters[12].Value = zpsl;
			parameters[13].Value = sysl;
			parameters[14].Value = lsh;

			// When no row has this lsh, rows is 0 and the method returns false without inserting
			// anything.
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
			
			// The lsh argument hides the property, so this deletes by the argument and leaves the
			// object's own fields as they are.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from dj_kcpd ");
			strSql.Append(" where lsh=@lsh");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string lshlist )
		{
			StringBuilder ids=new StringBuilder();
			// Each comma-separated piece must parse as an int after trimming, and any failure
			// returns false before any SQL runs. For example, "3, 7" becomes "3,7" and "3,x"
			// returns false. A null or empty list yields one empty piece, which fails to parse.
			foreach (string item in (lshlist ?? "").Split(','))
			{
				int id;
				if (!int.TryParse(item.Trim(), out id))
				{
					return false;
				}
				if (ids.Length > 0)
				{
					ids.Append(",");
				}
				// The IN list is rebuilt from the parsed integers, so only digits, minus signs and
				// commas are concatenated into the statement.
				ids.Append(id);
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from dj_kcpd ");
			strSql.Append(" where lsh in ("+ids.ToString() + ")  ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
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
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select gdsid, gdstm, spsl, rq, userid, scripid, lsh, bz, checkrq, checkid, shzt, ysid, cmid, zpsl, sysl  ");
			strSql.Append("  from dj_kcpd ");
			strSql.Append(" where lsh=@lsh");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first returned row is read. A DBNull column gives "" from ToString, so the
			// numeric and date fields keep their previous values, while the string fields become
			// "". For example, a null rq leaves rq unchanged.
			if(ds.Tables[0].Rows.Count>0)
			{
				gdsid=ds.Tables[0].Rows[0]["gdsid"].ToString();
				gdstm=ds.Tables[0].Rows[0]["gdstm"].ToString();
				if(ds.Tables[0].Rows[0]["spsl"].ToString()!="")
				{
					spsl=decimal.Parse(ds.Tables[0].Rows[0]["spsl"].ToString());
				}
				if(ds.Tables[0].Rows[0]["rq"].ToString()!="")
				{
					rq=DateTime.Parse(ds.Tables[0].Rows[0]["rq"].ToString());
				}
				userid=ds.Tables[0].Rows[0]["userid"].ToString();
				scripid=ds.Tables[0].Rows[0]["scripid"].ToString();
				if(ds.Tables[0].Rows[0]["lsh"].ToString()!="")
				{
					// this is needed here because the parameter lsh hides the property.
					this.lsh=int.Parse(ds.Tables[0].Rows[0]["lsh"].ToString());
				}
				bz=ds.Tables[0].Rows[0]["bz"].ToString();
				if(ds.Tables[0].Rows[0]["checkrq"].ToString()!="")
				{
					checkrq=DateTime.Parse(ds.Tables[0].Rows[0]["checkrq"].ToString());
				}
				checkid=ds.Tables[0].Rows[0]["checkid"].ToString();
				shzt=ds.Tables[0].Rows[0]["shzt"].ToString();
				ysid=ds.Tables[0].Rows[0]["ysid"].ToString();
				cmid=ds.Tables[0].Rows[0]["cmid"].ToString();
				if(ds.Tables[0].Rows[0]["zpsl"].ToString()!="")
				{
					zpsl=decimal.Parse(ds.Tables[0].Rows[0]["zpsl"].ToString());
				}
				if(ds.Tables[0].Rows[0]["sysl"].ToString()!="")
				{
					sysl=decimal.Parse(ds.Tables[0].Rows[0]["sysl"].ToString());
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
			strSql.Append(" FROM dj_kcpd ");
			// strWhere is placed into the SQL text word for word, so it must be a complete
			// condition without the word "where". A null value throws at Trim.
			if(strWhere.Trim()!="")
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
			// When Top is zero or negative, no TOP clause is added and every matching row is
			// returned. With Top=10 the statement starts "select  top 10 *".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM dj_kcpd ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always appended, so filedOrder must name at least one sort
			// expression.
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 保存数据实体
		/// </summary>
		public void Save()
		{
			// The choice depends on the database rather than on how the object was created, and
			// the bool results of Update and Add are discarded.
			if(this.Exists(lsh))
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
			
			// Deletes by the object's current lsh. The fields stay filled, so a later Save finds
			// no row and inserts the values again as a new record.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from dj_kcpd ");
			strSql.Append(" where lsh=@lsh");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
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
		#endregion  BasicMethod
	}
}
