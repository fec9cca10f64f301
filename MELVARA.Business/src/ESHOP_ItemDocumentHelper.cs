/*
 * Binds CommonHelper to ESHOP_ITEMS_DOCUMENTS and adds no members of its own.
 */
using TN.ComLib;
using MELVARA.Model;

namespace MELVARA.Business
{
    public class ESHOP_ItemDocumentHelper : CommonHelper<ESHOP_ITEMS_DOCUMENTS>
    {
    }
}
