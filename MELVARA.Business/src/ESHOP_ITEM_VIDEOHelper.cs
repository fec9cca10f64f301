/*
 * Binds CommonHelper to ESHOP_ITEM_VIDEO and adds no members of its own.
 */
using TN.ComLib;
using MELVARA.Model;

namespace MELVARA.Business
{
   public class EShop_Item_VideoHelper: CommonHelper<ESHOP_ITEM_VIDEO>
    {
    }
}
