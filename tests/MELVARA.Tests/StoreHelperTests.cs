/*
 * Runs each store helper against the database set up by DbTest: insert rows, read them back
 * through a search-condition object, update, delete and confirm the rows are gone. The assertions
 * count rows as if each test starts with empty tables, so rows left from elsewhere would break
 * Single and the counts. Several tests also fix the HTML the pagination helpers return and show
 * which key each Update and Delete uses to find its row.
 */
using System.Linq;
using MELVARA.Business;
using MELVARA.Model;
using Xunit;

namespace MELVARA.Tests
{
    public class StoreHelperTests : DbTest
    {
        [Fact]
        public void Categories()
        {
            // Insert reports one affected row. The second category is unpublished, so the
            // PUBLISHED = 1 filter returns only Rings.
            Assert.Equal(1, ESHOP_CategoryHelper.Insert(new ESHOP_CATEGORIES { CAT_NAME = "Rings", PUBLISHED = 1 }, "ID"));
            Assert.Equal(1, ESHOP_CategoryHelper.Insert(new ESHOP_CATEGORIES { CAT_NAME = "Watches", PUBLISHED = 0 }, "ID"));
            ESHOP_CATEGORIES cat = ESHOP_CategoryHelper.GetList(new ESHOP_CATEGORIESEACHCONDITION { PUBLISHED = 1 }).Single();
            Assert.Equal("Rings", cat.CAT_NAME);

            cat.CAT_NAME = "Gold rings";
            Assert.Equal(1, ESHOP_CategoryHelper.Update(cat));
            // After the update and delete, a condition object with no fields set filters nothing
            // and returns the one remaining row.
            Assert.Equal(1, ESHOP_CategoryHelper.Delete(cat.ID));
            Assert.Equal("Watches", ESHOP_CategoryHelper.GetList(new ESHOP_CATEGORIESEACHCONDITION()).Single().CAT_NAME);
        }

        [Fact]
        public void Item_comments()
        {
            // The three A1 comments get LIKE 1, 2 and 3, and one more comment goes to B1, so the
            // A1 condition below matches three rows.
            for (int i = 1; i <= 3; i++)
                Assert.Equal(1, ESHOP_ItemCommentHelper.Insert(new ESHOP_ITEM_COMMENTS { ITEM_CODE = "A1", USER = "user" + i, LIKE = i, DESCRIPTION = "Nice " + i }));
            Assert.Equal(1, ESHOP_ItemCommentHelper.Insert(new ESHOP_ITEM_COMMENTS { ITEM_CODE = "B1", USER = "user1" }));

            // USER and LIKE are columns too.
            ESHOP_ITEM_COMMENTS comment = ESHOP_ItemCommentHelper.GetOne(new ESHOP_ITEMCOMMENTSEACHCONDITION { USER = "user2", LIKE = 2 });
            Assert.Equal("Nice 2", comment.DESCRIPTION);

            ESHOP_ITEMCOMMENTSEACHCONDITION cond = new ESHOP_ITEMCOMMENTSEACHCONDITION { ITEM_CODE = "A1", ORDER_BY = "LIKE", ORDER_TYPE = "DESC" };
            int total = 0;
            // GetTotalPages rounds up, so 3 rows at 2 per page give 2 pages. It also writes the
            // row count into total.
            Assert.Equal(2, ESHOP_ItemCommentHelper.GetTotalPages(cond, 2, ref total));
            Assert.Equal(3, total);
            Assert.Equal(3, ESHOP_ItemCommentHelper.Count(cond));
            Assert.Equal(3, ESHOP_ItemCommentHelper.GetList(cond).Count);
            // Sorted by LIKE descending, the rows run user3, user2, user1, so page 2 with size 2
            // holds user1 alone.
            Assert.Equal("user1", ESHOP_ItemCommentHelper.GetList(cond, 2, 2).Single().USER);
            // Every other page becomes a link built from the prefix plus the page number, and the
            // current page becomes a span, joined by spaces.
            Assert.Equal("<a href='c/1'>1</a> <span>2</span>", ESHOP_ItemCommentHelper.Pagination(2, 2, "c/"));

            // comment is the user2 row read above. A fresh GetOne shows the new PUBLISHED value,
            // and Delete by its ID leaves two A1 comments.
            comment.PUBLISHED = 1;
            Assert.Equal(1, ESHOP_ItemCommentHelper.Update(comment));
            Assert.Equal(1, ESHOP_ItemCommentHelper.GetOne(new ESHOP_ITEMCOMMENTSEACHCONDITION { USER = "user2" }).PUBLISHED);
            Assert.Equal(1, ESHOP_ItemCommentHelper.Delete(comment.ID));
            Assert.Equal(2, ESHOP_ItemCommentHelper.Count(cond));
        }

