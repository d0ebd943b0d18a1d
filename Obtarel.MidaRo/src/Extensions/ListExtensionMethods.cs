using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Obtarel.MidaRo.Extensions
{
    public static class ListExtensionMethods
    {
        /// <summary>
        /// Columns follow T's property descriptors in order; an empty list gives a table with
        /// columns and no rows. A nullable property gets a column of its underlying type, as a
        /// DataTable takes no Nullable columns, and its nulls become DBNull.
        /// </summary>
        public static DataTable ListToDataTable<T>(this IList<T> data)
        {
            PropertyDescriptorCollection prop = TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            for (int i = 0; i < prop.Count; i++)
            {
                PropertyDescriptor pd = prop[i];
                table.Columns.Add(pd.Name, Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType);
            }
            // One buffer is refilled for every item, and Rows.Add copies it into a new row, so
            // earlier rows keep their values.
            object[] values = new object[prop.Count];
            foreach (T item in data)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = prop[i].GetValue(item);
                }
                table.Rows.Add(values);
            }
            return table;
        }
    }
}
