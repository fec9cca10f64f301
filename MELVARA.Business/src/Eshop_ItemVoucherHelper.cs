/*
 * Binds CommonHelper to ESHOP_ITEM_VOUCHER and adds no members of its own.
 */
using MELVARA.Model;
using TN.ComLib;

namespace MELVARA.Business
{
    public class Eshop_ItemVoucherHelper : CommonHelper<ESHOP_ITEM_VOUCHER>
    {
    }
}
