using IxmeZa;
using Xunit;

namespace IxmeZa.Tests
{
    /// <summary>The base_* classes: each record is added, read back, changed, listed and removed.</summary>
    [Collection("db")]
    public class MasterDataTests
    {
        [Fact]
        public void GoodsCategories()
        {
            base_class first = Records.Fill(new base_class(), 1); first.flh = "C1"; first.Save();
            base_class second = Records.Fill(new base_class(), 2); second.flh = "C2"; second.Add();
            Records.AssertSame(first, new base_class("C1"));
            Records.Fill(first, 4, "flh"); Assert.True(first.Update());
            Records.AssertSame(first, new base_class("C1"));
            Records.Fill(first, 5, "flh"); first.Save();
            base_class read = new base_class(); read.GetModel("C1"); Records.AssertSame(first, read);
            Assert.Equal(2, Records.Count(first.GetList("flh in ('C1','C2')")));
            Assert.Equal(new[] { "C2" }, Records.Keys(first.GetList(1, "flh in ('C1','C2')", "flh desc"), "flh"));
            Assert.True(first.Delete("C1")); Assert.False(first.Exists("C1"));
            Assert.True(second.Delete()); Assert.False(second.Exists("C2"));
        }

        [Fact]
        public void Sizes()
        {
            base_cm first = Records.Fill(new base_cm(), 1); first.cmid = "S1"; first.Add();
            base_cm second = Records.Fill(new base_cm(), 2); second.cmid = "S2"; second.Add();
            Records.AssertSame(first, new base_cm("S1"));
            Records.Fill(first, 4, "cmid"); Assert.True(first.Update());
            base_cm read = new base_cm(); read.GetModel("S1"); Records.AssertSame(first, read);
            Assert.Equal(2, Records.Count(first.GetList("cmid in ('S1','S2')")));
            Assert.True(first.Delete("S1")); Assert.False(first.Exists("S1")); Assert.True(first.Exists("S2"));
            Assert.True(second.Delete("S2"));
        }

        [Fact]
        public void SizeGroups()
        {
            base_cmz first = Records.Fill(new base_cmz(), 1); first.cmzid = "Z1"; first.Save();
            base_cmz second = Records.Fill(new base_cmz(), 2); second.cmzid = "Z2"; second.Add();
            Records.AssertSame(first, new base_cmz("Z1"));
            Records.Fill(first, 4, "cmzid"); Assert.True(first.Update());
            Records.AssertSame(first, new base_cmz("Z1"));
            Records.Fill(first, 5, "cmzid"); first.Save();
            base_cmz read = new base_cmz(); read.GetModel("Z1"); Records.AssertSame(first, read);
            Assert.Equal(2, Records.Count(first.GetList("cmzid in ('Z1','Z2')")));
            Assert.Equal(new[] { "Z2" }, Records.Keys(first.GetList(1, "cmzid in ('Z1','Z2')", "cmzid desc"), "cmzid"));
            Assert.True(first.Delete("Z1")); Assert.False(first.Exists("Z1"));
            Assert.True(second.Delete()); Assert.False(second.Exists("Z2"));
        }

        [Fact]
        public void Employees()
        {
            base_emp first = Records.Fill(new base_emp(), 1); first.zgh = "E1"; first.Save();
            base_emp second = Records.Fill(new base_emp(), 2); second.zgh = "E2"; second.Add();
            Records.AssertSame(first, new base_emp("E1"));
            Records.Fill(first, 4, "zgh"); Assert.True(first.Update());
            Records.AssertSame(first, new base_emp("E1"));
            Records.Fill(first, 5, "zgh"); first.Save();
            base_emp read = new base_emp(); read.GetModel("E1"); Records.AssertSame(first, read);
            Assert.Equal(2, Records.Count(first.GetList("zgh in ('E1','E2')")));
            Assert.Equal(new[] { "E2" }, Records.Keys(first.GetList(1, "zgh in ('E1','E2')", "zgh desc"), "zgh"));
            Assert.True(first.Delete("E1")); Assert.False(first.Exists("E1"));
            Assert.True(second.Delete()); Assert.False(second.Exists("E2"));
        }

