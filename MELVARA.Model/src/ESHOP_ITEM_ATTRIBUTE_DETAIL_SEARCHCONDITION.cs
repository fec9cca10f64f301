/*
 * Extends the attribute-detail record so that a new instance holds -1, not 0, in ID,
 * ATTRIBUTE_TYPE and ALLOW_SEARCH.
 */
namespace MELVARA.Model
{
    public class ESHOP_ITEM_ATTRIBUTE_DETAIL_SEARCHCONDITION : ESHOP_ITEM_ATTRIBUTE_DETAIL
    {
        /// <summary>
        /// KH?I T?O CONSTRUCTOR
        /// </summary>
        public ESHOP_ITEM_ATTRIBUTE_DETAIL_SEARCHCONDITION()
        {
            this.ID = -1.0M;
            this.ATTRIBUTE_TYPE = -1;
            this.ALLOW_SEARCH = -1;
        }
    }
}
