/*
 * Maps one row of the sysMaxId table to an object with the integer key 编号 and sixteen other
 * columns: fifteen integers and the string gdsid. The properties hold the row in memory. GetModel,
 * which the key constructor also runs, fills them from the database. Save writes them back,
 * updating when a row with the current key exists and inserting otherwise, after which Add stores
 * the new identity in 编号. The other methods query or delete by key, by list or by a caller-written
 * condition, and all SQL runs through DbHelperOleDb.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;

namespace IxmeZa
{
	/// <summary>
	/// sysMaxId:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class sysMaxId
	{
		#region Model
		/// <summary>
		/// Row key. It stays 0 on a new instance until GetModel finds a row or Add stores the
		/// inserted identity. Update, Delete() and Save all act on this value.
		/// </summary>
		private int _编号;
		private int _flh;
		private int _hyflh;
		private int _cmid;
		private int _cmzid;
		/// <summary>
		/// The only string column. It is null on a new instance, and GetModel sets it to empty text
		/// when the column holds no value.
		/// </summary>
		private string _gdsid;
		private int _providerid;
		private int _dptid;
		private int _dwbh;
		private int _zgh;
		private int _ggid;
		private int _jjid;
		private int _lbid;
		private int _mbrid;
		private int _ppbh;
		private int _workid;
		private int _ysid;
		#endregion

        #region 构造函数
        public sysMaxId()
        { }

        /// <summary>
        /// Loads the row with this key. If none matches, every field keeps its default and 编号 stays
        /// 0 rather than taking the argument, because GetModel copies the key only from a found
        /// row.
        /// </summary>
        public sysMaxId(int 编号)
        {
            GetModel(编号);
        }

        #endregion

		#region Model
		public int 编号
		{
			set{ _编号=value;}
			get{return _编号;}
		}
		public int flh
		{
			set{ _flh=value;}
			get{return _flh;}
		}
		public int hyflh
		{
			set{ _hyflh=value;}
			get{return _hyflh;}
		}
		public int cmid
		{
			set{ _cmid=value;}
			get{return _cmid;}
		}
		public int cmzid
		{
			set{ _cmzid=value;}
			get{return _cmzid;}
		}
		public string gdsid
		{
			set{ _gdsid=value;}
			get{return _gdsid;}
		}
		public int providerid
		{
			set{ _providerid=value;}
			get{return _providerid;}
		}
		public int dptid
		{
			set{ _dptid=value;}
			get{return _dptid;}
		}
		public int dwbh
		{
			set{ _dwbh=value;}
			get{return _dwbh;}
		}
		public int zgh
		{
			set{ _zgh=value;}
			get{return _zgh;}
		}
		public int ggid
		{
			set{ _ggid=value;}
			get{return _ggid;}
		}
		public int jjid
		{
			set{ _jjid=value;}
			get{return _jjid;}
		}
		public int lbid
		{
			set{ _lbid=value;}
			get{return _lbid;}
		}
		public int mbrid
		{
			set{ _mbrid=value;}
			get{return _mbrid;}
		}
		public int ppbh
		{
			set{ _ppbh=value;}
			get{return _ppbh;}
		}
		public int workid
		{
			set{ _workid=value;}
			get{return _workid;}
		}
		public int ysid
		{
			set{ _ysid=value;}
			get{return _ysid;}
		}
		#endregion Model

        #region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int 编号)
        {
            // Counts the rows with the given key; Save uses the answer to choose between Update
            // and Add.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from sysMaxId");
            strSql.Append(" where ");
			strSql.Append(" 编号 = @编号  ");
			// OleDb binds parameters by position, not by name, so these names only document the
			// placeholders.
			OleDbParameter[] parameters = {
					new OleDbParameter("@编号", OleDbType.Integer,4)			};
			parameters[0].Value = 编号;

            return DbHelperOleDb.Exists(strSql.ToString(),parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into sysMaxId(");
			strSql.Append("flh,hyflh,cmid,cmzid,gdsid,providerid,dptid,dwbh,zgh,ggid,jjid,lbid,mbrid,ppbh,workid,ysid");
			strSql.Append(") values (");
			strSql.Append("@flh,@hyflh,@cmid,@cmzid,@gdsid,@providerid,@dptid,@dwbh,@zgh,@ggid,@jjid,@lbid,@mbrid,@ppbh,@workid,@ysid");
			strSql.Append(") ");
			// The array order must match the column order in the insert text above. Moving a
			// column in one place only would store values in the wrong columns.
			OleDbParameter[] parameters = {
					new OleDbParameter("@flh", OleDbType.Integer,4),
					new OleDbParameter("@hyflh", OleDbType.Integer,4),
					new OleDbParameter("@cmid", OleDbType.Integer,4),
					new OleDbParameter("@cmzid", OleDbType.Integer,4),
					new OleDbParameter("@gdsid", OleDbType.VarChar,50),
					new OleDbParameter("@providerid", OleDbType.Integer,4),
					new OleDbParameter("@dptid", OleDbType.Integer,4),
					new OleDbParameter("@dwbh", OleDbType.Integer,4),
					new OleDbParameter("@zgh", OleDbType.Integer,4),
					new OleDbParameter("@ggid", OleDbType.Integer,4),
					new OleDbParameter("@jjid", OleDbType.Integer,4),
					new OleDbParameter("@lbid", OleDbType.Integer,4),
					new OleDbParameter("@mbrid", OleDbType.Integer,4),
					new OleDbParameter("@ppbh", OleDbType.Integer,4),
					new OleDbParameter("@workid", OleDbType.Integer,4),
					new OleDbParameter("@ysid", OleDbType.Integer,4)};
			parameters[0].Value = flh;
			parameters[1].Value = hyflh;
			parameters[2].Value = cmid;
			parameters[3].Value = cmzid;
			parameters[4].Value = gdsid;
			parameters[5].Value = providerid;
			parameters[6].Value = dptid;
			parameters[7].Value = dwbh;
			parameters[8].Value = zgh;
			parameters[9].Value = ggid;
			parameters[10].Value = jjid;
			parameters[11].Value = lbid;
			parameters[12].Value = mbrid;
			parameters[13].Value = ppbh;
			parameters[14].Value = workid;
			parameters[15].Value = ysid;

            DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
            // Reads the identity created by the insert and keeps it in 编号, so a later Save on this
            // instance updates the new row instead of inserting a second one.
            编号 = int.Parse(DbHelperOleDb.GetSingle("select @@IDENTITY").ToString());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update()
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update sysMaxId set ");
			strSql.Append("flh = @flh , ");
			strSql.Append("hyflh = @hyflh , ");
			strSql.Append("cmid = @cmid , ");
			strSql.Append("cmzid = @cmzid , ");
			strSql.Append("gdsid = @gdsid , ");
			strSql.Append("providerid = @providerid , ");
			strSql.Append("dptid = @dptid , ");
			strSql.Append("dwbh = @dwbh , ");
			strSql.Append("zgh = @zgh , ");
			strSql.Append("ggid = @ggid , ");
			strSql.Append("jjid = @jjid , ");
			strSql.Append("lbid = @lbid , ");
			strSql.Append("mbrid = @mbrid , ");
			strSql.Append("ppbh = @ppbh , ");
			strSql.Append("workid = @workid , ");
			strSql.Append("ysid = @ysid  ");
			strSql.Append(" where 编号=@编号 ");
			// The key parameter comes last because its placeholder is the last one in the text,
			// after all sixteen set clauses.
			OleDbParameter[] parameters = {
					new OleDbParameter("@flh", OleDbType.Integer,4),
					new OleDbParameter("@hyflh", OleDbType.Integer,4),
					new OleDbParameter("@cmid", OleDbType.Integer,4),
					new OleDbParameter("@cmzid", OleDbType.Integer,4),
					new OleDbParameter("@gdsid", OleDbType.VarChar,50),
					new OleDbParameter("@providerid", OleDbType.Integer,4),
					new OleDbParameter("@dptid", OleDbType.Integer,4),
					new OleDbParameter("@dwbh", OleDbType.Integer,4),
					new OleDbParameter("@zgh", OleDbType.Integer,4),
					new OleDbParameter("@ggid", OleDbType.Integer,4),
					new OleDbParameter("@jjid", OleDbType.Integer,4),
					new OleDbParameter("@lbid", OleDbType.Integer,4),
					new OleDbParameter("@mbrid", OleDbType.Integer,4),
					new OleDbParameter("@ppbh", OleDbType.Integer,4),
					new OleDbParameter("@workid", OleDbType.Integer,4),
					new OleDbParameter("@ysid", OleDbType.Integer,4),
					new OleDbParameter("@编号", OleDbType.Integer,4)};
			parameters[0].Value = flh;
			parameters[1].Value = hyflh;
			parameters[2].Value = cmid;
			parameters[3].Value = cmzid;
			parameters[4].Value = gdsid;
			parameters[5].Value = providerid;
			parameters[6].Value = dptid;
			parameters[7].Value = dwbh;
			parameters[8].Value = zgh;
			parameters[9].Value = ggid;
			parameters[10].Value = jjid;
			parameters[11].Value = lbid;
			parameters[12].Value = mbrid;
			parameters[13].Value = ppbh;
			parameters[14].Value = workid;
			parameters[15].Value = ysid;
			parameters[16].Value = 编号;

            int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
            // True when at least one row matched the key. With 编号 still 0 after a failed load,
            // nothing is written unless a row has key 0.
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
        public bool Delete(int 编号)
        {
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from sysMaxId ");
            strSql.Append(" where 编号=@编号");
			OleDbParameter[] parameters = {
					new OleDbParameter("@编号", OleDbType.Integer,4)			};
			parameters[0].Value = 编号;

            // Returns false when no row has that key.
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
        public bool DeleteList(string 编号list )
        {
            StringBuilder idList = new StringBuilder();
            // Keeps only the entries that parse as integers after trimming and rejoins them, so
            // only numbers and commas reach the SQL text. Example: " 3, x,5 ,," gives "3,5", and
            // the statement ends in (3,5). Null input, or input with no valid entry, returns false
            // without touching the database.
            foreach (string item in (编号list ?? "").Split(','))
            {
                int id;
                if (int.TryParse(item.Trim(), out id))
                {
                    if (idList.Length > 0)
                    {
                        idList.Append(",");
                    }
                    idList.Append(id);
                }
            }
            if (idList.Length == 0)
            {
                return false;
            }
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from sysMaxId ");
            strSql.Append(" where 编号 in ("+idList.ToString() + ")  ");
            // Listed keys that are not in the table are simply not matched; the result is true if
            // any one key was deleted.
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
        public void GetModel(int 编号)
        {
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select 编号, flh, hyflh, cmid, cmzid, gdsid, providerid, dptid, dwbh, zgh, ggid, jjid, lbid, mbrid, ppbh, workid, ysid  ");
            strSql.Append("  from sysMaxId ");
            strSql.Append(" where 编号=@编号");
			OleDbParameter[] parameters = {
					new OleDbParameter("@编号", OleDbType.Integer,4)			};
			parameters[0].Value = 编号;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
            // Only the first matching row is read; with no match the object is left exactly as it
            // was.
            if(ds.Tables[0].Rows.Count>0)
            {
                // Empty text, which is what a database null converts to, skips the assignment, so
                // that field keeps whatever value the instance already had.
                if(ds.Tables[0].Rows[0]["编号"].ToString()!="")
                {
                    // this. is required here because the parameter 编号 hides the property; without
                    // it the value would go to the parameter.
                    this.编号=int.Parse(ds.Tables[0].Rows[0]["编号"].ToString());
                }
                if(ds.Tables[0].Rows[0]["flh"].ToString()!="")
                {
                    flh=int.Parse(ds.Tables[0].Rows[0]["flh"].ToString());
                }
                if(ds.Tables[0].Rows[0]["hyflh"].ToString()!="")
                {
                    hyflh=int.Parse(ds.Tables[0].Rows[0]["hyflh"].ToString());
                }
                if(ds.Tables[0].Rows[0]["cmid"].ToString()!="")
                {
                    cmid=int.Parse(ds.Tables[0].Rows[0]["cmid"].ToString());
                }
                if(ds.Tables[0].Rows[0]["cmzid"].ToString()!="")
                {
                    cmzid=int.Parse(ds.Tables[0].Rows[0]["cmzid"].ToString());
                }
                // gdsid is copied without a check, so a null column becomes an empty string.
                gdsid=ds.Tables[0].Rows[0]["gdsid"].ToString();
                if(ds.Tables[0].Rows[0]["providerid"].ToString()!="")
                {
                    providerid=int.Parse(ds.Tables[0].Rows[0]["providerid"].ToString());
                }
                if(ds.Tables[0].Rows[0]["dptid"].ToString()!="")
                {
                    dptid=int.Parse(ds.Tables[0].Rows[0]["dptid"].ToString());
                }
                if(ds.Tables[0].Rows[0]["dwbh"].ToString()!="")
                {
                    dwbh=int.Parse(ds.Tables[0].Rows[0]["dwbh"].ToString());
                }
                if(ds.Tables[0].Rows[0]["zgh"].ToString()!="")
                {
                    zgh=int.Parse(ds.Tables[0].Rows[0]["zgh"].ToString());
                }
                if(ds.Tables[0].Rows[0]["ggid"].ToString()!="")
                {
                    ggid=int.Parse(ds.Tables[0].Rows[0]["ggid"].ToString());
                }
                if(ds.Tables[0].Rows[0]["jjid"].ToString()!="")
                {
                    jjid=int.Parse(ds.Tables[0].Rows[0]["jjid"].ToString());
                }
                if(ds.Tables[0].Rows[0]["lbid"].ToString()!="")
                {
                    lbid=int.Parse(ds.Tables[0].Rows[0]["lbid"].ToString());
                }
                if(ds.Tables[0].Rows[0]["mbrid"].ToString()!="")
                {
                    mbrid=int.Parse(ds.Tables[0].Rows[0]["mbrid"].ToString());
                }
                if(ds.Tables[0].Rows[0]["ppbh"].ToString()!="")
                {
                    ppbh=int.Parse(ds.Tables[0].Rows[0]["ppbh"].ToString());
                }
                if(ds.Tables[0].Rows[0]["workid"].ToString()!="")
                {
                    workid=int.Parse(ds.Tables[0].Rows[0]["workid"].ToString());
                }
                if(ds.Tables[0].Rows[0]["ysid"].ToString()!="")
                {
                    ysid=int.Parse(ds.Tables[0].Rows[0]["ysid"].ToString());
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
            strSql.Append(" FROM sysMaxId ");
            // strWhere is appended as raw SQL after where and must be a complete condition. Blank
            // or whitespace text returns every row, and null throws at Trim.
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
            // A Top of 0 or less leaves out the limit. Example: Top 10, strWhere "" and filedOrder
            // "编号 desc" give select top 10 * FROM sysMaxId order by 编号 desc.
            if(Top>0)
            {
                strSql.Append(" top "+Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM sysMaxId ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            // The order by clause is always appended, so filedOrder must name at least one column.
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.Query(strSql.ToString());
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Save()
		{
			// A new instance has 编号 0, so it is inserted unless a row with key 0 exists. After Add
			// the key is set, and the next Save takes the update branch. The bool from Update is
			// dropped.
			if (Exists(this.编号))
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
			// Deletes by the instance's current key and leaves the properties unchanged. A Save
			// afterwards therefore finds no row and inserts them again under a new key.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from sysMaxId ");
			strSql.Append(" where 编号=@编号");
			OleDbParameter[] parameters = {
					new OleDbParameter("@编号", OleDbType.Integer,4)			};
			parameters[0].Value = 编号;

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
