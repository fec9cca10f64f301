/*
 * Adds nothing; all members come from CommonHelper over ESHOP_SHOPPING_CART.
 */
using MELVARA.Model;
using TN.ComLib;

namespace MELVARA.Business
{
    public class ESHOP_Shopping_CartHelper : TN.ComLib.CommonHelper<ESHOP_SHOPPING_CART>
    {
    }
}
