// Stands in for CommonHelper<T> of TN.ComLib, the maker's common library: lists, pages, counts
// and writes the rows of the table that new T().ToString() names, through DBAccess. A condition
// object filters by its properties that are set (a string not null or empty, a number not -1):
// one named like a column of T compares with SEARCH_TYPE, LIKE wrapping a string in %...%; one
// named like a column with a suffix below takes that suffix's rule; the terms are joined by
// OPERATOR, and ORDER_BY with ORDER_TYPE orders the list. SQLite has no stored procedures, so the
// list that the procedure named by proc served is composed here and proc is not used.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using TN.ComLib.DB;
using TN.ComLib.XML;

namespace TN.ComLib
{
    public class CommonHelper<T>
    {
        // Longest first, so that _MULTI_OR is not read as _OR.
        private static readonly string[] Suffixes = { "_NOT_NULL_OR_EMPTY", "_AND_SEARCH", "_OR_SEARCH", "_MULTI_OR", "_MORE_EQUAL", "_LESS_EQUAL", "_AND", "_NOT", "_FR0", "_TO0", "_IN", "_OR" };

        private static string Table
        {
            get { return "[" + Activator.CreateInstance<T>().ToString() + "]"; }
        }

        private static readonly PropertyInfo[] Columns = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

        private static bool IsColumn(string name)
        {
            return Columns.Any(c => c.Name == name);
        }

        public static T GetOne(object condition)
        {
            List<T> lst = Select("GetOne", condition, 1);
            return lst != null && lst.Count > 0 ? lst[0] : default(T);
        }

        public static List<T> GetList(object condition, string proc)
        {
            return Select("GetList", condition);
        }

        /// <summary>
        /// Pages are counted from 1.
        /// </summary>
        public static List<T> GetList(object condition, string proc, int nCurPage, int nItemPerPage)
        {
            return Select("GetList", condition, nItemPerPage, (nCurPage - 1) * nItemPerPage);
        }

        public static List<T> GetList(object condition, int nTop)
        {
            return Select("GetList", condition, nTop);
        }