        [Fact]
        public void Manufacturers_and_providers()
        {
            Assert.Equal(1, ESHOP_ManufactureHelper.Insert(new ESHOP_MANUFACTURERS { MAN_NAME = "Acme", PUBLISHED = 1 }));
            ESHOP_MANUFACTURERS man = ESHOP_ManufactureHelper.GetOne(new ESHOP_MANUFACTURERSEACHCONDITION { MAN_NAME = "Acme" });
            man.DESCRIPTION = "Tools";
            Assert.Equal(1, ESHOP_ManufactureHelper.Update(man));
            Assert.Equal("Tools", ESHOP_ManufactureHelper.GetList(new ESHOP_MANUFACTURERSEACHCONDITION { PUBLISHED = 1 }).Single().DESCRIPTION);
            Assert.Equal(1, ESHOP_ManufactureHelper.Delete(man.ID));
            // An empty condition on an empty table gives an empty list from GetList here, and null
            // from GetOne in the provider check below.
            Assert.Empty(ESHOP_ManufactureHelper.GetList(new ESHOP_MANUFACTURERSEACHCONDITION()));

            Assert.Equal(1, ESHOP_ProviderHelper.Insert(new ESHOP_PROVIDERS { PROVIDER_NAME = "Supplier", PROVIDER_EMAIL = "s@example.com" }));
            ESHOP_PROVIDERS pro = ESHOP_ProviderHelper.GetOne(new ESHOP_PROVIDERSEACHCONDITION { PROVIDER_EMAIL = "s@example.com" });
            pro.PUBLISHED = 1;
            Assert.Equal(1, ESHOP_ProviderHelper.Update(pro));
            Assert.Equal("Supplier", ESHOP_ProviderHelper.GetList(new ESHOP_PROVIDERSEACHCONDITION { PUBLISHED = 1 }).Single().PROVIDER_NAME);
            Assert.Equal(1, ESHOP_ProviderHelper.Delete(pro.ID));
            Assert.Null(ESHOP_ProviderHelper.GetOne(new ESHOP_PROVIDERSEACHCONDITION()));
        }

        [Fact]
        public void Stored_cart_lines()
        {
            // Only u1 has a line here, so the USER_ID filter returns it alone. GetOne takes the ID
            // directly instead of a condition object, and returns null once the row is deleted.
            Assert.Equal(1, ESHOP_ItemsCartHelper.Insert(new ESHOP_ITEMSCART { ITEM_CODE = "A1", USER_ID = "u1", QUANTITY = 1, PRICE = 10, AMOUNT = 10 }));
            Assert.Equal(1, ESHOP_ItemsCartHelper.Insert(new ESHOP_ITEMSCART { ITEM_CODE = "A2", USER_ID = "u2", QUANTITY = 1 }));
            ESHOP_ITEMSCART line = ESHOP_ItemsCartHelper.GetList(new ESHOP_ITEMCARTSEACHCONDITION { USER_ID = "u1" }).Single();
            line.QUANTITY = 3;
            Assert.Equal(1, ESHOP_ItemsCartHelper.Update(line));
            Assert.Equal(3, ESHOP_ItemsCartHelper.GetOne(line.ID).QUANTITY);
            Assert.Equal(1, ESHOP_ItemsCartHelper.Delete(line.ID));
            Assert.Null(ESHOP_ItemsCartHelper.GetOne(line.ID));
        }

