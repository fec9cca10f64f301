/*
 * Binds CommonHelper to ESHOP_ITEM_IMAGE and adds no members of its own.
 */
using MELVARA.Model;
using TN.ComLib;

namespace MELVARA.Business
{
    public class Eshop_ItemImageHelper : CommonHelper<ESHOP_ITEM_IMAGE>
    {
    }
}
