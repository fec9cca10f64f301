/*
 * Holds an in-memory cart: a list of item lines matched by ITEM_CODE, plus one voucher's code,
 * type and value. The add, update and remove methods edit the list in place. AMOUNT is recomputed
 * as QUANTITY times PRICE whenever a quantity changes here, and GetTotal sums those stored amounts
 * without applying the voucher.
 */
using System.Collections.Generic;
using System.Linq;
using TN.ComLib;
using MELVARA.Model;

namespace MELVARA.Business
{
    public class ESHOP_ShoppingCartHelper
    {
        public List<ESHOP_ITEMSCART> ListItem { get ; set; }
        public string Voucher_code { get; set; }
        public string Voucher_type { get; set; }
        public decimal Voucher_value { get; set; }

        public ESHOP_ShoppingCartHelper()
        {
            ListItem = new List<ESHOP_ITEMSCART>();
        }

        public bool AddToCart(ESHOP_ITEMSCART item)
        {
            bool isExist = ListItem.Any(x => x.ITEM_CODE == item.ITEM_CODE);
            if(isExist)
            {
                // When AddToCartEx has put several lines with the same code in the cart, the
                // first one is used.
                ESHOP_ITEMSCART objItem = ListItem.Where(x => x.ITEM_CODE == item.ITEM_CODE).FirstOrDefault();
                if (objItem != null)
                {
                    // The incoming item's own quantity is ignored, and the line grows by one. For
                    // example, quantity 2 at price 50 becomes 3, with amount 150.
                    objItem.QUANTITY = objItem.QUANTITY + 1;
                    objItem.AMOUNT = objItem.QUANTITY * objItem.PRICE;
                }
            }
            else
            {
                // A new code adds the passed object itself, so its AMOUNT is kept as supplied.
                ListItem.Add(item);
            }

            return true;
        }

        public bool RemoveFromCart(string itemCode)
        {
            ESHOP_ITEMSCART objItem = ListItem.Where(x => x.ITEM_CODE == itemCode).FirstOrDefault();
            if (objItem != null)
            {
                ListItem.Remove(objItem);
            }

            return true;
        }

        public bool UpdateQuantity(string itemCode, int intQuantity)
        {
            ESHOP_ITEMSCART objItem = ListItem.Where(x => x.ITEM_CODE == itemCode).FirstOrDefault();
            if (objItem != null)
            {
                // Any value is accepted, including zero or a negative number, and the line stays
                // in the cart.
                objItem.QUANTITY = intQuantity;
                objItem.AMOUNT = objItem.QUANTITY * objItem.PRICE;
            }

            return true;
        }

        public decimal GetTotal()
        {
            return ListItem.Sum(x => x.AMOUNT);
        }

        public bool EmptyCart()
        {
            ListItem.Clear();
            return true;
        }

        public bool AddToCartEx(ESHOP_ITEMSCART item)
        {
            // Adds without merging, so lines with the same code can coexist.
            ListItem.Add(item);
            return true;
        }

        public bool AddVoucher(string voucher_code, decimal voucher_value, string voucher_type)
        {
            this.Voucher_code = voucher_code;
            this.Voucher_value = voucher_value;
            this.Voucher_type = voucher_type;
            return true;
        }
    }
}
