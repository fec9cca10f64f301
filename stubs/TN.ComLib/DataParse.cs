// Stands in for DataParse<T> of TN.ComLib, the maker's common library: turns the rows of a
// DataSet, or of XML read into one, into records.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace TN.ComLib.XML
{
    public class DataParse<T>
    {
        /// <summary>
        /// The rows of the first table as T, columns matched to properties by name; DBNull leaves
        /// the property at its default.
        /// </summary>
        public static List<T> FromDataSet2List(DataSet ds)
        {
            List<T> list = new List<T>();
            DataTable table = ds.Tables[0];
            foreach (DataRow row in table.Rows)
            {
                T obj = Activator.CreateInstance<T>();
                foreach (DataColumn col in table.Columns)
                {
                    PropertyInfo p = typeof(T).GetProperty(col.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    if (p != null && p.CanWrite && row[col] != DBNull.Value)
                        p.SetValue(obj, Convert.ChangeType(row[col], p.PropertyType, CultureInfo.InvariantCulture), null);
                }
                list.Add(obj);
            }
            return list;
        }

        public static List<T> FromDataSetXml2List(string xml)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(xml));
            return FromDataSet2List(ds);
        }
    }
}
