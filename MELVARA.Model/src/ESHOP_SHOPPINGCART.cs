/*
 * Wraps a list of ESHOP_ITEMSCART entries; the constructor creates it empty, so ListItem is
 * non-null until reassigned.
 */
using System.Collections.Generic;

namespace MELVARA.Model
{
    public class ESHOP_SHOPPINGCART
    {
        public List<ESHOP_ITEMSCART> ListItem { get; set; }
        public ESHOP_SHOPPINGCART()
        {
            ListItem = new List<ESHOP_ITEMSCART>();
        }
    }
}
