/*
 * Runs every document, log and system record class against the shared test database. Classes
 * numbered by the database go through Jobs.Numbered. dj_kcpd, dj_stock, sysTableRelation and
 * sys_cfg are walked step by step because their keys differ: dj_stock's number is a string,
 * sysTableRelation's is chosen by the test, and sys_cfg has a two-part key. The last two tests pin
 * down a missing key and DeleteList input that holds no numbers.
 */
using IxmeZa;
using Xunit;

namespace IxmeZa.Tests
{
    /// <summary>The document, log and system classes: each record is added, read back, changed, listed and removed.</summary>
    [Collection("db")]
    public class DocumentTests
    {
        [Fact]
        public void StockInOutLog()
        {
            // false runs the shorter job: after Add, the test writes the database's number into
            // the record itself instead of expecting Save to read it back.
            Jobs.Numbered<crk_ls>("crk_ls", false);
        }

        [Fact]
        public void StockChangeDocuments()
        {
            Jobs.Numbered<dj_kcbd>("dj_kcbd", true);
        }

        [Fact]
        public void StockCountDocuments()
        {
            // Save fills lsh with the number the database gave. Add is not expected to, so second
            // and third get theirs from Records.Last after the call.
            dj_kcpd first = Records.Fill(new dj_kcpd(), 1); first.Save(); Assert.Equal(Records.Last("dj_kcpd"), first.lsh);
            dj_kcpd second = Records.Fill(new dj_kcpd(), 2); second.Add(); second.lsh = Records.Last("dj_kcpd");
            dj_kcpd third = Records.Fill(new dj_kcpd(), 3); third.Add(); third.lsh = Records.Last("dj_kcpd");
            Records.AssertSame(first, new dj_kcpd(first.lsh));
            // Sparing "lsh" keeps the key, so Update rewrites the same row with the seed-4 values.
            Records.Fill(first, 4, "lsh"); Assert.True(first.Update());
            Records.AssertSame(first, new dj_kcpd(first.lsh));
            Records.Fill(first, 5, "lsh"); first.Save();
            dj_kcpd read = new dj_kcpd(); read.GetModel(first.lsh); Records.AssertSame(first, read);
            string all = "lsh in (" + first.lsh + "," + second.lsh + "," + third.lsh + ")";
            Assert.Equal(3, Records.Count(first.GetList(all)));
            // The top two in descending order give third before second, with keys compared as
            // strings.
            Assert.Equal(new[] { third.lsh + "", second.lsh + "" }, Records.Keys(first.GetList(2, all, "lsh desc")));
            // "x" is not a number, so DeleteList returns false and removes nothing: all three rows
            // remain.
            Assert.False(first.DeleteList(second.lsh + ", x," + third.lsh));
            Assert.Equal(3, Records.Count(first.GetList(all)));
            // A space after the comma is accepted, and both rows go.
            Assert.True(first.DeleteList(second.lsh + ", " + third.lsh));
            Assert.Equal(1, Records.Count(first.GetList(all)));
            Assert.True(first.Delete()); Assert.False(first.Exists(first.lsh));
        }

        [Fact]
        public void MemberPointsLog()
        {
            Jobs.Numbered<dj_mbrjfls>("dj_mbrjfls", true);
        }

        [Fact]
        public void StockReceipts()
        {
            // dj_stock keeps lsh as a string, so the database number is compared in text form.
            dj_stock first = Records.Fill(new dj_stock(), 1); first.Save(); Assert.Equal(Records.Last("dj_stock") + "", first.lsh);
            dj_stock second = Records.Fill(new dj_stock(), 2); second.Add(); second.lsh = Records.Last("dj_stock") + "";
            Records.AssertSame(first, new dj_stock(first.lsh));
            Records.Fill(first, 4, "lsh"); Assert.True(first.Update());
            Records.AssertSame(first, new dj_stock(first.lsh));
            Records.Fill(first, 5, "lsh"); first.Save();
            dj_stock read = new dj_stock(); read.GetModel(first.lsh); Records.AssertSame(first, read);
            string all = "lsh in (" + first.lsh + "," + second.lsh + ")";
            Assert.Equal(2, Records.Count(first.GetList(all)));
            // Top 1 in descending order is the second receipt.
            Assert.Equal(new[] { second.lsh }, Records.Keys(first.GetList(1, all, "lsh desc")));
            Assert.True(first.Delete(first.lsh)); Assert.False(first.Exists(first.lsh));
            Assert.True(second.Delete()); Assert.False(second.Exists(second.lsh));
        }

        [Fact]
        public void LastNumbersUsed()
        {
            // sysMaxId's number is read from 编号 rather than lsh, so that name is passed as the
            // key.
            Jobs.Numbered<sysMaxId>("sysMaxId", true, "编号");
        }

