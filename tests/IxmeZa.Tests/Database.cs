using System.Configuration;
using System.IO;
using IxmeZa;
using Xunit;

namespace IxmeZa.Tests
{
    /// <summary>A fresh database from src/schema.sql for each run, made as a caller makes it.</summary>
    public class Database
    {
        public Database()
        {
            File.Delete(ConfigurationManager.AppSettings["DBPath"]);
            string schema = File.ReadAllText(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
            foreach (string statement in schema.Split(';'))
            {
                if (statement.Trim() != "") DbHelperOleDb.ExecuteSql(statement);
            }
        }
    }

    /// <summary>DbHelperOleDb holds one static connection: the tests run one at a time.</summary>
    [CollectionDefinition("db")]
    public class DatabaseCollection : ICollectionFixture<Database>
    {
    }
}
