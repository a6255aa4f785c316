/*
 * Maps one row of base_ppda, keyed by ppbh with the text columns ppmc and ppcd, onto an object.
 * The ppbh constructor fills it through GetModel, and Save calls Exists before choosing Update or
 * Add. Delete(string) and Delete() run the same statement, with the key taken from the argument or
 * from this instance. DbHelperOleDb executes every query.
 */
namespace IxmeZa
{
    using System;
    using System.Data.OleDb;
using System.Text;
	using System.Data;


	/// <summary>
	/// 类名：base_ppda
	/// 属性描述：配置单位
	/// </summary>
	public class base_ppda
	{
		#region Model
		private string _ppbh;
		private string _ppmc;
		private string _ppcd;
		/// <summary>
		/// 配置编号
		/// </summary>
		public string ppbh
		{
			set{ _ppbh=value;}
			get{return _ppbh;}
		}
		/// <summary>
		/// 配置名称
		/// </summary>
		public string ppmc
		{
			set{ _ppmc=value;}
			get{return _ppmc;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string ppcd
		{
			set{ _ppcd=value;}
			get{return _ppcd;}
		}
		#endregion Model

        #region base_ppda初始化

        #region 默认构造函数

        public base_ppda()
        { 
 			
        }

        #endregion

        #region 带参数构造函数

        /// <summary>
        /// 配置单位
        /// </summary>
		public base_ppda(string ppbh)
		{
            // A ppbh with no matching row leaves all three fields null.
            GetModel(ppbh); 
 			
		}

		#endregion

        #endregion base_ppda

        #region 自定义操作数据库函数

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string ppbh)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from base_ppda");
			strSql.Append(" where ");
			strSql.Append(" ppbh = @ppbh  ");
			// The key parameter is sized 20 here and in every other ppbh statement of this class.
			OleDbParameter[] parameters = {
					new OleDbParameter("@ppbh", OleDbType.VarChar,20)			};
			parameters[0].Value = ppbh;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into base_ppda(");
			strSql.Append("ppbh,ppmc,ppcd");
			strSql.Append(") values (");
			strSql.Append("@ppbh,@ppmc,@ppcd");
			strSql.Append(") ");
			// The OLE DB provider binds these parameters by position, so the order ppbh, ppmc,
			// ppcd must match the VALUES placeholders. The two text parameters are sized 30.
			OleDbParameter[] parameters = {
					new OleDbParameter("@ppbh", OleDbType.VarChar,20),
					new OleDbParameter("@ppmc", OleDbType.VarChar,30),
					new OleDbParameter("@ppcd", OleDbType.VarChar,30)};
			parameters[0].Value = ppbh;
			parameters[1].Value = ppmc;
			parameters[2].Value = ppcd;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update base_ppda set ");
			strSql.Append(" ppbh = @ppbh , ");
			strSql.Append(" ppmc = @ppmc , ");
			strSql.Append(" ppcd = @ppcd  ");
			strSql.Append(" where ppbh=@ppbh  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ppbh", OleDbType.VarChar,20),
					new OleDbParameter("@ppmc", OleDbType.VarChar,30),
					new OleDbParameter("@ppcd", OleDbType.VarChar,30)};
			parameters[0].Value = ppbh;
			parameters[1].Value = ppmc;
			parameters[2].Value = ppcd;

			// True when at least one row with this ppbh was updated, otherwise false.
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
		public bool Delete(string ppbh)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from base_ppda ");
			strSql.Append(" where ppbh=@ppbh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ppbh", OleDbType.VarChar,20)			};
			parameters[0].Value = ppbh;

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
		public void GetModel(string ppbh)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ppbh, ppmc, ppcd  ");
			strSql.Append("  from base_ppda ");
			strSql.Append(" where ppbh=@ppbh ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ppbh", OleDbType.VarChar,20)			};
			parameters[0].Value = ppbh;


			// Only the first returned row is copied. With no rows, the fields keep their earlier
			// values.
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
                this.ppbh = ds.Tables[0].Rows[0]["ppbh"].ToString();
                this.ppmc = ds.Tables[0].Rows[0]["ppmc"].ToString();
                this.ppcd = ds.Tables[0].Rows[0]["ppcd"].ToString();
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM base_ppda ");
			// strWhere goes into the SQL verbatim and must not be null. Whitespace alone counts as
			// empty and returns all rows.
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
			if(Top>0)
			{
				// GetList(3, "ppmc<>''", "ppbh") builds "select  top 3 *  FROM base_ppda  where
				// ppmc<>'' order by ppbh". A Top of 0 or below drops the TOP clause.
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM base_ppda ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The ORDER BY clause is added on every call, so filedOrder cannot be empty.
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
            // Uses this.ppbh to decide whether the row exists, so ppbh must be assigned before
            // Save is called.
            if (Exists(this.ppbh)) Update();
            else Add();
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete()
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from base_ppda ");
            strSql.Append(" where ppbh=@ppbh ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ppbh", OleDbType.VarChar,20)			};
            // Deletes by this instance's own ppbh, returning true when a row was removed.
            parameters[0].Value = this.ppbh;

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