        [Fact]
        public void TableRelations()
        {
            // The test sets lsh to 501 and 502 itself before Save and Add.
            sysTableRelation first = Records.Fill(new sysTableRelation(), 1); first.lsh = 501; first.Save();
            sysTableRelation second = Records.Fill(new sysTableRelation(), 2); second.lsh = 502; second.Add();
            Records.AssertSame(first, new sysTableRelation(501));
            Records.Fill(first, 4, "lsh"); Assert.True(first.Update());
            Records.AssertSame(first, new sysTableRelation(501));
            Records.Fill(first, 5, "lsh"); first.Save();
            sysTableRelation read = new sysTableRelation(); read.GetModel(501); Records.AssertSame(first, read);
            Assert.Equal(2, Records.Count(first.GetList("lsh in (501,502)")));
            Assert.Equal(new[] { "502" }, Records.Keys(first.GetList(1, "lsh in (501,502)", "lsh desc")));
            Assert.True(first.Delete(501)); Assert.False(first.Exists(501));
            Assert.True(second.Delete()); Assert.False(second.Exists(502));
        }

        [Fact]
        public void Settings()
        {
            sys_cfg first = Records.Fill(new sys_cfg(), 1); first.s = "pos"; first.k = "k1"; first.Save();
            sys_cfg second = Records.Fill(new sys_cfg(), 2); second.s = "pos"; second.k = "k2"; second.Add();
            Records.AssertSame(first, new sys_cfg("pos", "k1"));
            // Both key parts are spared, so Update changes pos/k1 only. The next lines check that
            // pos/k2 is untouched.
            Records.Fill(first, 4, "s", "k"); Assert.True(first.Update());
            Records.AssertSame(first, new sys_cfg("pos", "k1"));
            Records.AssertSame(second, new sys_cfg("pos", "k2"));
            Records.Fill(first, 5, "s", "k"); first.Save();
            sys_cfg read = new sys_cfg(); read.GetModel("pos", "k1"); Records.AssertSame(first, read);
            Assert.Equal(2, Records.Count(first.GetList("s='pos'")));
            // Keys reads column k here, since lsh is not this class's key.
            Assert.Equal(new[] { "k2" }, Records.Keys(first.GetList(1, "s='pos'", "k desc"), "k"));
            // Deleting pos/k1 leaves pos/k2 in place.
            Assert.True(first.Delete("pos", "k1")); Assert.False(first.Exists("pos", "k1")); Assert.True(first.Exists("pos", "k2"));
            Assert.True(second.Delete()); Assert.False(second.Exists("pos", "k2"));
        }

        [Fact]
        public void StockHistory()
        {
            Jobs.Numbered<sys_kcls>("sys_kcls", true);
        }

        [Fact]
        public void CashierTakings()
        {
            Jobs.Numbered<xs_casher>("xs_casher", true);
        }

        [Fact]
        public void SalesClerksShares()
        {
            Jobs.Numbered<xs_cxy>("xs_cxy", true);
        }

        [Fact]
        public void SaleLines()
        {
            Jobs.Numbered<xs_ls>("xs_ls", false);
        }

        [Fact]
        public void AMissingKeyIsNotFoundNorDeletedAndLeavesTheRecordAsItWas()
        {
            // lsh -1 matches no row, so Exists and Delete give false, and GetModel leaves the
            // seed-1 fields as they were, such as jyh "1jyh".
            xs_ls line = Records.Fill(new xs_ls(), 1); line.lsh = -1;
            Assert.False(line.Exists(-1)); Assert.False(line.Delete(-1));
            line.GetModel(-1); Assert.Equal("1jyh", line.jyh); Assert.Equal(-1, line.lsh);

            dj_stock receipt = Records.Fill(new dj_stock(), 1);
            Assert.False(receipt.Exists("none")); Assert.False(receipt.Delete("none"));
            receipt.GetModel("none"); Records.AssertSame(Records.Fill(new dj_stock(), 1), receipt);

            sys_cfg setting = Records.Fill(new sys_cfg(), 1);
            // The seed-1 key was never stored, so Delete() finds nothing and gives false.
            Assert.False(setting.Exists("none", "none")); Assert.False(setting.Delete());
            setting.GetModel("none", "none"); Records.AssertSame(Records.Fill(new sys_cfg(), 1), setting);
        }

        [Fact]
        public void DeleteListWithNoNumbersDeletesNothing()
        {
            xs_casher kept = Records.Fill(new xs_casher(), 1); kept.Add(); kept.lsh = Records.Last("xs_casher");
            // "x, ,y" holds no number and null holds nothing, so both give false and the record
            // stays.
            Assert.False(kept.DeleteList("x, ,y"));
            Assert.False(kept.DeleteList(null));
            Assert.True(kept.Exists(kept.lsh));
            // An empty list gives false for each class tried.
            Assert.False(new dj_kcbd().DeleteList(""));
            Assert.False(new dj_kcpd().DeleteList(""));
            Assert.False(new dj_mbrjfls().DeleteList(""));
            Assert.False(new sysMaxId().DeleteList(""));
            Assert.False(new sys_kcls().DeleteList(""));
            Assert.False(new xs_cxy().DeleteList(""));
            Assert.False(new base_module().DeleteList(""));
            Assert.True(kept.Delete());
        }
    }
}