        [Fact]
        public void Goods()
        {
            base_goods first = Records.Fill(new base_goods(), 1); first.gdsid = "G1"; first.Add();
            base_goods second = Records.Fill(new base_goods(), 2); second.gdsid = "G2"; second.Add();
            Records.AssertSame(first, new base_goods("G1"));
            Records.Fill(first, 4, "gdsid"); Assert.True(first.Update());
            base_goods read = new base_goods(); read.GetModel("G1"); Records.AssertSame(first, read);
            Assert.Equal(2, Records.Count(first.GetList("gdsid in ('G1','G2')")));
            Assert.True(first.Delete("G1")); Assert.False(first.Exists("G1")); Assert.True(first.Exists("G2"));
            Assert.True(second.Delete("G2"));
        }

        [Fact]
        public void MemberClasses()
        {
            base_hyclass first = Records.Fill(new base_hyclass(), 1); first.flh = "H1"; first.Add();
            base_hyclass second = Records.Fill(new base_hyclass(), 2); second.flh = "H2"; second.Add();
            Records.AssertSame(first, new base_hyclass("H1"));
            Records.Fill(first, 4, "flh"); Assert.True(first.Update());
            base_hyclass read = new base_hyclass(); read.GetModel("H1"); Records.AssertSame(first, read);
            Assert.Equal(2, Records.Count(first.GetList("flh in ('H1','H2')")));
            Assert.True(first.Delete("H1")); Assert.False(first.Exists("H1")); Assert.True(first.Exists("H2"));
            Assert.True(second.Delete("H2"));
        }

        [Fact]
        public void Seasons()
        {
            base_jj first = Records.Fill(new base_jj(), 1); first.jjid = "J1"; first.Save();
            base_jj second = Records.Fill(new base_jj(), 2); second.jjid = "J2"; second.Add();
            Records.AssertSame(first, new base_jj("J1"));
            Records.Fill(first, 4, "jjid"); Assert.True(first.Update());
            Records.AssertSame(first, new base_jj("J1"));
            Records.Fill(first, 5, "jjid"); first.Save();
            base_jj read = new base_jj(); read.GetModel("J1"); Records.AssertSame(first, read);
            Assert.Equal(2, Records.Count(first.GetList("jjid in ('J1','J2')")));
            Assert.Equal(new[] { "J2" }, Records.Keys(first.GetList(1, "jjid in ('J1','J2')", "jjid desc"), "jjid"));
            Assert.True(first.Delete("J1")); Assert.False(first.Exists("J1"));
            Assert.True(second.Delete()); Assert.False(second.Exists("J2"));
        }

        [Fact]
        public void StockCategories()
        {
            base_kclb first = Records.Fill(new base_kclb(), 1); first.lbid = "K1"; first.Save();
            base_kclb second = Records.Fill(new base_kclb(), 2); second.lbid = "K2"; second.Add();
            Records.AssertSame(first, new base_kclb("K1"));
            Records.Fill(first, 4, "lbid"); Assert.True(first.Update());
            Records.AssertSame(first, new base_kclb("K1"));
            Records.Fill(first, 5, "lbid"); first.Save();
            base_kclb read = new base_kclb(); read.GetModel("K1"); Records.AssertSame(first, read);
            Assert.Equal(2, Records.Count(first.GetList("lbid in ('K1','K2')")));
            Assert.Equal(new[] { "K2" }, Records.Keys(first.GetList(1, "lbid in ('K1','K2')", "lbid desc"), "lbid"));
            Assert.True(first.Delete("K1")); Assert.False(first.Exists("K1"));
            Assert.True(second.Delete()); Assert.False(second.Exists("K2"));
        }

