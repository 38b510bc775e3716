// Part of the SunnyUI stand-in: the extension methods the sources call with `using Sunny.UI`.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;

namespace Sunny.UI
{
    public static class UIExtensions
    {
        public static bool IsNullOrEmpty(this string s) { return string.IsNullOrEmpty(s); }

        public static int ToInt(this string s, int defaultValue = 0)
        {
            int v;
            return int.TryParse(s, out v) ? v : defaultValue;
        }

        /// <summary>Parses with the given format, else any usual date text; DateTime.MinValue when neither works.</summary>
        public static DateTime ToDateTime(this string s, string format)
        {
            DateTime v;
            if (DateTime.TryParseExact(s, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out v)) return v;
            return DateTime.TryParse(s, out v) ? v : DateTime.MinValue;
        }

        /// <summary>One column per public property (nullable types unwrapped), one row per item.</summary>
        public static DataTable ToDataTable<T>(this IEnumerable<T> list)
        {
            var table = new DataTable(typeof(T).Name);
            var props = TypeDescriptor.GetProperties(typeof(T));
            foreach (PropertyDescriptor p in props)
                table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (T item in list)
            {
                var row = table.NewRow();
                foreach (PropertyDescriptor p in props)
                    row[p.Name] = p.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
