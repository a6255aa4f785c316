/*
 * Maps rows of the base_module table onto an object, keyed by the integer lsh, with mkid, mkmc,
 * sjid, canshow and imgindex as data, and sends every command through DbHelperOleDb. Single-row
 * methods bind lsh as a parameter. Add leaves lsh to the database and reads the generated value
 * back, so an object is tied to its row only after Add or GetModel. Save picks Update or Add by
 * checking Exists with the current lsh, while DeleteList and the GetList overloads build their SQL
 * text from caller strings.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
namespace IxmeZa
{
	/// <summary>
	/// A fresh instance has lsh and imgindex at 0 and its string fields null until they are set or
	/// loaded.
	/// </summary>
	public class base_module
	{
		public base_module()
		{}
		#region Model
        private string _mkid;
        private string _mkmc;
        private string _sjid;
        private string _canshow;
        private int _lsh;
        private int _imgindex;
		public string mkid
		{
			set{ _mkid=value;}
			get{return _mkid;}
		}
		public string mkmc
		{
			set{ _mkmc=value;}
			get{return _mkmc;}
		}
		public string sjid
		{
			set{ _sjid=value;}
			get{return _sjid;}
		}
		public string canshow
		{
			set{ _canshow=value;}
			get{return _canshow;}
		}
		public int lsh
		{
			set{ _lsh=value;}
			get{return _lsh;}
		}
		public int imgindex
		{
			set{ _imgindex=value;}
			get{return _imgindex;}
		}
		#endregion Model

		#region Method
        /// <summary>
        /// Fills the fields from the row with this lsh through GetModel; nothing changes if no row
        /// matches.
        /// </summary>
        public base_module(int lsh)
        {
            GetModel(lsh);
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int lsh)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from base_module");
			strSql.Append(" where ");
			                                                			strSql.Append(" lsh = @lsh  ");
			                                      			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void  Add()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into base_module(");			
            // lsh is left out of the insert column list, so the database supplies its value.
            strSql.Append("mkid,mkmc,sjid,canshow,imgindex");			
            strSql.Append(") values (");
            strSql.Append("@mkid,@mkmc,@sjid,@canshow,@imgindex");			
            strSql.Append(") ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@mkid", OleDbType.VarChar,50),
					new OleDbParameter("@mkmc", OleDbType.VarChar,50),
					new OleDbParameter("@sjid", OleDbType.VarChar,20),
					new OleDbParameter("@canshow", OleDbType.VarChar,50),
					new OleDbParameter("@imgindex", OleDbType.Integer,4)};
			// OleDb matches parameters by position, so these assignments must keep the order of
			// the placeholders in the values list.
			parameters[0].Value = mkid;
			parameters[1].Value = mkmc;
			parameters[2].Value = sjid;
			parameters[3].Value = canshow;
			parameters[4].Value = imgindex;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);			
			// Reads @@IDENTITY right after the insert and parses it into lsh, so a later Update or
			// Delete on this object targets the new row.
			lsh = int.Parse(DbHelperOleDb.GetSingle("select @@IDENTITY").ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update base_module set ");
			strSql.Append(" mkid = @mkid , ");
			strSql.Append(" mkmc = @mkmc , ");
			strSql.Append(" sjid = @sjid , ");
			strSql.Append(" canshow = @canshow , ");
			strSql.Append(" imgindex = @imgindex  ");
			strSql.Append(" where lsh=@lsh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@mkid", OleDbType.VarChar,50),
					new OleDbParameter("@mkmc", OleDbType.VarChar,50),
					new OleDbParameter("@sjid", OleDbType.VarChar,20),
					new OleDbParameter("@canshow", OleDbType.VarChar,50),
					new OleDbParameter("@imgindex", OleDbType.Integer,4),
					new OleDbParameter("@lsh", OleDbType.Integer,4)};
			// Six values in placeholder order, with lsh last because @lsh appears last, in the
			// where clause; inserting a new column means inserting its parameter at the matching
			// place.
			parameters[0].Value = mkid;
			parameters[1].Value = mkmc;
			parameters[2].Value = sjid;
			parameters[3].Value = canshow;
			parameters[4].Value = imgindex;
			parameters[5].Value = lsh;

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
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from base_module ");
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
			// A null list counts as empty. Each comma-separated token is trimmed and kept only if
			// it parses as an int, so " 3, x ,7" becomes "3,7" and the command is delete from
			// base_module where lsh in (3,7).
			foreach (string item in (lshlist ?? "").Split(','))
			{
				int id;
				if (int.TryParse(item.Trim(), out id))
				{
					if (ids.Length > 0)
					{
						ids.Append(",");
					}
					ids.Append(id);
				}
			}
			// When no token is a valid integer, the method returns false without running any
			// command.
			if (ids.Length == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from base_module ");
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
			strSql.Append("select mkid, mkmc, sjid, canshow, lsh, imgindex  ");
			strSql.Append("  from base_module ");
			strSql.Append(" where lsh=@lsh");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first row is read; with no row, every field keeps its previous value.
			if(ds.Tables[0].Rows.Count>0)
			{
				mkid=ds.Tables[0].Rows[0]["mkid"].ToString();
				mkmc=ds.Tables[0].Rows[0]["mkmc"].ToString();
				sjid=ds.Tables[0].Rows[0]["sjid"].ToString();
				canshow=ds.Tables[0].Rows[0]["canshow"].ToString();
				// A database null prints as an empty string, so the int fields are parsed only
				// when a value is present and otherwise keep what they held.
				if(ds.Tables[0].Rows[0]["lsh"].ToString()!="")
				{
					this.lsh=int.Parse(ds.Tables[0].Rows[0]["lsh"].ToString());
				}
				if(ds.Tables[0].Rows[0]["imgindex"].ToString()!="")
				{
					imgindex=int.Parse(ds.Tables[0].Rows[0]["imgindex"].ToString());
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
			strSql.Append(" FROM base_module ");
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
			// A Top of zero or less omits the top clause; filedOrder is appended in every case, so
			// callers must pass an ordering expression.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM base_module ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 保存一条数据（存在则更新，否则增加）
		/// </summary>
		public void  Save()
		{
			// For a new object lsh is still 0, so this adds a row unless one with lsh 0 exists;
			// after Add or GetModel it updates.
			if (this.Exists(lsh))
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
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from base_module ");
			strSql.Append(" where lsh=@lsh");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			// Takes the key from the object's own lsh instead of an argument.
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
		#endregion Method
	}
}