        [Fact]
        public void Members()
        {
            base_mbr first = Records.Fill(new base_mbr(), 1); first.mbrid = "M1"; first.Save();
            base_mbr second = Records.Fill(new base_mbr(), 2); second.mbrid = "M2"; second.Add();
            Records.AssertSame(first, new base_mbr("M1"));
            Records.Fill(first, 4, "mbrid"); Assert.True(first.Update());
            Records.AssertSame(first, new base_mbr("M1"));
            Records.Fill(first, 5, "mbrid"); first.Save();
            base_mbr read = new base_mbr(); read.GetModel("M1"); Records.AssertSame(first, read);
            Assert.Equal(2, Records.Count(first.GetList("mbrid in ('M1','M2')")));
            Assert.Equal(new[] { "M2" }, Records.Keys(first.GetList(1, "mbrid in ('M1','M2')", "mbrid desc"), "mbrid"));
            Assert.True(first.Delete("M1")); Assert.False(first.Exists("M1"));
            Assert.True(second.Delete()); Assert.False(second.Exists("M2"));
        }

        [Fact]
        public void ProgramModules()
        {
            base_module first = Records.Fill(new base_module(), 1); first.Save(); first.lsh = Records.Last("base_module");
            base_module second = Records.Fill(new base_module(), 2); second.Add(); second.lsh = Records.Last("base_module");
            base_module third = Records.Fill(new base_module(), 3); third.Add(); third.lsh = Records.Last("base_module");
            Records.AssertSame(first, new base_module(first.lsh));
            Records.Fill(first, 4, "lsh"); Assert.True(first.Update());
            Records.AssertSame(first, new base_module(first.lsh));
            Records.Fill(first, 5, "lsh"); first.Save();
            base_module read = new base_module(); read.GetModel(first.lsh); Records.AssertSame(first, read);
            string all = "lsh in (" + first.lsh + "," + second.lsh + "," + third.lsh + ")";
            Assert.Equal(3, Records.Count(first.GetList(all)));
            Assert.Equal(new[] { third.lsh + "", second.lsh + "" }, Records.Keys(first.GetList(2, all, "lsh desc")));
            Assert.True(first.DeleteList(second.lsh + ", x," + third.lsh));
            Assert.Equal(1, Records.Count(first.GetList(all)));
            Assert.True(first.Delete(first.lsh)); Assert.False(first.Exists(first.lsh));
        }

        [Fact]
        public void Brands()
        {
            base_ppda first = Records.Fill(new base_ppda(), 1); first.ppbh = "B1"; first.Save();
            base_ppda second = Records.Fill(new base_ppda(), 2); second.ppbh = "B2"; second.Add();
            Records.AssertSame(first, new base_ppda("B1"));
            Records.Fill(first, 4, "ppbh"); Assert.True(first.Update());
            Records.AssertSame(first, new base_ppda("B1"));
            Records.Fill(first, 5, "ppbh"); first.Save();
            base_ppda read = new base_ppda(); read.GetModel("B1"); Records.AssertSame(first, read);
            Assert.Equal(2, Records.Count(first.GetList("ppbh in ('B1','B2')")));
            Assert.Equal(new[] { "B2" }, Records.Keys(first.GetList(1, "ppbh in ('B1','B2')", "ppbh desc"), "ppbh"));
            Assert.True(first.Delete("B1")); Assert.False(first.Exists("B1"));
            Assert.True(second.Delete()); Assert.False(second.Exists("B2"));
        }

        [Fact]
        public void Providers()
        {
            base_prv first = Records.Fill(new base_prv(), 1); first.providerid = "V1"; first.Save();
            base_prv second = Records.Fill(new base_prv(), 2); second.providerid = "V2"; second.Add();
            Records.AssertSame(first, new base_prv("V1"));
            Records.Fill(first, 4, "providerid"); Assert.True(first.Update());
            Records.AssertSame(first, new base_prv("V1"));
            Records.Fill(first, 5, "providerid"); first.Save();
            base_prv read = new base_prv(); read.GetModel("V1"); Records.AssertSame(first, read);
            Assert.Equal(2, Records.Count(first.GetList("providerid in ('V1','V2')")));
            Assert.Equal(new[] { "V2" }, Records.Keys(first.GetList(1, "providerid in ('V1','V2')", "providerid desc"), "providerid"));
            Assert.True(first.Delete("V1")); Assert.False(first.Exists("V1"));
            Assert.True(second.Delete()); Assert.False(second.Exists("V2"));
        }