        [Fact]
        public void Order_headers()
        {
            for (int i = 1; i <= 3; i++)
                Assert.Equal(1, ESHOP_OrderHdrHelper.Insert(new ESHOP_ORDERSHDR { ORDER_ID = "OD" + i, USER_ID = "u1", AMOUNT = 100 * i, ORDER_DATE = "2026-12-0" + i }));
            ESHOP_ORDERSHDR hdr = ESHOP_OrderHdrHelper.GetOne(new ESHOP_ORDERSHDRSEACHCONDITION { ORDER_ID = "OD2" });
            Assert.Equal(200, hdr.AMOUNT);

            // Update finds the row by ORDER_ID.
            hdr.STATUS = 2;
            // Setting ID to 0 before Update shows that the match does not depend on ID.
            hdr.ID = 0;
            Assert.Equal(1, ESHOP_OrderHdrHelper.Update(hdr));
            Assert.Equal(2, ESHOP_OrderHdrHelper.GetOne(new ESHOP_ORDERSHDRSEACHCONDITION { STATUS = 2 }).STATUS);

            ESHOP_ORDERSHDRSEACHCONDITION cond = new ESHOP_ORDERSHDRSEACHCONDITION { USER_ID = "u1", ORDER_BY = "ORDER_DATE", ORDER_TYPE = "DESC" };
            int total = 0;
            // 3 rows at 2 per page give 2 pages. ORDER_DATE is text, and sorting it descending
            // puts OD3 before OD2 before OD1, so page 1 with size 2 is OD3, OD2.
            Assert.Equal(2, ESHOP_OrderHdrHelper.GetTotalPages(cond, 2, ref total));
            Assert.Equal(3, total);
            Assert.Equal(new[] { "OD3", "OD2" }, ESHOP_OrderHdrHelper.GetList(cond, 1, 2).Select(o => o.ORDER_ID));
            Assert.Equal(3, ESHOP_OrderHdrHelper.GetList(cond).Count);
            // PaginationEx surrounds the numbered links with a &laquo; link to the previous page
            // and a &raquo; link to the next one. On page 2 of 3 these point to pages 1 and 3.
            Assert.Equal("<a href='o?p=1'>&laquo;</a> <a href='o?p=1'>1</a> <span>2</span> <a href='o?p=3'>3</a> <a href='o?p=3'>&raquo;</a>",
                ESHOP_OrderHdrHelper.PaginationEx(2, 3, "o?p="));
            // On page 1 no previous-page link is written.
            Assert.Equal("<span>1</span> <a href='o?p=2'>2</a> <a href='o?p=2'>&raquo;</a>", ESHOP_OrderHdrHelper.PaginationEx(1, 2, "o?p="));

            // Delete goes by ID.
            ESHOP_ORDERSHDR first = ESHOP_OrderHdrHelper.GetOne(new ESHOP_ORDERSHDRSEACHCONDITION { ORDER_ID = "OD1" });
            // Delete takes the ID as a string.
            Assert.Equal(1, ESHOP_OrderHdrHelper.Delete(first.ID.ToString()));
            Assert.Equal(2, ESHOP_OrderHdrHelper.GetList(new ESHOP_ORDERSHDRSEACHCONDITION()).Count);
        }

