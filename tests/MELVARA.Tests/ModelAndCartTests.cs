/*
 * Checks that the item and voucher records turn their numbers into text for a language and read
 * that text back, that Copy gives a separate record, and that the in-memory cart merges, updates
 * and removes lines by item code. Each sync test formats one record and checks the texts. It then
 * parses those same texts into a fresh record, so any change to the formatting has to keep both
 * directions in step.
 */
using MELVARA.Business;
using MELVARA.Model;
using Xunit;

namespace MELVARA.Tests
{
    /// <summary>
    /// The records' number/text sync and copies, and the in-memory cart.
    /// </summary>
    public class ModelAndCartTests
    {
        /// <summary>
        /// vi uses '.' for thousands and ',' for decimals, and en the reverse. The texts keep only
        /// the decimal places the value needs, so 1234567.5 shows one place and 99.125 shows three.
        /// </summary>
        [Theory]
        [InlineData("vi", "1.234.567,5", "12,25", "99,125")]
        [InlineData("en", "1,234,567.5", "12.25", "99.125")]
        public void Product_numbers_and_texts_sync_both_ways(string language, string price, string size, string price2)
        {
            ESHOP_ITEMS item = new ESHOP_ITEMS { PRICE = 1234567.5m, SIZE = 12.25m, PRICE_2 = 99.125m, DISCOUNT_PRICE = 1000, INSURANCE_PRICE = 0 };
            item.SynNumber2StringVal(language);
            Assert.Equal(new[] { price, size, price2, language == "vi" ? "1.000" : "1,000", "0" },
                new[] { item.PRICE_STRVAL, item.SIZE_STRVAL, item.PRICE_2_STRVAL, item.DISCOUNT_PRICE_STRVAL, item.INSURANCE_PRICE_STRVAL });

            // The empty INSURANCE_PRICE text must read back as 0, not fail.
            ESHOP_ITEMS read = new ESHOP_ITEMS { PRICE_STRVAL = price, SIZE_STRVAL = size, PRICE_2_STRVAL = price2, DISCOUNT_PRICE_STRVAL = item.DISCOUNT_PRICE_STRVAL, INSURANCE_PRICE_STRVAL = "" };
            read.SynStringVal2Number(language);
            Assert.Equal(new[] { 1234567.5m, 12.25m, 99.125m, 1000m, 0m }, new[] { read.PRICE, read.SIZE, read.PRICE_2, read.DISCOUNT_PRICE, read.INSURANCE_PRICE });
        }

        [Theory]
        [InlineData("vi", "2.500.000", "0,5")]
        [InlineData("en", "2,500,000", "0.5")]
        public void Voucher_numbers_and_texts_sync_both_ways(string language, string levelFrom, string value)
        {
            ESHOP_ITEM_VOUCHER voucher = new ESHOP_ITEM_VOUCHER { VOUCHER_LEVEL_FROM = 2500000, VOUCHER_LEVEL_TO = 0, NUMBER_OF_USE = 3, VOUCHER_VALUE = 0.5m };
            voucher.SynNumber2StringVal(language);
            Assert.Equal(new[] { levelFrom, "0", "3", value }, new[] { voucher.VOUCHER_LEVEL_FROM_STRVAL, voucher.VOUCHER_LEVEL_TO_STRVAL, voucher.NUMBER_OF_USE_STRVAL, voucher.VOUCHER_VALUE_STRVAL });

            // "?" for VOUCHER_LEVEL_TO is not a number and is expected to read as 0. "3" for
            // NUMBER_OF_USE has no separator, so it reads the same in either language.
            ESHOP_ITEM_VOUCHER read = new ESHOP_ITEM_VOUCHER { VOUCHER_LEVEL_FROM_STRVAL = levelFrom, VOUCHER_LEVEL_TO_STRVAL = "?", NUMBER_OF_USE_STRVAL = "3", VOUCHER_VALUE_STRVAL = value };
            read.SynStringVal2Number(language);
            Assert.Equal(new[] { 2500000m, 0m, 3m, 0.5m }, new[] { read.VOUCHER_LEVEL_FROM, read.VOUCHER_LEVEL_TO, read.NUMBER_OF_USE, read.VOUCHER_VALUE });
        }