        [Fact]
        public void RightsOfARoleOnAModule()
        {
            base_qx first = Records.Fill(new base_qx(), 1); first.role = "R1"; first.mkid = "m1"; first.Add();
            base_qx second = Records.Fill(new base_qx(), 2); second.role = "R1"; second.mkid = "m2"; second.Add();
            Records.AssertSame(first, new base_qx("R1", "m1"));
            Records.Fill(first, 4, "role", "mkid"); Assert.True(first.Update());
            base_qx read = new base_qx(); read.GetModel("R1", "m1"); Records.AssertSame(first, read);
            Records.AssertSame(second, new base_qx("R1", "m2"));
            Assert.Equal(2, Records.Count(first.GetList("role='R1'")));
            Assert.True(first.Delete("R1", "m1")); Assert.False(first.Exists("R1", "m1")); Assert.True(first.Exists("R1", "m2"));
            Assert.True(second.Delete("R1", "m2"));
        }

        [Fact]
        public void Roles()
        {
            base_role first = Records.Fill(new base_role(), 1); first.workid = "W1"; first.Add();
            base_role second = Records.Fill(new base_role(), 2); second.workid = "W2"; second.Add();
            Records.AssertSame(first, new base_role("W1"));
            Records.Fill(first, 4, "workid"); Assert.True(first.Update());
            base_role read = new base_role(); read.GetModel("W1"); Records.AssertSame(first, read);
            Assert.Equal(2, Records.Count(first.GetList("workid in ('W1','W2')")));
            Assert.True(first.Delete("W1")); Assert.False(first.Exists("W1")); Assert.True(first.Exists("W2"));
            Assert.True(second.Delete("W2"));
        }

        [Fact]
        public void Colours()
        {
            base_ys first = Records.Fill(new base_ys(), 1); first.ysid = "Y1"; first.Add();
            base_ys second = Records.Fill(new base_ys(), 2); second.ysid = "Y2"; second.Add();
            Records.AssertSame(first, new base_ys("Y1"));
            Records.Fill(first, 4, "ysid"); Assert.True(first.Update());
            base_ys read = new base_ys(); read.GetModel("Y1"); Records.AssertSame(first, read);
            Assert.Equal(2, Records.Count(first.GetList("ysid in ('Y1','Y2')")));
            Assert.True(first.Delete("Y1")); Assert.False(first.Exists("Y1")); Assert.True(first.Exists("Y2"));
            Assert.True(second.Delete("Y2"));
        }

        [Fact]
        public void AMissingKeyIsNotFoundNorDeletedAndLeavesTheRecordAsItWas()
        {
            base_goods goods = Records.Fill(new base_goods(), 1);
            Assert.False(goods.Exists("none")); Assert.False(goods.Delete("none"));
            goods.GetModel("none"); Records.AssertSame(Records.Fill(new base_goods(), 1), goods);

            base_qx right = Records.Fill(new base_qx(), 1);
            Assert.False(right.Exists("none", "none")); Assert.False(right.Delete("none", "none"));
            right.GetModel("none", "none"); Records.AssertSame(Records.Fill(new base_qx(), 1), right);

            base_module module = Records.Fill(new base_module(), 1); module.lsh = -1;
            Assert.False(module.Exists(-1)); Assert.False(module.Delete());
            module.GetModel(-1); Assert.Equal("1mkmc", module.mkmc); Assert.Equal(-1, module.lsh);
        }
    }
}
