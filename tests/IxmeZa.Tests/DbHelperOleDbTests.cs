/*
 * Tests the static DbHelperOleDb against the database that the Database fixture rebuilds from
 * schema.sql. They run one at a time in the "db" collection because the helper holds one static
 * connection. OleDbParameter and OleDbType come from the assembly referenced under the alias lib.
 * Several tests call Close first, so the helper must work from a closed connection. The tests
 * cover affected-row counts, binding by position, repeated Open, all-or-nothing batches, GetMaxID,
 * binary values and engine errors.
 */
extern alias lib;
using System;
using System.Collections;
using System.Data;
using IxmeZa;
using Xunit;
using OleDbParameter = lib::System.Data.OleDb.OleDbParameter;
using OleDbType = lib::System.Data.OleDb.OleDbType;

namespace IxmeZa.Tests
{
    [Collection("db")]
    public class DbHelperOleDbTests
    {
        /// <summary>
        /// The where text is concatenated in as given. The scalar goes through ToString and
        /// int.Parse because the boxed type of count(*) depends on the provider.
        /// </summary>
        private static int Count(string table, string where)
        {
            return int.Parse(DbHelperOleDb.GetSingle("select count(*) from " + table + " where " + where).ToString());
        }

        [Fact]
        public void StatementsAndQueries()
        {
            // One insert … select … union select statement adds two rows, so ExecuteSql must
            // return the affected count, 2, rather than a statement count.
            Assert.Equal(2, DbHelperOleDb.ExecuteSql("insert into base_ys(ysid,ysmc) select 'H1','red' union select 'H2','blue'"));
            DbHelperOleDb.Close();
            // The overload taking a plain string fills the single @content placeholder with
            // "green". One row matches H1.
            Assert.Equal(1, DbHelperOleDb.ExecuteSql("update base_ys set ysmc=@content where ysid='H1'", "green"));
            Assert.Equal("green", DbHelperOleDb.GetSingle("select ysmc from base_ys where ysid='H1'"));
            // No row gives null from GetSingle, not DBNull.
            Assert.Null(DbHelperOleDb.GetSingle("select ysmc from base_ys where ysid='none'"));
            // Exists is handed a count(1) query: a count of 1 gives true, and 0 gives false.
            Assert.True(DbHelperOleDb.Exists("select count(1) from base_ys where ysid='H2'"));
            Assert.False(DbHelperOleDb.Exists("select count(1) from base_ys where ysid='none'"));

            // Query names its table "ds".
            DataTable rows = DbHelperOleDb.Query("select ysid from base_ys where ysid like 'H%' order by ysid").Tables["ds"];
            Assert.Equal(new[] { "H1", "H2" }, new[] { rows.Rows[0]["ysid"], rows.Rows[1]["ysid"] });

            DbHelperOleDb.Close();
            // The reader is read after the helper returns, so the connection must stay open until
            // reader.Close.
            var reader = DbHelperOleDb.ExecuteReader("select ysmc from base_ys where ysid='H2'");
            Assert.True(reader.Read());
            Assert.Equal("blue", reader["ysmc"]);
            reader.Close();
            DbHelperOleDb.ExecuteSql("delete from base_ys where ysid like 'H%'");
        }

        [Fact]
        public void ParametersBindByPositionAndARepeatedNameTakesOneValue()
        {
            // Binding is by position: the parameter named @other fills @jjmc, so the row stored is
            // P1, spring.
            DbHelperOleDb.ExecuteSql("insert into base_jj(jjid,jjmc) values (@jjid,@jjmc)",
                new OleDbParameter("@jjid", OleDbType.VarChar, 50) { Value = "P1" },
                new OleDbParameter("@other", OleDbType.VarChar, 50) { Value = "spring" });
            // @jjid appears twice but counts as one distinct name, so two parameters fill three
            // placeholders: jjid=P1, jjmc=summer, where jjid=P1. That gives 1 row.
            int rows = DbHelperOleDb.ExecuteSql("update base_jj set jjid = @jjid, jjmc = @jjmc where jjid=@jjid",
                new OleDbParameter("@jjid", OleDbType.VarChar, 50) { Value = "P1" },
                new OleDbParameter("@jjmc", OleDbType.VarChar, 50) { Value = "summer" });
            Assert.Equal(1, rows);

            // One parameter object is reused across five calls, so no call may keep or alter it in
            // a way that breaks the next one.
            OleDbParameter key = new OleDbParameter("@jjid", OleDbType.VarChar, 50) { Value = "P1" };
            Assert.True(DbHelperOleDb.Exists("select count(1) from base_jj where jjid=@jjid", key));
            Assert.Equal("summer", DbHelperOleDb.Query("select jjmc from base_jj where jjid=@jjid", key).Tables[0].Rows[0][0]);
            var reader = DbHelperOleDb.ExecuteReader("select jjmc from base_jj where jjid=@jjid", key);
            Assert.True(reader.Read());
            Assert.Equal("summer", reader["jjmc"]);
            reader.Close();
            DbHelperOleDb.ExecuteSql("delete from base_jj where jjid=@jjid", key);
            Assert.False(DbHelperOleDb.Exists("select count(1) from base_jj where jjid=@jjid", key));
        }

        [Fact]
        public void OpenAndClose()
        {
            DbHelperOleDb.Close();
            Assert.Equal(ConnectionState.Closed, DbHelperOleDb.Oledbconnection.State);
            // A second Open on an open connection must not throw.
            DbHelperOleDb.Open();
            DbHelperOleDb.Open();
            Assert.Equal(ConnectionState.Open, DbHelperOleDb.Oledbconnection.State);
        }

