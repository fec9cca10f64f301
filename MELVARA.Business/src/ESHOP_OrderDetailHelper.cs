/*
 * Forwards ESHOP_ORDERSDETAIL reads and writes to CommonHelper<ESHOP_ORDERSDETAIL>, with two
 * delete overloads that match on different columns.
 */
using System.Collections.Generic;
using MELVARA.Model;
using TN.ComLib;
using TN.ComLib.XML;

namespace MELVARA.Business
{
    public class ESHOP_OrderDetailHelper
    {
        public static ESHOP_ORDERSDETAIL GetOne(ESHOP_ORDERSDETAILSEACHCONDITION condition)
        {
            return CommonHelper<ESHOP_ORDERSDETAIL>.GetOne(condition);
        }

        public static List<ESHOP_ORDERSDETAIL> GetList(ESHOP_ORDERSDETAILSEACHCONDITION condition)
        {
            return CommonHelper<ESHOP_ORDERSDETAIL>.GetList(condition, Constants.STORED_PROC_GETLIST);
        }

        public static int Insert(ESHOP_ORDERSDETAIL orderDetail)
        {
            return CommonHelper<ESHOP_ORDERSDETAIL>.Insert(orderDetail, new string[] { "ID" });
        }

        public static int Update(ESHOP_ORDERSDETAIL orderDetail)
        {
            return CommonHelper<ESHOP_ORDERSDETAIL>.Update(orderDetail, "ID", orderDetail.ID.ToString());
        }

        /// <summary>
        /// The string overload matches on ORDER_ID, whatever the parameter is called, so it targets
        /// an order's detail rows by order id; the int overload below matches on ID.
        /// </summary>
        public static int Delete(string orderDetailID)
        {
            return CommonHelper<ESHOP_ORDERSDETAIL>.Delete("ORDER_ID", orderDetailID);
        }

        public static int Delete(int iD)
        {
            return CommonHelper<ESHOP_ORDERSDETAIL>.Delete("ID", iD.ToString());
        }
    }
}