        [Fact]
        public void Copies_are_equal_and_change_apart()
        {
            ESHOP_ITEMS item = new ESHOP_ITEMS { ITEM_CODE = "A1", PRICE = 10 };
            // Changing the copy afterwards and checking the source shows that Copy returns a
            // separate object, not the same reference.
            ESHOP_ITEMS itemCopy = item.Copy();
            Assert.Equal(("A1", 10m), (itemCopy.ITEM_CODE, itemCopy.PRICE));
            itemCopy.PRICE = 20;
            Assert.Equal(10, item.PRICE);

            ESHOP_ITEM_VOUCHER voucher = new ESHOP_ITEM_VOUCHER { VOUCHER_CODE = "V1", VOUCHER_VALUE = 5 };
            ESHOP_ITEM_VOUCHER voucherCopy = voucher.Copy();
            Assert.Equal(("V1", 5m), (voucherCopy.VOUCHER_CODE, voucherCopy.VOUCHER_VALUE));
            voucherCopy.VOUCHER_CODE = "V2";
            Assert.Equal("V1", voucher.VOUCHER_CODE);
        }

        [Fact]
        public void Shopping_cart()
        {
            ESHOP_ShoppingCartHelper cart = new ESHOP_ShoppingCartHelper();
            cart.AddToCart(new ESHOP_ITEMSCART { ITEM_CODE = "A1", QUANTITY = 1, PRICE = 100, AMOUNT = 100 });
            // The same ITEM_CODE merges into the existing line: quantity becomes 2 and AMOUNT is 2
            // × the kept price 100 = 200. The 999 price on the added line is dropped.
            cart.AddToCart(new ESHOP_ITEMSCART { ITEM_CODE = "A1", QUANTITY = 1, PRICE = 999, AMOUNT = 999 });
            Assert.Single(cart.ListItem);
            Assert.Equal((2, 200m), (cart.ListItem[0].QUANTITY, cart.ListItem[0].AMOUNT));

            // AddToCartEx appends without merging, so the two B1 lines stay apart. The lines are
            // A1, B1, B1, and the total is 200 + 50 + 50 = 300.
            cart.AddToCartEx(new ESHOP_ITEMSCART { ITEM_CODE = "B1", QUANTITY = 1, PRICE = 50, AMOUNT = 50 });
            cart.AddToCartEx(new ESHOP_ITEMSCART { ITEM_CODE = "B1", QUANTITY = 1, PRICE = 50, AMOUNT = 50 });
            Assert.Equal(3, cart.ListItem.Count);
            Assert.Equal(300, cart.GetTotal());
            // AddToCart merges into the first B1 only, at index 1. UpdateQuantity then sets that
            // line to 3 × 50 = 150, while the second B1 keeps 50.
            cart.AddToCart(new ESHOP_ITEMSCART { ITEM_CODE = "B1", QUANTITY = 1, PRICE = 50, AMOUNT = 50 });
            cart.UpdateQuantity("B1", 3);
            Assert.Equal((3, 150m, 50m), (cart.ListItem[1].QUANTITY, cart.ListItem[1].AMOUNT, cart.ListItem[2].AMOUNT));
            // RemoveFromCart drops only the first B1, so 400 − 150 = 250 remains.
            cart.RemoveFromCart("B1");
            Assert.Equal(250, cart.GetTotal());

            cart.AddToCart(new ESHOP_ITEMSCART { ITEM_CODE = "C1", QUANTITY = 1, PRICE = 30, AMOUNT = 30 });
            // C1 sits at index 2, after A1 and the remaining B1, and 4 × 30 = 120. Removing A1
            // then leaves 50 + 120 = 170.
            cart.UpdateQuantity("C1", 4);
            Assert.Equal(120, cart.ListItem[2].AMOUNT);
            cart.RemoveFromCart("A1");
            Assert.Equal(170, cart.GetTotal());

            cart.AddVoucher("V1", 10, "2");
            Assert.Equal(("V1", 10m, "2"), (cart.Voucher_code, cart.Voucher_value, cart.Voucher_type));
            // EmptyCart clears the lines, and GetTotal of an empty cart is 0.
            cart.EmptyCart();
            Assert.Empty(cart.ListItem);
            Assert.Equal(0, cart.GetTotal());
        }
    }
}
