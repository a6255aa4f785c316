/*
 * Test helpers that give each public property of a record a value built from a seed and its
 * position, and compare two records property by property. They also run small queries through
 * DbHelperOleDb for the highest key, the row count and the key column of a list.
 */
using System;
using System.Linq;
using System.Reflection;
using IxmeZa;
using Xunit;

namespace IxmeZa.Tests
{
    /// <summary>Fills records with values that tell every field apart, and compares them field by field.</summary>
    public static class Records
    {
        public static T Fill<T>(T record, int seed, params string[] keep)
        {
            int field = 0;
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                // Positions count from 1 and advance before the keep check, so kept properties
                // still use up their number and the others get the same values with or without
                // keep.
                field++;
                if (keep.Contains(property.Name)) continue;
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                object value;
                // With seed 4, an int in third place gets 403 and a decimal in fifth place gets
                // 4.05, while any other type gets true for odd seeds.
                if (type == typeof(string)) value = seed + property.Name;
                else if (type == typeof(int)) value = seed * 100 + field;
                else if (type == typeof(decimal)) value = seed + field / 100m;
                else if (type == typeof(DateTime)) value = new DateTime(2024, 3, 1, 9, 30, 0).AddDays(seed).AddMinutes(field);
                else value = seed % 2 == 1;
                property.SetValue(record, value, null);
            }
            return record;
        }

        public static void AssertSame<T>(T expected, T actual)
        {
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                object want = property.GetValue(expected, null), got = property.GetValue(actual, null);
                // object.Equals compares boxed values by value and treats two nulls as equal.
                Assert.True(Equals(want, got), typeof(T).Name + "." + property.Name + ": expected " + want + ", got " + got);
            }
        }

        /// <summary>The number the database gave the last record added to a table.</summary>
        public static int Last(string table, string key = "lsh")
        {
            return int.Parse(DbHelperOleDb.GetSingle("select max(" + key + ") from " + table).ToString());
        }

        public static int Count(System.Data.DataSet list)
        {
            return list.Tables[0].Rows.Count;
        }

        /// <summary>The keys of a list's rows, in its order.</summary>
        public static string[] Keys(System.Data.DataSet list, string key = "lsh")
        {
            return list.Tables[0].Rows.Cast<System.Data.DataRow>().Select(row => row[key].ToString()).ToArray();
        }
    }
}
