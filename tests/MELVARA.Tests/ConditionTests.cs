/*
 * Tests how ESHOP_ItemHelper.GetList filters rows by an ESHOP_ITEMSEACHCONDITION: plain column
 * values under OPERATOR and SEARCH_TYPE, values left unset, the list, contains, range and
 * not-empty suffixes, bound parameters, and the logging of failed queries. Each test runs on the
 * fresh database that DbTest makes. The constructor then stores three items, A1, A2 and B1, and
 * every expectation below is read against their fields. Codes sorts the codes it prints, so
 * results compare the same whatever order the rows come back in.
 */
using System.IO;
using System.Linq;
using MELVARA.Business;
using MELVARA.Model;
using TN.ComLib;
using TN.ComLib.File;
using Xunit;

namespace MELVARA.Tests
{
    /// <summary>
    /// How a search condition filters a list.
    /// </summary>
    public class ConditionTests : DbTest
    {
        /// <summary>
        /// A1 has CAT_ID "1,5", price 100, status 0 and ATTRIBUTE_1 "red". A2 has "2", 200, 1 and
        /// an empty ATTRIBUTE_1. B1 has "3", 300, 1 and a null one. The empty and null values are
        /// what the not-empty test tells apart.
        /// </summary>
        public ConditionTests()
        {
            Add("A1", "nhan vang", "1,5", 100, 0, "red", "gold ring");
            Add("A2", "nhan bac", "2", 200, 1, "", "silver ring");
            Add("B1", "dong ho", "3", 300, 1, null, "gold watch");
        }

        private static void Add(string code, string nosign, string cat, decimal price, int status, string attribute1, string attribute)
        {
            // Asserting one affected row stops the test here if an insert writes nothing.
            Assert.Equal(1, ESHOP_ItemHelper.Insert(new ESHOP_ITEMS { ITEM_CODE = code, ITEM_NAME_NOSIGN = nosign, CAT_ID = cat, PRICE = price, STATUS = status, ATTRIBUTE_1 = attribute1, ATTRIBUTE = attribute }));
        }

        private static string Codes(ESHOP_ITEMSEACHCONDITION cond)
        {
            // An empty string means no row matched.
            return string.Join(",", ESHOP_ItemHelper.GetList(cond).Select(i => i.ITEM_CODE).OrderBy(c => c));
        }

        [Fact]
        public void Operator_and_search_type_come_padded_bare_or_null()
        {
            // With no OPERATOR the terms are joined by AND, so STATUS 1 together with PRICE 200
            // leaves only A2.
            Assert.Equal("A2", Codes(new ESHOP_ITEMSEACHCONDITION { STATUS = 1, PRICE = 200 }));
            // With OR, either ITEM_CODE A1 or PRICE 200 is enough.
            Assert.Equal("A1,A2", Codes(new ESHOP_ITEMSEACHCONDITION { OPERATOR = "OR", ITEM_CODE = "A1", PRICE = 200 }));
            // Null OPERATOR and SEARCH_TYPE fall back to AND and =.
            Assert.Equal("A2", Codes(new ESHOP_ITEMSEACHCONDITION { OPERATOR = null, SEARCH_TYPE = null, STATUS = 1, ITEM_CODE = "A2" }));
            // LIKE wraps a string in %...%; numbers still compare with =.
            Assert.Equal("A1,A2", Codes(new ESHOP_ITEMSEACHCONDITION { SEARCH_TYPE = " LIKE ", ITEM_NAME_NOSIGN = "nhan" }));
            // Had LIKE reached the number, %10% would have matched A1's price of 100.
            Assert.Equal("", Codes(new ESHOP_ITEMSEACHCONDITION { SEARCH_TYPE = "LIKE", PRICE = 10 }));
            // Under the default =, "nhan" must equal the whole name, so nothing matches.
            Assert.Equal("", Codes(new ESHOP_ITEMSEACHCONDITION { ITEM_NAME_NOSIGN = "nhan" }));
        }

        [Fact]
        public void Unset_values_are_left_out_and_zero_counts()
        {
            // An empty string and -1 both count as unset, so no term is added and all three rows
            // come back.
            Assert.Equal("A1,A2,B1", Codes(new ESHOP_ITEMSEACHCONDITION { ITEM_CODE = "", PRICE = -1 }));
            // Only -1 counts as unset, so 0 is a real filter and picks A1.
            Assert.Equal("A1", Codes(new ESHOP_ITEMSEACHCONDITION { STATUS = 0 }));
            // A name that matches no column, and an ORDER_BY that is none, are left out.
            Assert.Equal(1, Eshop_ItemVoucherHelper.Insert(new ESHOP_ITEM_VOUCHER { VOUCHER_CODE = "V1" }, "ID"));
            // _BW0 is not one of the known suffixes, so that property adds no term, and the one
            // stored row comes back.
            Assert.Equal(1, Eshop_ItemVoucherHelper.GetList(new ESHOP_ITEM_VOUCHERSEARCHCONDITION { DATE_START_VOUCHER_BW0 = "x", ORDER_BY = "NO_SUCH" }, "proGetList").Count);
        }

