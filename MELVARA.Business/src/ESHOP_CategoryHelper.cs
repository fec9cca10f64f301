/*
 * Gives ESHOP_CATEGORIES typed wrappers over CommonHelper. Lists go through the shared list
 * procedure, and update and delete both pick rows by the ID column, passing the id as its decimal
 * text.
 */
using System.Collections.Generic;
using MELVARA.Model;
using TN.ComLib;
using TN.ComLib.XML;

namespace MELVARA.Business
{
    public class ESHOP_CategoryHelper : CommonHelper<ESHOP_CATEGORIES>
    {
        public static List<ESHOP_CATEGORIES> GetList(ESHOP_CATEGORIESEACHCONDITION condition)
        {
            return GetList(condition, Constants.STORED_PROC_GETLIST);
        }

        public static int Update(ESHOP_CATEGORIES cat)
        {
            return Update(cat, "ID", cat.ID.ToString());
        }

        public static int Delete(int catID)
        {
            return Delete("ID", catID.ToString());
        }
    }
}
