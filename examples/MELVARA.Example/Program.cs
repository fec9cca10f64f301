// A short example that plays the shop's pages: it makes a database, stores a catalogue, lists it,
// fills a cart, stores the order and prints its confirmation e-mail.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MELVARA.Business;
using MELVARA.Model;
using TN.ComLib;
using TN.ComLib.DB;

namespace MELVARA.Example
{
    public class Program
    {
        public static void Main()
        {
            string db = Path.Combine(AppContext.BaseDirectory, "example.db");
            // Each run starts from an empty database. File.Delete does not throw when the file is
            // absent.
            File.Delete(db);
            DBAccess.ConnectionString = "Data Source=" + db;
            // The schema must exist before any insert below.
            DBAccess.Update(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));

            ESHOP_ManufactureHelper.Insert(new ESHOP_MANUFACTURERS { MAN_NAME = "Melvara Atelier", PUBLISHED = 1 });
            ESHOP_ProviderHelper.Insert(new ESHOP_PROVIDERS { PROVIDER_NAME = "Saigon Gold", PROVIDER_EMAIL = "sales@example.com", PUBLISHED = 1 });
            ESHOP_CategoryHelper.Insert(new ESHOP_CATEGORIES { CAT_NAME = "Rings", PUBLISHED = 1 }, "ID");
            // Read back to learn the IDs the database gave, which the items then reference.
            ESHOP_MANUFACTURERS man = ESHOP_ManufactureHelper.GetOne(new ESHOP_MANUFACTURERSEACHCONDITION { MAN_NAME = "Melvara Atelier" });
            ESHOP_PROVIDERS pro = ESHOP_ProviderHelper.GetOne(new ESHOP_PROVIDERSEACHCONDITION { PROVIDER_NAME = "Saigon Gold" });
            ESHOP_CATEGORIES cat = ESHOP_CategoryHelper.GetList(new ESHOP_CATEGORIESEACHCONDITION { CAT_NAME = "Rings" }).First();
            string[] names = { "Gold ring", "Silver ring", "Diamond ring" };
            decimal[] prices = { 2500000, 800000, 15000000 };
            // Codes come out as R1, R2 and R3.
            for (int i = 0; i < names.Length; i++)
                ESHOP_ItemHelper.Insert(new ESHOP_ITEMS { ITEM_CODE = "R" + (i + 1), ITEM_NAME = names[i], PRICE = prices[i], CAT_ID = cat.ID.ToString(), MAN_ID = man.ID, PROVIDER_ID = pro.ID, LANGUAGE = "vi", PUBLISHED = 1 });

            ESHOP_ITEMSEACHCONDITION cond = new ESHOP_ITEMSEACHCONDITION { CAT_ID = cat.ID.ToString(), PUBLISHED = 1, ORDER_BY = "PRICE" };
            Console.WriteLine("Rings by price:");
            foreach (ESHOP_ITEMS item in ESHOP_ItemHelper.GetList(cond))
                Console.WriteLine("  " + item.ITEM_CODE + " " + item.ITEM_NAME + ": " + NumberUtil.ToString(item.PRICE, "vi", 0, false));
            int total = 0;
            // Three rings at 2 per page give 2 pages.
            int pages = ESHOP_ItemHelper.GetTotalPages(cond, 2, ref total);
            Console.WriteLine("Page 1 of " + pages + " (" + total + " rings): " + String.Join(", ", ESHOP_ItemHelper.GetList(cond, 1, 2).Select(i => i.ITEM_CODE)));
            Console.WriteLine("Page links: " + ESHOP_ItemHelper.Pagination(1, pages, "/rings?page="));

            ESHOP_ShoppingCartHelper cart = new ESHOP_ShoppingCartHelper();
            // R1 comes twice. AddToCart merges it into one line with quantity 2, so the cart holds
            // 2 lines.
            foreach (string code in new[] { "R1", "R2", "R1" })
            {
                ESHOP_ITEMS item = ESHOP_ItemHelper.GetOne(new ESHOP_ITEMSEACHCONDITION { ITEM_CODE = code });
                cart.AddToCart(new ESHOP_ITEMSCART { ITEM_CODE = item.ITEM_CODE, ITEM_NAME = item.ITEM_NAME, QUANTITY = 1, PRICE = item.PRICE, AMOUNT = item.PRICE });
            }
            // Type "2" is a percentage, which is why the value prints with "%".
            cart.AddVoucher("WELCOME10", 10, "2");
            Console.WriteLine("Cart: " + cart.ListItem.Count + " lines, total " + NumberUtil.ToString(cart.GetTotal(), "vi", 0, false) + ", voucher " + cart.Voucher_code + " (" + cart.Voucher_value + "%)");

            // ORDER_ID "OD0001" ties the header to the detail lines stored next.
            ESHOP_OrderHdrHelper.Insert(new ESHOP_ORDERSHDR { ORDER_ID = "OD0001", ORDER_DATE = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), USER_ID = "guest", USER_NAME = "Nguyen Van An",
                ADDRESS = "1 Le Loi, Hue", PHONE_NUMBER = "0901 234 567", EMAIL_ADDRESS = "an@example.com", SHIPING_METHOD_NAME = "Post", PAYMENT_METHOD_NAME = "Cash on delivery",
                AMOUNT = cart.GetTotal(), VOUCHER_CODE = cart.Voucher_code, VOUCHER_VALUE = cart.Voucher_value, VOUCHER_TYPE = cart.Voucher_type });
            foreach (ESHOP_ITEMSCART line in cart.ListItem)
                ESHOP_OrderDetailHelper.Insert(new ESHOP_ORDERSDETAIL { ORDER_ID = "OD0001", ITEM_CODE = line.ITEM_CODE, ITEM_NAME = line.ITEM_NAME, QUANTITY = line.QUANTITY, PRICE = line.PRICE, AMOUNT = line.AMOUNT });

            ESHOP_ORDERSHDR order = ESHOP_OrderHdrHelper.GetOne(new ESHOP_ORDERSHDRSEACHCONDITION { ORDER_ID = "OD0001" });
            List<ESHOP_ORDERSDETAIL> lines = ESHOP_OrderDetailHelper.GetList(new ESHOP_ORDERSDETAILSEACHCONDITION { ORDER_ID = order.ORDER_ID });
            Console.WriteLine("Stored order " + order.ORDER_ID + ": " + String.Join(", ", lines.Select(l => l.QUANTITY + " x " + l.ITEM_CODE)));

            // The language must be one the template defines, otherwise no mail object comes back.
            ESHOP_ORDER_TEMPLATE mail = ESHOP_OrderHdrHelper.Order2EmailHtml(cart.ListItem, order, Path.Combine(AppContext.BaseDirectory, "Templates", "OrderEmail.xml"), "vi", order.VOUCHER_VALUE, order.VOUCHER_TYPE);
            Console.WriteLine("E-mail: " + mail.SUBJECT);
            Console.WriteLine(mail.BODY);
        }
    }
}
