/*
 * Maps one row of the sysTableRelation table onto an object whose properties hold the row's four
 * text columns and its integer key lsh. Every database call goes through DbHelperOleDb, with the
 * key and column values passed as OLE DB parameters, while the list queries splice caller text
 * into the SQL. The int constructor and GetModel fill the properties from the database. Add,
 * Update, Save and the parameterless Delete write back whatever the properties hold at that
 * moment. Save picks between Update and Add by calling Exists on the current key.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;

namespace IxmeZa
{
	/// <summary>
	/// sysTableRelation。
	/// </summary>
	public class sysTableRelation
	{
		#region 模型
		private string _ptablename;
		private string _ctablename;
		private string _cfieldname;
		private string _condition;
		/// <summary>
		/// Row key: Exists, Update, GetModel and both Delete methods match on lsh, and Add writes
		/// it as given, so the caller sets the key before inserting.
		/// </summary>
		private int _lsh;
		#endregion

        #region 构造函数
        public sysTableRelation()
        { }
        /// <summary>
        /// Loads the row with this key through GetModel; if no row matches, the properties keep
        /// their defaults (null strings, lsh 0).
        /// </summary>
        public sysTableRelation(int lsh)
        {
            GetModel(lsh);
        }
        #endregion

		#region 公共属性
        public string PTableName
		{
			set{ _ptablename=value;}
			get{return _ptablename;}
		}
        public string CTableName
		{
			set{ _ctablename=value;}
			get{return _ctablename;}
		}
        public string CFieldName
		{
			set{ _cfieldname=value;}
			get{return _cfieldname;}
		}
        public string Condition
		{
			set{ _condition=value;}
			get{return _condition;}
		}
        public int lsh
        {
            set { _lsh = value; }
            get { return _lsh; }
        }
		#endregion

		#region 函数

		/// <summary>
		/// 是否存在记录数条
		/// </summary>
		public bool Exists(int lsh)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from sysTableRelation");
			strSql.Append(" where ");
			strSql.Append(" lsh = @lsh  ");
			// OLE DB binds parameters by position rather than by name, so each array has to follow
			// the order of the placeholders in the SQL text.
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into sysTableRelation(");
			strSql.Append("PTableName,CTableName,CFieldName,Condition,lsh");
			strSql.Append(") values (");
			strSql.Append("@PTableName,@CTableName,@CFieldName,@Condition,@lsh");
			strSql.Append(") ");

			OleDbParameter[] parameters = {
					new OleDbParameter("@PTableName", OleDbType.VarChar,50),
					new OleDbParameter("@CTableName", OleDbType.VarChar,50),
					new OleDbParameter("@CFieldName", OleDbType.VarChar,50),
					new OleDbParameter("@Condition", OleDbType.VarChar,50),
					new OleDbParameter("@lsh", OleDbType.Integer,4)};
			// Values go in column order: the four strings as VarChar(50) and lsh as a 4-byte
			// integer.
			parameters[0].Value = PTableName;
			parameters[1].Value = CTableName;
			parameters[2].Value = CFieldName;
			parameters[3].Value = Condition;
			parameters[4].Value = lsh;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update sysTableRelation set ");
			strSql.Append(" PTableName = @PTableName , ");
			strSql.Append(" CTableName = @CTableName , ");
			strSql.Append(" CFieldName = @CFieldName , ");
			strSql.Append(" Condition = @Condition , ");
			strSql.Append(" lsh = @lsh  ");
			strSql.Append(" where lsh=@lsh  ");

			OleDbParameter[] parameters = {
					new OleDbParameter("@PTableName", OleDbType.VarChar,50),
					new OleDbParameter("@CTableName", OleDbType.VarChar,50),
					new OleDbParameter("@CFieldName", OleDbType.VarChar,50),
					new OleDbParameter("@Condition", OleDbType.VarChar,50),
					new OleDbParameter("@lsh", OleDbType.Integer,4)};
			parameters[0].Value = PTableName;
			parameters[1].Value = CTableName;
			parameters[2].Value = CFieldName;
			parameters[3].Value = Condition;
			parameters[4].Value = lsh;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// True only when the statement touched at least one row, so a key with no matching row
			// gives false instead of an error.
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
			strSql.Append("delete from sysTableRelation ");
			strSql.Append(" where lsh=@lsh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			// Removes the row whose key is passed in, whatever this object's own lsh is.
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
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select PTableName, CTableName, CFieldName, Condition, lsh  ");
			strSql.Append("  from sysTableRelation ");
			strSql.Append(" where lsh=@lsh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lsh", OleDbType.Integer,4)			};
			parameters[0].Value = lsh;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			// When no row matches, nothing is assigned and the object keeps its earlier values;
			// null text columns read back as empty strings because DBNull.ToString() returns "".
			if(ds.Tables[0].Rows.Count>0)
			{
				PTableName=ds.Tables[0].Rows[0]["PTableName"].ToString();
				CTableName=ds.Tables[0].Rows[0]["CTableName"].ToString();
				CFieldName=ds.Tables[0].Rows[0]["CFieldName"].ToString();
				Condition=ds.Tables[0].Rows[0]["Condition"].ToString();
				// The key is parsed only when the column is non-empty, so a null key leaves the
				// current lsh unchanged.
				if(ds.Tables[0].Rows[0]["lsh"].ToString()!="")
				{
					this.lsh=int.Parse(ds.Tables[0].Rows[0]["lsh"].ToString());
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
			strSql.Append(" FROM sysTableRelation ");
			// strWhere must not be null because Trim is called on it; a blank string drops the
			// where clause, and any other text is inserted verbatim after "where".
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
			// Top of zero or less drops the TOP clause. For Top=10, strWhere="lsh>5" and
			// filedOrder="lsh", the text becomes "select  top 10 * FROM sysTableRelation  where
			// lsh>5 order by lsh".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM sysTableRelation ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order clause is always appended, so filedOrder must hold a valid order
			// expression.
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}




		#region  成员方法

		/// <summary>
		/// 保存一条数据
		/// </summary>
		public void Save()
		{
			// Runs Update if a row with the current lsh exists, otherwise Add; the bool that
			// Update returns is discarded.
			if (Exists(this.lsh))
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
			// Same statement as Delete(int), but keyed on this object's lsh property.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from sysTableRelation ");
			strSql.Append(" where lsh=@lsh ");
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
		#endregion
		#endregion
	}
}