        [Fact]
        public void Order_lines()
        {
            // OD1 gets two lines and OD2 gets one.
            foreach (string order in new[] { "OD1", "OD1", "OD2" })
                Assert.Equal(1, ESHOP_OrderDetailHelper.Insert(new ESHOP_ORDERSDETAIL { ORDER_ID = order, ITEM_CODE = "A1", QUANTITY = 1 }));
            ESHOP_ORDERSDETAIL line = ESHOP_OrderDetailHelper.GetOne(new ESHOP_ORDERSDETAILSEACHCONDITION { ORDER_ID = "OD2" });
            line.QUANTITY = 4;
            Assert.Equal(1, ESHOP_OrderDetailHelper.Update(line));
            Assert.Equal(4, ESHOP_OrderDetailHelper.GetOne(new ESHOP_ORDERSDETAILSEACHCONDITION { ORDER_ID = "OD2" }).QUANTITY);

            // The string overload removes every line of an order, 2 for OD1. The int overload
            // removes one line by its ID.
            Assert.Equal(2, ESHOP_OrderDetailHelper.Delete("OD1"));
            Assert.Equal(1, ESHOP_OrderDetailHelper.Delete((int)line.ID));
            Assert.Empty(ESHOP_OrderDetailHelper.GetList(new ESHOP_ORDERSDETAILSEACHCONDITION()));
        }

        [Fact]
        public void Generic_helpers_types_customers_and_renting_view()
        {
            // The helper is generic over the record type and takes the same second argument as the
            // category Insert.
            Assert.Equal(1, ESHOP_ItemTypeHelper<ESHOP_ITEM_TYPE>.Insert(new ESHOP_ITEM_TYPE { TYPE_ID = "T1", TYPE_NAME = "Ring" }, "ID"));
            Assert.Equal(1, ESHOP_ItemTypeHelper<ESHOP_ITEM_TYPE>.Insert(new ESHOP_ITEM_TYPE { TYPE_ID = "T2", TYPE_NAME = "Watch" }, "ID"));
            Assert.Equal("Watch", ESHOP_ItemTypeHelper<ESHOP_ITEM_TYPE>.GetOne(new ESHOP_ITEM_TYPE_SEARCHCONDITION { TYPE_ID = "T2" }).TYPE_NAME);

            Assert.Equal(1, Eshop_CustomerHelper.Insert(new ESHOP_CUSTOMER { CUSTOMER_ID = "C1", FULLNAME = "An Nguyen", CITY = "Hue" }, "ID"));
            Assert.Equal("An Nguyen", Eshop_CustomerHelper.GetOne(new ESHOP_CUSTOMER_CONDITION { CITY = "Hue" }).FULLNAME);

            // Item R1 is created with ItemHelperTests.Item before its ITEM_NAME_NOSIGN column is
            // set.
            ItemHelperTests.Item("R1", 10);
            // The value is passed with its own single quotes, and the view later returns it
            // without them. Update reports one changed row.
            Assert.Equal(1, ESHOP_ItemHelper.Update("ITEM_NAME_NOSIGN", "'kim cuong'"));
            Assert.Equal(1, ESHOP_OrderDetailHelper.Insert(new ESHOP_ORDERSDETAIL { ORDER_ID = "OD1", ITEM_CODE = "R1", ITEM_NAME = "Kim cương", QUANTITY = 2, DATE_FROM = "2026-12-01", DATE_TO = "2026-12-05" }));
            // SEARCH_TYPE "LIKE" makes ITEM_NAME_NOSIGN a partial match, so "kim" finds "kim
            // cuong". The returned row carries ORDER_ID, QUANTITY and DATE_TO from the order line
            // and ITEM_NAME_NOSIGN from the item.
            VIEW_ESHOP_RENTING rent = ESHOP_RentingHelper.GetList(new VIEW_ESHOP_RENTINGSEARCHCONDITION { ITEM_NAME_NOSIGN = "kim", SEARCH_TYPE = "LIKE" }, "proGetList").Single();
            Assert.Equal("OD1", rent.ORDER_ID);
            Assert.Equal("kim cuong", rent.ITEM_NAME_NOSIGN);
            Assert.Equal(2, rent.QUANTITY);
            Assert.Equal("2026-12-05", rent.DATE_TO);
        }
    }
}
