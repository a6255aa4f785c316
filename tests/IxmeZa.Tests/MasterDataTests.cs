/*
 * Runs add, read, update, list and delete checks on each master-data record class against the
 * shared test database. Most classes go through the Jobs helpers with a key column name and a
 * flag. The rights record, keyed by a role and module pair, is driven by hand. A final test checks
 * that absent keys neither match, delete, nor overwrite a record's fields.
 */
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
            Jobs.Keyed<base_class>("flh", true);
        }

        [Fact]
        public void Sizes()
        {
            Jobs.Keyed<base_cm>("cmid", false);
        }

        [Fact]
        public void SizeGroups()
        {
            Jobs.Keyed<base_cmz>("cmzid", true);
        }

        [Fact]
        public void Employees()
        {
            Jobs.Keyed<base_emp>("zgh", true);
        }

        [Fact]
        public void Goods()
        {
            Jobs.Keyed<base_goods>("gdsid", false);
        }

        [Fact]
        public void MemberClasses()
        {
            Jobs.Keyed<base_hyclass>("flh", false);
        }

        [Fact]
        public void Seasons()
        {
            Jobs.Keyed<base_jj>("jjid", true);
        }

        [Fact]
        public void StockCategories()
        {
            Jobs.Keyed<base_kclb>("lbid", true);
        }

        [Fact]
        public void Members()
        {
            Jobs.Keyed<base_mbr>("mbrid", true);
        }

        [Fact]
        public void ProgramModules()
        {
            // The module record goes through Numbered with its table name instead of a key column.
            Jobs.Numbered<base_module>("base_module", true);
        }

        [Fact]
        public void Brands()
        {
            Jobs.Keyed<base_ppda>("ppbh", true);
        }

        [Fact]
        public void Providers()
        {
            Jobs.Keyed<base_prv>("providerid", true);
        }

        [Fact]
        public void RightsOfARoleOnAModule()
        {
            // Both rights share role R1 so the list query below finds them together, while the
            // module ids keep their key pairs apart.
            base_qx first = Records.Fill(new base_qx(), 1); first.role = "R1"; first.mkid = "m1"; first.Add();
            base_qx second = Records.Fill(new base_qx(), 2); second.role = "R1"; second.mkid = "m2"; second.Add();
            Records.AssertSame(first, new base_qx("R1", "m1"));
            // Seed 4 changes every field but the two key columns, so Update has to find the stored
            // row by role and module and overwrite the rest.
            Records.Fill(first, 4, "role", "mkid"); Assert.True(first.Update());
            base_qx read = new base_qx(); read.GetModel("R1", "m1"); Records.AssertSame(first, read);
            // The second right must still hold its seed 2 values, so the update touched only the
            // R1/m1 row.
            Records.AssertSame(second, new base_qx("R1", "m2"));
            // Exactly two rows are expected, so no other R1 rights may be in the table.
            Assert.Equal(2, Records.Count(first.GetList("role='R1'")));
            Assert.True(first.Delete("R1", "m1")); Assert.False(first.Exists("R1", "m1")); Assert.True(first.Exists("R1", "m2"));
            Assert.True(second.Delete("R1", "m2"));
        }

        [Fact]
        public void Roles()
        {
            Jobs.Keyed<base_role>("workid", false);
        }

        [Fact]
        public void Colours()
        {
            Jobs.Keyed<base_ys>("ysid", false);
        }

        [Fact]
        public void AMissingKeyIsNotFoundNorDeletedAndLeavesTheRecordAsItWas()
        {
            base_goods goods = Records.Fill(new base_goods(), 1);
            Assert.False(goods.Exists("none")); Assert.False(goods.Delete("none"));
            // A lookup that finds nothing must leave every field as a fresh seed 1 fill sets it.
            goods.GetModel("none"); Records.AssertSame(Records.Fill(new base_goods(), 1), goods);

            base_qx right = Records.Fill(new base_qx(), 1);
            Assert.False(right.Exists("none", "none")); Assert.False(right.Delete("none", "none"));
            right.GetModel("none", "none"); Records.AssertSame(Records.Fill(new base_qx(), 1), right);

            // Delete takes no key here, so the record's lsh is set to -1, a number Exists reports
            // as absent.
            base_module module = Records.Fill(new base_module(), 1); module.lsh = -1;
            Assert.False(module.Exists(-1)); Assert.False(module.Delete());
            // Fill gave mkmc the seed followed by the property name, "1mkmc", and both it and lsh
            // must survive the failed GetModel.
            module.GetModel(-1); Assert.Equal("1mkmc", module.mkmc); Assert.Equal(-1, module.lsh);
        }
    }
}
