/*
 * Builds the database on first run, then stores and reads back one record of each kind through the
 * IxmeZa record classes. When the file named by the DBPath app setting is missing, schema.sql
 * beside the executable is split on semicolons and each non-blank piece is run through
 * DbHelperOleDb.ExecuteSql. A brand, a good, a member and one sale line are then written. The
 * brand, the member and the sale are read back by key, and the goods table is listed.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using IxmeZa;

namespace Example
{
    /// <summary>
    /// 一个调用方：新库时建表，保存品牌、商品、会员，记一笔销售流水，再读回并列出商品。
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The schema runs only when the database file is absent, so a second run keeps the
            // rows of the first.
            if (!File.Exists(ConfigurationManager.AppSettings["DBPath"]))
            {
                string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
                foreach (string statement in schema.Split(';'))
                {
                    if (statement.Trim() != "") DbHelperOleDb.ExecuteSql(statement);
                }
            }

            base_ppda brand = new base_ppda { ppbh = "P01", ppmc = "Sunrise", ppcd = "Hangzhou" };
            brand.Save();

            base_goods goods = new base_goods { gdsid = "G001", gdstm = "6901234567890", gdsmc = "T-shirt", ppbh = brand.ppbh, lsj = 59.90m, jj = 30m, updatetime = DateTime.Now, isuse = true };
            // Exists picks between Update and Add, so a second run rewrites G001 instead of
            // inserting it twice.
            if (goods.Exists(goods.gdsid)) goods.Update(); else goods.Add();

            base_mbr member = new base_mbr { mbrid = "M001", name = "Li Lei", birthday = new DateTime(1990, 5, 1), sxq = DateTime.Today.AddYears(1), updatetime = DateTime.Now, disc_rate = 0.95m };
            member.Save();

            // The yyyyMMddHHmmssfff stamp gives 17 digits, so two sales in the same millisecond
            // get the same jyh. The amount is 2 × 59.90 × 0.95 = 113.8100.
            xs_ls sale = new xs_ls { jyh = "J" + DateTime.Now.ToString("yyyyMMddHHmmssfff"), gdsid = goods.gdsid, mbrid = member.mbrid, rq = DateTime.Today, sj = DateTime.Now, sl = 2, lsj = goods.lsj, zkl = member.disc_rate, sjje = 2 * goods.lsj * member.disc_rate, canjf = true };
            sale.Add();

            base_ppda savedBrand = new base_ppda(brand.ppbh);
            Console.WriteLine("brand  {0} {1} {2}", savedBrand.ppbh, savedBrand.ppmc, savedBrand.ppcd);
            base_mbr savedMember = new base_mbr(member.mbrid);
            Console.WriteLine("member {0} {1} born {2:yyyy-MM-dd} discount {3}", savedMember.mbrid, savedMember.name, savedMember.birthday, savedMember.disc_rate);
            // The sale is found by the jyh just made, and each row's lsh is handed to the xs_ls
            // constructor that takes a number, which reads the whole line back.
            foreach (DataRow row in new xs_ls().GetList("jyh='" + sale.jyh + "'").Tables[0].Rows)
            {
                xs_ls line = new xs_ls(int.Parse(row["lsh"].ToString()));
                Console.WriteLine("sale   #{0} {1} {2} x {3} at {4} = {5}", line.lsh, line.jyh, line.gdsid, line.sl, line.lsj, line.sjje);
            }
            Console.WriteLine("goods:");
            foreach (DataRow row in new base_goods().GetList("").Tables[0].Rows)
            {
                Console.WriteLine("  {0} {1} {2} brand {3}", row["gdsid"], row["gdstm"], row["gdsmc"], row["ppbh"]);
            }
        }
    }
}
