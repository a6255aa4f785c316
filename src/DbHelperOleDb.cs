/*
 * Runs SQL text against the database through static helpers that return affected-row counts,
 * scalars, readers and DataSets, or run batches in a transaction. Every helper works through the
 * one static connection. Most helpers open it on demand and leave it open afterwards, and it is
 * shut only by Close or by the failure paths that close it. The parameterised overloads pass
 * through PrepareCommand, which binds the connection, an optional transaction and the parameters.
 * They then clear the command's parameters so the same OleDbParameter objects can be reused. Most
 * helpers rethrow OleDbException as a plain Exception carrying only its message, and the
 * transaction helpers roll back first.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

namespace IxmeZa
{
    public static class DbHelperOleDb
    {
        
        //数据库连接
        public static readonly OleDbConnection Oledbconnection =
                new OleDbConnection(PubConstant.ConnectionString);
        
        /// <summary>
        /// 打开连接
        /// </summary>
        public static void Open()
        {
            // The state is checked first because calling Open on an already open connection throws
            // InvalidOperationException; every other state goes on to Open.
            if (Oledbconnection.State == ConnectionState.Open) return;
            Oledbconnection.Open();
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public static void Close()
        {
            // Closing here affects every later call; the next helper that finds the connection not
            // open reopens it.
            Oledbconnection.Close();
        }

        public static int GetMaxID(string FieldName, string TableName)
        {
            // The database adds one to the current maximum, e.g. a highest value of 41 gives 42;
            // on an empty table max is NULL, so the sum is NULL as well.
            string strsql = "select max(" + FieldName + ")+1 from " + TableName;
            object obj = GetSingle(strsql);
            // GetSingle turns both a missing row and a NULL result into null, which is the
            // empty-table case, so numbering starts at 1.
            if (obj == null)
            {
                return 1;
            }
            else
                return int.Parse(obj.ToString());
        }
        
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static bool Exists(string strSql)
        {
            // Intended for a count query: the first column of the first row is read, and null or
            // DBNull is treated as zero.
            object obj = GetSingle(strSql);
            int cmdresult;
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, DBNull.Value)))
            {
                cmdresult = 0;
            }
            else
            {
                // Parsing the text form means a result that is not a whole number, such as 2.5,
                // throws FormatException.
                cmdresult = int.Parse(obj.ToString());
            }
            // Any nonzero count, e.g. 3 matching rows, gives true.
            if (cmdresult == 0)
            {
                return false;
            }
            else
                return true;
        }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static bool Exists(string strSql, params OleDbParameter[] cmdParms)
        {
            // Same test as the overload above, but the query goes through the private
            // parameterised GetSingle, so placeholders in strSql are bound from cmdParms.
            object obj = GetSingle(strSql, cmdParms);
            int cmdresult;
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, DBNull.Value)))
            {
                cmdresult = 0;
            }
            else
            {
                cmdresult = int.Parse(obj.ToString());
            }
            if (cmdresult == 0)
            {
                return false;
            }
            else
                return true;
        }
        #region 执行简单SQL语句
        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSql(string sqlString)
        {
            
            // The command is bound to the shared connection, and only a Closed state triggers the
            // Open below.
            OleDbCommand cmd = new OleDbCommand(sqlString, Oledbconnection);
            try
            {
                if (Oledbconnection.State == ConnectionState.Closed)
                {
                    Oledbconnection.Open();
                }
                return cmd.ExecuteNonQuery();
            }
            catch (OleDbException E)
            {
                // On a provider error the shared connection is closed before the rethrow, so the
                // next call starts with a fresh Open; on success it stays open.
                Oledbconnection.Close();
                // The new Exception keeps only the message, so callers cannot catch OleDbException
                // from this method.
                throw new Exception(E.Message);
            }
            finally
            {
                // Disposing the command leaves the shared connection open.
                if (cmd != null)
                    cmd.Dispose();
                
            }

        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">多条SQL语句</param>		
        public static void ExecuteSqlTran(System.Collections.ArrayList SQLStringList)
        {
            // One command object is reused for every statement, so all of them run under the same
            // transaction.
            OleDbCommand cmd=new OleDbCommand();
            cmd.Connection=Oledbconnection;
            Open();
            // BeginTransaction needs an open connection, hence the Open call just before it.
            OleDbTransaction tx=Oledbconnection.BeginTransaction();
            cmd.Transaction=tx;
            try
            {
                for(int i=0;i<SQLStringList.Count;i++)
                {
                    string strsql=SQLStringList[i].ToString();
                    // Each item is converted with ToString, and entries that are blank or a single
                    // character after trimming are skipped rather than sent.
                    if(strsql.Trim().Length>1)
                    {
                        cmd.CommandText=strsql;
                        cmd.ExecuteNonQuery();
                    }
                }
                // Commit is reached only after every statement succeeded, so the batch applies all
                // or nothing.
                tx.Commit();
            }
            catch(OleDbException E)
            {
                // A provider error rolls back and is rethrown as a plain Exception with the
                // message only.
                tx.Rollback();
                throw new Exception(E.Message);
            }
            catch
            {
                // Any other failure also rolls back, but the original exception is rethrown
                // unchanged.
                tx.Rollback();
                throw;
            }
        }
        /// <summary>
        /// 执行带一个参数的SQL语句
        /// </summary>
        /// <param name="sqlString">SQL语句</param>
        /// <param name="content">参数内容</param>
        /// <returns>影响的记录数</returns>

        public static int ExecuteSql(string sqlString, String content)
        {
            OleDbCommand cmd = new OleDbCommand(sqlString, Oledbconnection);
            // OleDb binds parameters by position, so the statement's single placeholder receives
            // content whatever it is named.
            OleDbParameter strcontent = new OleDbParameter("@content", OleDbType.VarChar);
            strcontent.Value = content;
            cmd.Parameters.Add(strcontent);
            try
            {
                // Open does nothing when the connection is already open, so the shared connection
                // is reused.
                Open();
                return cmd.ExecuteNonQuery();
            }
            catch (OleDbException E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                cmd.Dispose();
            }
        }

        /// <summary>
        /// 向数据库里插入图象格式的字段
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <param name="fs">图象字节,数据库的字段类型为image的情况</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSqlInsertImg(string strSql, byte[] fs)
        {
            OleDbCommand cmd = new OleDbCommand(strSql, Oledbconnection);
            // The Binary type passes the byte array unchanged into the statement's one
            // placeholder, for an image-type column.
            OleDbParameter myParameter = new OleDbParameter("@fs", OleDbType.Binary);
            myParameter.Value = fs;
            cmd.Parameters.Add(myParameter);
            try
            {
                Open();
                return cmd.ExecuteNonQuery();
            }
            catch (OleDbException E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                cmd.Dispose();
            }
        }
        public static object GetSingle(string sqlString)
        {
            OleDbCommand cmd = new OleDbCommand(sqlString, Oledbconnection);
            try
            {
                if (Oledbconnection.State == ConnectionState.Closed)
                {
                    Oledbconnection.Open();
                }
                // ExecuteScalar returns the first column of the first row: a query with no rows
                // yields null and a NULL value yields DBNull, and both are reported as null so
                // callers test only one case.
                object obj = cmd.ExecuteScalar();
                if ((Object.Equals(obj, null)) || (Object.Equals(obj, DBNull.Value)))
                {
                    return null;
                }
                else
                {
                    return obj;
                }
            }
            catch (OleDbException E)
            {
                // As in ExecuteSql, a provider error closes the shared connection before
                // rethrowing.
                Oledbconnection.Close();
                throw new Exception(E.Message);
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
            }
        }
        /// <summary>
        /// 执行查询语句，返回OleDbDataReader ( 注意：调用该方法后，一定要对OleDbDataReader进行Close )
        /// </summary>
        /// <param name="strSQL">查询语句</param>
        /// <returns>OleDbDataReader</returns>
        public static OleDbDataReader ExecuteReader(string strSQL)
        {
            OleDbCommand cmd = new OleDbCommand(strSQL, Oledbconnection);
            try
            {
                Open();
                // The command is not disposed because the returned reader still reads through it;
                // the reader is opened without CommandBehavior.CloseConnection, so closing it
                // leaves the shared connection open.
                return cmd.ExecuteReader();
            }
            catch (OleDbException E)
            {
                throw new Exception(E.Message);
            }

        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public static DataSet Query(string sqlString)
        {
            // The connection is opened outside the try, so a failure to open propagates as the
            // original exception; since the adapter finds the connection open, it leaves it open
            // after Fill.
            if (Oledbconnection.State == ConnectionState.Closed)
            {
                Oledbconnection.Open();
            }
            DataSet ds = new DataSet();
            try
            {
                
                OleDbDataAdapter command = new OleDbDataAdapter(sqlString, Oledbconnection);
                // The result table is named "ds" and is the first table, which is why callers read
                // ds.Tables[0].
                command.Fill(ds, "ds");
            }
            catch (OleDbException ex)
            {
                Oledbconnection.Close();
                throw new Exception(ex.Message);
            }
            return ds;
        }
        #endregion

        #region 执行带参数的SQL语句

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSql(string sqlString, params OleDbParameter[] cmdParms)
        {
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                if (Oledbconnection.State == ConnectionState.Closed)
                {
                    Oledbconnection.Open();
                }
                // PrepareCommand attaches the shared connection, the text and the parameters; no
                // transaction is passed, so the statement runs outside any transaction.
                PrepareCommand(cmd, Oledbconnection, null, sqlString, cmdParms);
                int rows = cmd.ExecuteNonQuery();
                // Clearing detaches the caller's OleDbParameter objects, because a parameter can
                // belong to only one parameter collection at a time and the same array may be
                // passed to another command later.
                cmd.Parameters.Clear();
                return rows;
            }
            catch (OleDbException E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
            }
        }


        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">SQL语句的哈希表（key为sql语句，value是该语句的OleDbParameter[]）</param>
        public static void ExecuteSqlTran(System.Collections.Hashtable sqlStringList)
        {
            // Open comes before BeginTransaction because a transaction needs an open connection.
            Open();
            using (OleDbTransaction trans = Oledbconnection.BeginTransaction())
            {
                OleDbCommand cmd = new OleDbCommand();
                try
                {
                    //循环
                    foreach (System.Collections.DictionaryEntry myDE in sqlStringList)
                    {
                        // Each key is the SQL text and each value is that statement's
                        // OleDbParameter array; Hashtable keys are unique and its enumeration
                        // order is not fixed, so statements must not depend on running in
                        // insertion order.
                        string cmdText = myDE.Key.ToString();
                        OleDbParameter[] cmdParms = (OleDbParameter[])myDE.Value;
                        // The single command is prepared again for each entry with the transaction
                        // attached, so every statement belongs to the same transaction.
                        PrepareCommand(cmd, Oledbconnection, trans, cmdText, cmdParms);
                        cmd.ExecuteNonQuery();
                        // Clearing after each statement keeps the previous entry's parameters from
                        // being bound by position to the next statement.
                        cmd.Parameters.Clear();

                    }
                    // Reached only when every statement succeeded; any exception rolls back and is
                    // rethrown as it was, without wrapping.
                    trans.Commit();

                }
                catch
                {
                    trans.Rollback();
                    throw;
                }
                finally
                {
                    if (trans != null)
                        trans.Dispose();
                }
            }
        }

        /// <summary>
        /// 执行查询语句，返回第一行第一列的结果
        /// </summary>
        /// <param name="strSQL">查询语句</param>
        /// <returns>Object</returns>
        private static object GetSingle(string sqlString, params OleDbParameter[] cmdParms)
        {
            // Called here only by the parameterised Exists; it mirrors the string-only GetSingle
            // but binds cmdParms through PrepareCommand.
            OleDbCommand cmd = new OleDbCommand();
            try
            {

                if (Oledbconnection.State == ConnectionState.Closed)
                {
                    Oledbconnection.Open();
                }
                PrepareCommand(cmd, Oledbconnection, null, sqlString, cmdParms);
                object cmdresult = cmd.ExecuteScalar();
                // The scalar has already been fetched, so clearing now frees the parameters for
                // reuse.
                cmd.Parameters.Clear();
                if ((Object.Equals(cmdresult, null)) || (Object.Equals(cmdresult, DBNull.Value)))
                {
                    return null;
                }
                else
                {
                    return cmdresult;
                }
            }
            catch (OleDbException E)
            {
                // Unlike the string-only GetSingle, a provider error here leaves the connection
                // open.
                throw new Exception(E.Message);
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
            }
        }

        /// <summary>
        /// 执行查询语句，返回OleDbDataReader ( 注意：调用该方法后，一定要对OleDbDataReader进行Close )
        /// </summary>
        /// <param name="strSQL">查询语句</param>
        /// <returns>OleDbDataReader</returns>
        public static OleDbDataReader ExecuteReader(string SQLString, params OleDbParameter[] cmdParms)
        {
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                // There is no explicit Open here, because PrepareCommand opens the shared
                // connection when it is not already open.
                PrepareCommand(cmd, Oledbconnection, null, SQLString, cmdParms);
                OleDbDataReader myReader = cmd.ExecuteReader();
                // The statement has already run, so clearing the parameters leaves the returned
                // reader to be read by the caller.
                cmd.Parameters.Clear();
                return myReader;
            }
            catch (OleDbException E)
            {
                throw new Exception(E.Message);
            }

        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public static DataSet Query(string SQLString, params OleDbParameter[] cmdParms)
        {
            OleDbCommand cmd = new OleDbCommand();
            // PrepareCommand opens the connection before the adapter is built, so Fill runs on the
            // already open shared connection and leaves it open.
            PrepareCommand(cmd, Oledbconnection, null, SQLString, cmdParms);
            using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                try
                {
                    // Fills a table named "ds", which callers read as Tables[0]; the parameters
                    // are cleared only when Fill succeeds.
                    da.Fill(ds, "ds");
                    cmd.Parameters.Clear();
                }
                catch (OleDbException ex)
                {
                    throw new Exception(ex.Message);
                }
                return ds;
            }
        }


        private static void PrepareCommand(OleDbCommand cmd, OleDbConnection conn, OleDbTransaction trans, string cmdText, OleDbParameter[] cmdParms)
        {

            // If the shared connection is already open it is used and conn is ignored; otherwise
            // conn is opened if needed and used. Every caller here passes the shared connection as
            // conn.
            if (Oledbconnection.State == ConnectionState.Open)
            {
                cmd.Connection = Oledbconnection;
                cmd.CommandText = cmdText;
            }
            else
            {
                if (conn.State != ConnectionState.Open)
                    conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = cmdText;
            }
            // Only a non-null transaction is attached; callers other than the Hashtable
            // ExecuteSqlTran pass null.
            if (trans != null)
                cmd.Transaction = trans;
            cmd.CommandType = CommandType.Text;
            // A null cmdParms array adds no parameters.
            if (cmdParms != null)
            {
                foreach (OleDbParameter parameter in cmdParms)
                {
                    // A null Value on a VarChar parameter is replaced with an empty string in the
                    // caller's own parameter object, so a null string is stored as "" rather than
                    // NULL; other types keep the value they were given.
                    if (parameter.OleDbType == OleDbType.VarChar &&
                        parameter.Value == null)
                        parameter.Value = "";
                    cmd.Parameters.Add(parameter);
                }

            }
        }
        #endregion
    }
}
