/*
 * Builds confirmation mails from the template files beside the test binaries and checks the
 * subject, the header fields, one table row per line and the totals for each voucher type.
 * Order2EmailHtml and Order2EmailHtmlEx take cart lines. Order2EmailHtml2 takes stored order lines
 * plus a site address for links. Each call gets a fresh Cart() and Header(), so no assertion sees
 * values changed by another call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MELVARA.Business;
using MELVARA.Model;
using Xunit;

namespace MELVARA.Tests
{
    /// <summary>
    /// The confirmation e-mails, built from the shipped templates.
    /// </summary>
    public class OrderEmailTests
    {
        /// <summary>
        /// The path is resolved against AppContext.BaseDirectory, so it does not depend on the
        /// directory the test runner starts in.
        /// </summary>
        private static readonly string Plain = Path.Combine(AppContext.BaseDirectory, "Templates", "OrderEmail.xml");
        private static readonly string Ex = Path.Combine(AppContext.BaseDirectory, "Templates", "OrderEmailEx.xml");

        private static ESHOP_ORDERSHDR Header()
        {
            // USER_NAME, ADDRESS and NOTE hold markup and an ampersand, so the tests can check
            // that these values reach the body HTML-encoded.
            return new ESHOP_ORDERSHDR { ORDER_ID = "OD1", ORDER_DATE = "2026-12-14 09:30:00", SHIPING_METHOD_NAME = "Post", PAYMENT_METHOD_NAME = "Cash",
                USER_NAME = "An <b>Le</b>", ADDRESS = "1 A & B St", PHONE_NUMBER = "0901", EMAIL_ADDRESS = "an@example.com", NOTE = "<i>fast</i>" };
        }

        private static List<ESHOP_ITEMSCART> Cart()
        {
            return new List<ESHOP_ITEMSCART>
            {
                new ESHOP_ITEMSCART { ITEM_NAME = "Ring", ATTRIBUTE_NAME = "Size 7", QUANTITY = 2, PRICE = 500000, AMOUNT = 1000000, INSURANCE_PRICE = 50000 },
                new ESHOP_ITEMSCART { ITEM_NAME = "Watch", ATTRIBUTE_NAME = "Steel", QUANTITY = 1, PRICE = 1234567, AMOUNT = 1234567 },
            };
        }

        [Fact]
        public void Order2EmailHtml_fills_header_rows_voucher_and_subtotal()
        {
            ESHOP_ORDER_TEMPLATE mail = ESHOP_OrderHdrHelper.Order2EmailHtml(Cart(), Header(), Plain, "vi", 10, "2");
            Assert.Equal("vi", mail.LANGUAGE);
            Assert.Equal("Xác nhận đơn hàng", mail.SUBJECT);
            Assert.Contains("Đơn hàng OD1", mail.BODY);
            // For vi the stored ORDER_DATE text is rewritten with the day first.
            Assert.Contains("14/12/2026 09:30:00", mail.BODY);
            Assert.Contains("Vận chuyển: Post<br/>Thanh toán: Cash", mail.BODY);
            Assert.Contains("An &lt;b&gt;Le&lt;/b&gt;", mail.BODY);
            Assert.Contains("1 A &amp; B St", mail.BODY);
            Assert.Contains("&lt;i&gt;fast&lt;/i&gt;", mail.BODY);
            Assert.Contains("<tr><td>Ring</td><td>2</td><td>500.000</td><td>1.050.000</td></tr><tr><td>Watch</td><td>1</td><td>1.234.567</td><td>1.234.567</td></tr>", mail.BODY);
            // "2": 10% of the goods (2,234,567), not of the insurance.
            Assert.Contains("<td>223.457</td>", mail.BODY);
            // 10% of 2,234,567 is 223,456.7, which rounds to 223,457. The bolded total is
            // 2,284,567 − 223,457 = 2,061,110.
            Assert.Contains("<b>2.061.110</b>", mail.BODY);
            Assert.EndsWith("<p>Cảm ơn quý khách đã đặt hàng.</p><p>Liên hệ: MELVARA</p>", mail.BODY);

            // Type 1 takes the value as a fixed sum: 2,284,567 − 100,000 = 2,184,567. Type 3 takes
            // nothing off, leaving the full 2,284,567.
            mail = ESHOP_OrderHdrHelper.Order2EmailHtml(Cart(), Header(), Plain, "vi", 100000, "1");
            Assert.Contains("<td>100.000</td>", mail.BODY);
            Assert.Contains("<b>2.184.567</b>", mail.BODY);
            mail = ESHOP_OrderHdrHelper.Order2EmailHtml(Cart(), Header(), Plain, "vi", 100000, "3");
            Assert.Contains("<td>0</td>", mail.BODY);
            Assert.Contains("<b>2.284.567</b>", mail.BODY);
        }

        [Fact]
        public void Order2EmailHtmlEx_rows_show_attribute_and_insurance()
        {
            // With an empty voucher type and a value of 0 nothing is taken off, and en uses ',' as
            // the thousands separator.
            ESHOP_ORDER_TEMPLATE mail = ESHOP_OrderHdrHelper.Order2EmailHtmlEx(Cart(), Header(), Ex, "en", 0, "");
            Assert.Equal("Order confirmation", mail.SUBJECT);
            Assert.Contains("<tr><td>Ring</td><td>Size 7</td><td>500,000</td><td>50,000</td><td>1,050,000</td></tr>", mail.BODY);
            Assert.Contains("<b>2,284,567</b>", mail.BODY);
        }

        [Fact]
        public void Order2EmailHtml2_writes_the_engraving_with_its_labels()
        {
            List<ESHOP_ORDERSDETAIL> lines = new List<ESHOP_ORDERSDETAIL>
            {
                new ESHOP_ORDERSDETAIL { ITEM_NAME = "Ring", QUANTITY = 1, PRICE = 500000, AMOUNT = 500000, INSURANCE_PRICE = 20000, ATTRIBUTE_NAME = "Gold",
                    SPECIAL_TYPE = (int)MELVARA.Model.Constants.SPECIAL_TYPE.ENGRAVING, SPECIAL_NAME = "out_left;1;Arial;A & B;Red|in_right;2;Arial;Love", VALUE_STR_1 = "/img/ring.png" },
            };
            // The site address ends in '/' and VALUE_STR_1 starts with one, yet the link has a
            // single slash between them. "A & B" is encoded just as the header fields are. The row
            // total is 500,000 + 20,000 = 520,000, and 520,000 − 50,000 = 470,000.
            ESHOP_ORDER_TEMPLATE mail = ESHOP_OrderHdrHelper.Order2EmailHtml2(lines, Header(), Ex, "vi", 50000, "2", "https://shop.example/");
            Assert.Contains("<td>Ring<div>- Engraving </div><div>-- <span>Color:</span> <b>Red</b></div><div>-- <span>Font:</span> <b>Arial</b></div>"
                + "<div>-- <span>Outside left:</span> <b>A &amp; B</b></div><div>-- <span>Inside right:</span> <b>Love</b></div>"
                + "<div>- <a href='https://shop.example/img/ring.png'>View image</a></div></td><td>Gold</td><td>500.000</td><td>20.000</td><td>520.000</td>", mail.BODY);
            // This check covers the labels such as "Color:" and "Font:" above: none may come out
            // as raw "Resources." text.
            Assert.DoesNotContain("Resources.", mail.BODY);
            // The voucher is a finished sum, whatever its type.
            Assert.Contains("<b>470.000</b>", mail.BODY);
        }

        [Fact]
        public void No_mail_for_an_unknown_language_or_a_missing_file()
        {
            // An unknown language and a missing template path both give null rather than an
            // exception.
            Assert.Null(ESHOP_OrderHdrHelper.Order2EmailHtml(Cart(), Header(), Plain, "fr", 0, ""));
            Assert.Null(ESHOP_OrderHdrHelper.Order2EmailHtml(Cart(), Header(), Path.Combine(AppContext.BaseDirectory, "no-such.xml"), "vi", 0, ""));
        }
    }
}
