/*
 * Binds CommonHelper to ESHOP_FAVORITE_ITEM and adds no members of its own.
 */
using TN.ComLib;
using MELVARA.Model;

namespace MELVARA.Business
{
    public class EShop_FavoriteItemHelper: CommonHelper<ESHOP_FAVORITE_ITEM>
    {
    }
}
