/*
 * Tests ESHOP_ItemHelper on the fresh database that DbTest gives each test. They cover insert,
 * read, update and delete; filtered lists and top n; page counts, pages and page links; and the
 * special, compare and history lists. Item stores one product and asserts that a single row was
 * written. ByCode reads a product back by code and gives null once none matches.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MELVARA.Business;
using MELVARA.Model;
using Xunit;

namespace MELVARA.Tests
{
    public class ItemHelperTests : DbTest
    {
        /// <summary>
        /// Returns the object it built, not the stored row. Stored values such as the ID must be
        /// read back with ByCode.
        /// </summary>
        internal static ESHOP_ITEMS Item(string code, decimal price, string type = "T1", string language = "vi")
        {
            ESHOP_ITEMS item = new ESHOP_ITEMS { ITEM_CODE = code, ITEM_NAME = "Item " + code, PRICE = price, ITEM_TYPE_ID = type, LANGUAGE = language, ORDERING = 1 };
            Assert.Equal(1, ESHOP_ItemHelper.Insert(item));
            return item;
        }

        private static ESHOP_ITEMS ByCode(string code)
        {
            return ESHOP_ItemHelper.GetOne(new ESHOP_ITEMSEACHCONDITION { ITEM_CODE = code });
        }

        [Fact]
        public void Product_is_inserted_read_updated_and_deleted()
        {
            // 150000.5 checks that a fractional price round-trips exactly.
            Item("A1", 150000.5m);
            Item("A2", 10);
            ESHOP_ITEMS item = ByCode("A1");
            // A positive ID shows the database assigned one, since Item never sets it.
            Assert.True(item.ID > 0);
            Assert.Equal(150000.5m, item.PRICE);
            Assert.Equal("Item A1", item.ITEM_NAME);

            item.ITEM_NAME = "Renamed";
            Assert.Equal(1, ESHOP_ItemHelper.Update(item));
            Assert.Equal("Renamed", ByCode("A1").ITEM_NAME);

            // UpdateEx sets ORDERING alone, on the rows of that code.
            item.ORDERING = 7;
            item.ITEM_NAME = "Not saved";
            Assert.Equal(1, ESHOP_ItemHelper.UpdateEx(item));
            Assert.Equal(7, ByCode("A1").ORDERING);
            Assert.Equal("Renamed", ByCode("A1").ITEM_NAME);

            // The test expects this to set STATUS on every row, so both A1 and A2 count.
            Assert.Equal(2, ESHOP_ItemHelper.Update("STATUS", "3"));
            Assert.Equal(3, ByCode("A2").STATUS);

            // This deletes by the ID read back from the database, and A2 must stay.
            Assert.Equal(1, ESHOP_ItemHelper.Delete(item.ID));
            Assert.Null(ByCode("A1"));
            Assert.NotNull(ByCode("A2"));
        }

        [Fact]
        public void List_by_condition_and_top_n()
        {
            Item("A1", 100, "T1");
            Item("A2", 200, "T1");
            Item("B1", 300, "T2");
            // Only T1 items pass, dearest first: A2 at 200, then A1 at 100. B1 is T2 and drops
            // out.
            ESHOP_ITEMSEACHCONDITION cond = new ESHOP_ITEMSEACHCONDITION { ITEM_TYPE_ID = "T1", ORDER_BY = "PRICE", ORDER_TYPE = "DESC" };
            Assert.Equal(new[] { "A2", "A1" }, ESHOP_ItemHelper.GetList(cond).Select(i => i.ITEM_CODE));
            Assert.Equal(new[] { "A2" }, ESHOP_ItemHelper.GetList(cond, 1).Select(i => i.ITEM_CODE));
        }

        [Fact]
        public void Paged_list_counts_and_page_links()
        {
            for (int i = 1; i <= 5; i++) Item("P" + i, i);
            ESHOP_ITEMSEACHCONDITION cond = new ESHOP_ITEMSEACHCONDITION { ORDER_BY = "PRICE" };
            int total = 0;
            // 5 rows at 2 per page make 3 pages, the last holding one row.
            Assert.Equal(3, ESHOP_ItemHelper.GetTotalPages(cond, 2, ref total));
            Assert.Equal(5, total);
            Assert.Equal(5, ESHOP_ItemHelper.Count(cond));
            // Ordered by price, which equals i, page 2 skips two rows and gives P3 and P4. Page 3
            // gives P5 alone.
            Assert.Equal(new[] { "P3", "P4" }, ESHOP_ItemHelper.GetList(cond, 2, 2).Select(i => i.ITEM_CODE));
            Assert.Equal(new[] { "P5" }, ESHOP_ItemHelper.GetList(cond, 3, 2).Select(i => i.ITEM_CODE));
            // The current page is a span and each other page is a link made from the prefix and
            // its number.
            Assert.Equal("<a href='list?page=1'>1</a> <span>2</span> <a href='list?page=3'>3</a>", ESHOP_ItemHelper.Pagination(2, 3, "list?page="));
            Assert.Equal("", ESHOP_ItemHelper.Pagination(1, 1, "list?page="));
        }

        [Fact]
        public void Special_compare_and_history_lists()
        {
            Item("S1", 100, "T1", "vi");
            Item("S2", 300, "T1", "all");
            Item("S3", 200, "T1", "en");
            Item("S4", 400, "T2", "vi");
            Item("S5", 500, "T1", "vi");
            Item("S6", 600, "T1", "vi");
            Item("S7", 700, "T1", "vi");

            // The code list, with its stray semicolons, should select S1 and S4. An empty
            // condition should give null.
            List<ESHOP_ITEMS> special = ESHOP_ItemHelper.GetSpecial(new ESHOP_ITEMSEACHCONDITION { ITEM_CODE = ";S4;S1;" });
            Assert.Equal(new[] { "S1", "S4" }, special.Select(i => i.ITEM_CODE).OrderBy(c => c));
            Assert.Null(ESHOP_ItemHelper.GetSpecial(new ESHOP_ITEMSEACHCONDITION()));

            // At most three of the same type, not those compared already, in the language or 'all', dearest first.
            DataSet compare = ESHOP_ItemHelper.GetItemsCompare("'S5'", "T1", "vi");
            // T1 items in vi or all, without S5, are S1, S2, S6 and S7. Dearest first, the top
            // three are S7 at 700, S6 at 600 and S2 at 300. S3 is en and S4 is T2.
            Assert.Equal(new[] { "S7", "S6", "S2" }, compare.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["ITEM_CODE"]));

            // S3 is expected to drop out for being en, while S2 stays because it is marked all.
            Assert.Equal(new[] { "Item S1", "Item S2" }, ESHOP_ItemHelper.GetList("S1,S2,S3", "vi").Select(i => i.ITEM_NAME));
        }
    }
}
