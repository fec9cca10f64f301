/*
 * Gives typed access to ESHOP_ITEMSCART rows through CommonHelper<ESHOP_ITEMSCART>. Lookup, update
 * and delete identify a row by its ID, and lists go through the shared list procedure.
 */
using System.Collections.Generic;
using MELVARA.Model;
using TN.ComLib;
using TN.ComLib.XML;

namespace MELVARA.Business
{
    public class ESHOP_ItemsCartHelper
    {
        public static ESHOP_ITEMSCART GetOne(int nID)
        {
            // Unlike the other GetOne helpers, this one builds its own condition: ID set to nID
            // and SEARCH_TYPE "=", with every other condition field left at its default.
            ESHOP_ITEMCARTSEACHCONDITION cond = new ESHOP_ITEMCARTSEACHCONDITION();
            cond.ID = nID;
            cond.SEARCH_TYPE = "=";
            return CommonHelper<ESHOP_ITEMSCART>.GetOne(cond);
        }

        public static List<ESHOP_ITEMSCART> GetList(ESHOP_ITEMCARTSEACHCONDITION condition)
        {
            return CommonHelper <ESHOP_ITEMSCART>.GetList(condition, Constants.STORED_PROC_GETLIST);
        }

        public static int Insert(ESHOP_ITEMSCART itemCart)
        {
            return CommonHelper<ESHOP_ITEMSCART>.Insert(itemCart, new string[] {"ID"});
        }

        public static int Update(ESHOP_ITEMSCART itemCart)
        {
            return CommonHelper<ESHOP_ITEMSCART>.Update(itemCart, "ID", itemCart.ID.ToString());
        }

        public static int Delete(int itemCartID)
        {
            return CommonHelper<ESHOP_ITEMSCART>.Delete("ID", itemCartID.ToString());
        }
    }
}
