/*
 * Subclasses CommonHelper<ESHOP_ORDERSDETAIL>; the base stays fixed whatever T is, and it adds no
 * members.
 */
using TN.ComLib;
using MELVARA.Model;

namespace MELVARA.Business
{
    public class ESHOP_OrderDetailHelper<T>: CommonHelper<ESHOP_ORDERSDETAIL>
    {
    }
}
