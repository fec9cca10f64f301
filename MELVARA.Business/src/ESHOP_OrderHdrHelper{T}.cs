using TN.ComLib;
using MELVARA.Model;

namespace MELVARA.Business
{
    /// <summary>
    /// Subclasses CommonHelper&lt;ESHOP_ORDERSHDR&gt;; the base stays fixed whatever T is, and it
    /// adds no members.
    /// </summary>
    public class ESHOP_OrderHdrHelper<T>: CommonHelper<ESHOP_ORDERSHDR>
    {
    }
}
