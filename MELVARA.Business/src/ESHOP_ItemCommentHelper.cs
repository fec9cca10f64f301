/*
 * Wraps CommonHelper<ESHOP_ITEM_COMMENTS> with typed entry points for item comments. Plain lists,
 * paged lists and page counts use the shared list procedure. Lookups, paging links and counts go
 * to the base helpers. Writes pick rows by ID, except UpdateEx.
 */
using System.Collections.Generic;
using TN.ComLib;
using TN.ComLib.XML;
using MELVARA.Model;
using TN.ComLib.File;

namespace MELVARA.Business
{
    public class ESHOP_ItemCommentHelper : CommonHelper<ESHOP_ITEM_COMMENTS>
    {
        public static ESHOP_ITEM_COMMENTS GetOne(ESHOP_ITEMCOMMENTSEACHCONDITION condition)
        {
            // The call names the base type because an unqualified GetOne(condition) would bind to
            // this method itself and recurse; the same holds for the Update and Pagination calls
            // below.
            return CommonHelper<ESHOP_ITEM_COMMENTS>.GetOne(condition);
        }
        public static List<ESHOP_ITEM_COMMENTS> GetList(ESHOP_ITEMCOMMENTSEACHCONDITION condition)
        {
            return GetList(condition, Constants.STORED_PROC_GETLIST);
        }

        public static List<ESHOP_ITEM_COMMENTS> GetList(ESHOP_ITEMCOMMENTSEACHCONDITION condition, int nCurPage, int nItemPerPage)
        {
            return GetList(condition, Constants.STORED_PROC_GETLIST, nCurPage, nItemPerPage);
        }

        public static int Insert(ESHOP_ITEM_COMMENTS itemComment)
        {
            return Insert(itemComment, new string[] {"ID"});
        }

        public static int Update(ESHOP_ITEM_COMMENTS itemComment, string[] arrFields, bool bExclude, string conditionField, string conditionValue)
        {
            return CommonHelper<ESHOP_ITEM_COMMENTS>.Update(itemComment, arrFields, bExclude, conditionField, conditionValue);
        }

        public static int UpdateEx(ESHOP_ITEM_COMMENTS itemComment)
        {
            // Passes ORDERING as the field list with bExclude false, and matches rows on ITEM_CODE
            // instead of ID, so the comment's item code decides which rows are chosen.
            return Update(itemComment, (new string[] {"ORDERING"}), false, "ITEM_CODE", itemComment.ITEM_CODE);
        }

        public static int Update(ESHOP_ITEM_COMMENTS itemComment)
        {
            return Update(itemComment, "ID", itemComment.ID.ToString());
        }

        public static int Delete(int iD)
        {
            return Delete("ID", iD.ToString());
        }

        /// <summary>
        /// nTotalItems is ref so the base call can hand back the item total alongside the page
        /// count it returns.
        /// </summary>
        public static int GetTotalPages(ESHOP_ITEMCOMMENTSEACHCONDITION condition, int nItemsPerPage, ref int nTotalItems)
        {
            return GetTotalPages(condition, Constants.STORED_PROC_GETLIST, nItemsPerPage, ref nTotalItems);
        }

        public static string Pagination(int nCurPage, int nTotalPages, string link)
        {
            return CommonHelper<ESHOP_ITEM_COMMENTS>.Pagination(nCurPage, nTotalPages, link);
        }

        public static int Count(ESHOP_ITEMCOMMENTSEACHCONDITION condition) 
        {
            return Count("*", condition);
        }
    }
}