        [Fact]
        public void TransactionOfStatementsCommitsAllOrNothing()
        {
            DbHelperOleDb.Close();
            // The blank " " entry must not fail the batch, and both inserts commit together.
            DbHelperOleDb.ExecuteSqlTran(new ArrayList { "insert into base_kclb(lbid,lbmc) values ('T1','a')", " ", "insert into base_kclb(lbid,lbmc) values ('T2','b')" });
            Assert.Equal(2, Count("base_kclb", "lbid in ('T1','T2')"));

            ArrayList failing = new ArrayList { "insert into base_kclb(lbid,lbmc) values ('T3','c')", "insert into base_kclb(lbid,lbmc) values ('T1','again')" };
            // The second insert repeats key T1. Assert.Throws needs exactly System.Exception, and
            // T3 from the first insert must be rolled back.
            Assert.Throws<Exception>(() => DbHelperOleDb.ExecuteSqlTran(failing));
            Assert.Equal(0, Count("base_kclb", "lbid='T3'"));
            // A null entry throws NullReferenceException, and T4, inserted before it, is still not
            // stored.
            Assert.Throws<NullReferenceException>(() => DbHelperOleDb.ExecuteSqlTran(new ArrayList { "insert into base_kclb(lbid,lbmc) values ('T4','d')", null }));
            Assert.Equal(0, Count("base_kclb", "lbid='T4'"));
            DbHelperOleDb.ExecuteSql("delete from base_kclb where lbid like 'T%'");
        }

        [Fact]
        public void TransactionOfParameterisedStatementsCommitsAllOrNothing()
        {
            DbHelperOleDb.Close();
            Hashtable batch = new Hashtable();
            // Keys are the SQL text and values the parameter arrays. Hashtable order is undefined,
            // so neither statement may rely on the other having run. The update matching no good
            // ("none") does not fail the batch.
            batch.Add("insert into base_ppda(ppbh,ppmc) values (@ppbh,@ppmc)", new[] {
                new OleDbParameter("@ppbh", OleDbType.VarChar, 20) { Value = "U1" },
                new OleDbParameter("@ppmc", OleDbType.VarChar, 30) { Value = "brand" } });
            batch.Add("update base_goods set gdsmc=@gdsmc where gdsid=@gdsid", new[] {
                new OleDbParameter("@gdsmc", OleDbType.VarChar, 50) { Value = "x" },
                new OleDbParameter("@gdsid", OleDbType.VarChar, 50) { Value = "none" } });
            DbHelperOleDb.ExecuteSqlTran(batch);
            Assert.Equal(1, Count("base_ppda", "ppbh='U1'"));

            Hashtable failing = new Hashtable();
            failing.Add("insert into base_ppda(ppbh,ppmc) values (@ppbh,'other')", new[] { new OleDbParameter("@ppbh", OleDbType.VarChar, 20) { Value = "U2" } });
            failing.Add("insert into base_ppda(ppbh,ppmc) values (@ppbh,'same key')", new[] { new OleDbParameter("@ppbh", OleDbType.VarChar, 20) { Value = "U1" } });
            // ThrowsAny allows any exception type. Whichever insert runs first, U2 must not remain
            // after the rollback.
            Assert.ThrowsAny<Exception>(() => DbHelperOleDb.ExecuteSqlTran(failing));
            Assert.Equal(0, Count("base_ppda", "ppbh='U2'"));
            DbHelperOleDb.ExecuteSql("delete from base_ppda where ppbh like 'U%'");
        }

        [Fact]
        public void GetMaxIdIsOneOnAnEmptyTableThenTheNextNumber()
        {
            // GetMaxID gives 1 on an empty column and the maximum plus one after that: 41 gives
            // 42.
            DbHelperOleDb.ExecuteSql("create table maxid_test (n INTEGER)");
            Assert.Equal(1, DbHelperOleDb.GetMaxID("n", "maxid_test"));
            DbHelperOleDb.ExecuteSql("insert into maxid_test(n) values (41)");
            Assert.Equal(42, DbHelperOleDb.GetMaxID("n", "maxid_test"));
        }

        [Fact]
        public void InsertImgStoresTheBytes()
        {
            // Bytes including 0 and 255 must come back unchanged as a byte array from GetSingle.
            DbHelperOleDb.ExecuteSql("create table img_test (pic IMAGE)");
            DbHelperOleDb.Close();
            byte[] picture = { 0, 1, 2, 255, 0 };
            Assert.Equal(1, DbHelperOleDb.ExecuteSqlInsertImg("insert into img_test(pic) values (@fs)", picture));
            Assert.Equal(picture, DbHelperOleDb.GetSingle("select pic from img_test"));
        }

        [Fact]
        public void AFailingStatementSurfacesAsAnException()
        {
            // Engine errors reach the caller as exactly System.Exception, whose message carries
            // the engine's text naming the missing table.
            Exception e = Assert.Throws<Exception>(() => DbHelperOleDb.ExecuteSql("insert into no_such_table(a) values (1)"));
            Assert.Contains("no_such_table", e.Message);
            Assert.Throws<Exception>(() => DbHelperOleDb.Query("select nothing from base_ys"));
            Assert.Throws<Exception>(() => DbHelperOleDb.GetSingle("select from"));
            // Broken SQL with an empty parameter array fails the same way.
            Assert.Throws<Exception>(() => DbHelperOleDb.Exists("select count(1) from base_ys where", new OleDbParameter[0]));
        }
    }
}
