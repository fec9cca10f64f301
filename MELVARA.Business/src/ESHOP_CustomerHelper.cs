/*
 * Binds CommonHelper to ESHOP_CUSTOMER and adds no members of its own.
 */
using MELVARA.Model;
using TN.ComLib;

namespace MELVARA.Business
{
    public class Eshop_CustomerHelper: CommonHelper<ESHOP_CUSTOMER>
    {
    }
}
