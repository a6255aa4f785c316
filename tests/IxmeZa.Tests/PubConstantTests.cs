/*
 * Checks how PubConstant builds OLE DB connection strings from application settings. It tries once
 * under the test run's own configuration and once under a configuration whose DBPath is
 * DES-encrypted. The second case loads its settings in a separate AppDomain that reads a temporary
 * configuration written by the test. The results come back through domain data.
 */
using System;
using System.IO;
using IxmeZa;
using Xunit;

namespace IxmeZa.Tests
{
    public class PubConstantTests
    {
        [Fact]
        public void ConnectionStringNamesTheDatabaseAtDBPath()
        {
            Assert.Equal("Provider=Microsoft.Jet.Oledb.4.0;Data Source=ixmeza-tests.mdb;Persist Security Info=True;", PubConstant.ConnectionString);
        }

        [Fact]
        public void AnEncryptedDBPathIsDecryptedWithTheKeyOfTheSettings()
        {
            string config = Path.GetTempFileName();
            File.WriteAllText(config, "<configuration><appSettings><add key=\"DBPath\" value=\"" + DESEncrypt.Encrypt("/data/shop.mdb", "shopkey")
                + "\" /><add key=\"ConStringEncrypt\" value=\"true\" /><add key=\"DESKey\" value=\"shopkey\" /></appSettings></configuration>");
            // A new domain reads its app settings from the file named here, so PubConstant there
            // sees the encrypted settings while this domain keeps its own.
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config };
            AppDomain caller = AppDomain.CreateDomain("encrypted", null, setup);
            try
            {
                // Runs the static reader inside the new domain; the strings it stores there as
                // domain data are fetched with GetData.
                caller.DoCallBack(ReadConnectionStrings);
                Assert.Contains(";Data Source=/data/shop.mdb;", (string)caller.GetData("ConnectionString"));
                Assert.Contains(";Data Source=/data/shop.mdb;", (string)caller.GetData("GetConnectionString"));
            }
            finally
            {
                AppDomain.Unload(caller);
                File.Delete(config);
            }
        }

        private static void ReadConnectionStrings()
        {
            AppDomain.CurrentDomain.SetData("ConnectionString", PubConstant.ConnectionString);
            AppDomain.CurrentDomain.SetData("GetConnectionString", PubConstant.GetConnectionString("ConnectionString"));
        }
    }
}
