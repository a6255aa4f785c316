using System;
using System.Linq;
using Xunit;

namespace IxmeZa.Tests
{
    /// <summary>
    /// The job that most record classes share, run through the class itself: records are added,
    /// one is read back field by field, changed, saved, listed, and they are removed.
    /// </summary>
    public static class Jobs
    {
        /// <summary>A class keyed by a string that the caller gives; full: it has Save, Delete() and GetList(top, ...) too.</summary>
        public static void Keyed<T>(string key, bool full) where T : new()
        {
            dynamic first = Records.Fill(new T(), 1), second = Records.Fill(new T(), 2);
            typeof(T).GetProperty(key).SetValue(first, "K1", null);
            typeof(T).GetProperty(key).SetValue(second, "K2", null);
            if (full) first.Save(); else first.Add();
            second.Add();
            Changed<T>(first, key, "K1", full);
            string both = key + " in ('K1','K2')";
            Assert.Equal(2, Records.Count(first.GetList(both)));
            if (full) Assert.Equal(new[] { "K2" }, Records.Keys(first.GetList(1, both, key + " desc"), key));
            Assert.True(first.Delete("K1"));
            Assert.False(first.Exists("K1"));
            Assert.True(first.Exists("K2"));
            Assert.True(full ? second.Delete() : second.Delete("K2"));
        }

        /// <summary>A class whose number the database gives; full: it has Save, which reads the number back, Delete(), GetList(top, ...) and DeleteList too.</summary>
        public static void Numbered<T>(string table, bool full, string key = "lsh") where T : new()
        {
            dynamic[] records = new dynamic[3];
            for (int n = 0; n < records.Length; n++)
            {
                records[n] = Records.Fill(new T(), n + 1);
                if (full && n == 0) records[n].Save(); else records[n].Add();
                if (full) Assert.Equal(Records.Last(table, key), (int)typeof(T).GetProperty(key).GetValue(records[n], null));
                else typeof(T).GetProperty(key).SetValue(records[n], Records.Last(table, key), null);
            }
            int[] numbers = records.Select(r => (int)typeof(T).GetProperty(key).GetValue(r, null)).ToArray();
            dynamic first = records[0];
            Changed<T>(first, key, numbers[0], full);
            string all = key + " in (" + string.Join(",", numbers) + ")";
            Assert.Equal(3, Records.Count(first.GetList(all)));
            if (full)
            {
                Assert.Equal(new[] { numbers[2] + "", numbers[1] + "" }, Records.Keys(first.GetList(2, all, key + " desc"), key));
                Assert.True(first.DeleteList(numbers[1] + ", x," + numbers[2]));
            }
            else
            {
                Assert.True(first.Delete(numbers[1]));
                Assert.True(first.Delete(numbers[2]));
            }
            Assert.Equal(1, Records.Count(first.GetList(all)));
            Assert.True(full ? first.Delete() : first.Delete(numbers[0]));
            Assert.False(first.Exists(numbers[0]));
        }

        /// <summary>The record read back by the constructor that takes its key, updated, saved where the class has Save, and read back by GetModel.</summary>
        private static void Changed<T>(dynamic first, string key, dynamic id, bool saves) where T : new()
        {
            Records.AssertSame<T>(first, (T)Activator.CreateInstance(typeof(T), id));
            Records.Fill<T>(first, 4, key);
            Assert.True(first.Update());
            Records.AssertSame<T>(first, (T)Activator.CreateInstance(typeof(T), id));
            if (saves)
            {
                Records.Fill<T>(first, 5, key);
                first.Save();
            }
            dynamic read = new T();
            read.GetModel(id);
            Records.AssertSame<T>(first, read);
        }
    }
}
