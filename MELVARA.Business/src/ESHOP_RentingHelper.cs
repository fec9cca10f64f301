/*
 * Adds nothing; all members come from CommonHelper over VIEW_ESHOP_RENTING.
 */
using MELVARA.Model;
using TN.ComLib;

namespace MELVARA.Business
{
    public class ESHOP_RentingHelper : TN.ComLib.CommonHelper<VIEW_ESHOP_RENTING>
    {
    }
}