        public static List<T> GetList(string sql)
        {
            try
            {
                return DataParse<T>.FromDataSet2List(DBAccess.Select(sql));
            }
            catch (Exception ex)
            {
                File.Log.Write("GetList", ex.Source, ex.Message, ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// The item count goes out through nTotalItems; the page count comes back.
        /// </summary>
        public static int GetTotalPages(object condition, int nItemsPerPage, out int nTotalItems)
        {
            nTotalItems = Count("*", condition);
            try
            {
                return (nTotalItems + nItemsPerPage - 1) / nItemsPerPage;
            }
            catch (Exception ex)
            {
                File.Log.Write("GetTotalPages", ex.Source, ex.Message, ex.StackTrace);
                return 0;
            }
        }

        public static int GetTotalPages(object condition, string proc, int nItemsPerPage, ref int nTotalItems)
        {
            return GetTotalPages(condition, nItemsPerPage, out nTotalItems);
        }

        public static int Count(string field, object condition)
        {
            try
            {
                List<object> values = new List<object>();
                string sql = "SELECT COUNT(" + (field == "*" ? field : "[" + field + "]") + ") FROM " + Table + Where(condition, values);
                return Convert.ToInt32(DBAccess.Select(sql, values.ToArray()).Tables[0].Rows[0][0]);
            }
            catch (Exception ex)
            {
                File.Log.Write("Count", ex.Source, ex.Message, ex.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Inserts every property but those named.
        /// </summary>
        public static int Insert(T obj, params string[] excluded)
        {
            return Write("Insert", values =>
            {
                PropertyInfo[] cols = Columns.Where(c => !excluded.Contains(c.Name)).ToArray();
                return "INSERT INTO " + Table + " (" + String.Join(",", cols.Select(c => "[" + c.Name + "]")) + ") VALUES ("
                    + String.Join(",", cols.Select(c => Param(values, c.GetValue(obj, null)))) + ")";
            });
        }

        /// <summary>
        /// Sets every column but ID and the key, on the rows whose key has that value.
        /// </summary>
        public static int Update(T obj, string keyField, string keyValue)
        {
            return Update(obj, new string[] { keyField }, true, keyField, keyValue);
        }

        /// <summary>
        /// bExclude false sets only the fields named, true all but them; ID is never set.
        /// </summary>
        public static int Update(T obj, string[] fields, bool bExclude, string keyField, string keyValue)
        {
            return Write("Update", values => "UPDATE " + Table + " SET "
                + String.Join(",", Columns.Where(c => c.Name != "ID" && fields.Contains(c.Name) != bExclude).Select(c => "[" + c.Name + "]=" + Param(values, c.GetValue(obj, null))))
                + " WHERE [" + keyField + "]=" + Param(values, keyValue));
        }

        public static int Delete(string field, string value)
        {
            return Write("Delete", values => "DELETE FROM " + Table + " WHERE [" + field + "]=" + Param(values, value));
        }

        /// <summary>
        /// Deletes by ID.
        /// </summary>
        public static int Delete(string value)
        {
            return Delete("ID", value);
        }

        /// <summary>
        /// Links to each page (href = link followed by the page number), the current page shown
        /// but not linked; nothing when there is one page or none.
        /// </summary>
        public static string Pagination(int nCurPage, int nTotalPages, string link)
        {
            if (nTotalPages <= 1) return "";
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i <= nTotalPages; i++)
                sb.Append(i == nCurPage ? "<span>" + i + "</span> " : Link(link, i, i.ToString()) + " ");
            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// Pagination with links to the previous and the next page.
        /// </summary>
        public static string PaginationEx(int nCurPage, int nTotalPages, string link)
        {
            string pages = Pagination(nCurPage, nTotalPages, link);
            if (pages.Length == 0) return pages;
            if (nCurPage > 1) pages = Link(link, nCurPage - 1, "&laquo;") + " " + pages;
            if (nCurPage < nTotalPages) pages += " " + Link(link, nCurPage + 1, "&raquo;");
            return pages;
        }

        private static string Link(string link, int page, string text)
        {
            return "<a href='" + WebUtility.HtmlEncode(link + page) + "'>" + text + "</a>";
        }

        // limit: the row count, then the offset.
        private static List<T> Select(string function, object condition, params int[] limit)
        {
            try
            {
                List<object> values = new List<object>();
                string sql = "SELECT * FROM " + Table + Where(condition, values) + OrderBy(condition);
                if (limit.Length > 0) sql += " LIMIT " + Param(values, limit[0]);
                if (limit.Length > 1) sql += " OFFSET " + Param(values, limit[1]);
                return DataParse<T>.FromDataSet2List(DBAccess.Select(sql, values.ToArray()));
            }
            catch (Exception ex)
            {
                File.Log.Write(function, ex.Source, ex.Message, ex.StackTrace);
                return null;
            }
        }

        private static int Write(string function, Func<List<object>, string> build)
        {
            try
            {
                List<object> values = new List<object>();
                string sql = build(values);
                return DBAccess.Update(sql, values.ToArray());
            }
            catch (Exception ex)
            {
                File.Log.Write(function, ex.Source, ex.Message, ex.StackTrace);
                return 0;
            }
        }

        private static string Param(List<object> values, object value)
        {
            values.Add(value);
            return "@p" + (values.Count - 1);
        }

        // OPERATOR, SEARCH_TYPE, ORDER_BY and ORDER_TYPE come padded, bare or null.
        private static string Word(object condition, string name, string fallback)
        {
            PropertyInfo p = condition == null ? null : condition.GetType().GetProperty(name);
            string word = p == null ? null : Convert.ToString(p.GetValue(condition, null));
            return String.IsNullOrWhiteSpace(word) ? fallback : word.Trim();
        }

        // A list split on commas or semicolons, or, with words, on spaces too; quotes dropped.
        private static string[] Items(object value, bool words)
        {
            char[] separators = words ? new char[] { ',', ';', ' ' } : new char[] { ',', ';' };
            return value.ToString().Split(separators).Select(s => s.Trim().Trim('\'', '"')).Where(s => s.Length > 0).ToArray();
        }

        // The parameters of a list, for IN.
        private static string InList(List<object> values, object value)
        {
            return String.Join(",", Items(value, false).Select(v => Param(values, v)));
        }

        // The column contains the words, joined by OR (any) or AND (all).
        private static string Contains(List<object> values, string col, object value, string join)
        {
            return "(" + String.Join(join, Items(value, true).Select(v => col + " LIKE " + Param(values, "%" + v + "%"))) + ")";
        }

        private static string Where(object condition, List<object> values)
        {
            if (condition == null) return "";
            string searchType = Word(condition, "SEARCH_TYPE", "=");
            List<string> terms = new List<string>();
            foreach (PropertyInfo p in condition.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = p.GetValue(condition, null);
                if (value == null || value.Equals("") || (!(value is string) && Convert.ToDecimal(value) == -1)) continue;
                string suffix = IsColumn(p.Name) ? "" : Suffixes.FirstOrDefault(s => p.Name.EndsWith(s) && IsColumn(p.Name.Substring(0, p.Name.Length - s.Length)));
                if (suffix == null) continue;
                string col = "[" + p.Name.Substring(0, p.Name.Length - suffix.Length) + "]";
                switch (suffix)
                {
                    case "":
                        if (!(value is string)) terms.Add(col + " = " + Param(values, value));
                        else if (searchType.Equals("LIKE", StringComparison.OrdinalIgnoreCase)) terms.Add(col + " LIKE " + Param(values, "%" + value + "%"));
                        else terms.Add(col + " " + searchType + " " + Param(values, value));
                        break;
                    case "_IN":
                    case "_OR":
                        terms.Add(col + " IN (" + InList(values, value) + ")");
                        break;
                    case "_NOT":
                        terms.Add("(" + col + " IS NULL OR " + col + " NOT IN (" + InList(values, value) + "))");
                        break;
                    case "_MULTI_OR":
                    case "_OR_SEARCH":
                        terms.Add(Contains(values, col, value, " OR "));
                        break;
                    case "_AND":
                    case "_AND_SEARCH":
                        terms.Add(Contains(values, col, value, " AND "));
                        break;
                    case "_FR0":
                    case "_MORE_EQUAL":
                        terms.Add(col + " >= " + Param(values, value));
                        break;
                    case "_TO0":
                    case "_LESS_EQUAL":
                        terms.Add(col + " <= " + Param(values, value));
                        break;
                    default:
                        terms.Add("(" + col + " IS NOT NULL AND " + col + " <> '')");
                        break;
                }
            }
            return terms.Count == 0 ? "" : " WHERE " + String.Join(" " + Word(condition, "OPERATOR", "AND") + " ", terms);
        }

        private static string OrderBy(object condition)
        {
            string by = Word(condition, "ORDER_BY", "");
            if (!IsColumn(by)) return "";
            return " ORDER BY [" + by + "] " + (Word(condition, "ORDER_TYPE", "").Equals("DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC");
        }
    }
}
