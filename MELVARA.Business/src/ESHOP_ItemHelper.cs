/*
 * Provides data access for ESHOP_ITEMS. Most methods forward to CommonHelper<ESHOP_ITEMS> with the
 * shared list procedure, while a few build raw SQL text themselves. Item codes, types and
 * languages that reach that SQL pass through EscapeSql, which doubles quotes, or through
 * QuoteSqlList, which rewraps each comma-separated entry as a quoted literal. The three methods
 * that call DBAccess directly catch exceptions, log them with Log.Write and return 0 or null.
 */
using System;
using System.Collections.Generic;
using MELVARA.Model;
using TN.ComLib;
using TN.ComLib.XML;
using System.Data;
using System.Data.SqlClient;
using TN.ComLib.DB;
using TN.ComLib.File;

namespace MELVARA.Business
{
    /// <summary>
    /// A generic form sharing the name; it binds CommonHelper to T and adds no members, separate
    /// from the non-generic class below.
    /// </summary>
    public class ESHOP_ItemHelper<T> : CommonHelper<T>
    {

    }

    /// <summary>
    /// This class does not derive from CommonHelper, so each call names
    /// CommonHelper&lt;ESHOP_ITEMS&gt; explicitly.
    /// </summary>
    public class ESHOP_ItemHelper
    {
        /// <summary>
        /// Has no WHERE clause, so Update(field, value) sets that column on every row of
        /// ESHOP_ITEMS.
        /// </summary>
        private const string SQL_UPDATE_ALL = "UPDATE ESHOP_ITEMS SET {0} = {1} ";
        private const string SQL_GET_SPECIAL = "SELECT * FROM ESHOP_ITEMS WHERE ITEM_CODE IN ({0})";
        /// <summary>
        /// {0} takes a QuoteSqlList result, and {1} and {2} take escaped text. It returns at most
        /// three rows of the given type, in the given language or marked all, excluding the listed
        /// codes, with the highest PRICE first.
        /// </summary>
        private const string SQL_GET_ITEM_COMPARE = "SELECT TOP 3 * FROM ESHOP_ITEMS WHERE ITEM_CODE NOT IN ({0}) and ITEM_TYPE_ID='{1}' and (LANGUAGE='{2}' OR LANGUAGE='all')  order by PRICE DESC";
        private const string SQL_GET_ITEM_HISTORY = "SELECT *  FROM ESHOP_ITEMS where ITEM_CODE in ({0}) and (LANGUAGE='{1}' OR LANGUAGE='all') ORDER BY ITEM_NAME";
        private const string SQL_GET_ITEM_BY_ATTR = "SELECT DISTINCT TOP 25 * FROM ESHOP_ITEMS {0}";