        [Fact]
        public void List_suffixes_in_or_and_not()
        {
            // Spaces and quotes are trimmed from each item, and semicolons split the list, so
            // 'A1'; 'B1' becomes IN (A1, B1).
            Assert.Equal("A1,B1", Codes(new ESHOP_ITEMSEACHCONDITION { ITEM_CODE_IN = "'A1'; 'B1'" }));
            Assert.Equal("A1,A2", Codes(new ESHOP_ITEMSEACHCONDITION { ITEM_CODE_OR = "A1,A2" }));
            // The NOT term keeps rows whose code is null or outside the list, which leaves B1.
            Assert.Equal("B1", Codes(new ESHOP_ITEMSEACHCONDITION { ITEM_CODE_NOT = "A1;A2" }));
            // All three rows stay, since none has the ITEM_ID x.
            Assert.Equal("A1,A2,B1", Codes(new ESHOP_ITEMSEACHCONDITION { ITEM_ID_NOT = "x" }));
        }

        [Fact]
        public void Contains_suffixes_any_and_all()
        {
            // Each item is matched with LIKE %item% and the terms are ORed. A1's "1,5" contains 5
            // and B1's "3" is 3, while A2's "2" contains neither.
            Assert.Equal("A1,B1", Codes(new ESHOP_ITEMSEACHCONDITION { CAT_ID_MULTI_OR = "5;3" }));
            // Spaces split the words too, so "nhan bac" matches bac and "dong ho" matches ho.
            Assert.Equal("A2,B1", Codes(new ESHOP_ITEMSEACHCONDITION { ITEM_NAME_NOSIGN_OR_SEARCH = "bac ho" }));
            // Every word must appear: "gold ring" has both, "silver ring" lacks gold and "gold
            // watch" lacks ring.
            Assert.Equal("A1", Codes(new ESHOP_ITEMSEACHCONDITION { ATTRIBUTE_AND = "gold,ring" }));
            // Split into nhan AND bac, this drops A1's "nhan vang".
            Assert.Equal("A2", Codes(new ESHOP_ITEMSEACHCONDITION { ITEM_NAME_NOSIGN_AND_SEARCH = "nhan bac" }));
        }

        [Fact]
        public void Range_and_not_empty_suffixes()
        {
            // Both bounds are inclusive, so 200 keeps A2 as well as B1.
            Assert.Equal("A2,B1", Codes(new ESHOP_ITEMSEACHCONDITION { PRICE_FR0 = "200" }));
            Assert.Equal("A1,A2", Codes(new ESHOP_ITEMSEACHCONDITION { PRICE_TO0 = "200" }));
            Assert.Equal("A2", Codes(new ESHOP_ITEMSEACHCONDITION { PRICE_MORE_EQUAL = "150", PRICE_LESS_EQUAL = "250" }));
            // The value "1" only marks the property as set. A2's empty string and B1's null both
            // fail the test.
            Assert.Equal("A1", Codes(new ESHOP_ITEMSEACHCONDITION { ATTRIBUTE_1_NOT_NULL_OR_EMPTY = "1" }));
        }

        [Fact]
        public void Values_are_parameters()
        {
            Assert.Equal(1, ESHOP_ItemHelper.Insert(new ESHOP_ITEMS { ITEM_CODE = "Q1", ITEM_NAME = "O'Brien's" }));
            // The quote in O'Brien's survives because the value is bound as a parameter.
            Assert.Equal("Q1", Codes(new ESHOP_ITEMSEACHCONDITION { ITEM_NAME = "O'Brien's" }));
            // The quoted OR text is compared as one literal code, so it matches no row.
            Assert.Equal("", Codes(new ESHOP_ITEMSEACHCONDITION { ITEM_CODE = "x' OR '1'='1" }));
        }

        [Fact]
        public void A_bad_query_is_logged_and_gives_null_or_0()
        {
            // Only the log text written after this point is checked, and the file may not exist
            // yet.
            long before = File.Exists(Log.FilePath) ? new FileInfo(Log.FilePath).Length : 0;
            Assert.Null(CommonHelper<ESHOP_ITEMS>.GetList("SELECT * FROM NO_SUCH_TABLE"));
            // The test expects 0 rows affected, along with SQLite's no-such-column message in the
            // log.
            Assert.Equal(0, ESHOP_ItemHelper.Update("NO_SUCH_COLUMN", "1"));
            int total = 0;
            // A page size of 0 makes the integer page division throw, and that failure is expected
            // to come back as 0 and be logged under GetTotalPages.
            Assert.Equal(0, ESHOP_ItemHelper.GetTotalPages(new ESHOP_ITEMSEACHCONDITION(), 0, ref total));
            string log = File.ReadAllText(Log.FilePath).Substring((int)before);
            Assert.Contains("GetList", log);
            Assert.Contains("no such table: NO_SUCH_TABLE", log);
            Assert.Contains("no such column: NO_SUCH_COLUMN", log);
            Assert.Contains("GetTotalPages", log);
        }
    }
}
