/*
 * Builds the OLE DB connection string from the DBPath app setting, first passing the path through
 * DESEncrypt.Decrypt when the ConStringEncrypt setting equals "true". The ConnectionString
 * property and GetConnectionString run the same steps and return the same string.
 */
namespace IxmeZa
{
    using System.Configuration;
    using System.Web.Configuration;
    using System.Web;

    #region PubConstant
    /// <summary>
    /// PubConstant 的摘要说明
    /// </summary>
    public class PubConstant
    {
        /// <summary>
        /// 连接字符串
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                string dbPath = ConfigurationManager.AppSettings["DBPath"];
                string conStringEncrypt = ConfigurationManager.AppSettings["ConStringEncrypt"];
                // The comparison is exact and case-sensitive, so "True", any other text or a
                // missing key leaves dbPath as stored and puts it into the string as is.
                if (conStringEncrypt == "true")
                {
                    dbPath = DESEncrypt.Decrypt(dbPath);
                }
                return "Provider=Microsoft.Jet.Oledb.4.0;Data Source=" + dbPath + ";Persist Security Info=True;";
            }
        }

        /// <summary>
        /// 得到连接字符串
        /// </summary>
        /// <param name="configName">连接字符串名称</param>
        /// <returns></returns>
        public static string GetConnectionString(string configName)
        {
            string dbPath = ConfigurationManager.AppSettings["DBPath"];
            //从配置文件里读取数据库路径是否是加密方式，ConStringEncrypt是设置加密的方式。
            string conStringEncrypt = ConfigurationManager.AppSettings["ConStringEncrypt"];
            if (conStringEncrypt == "true")
            {
                dbPath = DESEncrypt.Decrypt(dbPath);
            }
            return "Provider=Microsoft.Jet.Oledb.4.0;Data Source=" + dbPath + ";Persist Security Info=True;";
        }
    }
    #endregion PubConstant
}