        /// <summary>
        /// Doubles each single quote so the text stays inside a SQL string literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma-separated code list into quoted literals: "A1, 'B''2'" becomes
        /// 'A1','B''2'. An entry already wrapped in quotes is unwrapped and un-doubled first, so it
        /// is not quoted twice.
        /// </summary>
        private static string QuoteSqlList(string values)
        {
            // Null, empty or blank input comes back unchanged rather than as a quoted list.
            if (String.IsNullOrWhiteSpace(values)) return values;
            List<string> quoted = new List<string>();
            foreach (string part in values.Split(','))
            {
                string v = part.Trim();
                // Empty pieces between commas still become '' entries, so "A,,B" gives 'A','','B'.
                if (v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'"))
                    v = v.Substring(1, v.Length - 2).Replace("''", "'");
                quoted.Add("'" + EscapeSql(v) + "'");
            }
            return String.Join(",", quoted);
        }

        /// <summary>
        /// Returns DBAccess.Update's result. It returns 0 for an empty field name without reaching
        /// the database, and 0 after logging if the call throws. strNewValue goes into the SQL as
        /// given, so a text value must arrive already quoted.
        /// </summary>
        public static int Update(string strFieldName, string strNewValue)
        {
            try
            {
                if (String.IsNullOrEmpty(strFieldName)) return 0;
                string strSql = String.Format(SQL_UPDATE_ALL, strFieldName, strNewValue);
                return DBAccess.Update(strSql);
            }
            catch (Exception ex)
            {
                Log.Write("Update", ex.Source, ex.Message, ex.StackTrace);
                return 0;
            }
        }
        public static ESHOP_ITEMS GetOne(ESHOP_ITEMSEACHCONDITION condition)
        {
            return CommonHelper<ESHOP_ITEMS>.GetOne(condition);
        }

        public static List<ESHOP_ITEMS> GetList(ESHOP_ITEMSEACHCONDITION condition)
        {
            return CommonHelper<ESHOP_ITEMS>.GetList(condition, Constants.STORED_PROC_GETLIST);
        }

        public static List<ESHOP_ITEMS> GetList(ESHOP_ITEMSEACHCONDITION condition, int nTop)
        {
            return CommonHelper<ESHOP_ITEMS>.GetList(condition, nTop);
        }

        public static List<ESHOP_ITEMS> GetList(ESHOP_ITEMSEACHCONDITION condition, int nCurPage, int nItemPerPage)
        {
            return CommonHelper<ESHOP_ITEMS>.GetList(condition, Constants.STORED_PROC_GETLIST, nCurPage, nItemPerPage);
        }

        public static List<ESHOP_ITEMS> GetSpecial(ESHOP_ITEMSEACHCONDITION condition)
        {
            // Returns null when ITEM_CODE is null or empty; here the codes are separated by ';',
            // not commas.
            if (string.IsNullOrEmpty(condition.ITEM_CODE)) return null;
            // Quotes are doubled across the whole string before the split, and the outer ';' are
            // trimmed, so "A1;B2;" yields A1 and B2 with no empty trailing code.
            string[] arrItemCodes = EscapeSql(condition.ITEM_CODE).Trim(new char[] { ';' }).Split(new char[] { ';' });
            // Joining with "','" inside the outer quotes gives IN ('A1','B2'), and results follow
            // ORDERING. The parts are not trimmed, so spaces around a code are kept.
            string strSql = "SELECT * FROM ESHOP_ITEMS WHERE ITEM_CODE IN ('" + String.Join("','", arrItemCodes) + "') ORDER BY ORDERING ";
            return CommonHelper<ESHOP_ITEMS>.GetList(strSql);
        }

        public static DataSet GetItemsCompare(string itemCode , string itemType , string language)
        {
            try
            {
                // Returns null after logging if the query fails.
                return DBAccess.Select(String.Format(SQL_GET_ITEM_COMPARE, QuoteSqlList(itemCode), EscapeSql(itemType), EscapeSql(language)));
            }
            catch (Exception ex) {
                Log.Write("GetItemsCompare", ex.Source, ex.Message, ex.StackTrace);
                return null;
            }
            
        }

        /// <summary>
        /// Takes a comma-separated history list, returns matches sorted by ITEM_NAME, and returns
        /// null after logging on failure; the log tag is the SQL constant's name.
        /// </summary>
        public static List<ESHOP_ITEMS> GetList(string arrItemCodeHistory, string language)
        {
            try
            {
                return DataParse<ESHOP_ITEMS>.FromDataSet2List(DBAccess.Select(String.Format(SQL_GET_ITEM_HISTORY, QuoteSqlList(arrItemCodeHistory), EscapeSql(language))));
            }
            catch (Exception ex)
            {
                Log.Write("SQL_GET_ITEM_HISTORY", ex.Source, ex.Message, ex.StackTrace);
                return null;
            }
        }

        public static int Insert(ESHOP_ITEMS item)
        {
            return CommonHelper<ESHOP_ITEMS>.Insert(item, new string[] { "ID" });
        }

        public static int Update(ESHOP_ITEMS item, string[] arrFields, bool bExclude, string conditionField, string conditionValue)
        {
            return CommonHelper<ESHOP_ITEMS>.Update(item, arrFields, bExclude, conditionField, conditionValue);
        }

        public static int UpdateEx(ESHOP_ITEMS item)
        {
            // Passes ORDERING as the field list with bExclude false and matches rows on ITEM_CODE
            // rather than ID.
            return Update(item, (new string[] { "ORDERING" }), false, "ITEM_CODE", item.ITEM_CODE);
        }

        public static int Update(ESHOP_ITEMS item)
        {
            return CommonHelper<ESHOP_ITEMS>.Update(item, "ID", item.ID.ToString());
        }

        public static int Delete(int iD)
        {
            return CommonHelper<ESHOP_ITEMS>.Delete("ID", iD.ToString());
        }

        public static int GetTotalPages(ESHOP_ITEMSEACHCONDITION condition, int nItemsPerPage, ref int nTotalItems)
        {
            return CommonHelper<ESHOP_ITEMS>.GetTotalPages(condition, Constants.STORED_PROC_GETLIST, nItemsPerPage, ref nTotalItems);
        }

        public static string Pagination(int nCurPage, int nTotalPages, string link)
        {
            return CommonHelper<ESHOP_ITEMS>.Pagination(nCurPage, nTotalPages, link);
        }

        public static int Count(ESHOP_ITEMSEACHCONDITION condition)
        {
            return CommonHelper<ESHOP_ITEMS>.Count("*", condition);
        }
    }
}
