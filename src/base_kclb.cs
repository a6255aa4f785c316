/*
 * Maps one row of base_kclb, keyed by lbid and holding the name lbmc, onto an object. The lbid
 * constructor loads a row through GetModel, and Save calls Exists to choose between Update and
 * Add. DbHelperOleDb runs every statement. GetList pastes the caller's filter text and ordering
 * text into its SQL.
 */
namespace IxmeZa
{
    using System;
    using System.Data.OleDb;
using System.Text;
	using System.Data;


	/// <summary>
	/// 类名：base_kclb
	/// 属性描述：订单类别(库存单位)
	/// </summary>
	public class base_kclb
	{
		#region Model
		private string _lbid;
		private string _lbmc;
		/// <summary>
		/// 类别的ID
		/// </summary>
		public string lbid
		{
			set{ _lbid=value;}
			get{return _lbid;}
		}
		/// <summary>
		/// 类别名称
		/// </summary>
		public string lbmc
		{
			set{ _lbmc=value;}
			get{return _lbmc;}
		}
		#endregion Model

        #region base_kclb初始化

        #region 默认构造函数

        public base_kclb()
        { 
 			
        }

        #endregion

        #region 带参数构造函数

        /// <summary>
        /// 订单类别(库存单位)
        /// </summary>
		public base_kclb(string lbid)
		{
            // If no row has this lbid, both fields stay null.
            GetModel(lbid); 
 			
		}

		#endregion

        #endregion base_kclb

        #region 自定义操作数据库函数

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string lbid)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from base_kclb");
			strSql.Append(" where ");
			strSql.Append(" lbid = @lbid  ");
			// Both key parameters here are declared as VarChar of size 50, the same as in the
			// other keyed statements in this class.
			OleDbParameter[] parameters = {
					new OleDbParameter("@lbid", OleDbType.VarChar,50)			};
			parameters[0].Value = lbid;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into base_kclb(");
			strSql.Append("lbid,lbmc");
			strSql.Append(") values (");
			strSql.Append("@lbid,@lbmc");
			strSql.Append(") ");
			// Parameters are bound by position, so the order lbid, lbmc must match the placeholder
			// order in the VALUES text.
			OleDbParameter[] parameters = {
					new OleDbParameter("@lbid", OleDbType.VarChar,50),
					new OleDbParameter("@lbmc", OleDbType.VarChar,50)};
			parameters[0].Value = lbid;
			parameters[1].Value = lbmc;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update base_kclb set ");
			strSql.Append(" lbid = @lbid , ");
			strSql.Append(" lbmc = @lbmc  ");
			strSql.Append(" where lbid=@lbid  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lbid", OleDbType.VarChar,50),
					new OleDbParameter("@lbmc", OleDbType.VarChar,50)};
			parameters[0].Value = lbid;
			parameters[1].Value = lbmc;

			// True only when the WHERE clause matched at least one row. Add, by contrast, returns
			// nothing.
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
		public bool Delete(string lbid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from base_kclb ");
			strSql.Append(" where lbid=@lbid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lbid", OleDbType.VarChar,50)			};
			parameters[0].Value = lbid;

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
		public void GetModel(string lbid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select lbid, lbmc  ");
			strSql.Append("  from base_kclb ");
			strSql.Append(" where lbid=@lbid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@lbid", OleDbType.VarChar,50)			};
			parameters[0].Value = lbid;


			// When the query returns no rows, lbid and lbmc keep their earlier values.
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
                this.lbid = ds.Tables[0].Rows[0]["lbid"].ToString();
                this.lbmc = ds.Tables[0].Rows[0]["lbmc"].ToString();
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM base_kclb ");
			// A null strWhere throws at Trim, and a blank one returns the whole table.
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
			// GetList(5, "", "lbmc") builds "select  top 5 *  FROM base_kclb  order by lbmc". A
			// Top of 0 or less omits the TOP clause.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM base_kclb ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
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
            // lbid must be set first, because it decides between updating the existing row and
            // inserting a new one.
            if (Exists(this.lbid)) Update();
            else Add();
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete()
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from base_kclb ");
            strSql.Append(" where lbid=@lbid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@lbid", OleDbType.VarChar,50)			};
            parameters[0].Value = this.lbid;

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
