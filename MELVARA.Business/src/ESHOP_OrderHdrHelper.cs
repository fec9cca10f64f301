/*
 * Wraps CommonHelper for ESHOP_ORDERSHDR order headers and renders order-confirmation e-mail
 * bodies. The three rendering methods share one flow: read a template file, parse it with
 * DataParse into ESHOP_ORDER_TEMPLATE rows, and pick the row whose LANGUAGE matches. They then
 * build BODY as BODY1 with the header fields, one BODY2 per line item, BODY3 with the voucher,
 * BODY4 with the total, then NOTE and CONTACT. They differ in the line-item type, the placeholders
 * BODY2 fills and how the voucher is worked out. Each logs and returns null if any step throws.
 */
using System;
using System.Collections.Generic;
using System.Net;
using TN.ComLib;
using TN.ComLib.File;
using TN.ComLib.XML;
using TN.ComLib.DateTime;
using MELVARA.Model;
using System.Data.SqlClient;

namespace MELVARA.Business
{
    public class ESHOP_OrderHdrHelper
    {
        public static ESHOP_ORDERSHDR GetOne(ESHOP_ORDERSHDRSEACHCONDITION condition)
        {
            return TN.ComLib.CommonHelper<ESHOP_ORDERSHDR>.GetOne(condition);
        }

        public static List<ESHOP_ORDERSHDR> GetList(ESHOP_ORDERSHDRSEACHCONDITION condition)
        {
            return TN.ComLib.CommonHelper<ESHOP_ORDERSHDR>.GetList(condition, Constants.STORED_PROC_GETLIST);
        }

        public static int Insert(ESHOP_ORDERSHDR orderHdr)
        {
            return TN.ComLib.CommonHelper<ESHOP_ORDERSHDR>.Insert(orderHdr, "ID");
        }

        /// <summary>
        /// Matches on ORDER_ID, a string key, rather than on ID as the other helpers' updates do.
        /// </summary>
        public static int Update(ESHOP_ORDERSHDR orderHdr)
        {
            return TN.ComLib.CommonHelper<ESHOP_ORDERSHDR>.Update(orderHdr, "ORDER_ID", orderHdr.ORDER_ID);
        }

        /// <summary>
        /// Passes only the id value, with no column name, unlike the other helpers' deletes.
        /// </summary>
        public static int Delete(string orderHdrID)
        {
            return TN.ComLib.CommonHelper<ESHOP_ORDERSHDR>.Delete(orderHdrID);
        }

        /// <summary>
        /// Returns the chosen template with BODY filled in. It returns null when strFile is empty,
        /// itmCart or ordHdr is null, the file reads empty, or the parse yields no rows. An empty
        /// itmCart gives a body with no item rows and a subtotal of zero less any fixed voucher.
        /// </summary>
        public static ESHOP_ORDER_TEMPLATE Order2EmailHtml(List<ESHOP_ITEMSCART> itmCart, ESHOP_ORDERSHDR ordHdr, string strFile, string strLanguage, decimal voucher_value, string voucher_type)
        {
            try
            {
                if (!string.IsNullOrEmpty(strFile) && itmCart != null && ordHdr != null)
                {
                    string _text = TN.ComLib.File.FileUtil.Read(strFile);
                    if (!string.IsNullOrEmpty(_text))
                    {
                        // The language defaults to vi and is compared to each template's LANGUAGE
                        // with both sides uppercased, so case does not matter.
                        if (String.IsNullOrEmpty(strLanguage))
                            strLanguage = "vi";

                        List<ESHOP_ORDER_TEMPLATE> lst = DataParse<ESHOP_ORDER_TEMPLATE>.FromDataSetXml2List(_text);
                        if (lst != null && lst.Count > 0)
                        {
                            // index counts templates up to the first LANGUAGE match. With no match
                            // it ends at lst.Count, so lst[index] below throws, the catch logs it
                            // and null is returned; a null LANGUAGE also throws at the comparison.
                            int index = 0;
                            foreach (ESHOP_ORDER_TEMPLATE tmp in lst)
                            {
                                if (tmp.LANGUAGE.ToUpper().Equals(strLanguage.ToUpper()))
                                    break;
                                index++;
                            }

                            // amount sums the item AMOUNTs only, and fee_extra keeps
                            // INSURANCE_PRICE apart, so a percentage voucher applies to the item
                            // amounts alone.
                            decimal amount = 0;
                            decimal fee_extra = 0;

                            // BODY is reset from BODY1, replacing any earlier BODY on the returned
                            // object. The order date is formatted dd/MM/yyyy HH:mm:ss. Note, name,
                            // address, phone and e-mail are HTML-encoded, while the order id and
                            // method names go in as stored.
                            lst[index].BODY = lst[index].BODY1.Replace("[ORDER_ID]", ordHdr.ORDER_ID)
                            .Replace("[ORDER_DATE]", DateTimeConvert.GetDate(ordHdr.ORDER_DATE, "dd/MM/yyyy HH:mm:ss"))
                            .Replace("[SHIPING_METHOD]", ordHdr.SHIPING_METHOD_NAME)
                            .Replace("[PAYMENT_METHOD]", ordHdr.PAYMENT_METHOD_NAME)
                            .Replace("[CUSTOMER_NOTE]", WebUtility.HtmlEncode(ordHdr.NOTE))
                            .Replace("[CUSTOMER_NAME]", WebUtility.HtmlEncode(ordHdr.USER_NAME))
                            .Replace("[CUSTOMER_ADDRESS]", WebUtility.HtmlEncode(ordHdr.ADDRESS))
                            .Replace("[CUSTOMER_PHONE]", WebUtility.HtmlEncode(ordHdr.PHONE_NUMBER))
                            .Replace("[CUSTOMER_EMAIL]", WebUtility.HtmlEncode(ordHdr.EMAIL_ADDRESS));

                            foreach (ESHOP_ITEMSCART item in itmCart)
                            {
                                amount += item.AMOUNT;
                                fee_extra += item.INSURANCE_PRICE;
                                // Each cart row appends one copy of BODY2. Its [AMOUNT] shows
                                // AMOUNT plus INSURANCE_PRICE, e.g. 150000 + 10000 prints 160000,
                                // while [PRICE] and [QUANTITY] show the raw values formatted by
                                // NumberUtil for the chosen language. ITEM_NAME is inserted
                                // unencoded.
                                lst[index].BODY += lst[index].BODY2.Replace("[ITEM_NAME]", item.ITEM_NAME)
                                .Replace("[QUANTITY]", NumberUtil.ToString(item.QUANTITY, strLanguage, 0, false))
                                .Replace("[PRICE]", NumberUtil.ToString(item.PRICE, strLanguage, 0, false))
                                .Replace("[AMOUNT]", NumberUtil.ToString(item.AMOUNT + item.INSURANCE_PRICE, strLanguage, 0, false));
                            }

                            decimal vcValue = 0;
                            // Voucher type "2" is a percentage of the summed item amounts and "1"
                            // a fixed sum; any other type, null included, gives no discount.
                            // Example: item amounts 200000 and 100000 with a type "2" voucher of
                            // 10 give 30000.
                            if (voucher_type == "2")
                            {
                                vcValue = (amount * voucher_value) / 100;
                            }
                            else if (voucher_type == "1")
                            {
                                vcValue = voucher_value;
                            }

                            // Continuing the example with 20000 insurance, the subtotal is 300000
                            // + 20000 - 30000 = 290000. It goes negative when a fixed voucher
                            // exceeds the sum.
                            amount = amount + fee_extra - vcValue;

                            lst[index].BODY += lst[index].BODY3.Replace("[VOUCHER_VALUE]",
                                NumberUtil.ToString(vcValue, strLanguage, 0, false));

                            lst[index].BODY += lst[index].BODY4.Replace("[SUB_TOTAL]",
                            NumberUtil.ToString(amount, strLanguage, 0, false));

                            // NOTE and CONTACT are appended with no placeholder replacement.
                            lst[index].BODY += lst[index].NOTE + lst[index].CONTACT;

                            return lst[index];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TN.ComLib.File.Log.Write("Order2EmailHtml", ex.Source, ex.Message, ex.StackTrace);
            }

            return null;
        }

        /// <summary>
        /// Follows Order2EmailHtml step for step, including the template choice, the voucher rules
        /// and the null returns. Only the item row differs, and errors are logged under
        /// Order2EmailHtmlEx.
        /// </summary>
        public static ESHOP_ORDER_TEMPLATE Order2EmailHtmlEx(List<ESHOP_ITEMSCART> itmCart, ESHOP_ORDERSHDR ordHdr, string strFile, string strLanguage, decimal voucher_value, string voucher_type)
        {
            try
            {
                if (!string.IsNullOrEmpty(strFile) && itmCart != null && ordHdr != null)
                {
                    string _text = TN.ComLib.File.FileUtil.Read(strFile);
                    if (!string.IsNullOrEmpty(_text))
                    {
                        if (String.IsNullOrEmpty(strLanguage))
                            strLanguage = "vi";

                        List<ESHOP_ORDER_TEMPLATE> lst = DataParse<ESHOP_ORDER_TEMPLATE>.FromDataSetXml2List(_text);
                        if (lst != null && lst.Count > 0)
                        {
                            int index = 0;
                            foreach (ESHOP_ORDER_TEMPLATE tmp in lst)
                            {
                                if (tmp.LANGUAGE.ToUpper().Equals(strLanguage.ToUpper()))
                                    break;
                                index++;
                            }

                            decimal amount = 0;
                            decimal fee_extra = 0;

                            lst[index].BODY = lst[index].BODY1.Replace("[ORDER_ID]", ordHdr.ORDER_ID)
                            .Replace("[ORDER_DATE]", DateTimeConvert.GetDate(ordHdr.ORDER_DATE, "dd/MM/yyyy HH:mm:ss"))
                            .Replace("[SHIPING_METHOD]", ordHdr.SHIPING_METHOD_NAME)
                            .Replace("[PAYMENT_METHOD]", ordHdr.PAYMENT_METHOD_NAME)
                            .Replace("[CUSTOMER_NOTE]", WebUtility.HtmlEncode(ordHdr.NOTE))
                            .Replace("[CUSTOMER_NAME]", WebUtility.HtmlEncode(ordHdr.USER_NAME))
                            .Replace("[CUSTOMER_ADDRESS]", WebUtility.HtmlEncode(ordHdr.ADDRESS))
                            .Replace("[CUSTOMER_PHONE]", WebUtility.HtmlEncode(ordHdr.PHONE_NUMBER))
                            .Replace("[CUSTOMER_EMAIL]", WebUtility.HtmlEncode(ordHdr.EMAIL_ADDRESS));

                            foreach (ESHOP_ITEMSCART item in itmCart)
                            {
                                amount += item.AMOUNT;
                                fee_extra += item.INSURANCE_PRICE;
                                // Unlike Order2EmailHtml, BODY2 here fills [ATTRIBUTE_NAME] and
                                // [INSURANCE_PRICE] and leaves any [QUANTITY] text in place.
                                // ATTRIBUTE_NAME, like ITEM_NAME, is inserted without HTML
                                // encoding.
                                lst[index].BODY += lst[index].BODY2.Replace("[ITEM_NAME]", item.ITEM_NAME)
                                .Replace("[ATTRIBUTE_NAME]", item.ATTRIBUTE_NAME)
                                .Replace("[PRICE]", NumberUtil.ToString(item.PRICE, strLanguage, 0, false))
                                .Replace("[INSURANCE_PRICE]", NumberUtil.ToString(item.INSURANCE_PRICE, strLanguage, 0, false))
                                .Replace("[AMOUNT]", NumberUtil.ToString(item.AMOUNT + item.INSURANCE_PRICE, strLanguage, 0, false));
                            }

                            decimal vcValue = 0;
                            if (voucher_type == "2")
                            {
                                vcValue = (amount * voucher_value) / 100;
                            }
                            else if (voucher_type == "1")
                            {
                                vcValue = voucher_value;
                            }

                            amount = amount + fee_extra - vcValue;

                            lst[index].BODY += lst[index].BODY3.Replace("[VOUCHER_VALUE]",
                                NumberUtil.ToString(vcValue, strLanguage, 0, false));

                            lst[index].BODY += lst[index].BODY4.Replace("[SUB_TOTAL]",
                            NumberUtil.ToString(amount, strLanguage, 0, false));

                            lst[index].BODY += lst[index].NOTE + lst[index].CONTACT;

                            return lst[index];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TN.ComLib.File.Log.Write("Order2EmailHtmlEx", ex.Source, ex.Message, ex.StackTrace);
            }

            return null;
        }

        public static List<ESHOP_ORDERSHDR> GetList(ESHOP_ORDERSHDRSEACHCONDITION condition, int nCurPage, int nItemPerPage)
        {
            return TN.ComLib.CommonHelper<ESHOP_ORDERSHDR>.GetList(condition, Constants.STORED_PROC_GETLIST, nCurPage, nItemPerPage);
        }

        public static int GetTotalPages(ESHOP_ORDERSHDRSEACHCONDITION condition, int nItemsPerPage, ref int nTotalItems)
        {
            // The base overload takes nTotalItems as out, so the caller's incoming value is
            // discarded and replaced. Unlike the item and comment helpers, no procedure name is
            // passed.
            return TN.ComLib.CommonHelper<ESHOP_ORDERSHDR>.GetTotalPages(condition, nItemsPerPage, out nTotalItems);
        }

        public static String Pagination(int nCurPage, int nTotalPages, String link)
        {
            return TN.ComLib.CommonHelper<ESHOP_ORDERSHDR>.Pagination(nCurPage, nTotalPages, link);
        }

        public static String PaginationEx(int nCurPage, int nTotalPages, String link)
        {
            return TN.ComLib.CommonHelper<ESHOP_ORDERSHDR>.PaginationEx(nCurPage, nTotalPages, link);
        }

        /// <summary>
        /// Renders from stored order-detail rows instead of cart rows and adds an engraving block
        /// to items whose SPECIAL_TYPE is 1. voucher_value is used as a fixed amount whatever
        /// voucher_type holds, and an empty domain, the default, suppresses the image link.
        /// Template choice, header replacement and null returns match Order2EmailHtml, and errors
        /// are logged under that same name.
        /// </summary>
        public static ESHOP_ORDER_TEMPLATE Order2EmailHtml2(List<ESHOP_ORDERSDETAIL> itmCart, ESHOP_ORDERSHDR ordHdr, string strFile, string strLanguage, decimal voucher_value, string voucher_type, string domain="")
        {
            try
            {
                if (!string.IsNullOrEmpty(strFile) && itmCart != null && ordHdr != null)
                {
                    string _text = TN.ComLib.File.FileUtil.Read(strFile);
                    if (!string.IsNullOrEmpty(_text))
                    {
                        if (String.IsNullOrEmpty(strLanguage))
                            strLanguage = "vi";

                        List<ESHOP_ORDER_TEMPLATE> lst = DataParse<ESHOP_ORDER_TEMPLATE>.FromDataSetXml2List(_text);
                        if (lst != null && lst.Count > 0)
                        {
                            int index = 0;
                            foreach (ESHOP_ORDER_TEMPLATE tmp in lst)
                            {
                                if (tmp.LANGUAGE.ToUpper().Equals(strLanguage.ToUpper()))
                                    break;
                                index++;
                            }

                            decimal amount = 0;
                            decimal fee_extra = 0;

                            lst[index].BODY = lst[index].BODY1.Replace("[ORDER_ID]", ordHdr.ORDER_ID)
                            .Replace("[ORDER_DATE]", DateTimeConvert.GetDate(ordHdr.ORDER_DATE, "dd/MM/yyyy HH:mm:ss"))
                            .Replace("[SHIPING_METHOD]", ordHdr.SHIPING_METHOD_NAME)
                            .Replace("[PAYMENT_METHOD]", ordHdr.PAYMENT_METHOD_NAME)
                            .Replace("[CUSTOMER_NOTE]", WebUtility.HtmlEncode(ordHdr.NOTE))
                            .Replace("[CUSTOMER_NAME]", WebUtility.HtmlEncode(ordHdr.USER_NAME))
                            .Replace("[CUSTOMER_ADDRESS]", WebUtility.HtmlEncode(ordHdr.ADDRESS))
                            .Replace("[CUSTOMER_PHONE]", WebUtility.HtmlEncode(ordHdr.PHONE_NUMBER))
                            .Replace("[CUSTOMER_EMAIL]", WebUtility.HtmlEncode(ordHdr.EMAIL_ADDRESS));

                            foreach (ESHOP_ORDERSDETAIL item in itmCart)
                            {
                                amount += item.AMOUNT;
                                fee_extra += item.INSURANCE_PRICE;
                                
                                // Only SPECIAL_TYPE 1 rows get extra markup; it is gathered in
                                // special_item and appended to ITEM_NAME.
                                if (item.SPECIAL_TYPE == 1)
                                {
                                    string special_item = "";
                                    if(! string.IsNullOrWhiteSpace(item.SPECIAL_NAME))
                                    {
                                        // SPECIAL_NAME holds entries split by '|', each with
                                        // fields split by ';'. fld[0] is the position code, fld[2]
                                        // the font, fld[3] the engraving text and fld[4] the
                                        // color. The outer '|' are trimmed first, so a leading or
                                        // trailing bar adds no empty entry.
                                        string[] arr = item.SPECIAL_NAME.Trim(new char[]{'|'}).Split('|');
                                        if (arr != null && arr.Length > 0)
                                        {
                                            // The labels come from the EShop_Admin resource.
                                            special_item += "<div>- " + Resources.EShop_Admin.LBL_ENGRAVING + " </div>";
                                            for (int i = 0 ; i < arr.Length ; ++i)
                                            {
                                                // Trimming ';' drops empty trailing fields, so
                                                // "in_left;1;Arial;;" becomes three fields and shows
                                                // no engraving; a leading ';' shifts every field
                                                // down one place.
                                                string[] fld = arr[i].Trim(new char[]{';'}).Split(';');
                                                if (fld != null && fld.Length > 0)
                                                {
                                                    string placeholder = fld[0] == null ? "" : fld[0];
                                                    // Color and font come from the first entry only,
                                                    // color before font; later entries add just their
                                                    // engraving line. Example:
                                                    // "out_left;1;Arial;LOVE;Gold|in_right;2;Arial;J&K"
                                                    // gives color Gold, font Arial, external left LOVE
                                                    // and internal right J&amp;K.
                                                    if (i == 0)
                                                    {
                                                        if (fld.Length > 4) special_item += "<div>-- <span>" + Resources.EShop_Admin.LBL_COLOR + ":</span> <b>" + WebUtility.HtmlEncode(fld[4]) + "</b></div>";
                                                        if (fld.Length > 2) special_item += "<div>-- <span>" + Resources.EShop_Admin.LBL_FONT + ":</span> <b>" + WebUtility.HtmlEncode(fld[2]) + "</b></div>";
                                                    }

                                                    if (fld.Length > 3)
                                                    {
                                                        string engraving = WebUtility.HtmlEncode(fld[3]);
                                                        // Only the exact codes out_left, in_left, in_right
                                                        // and out_right produce a line; any other code, or a
                                                        // differently cased one, adds nothing. The engraving
                                                        // text is HTML-encoded first.
                                                        if(placeholder == "out_left") special_item += "<div>-- <span>" + Resources.EShop_Admin.LBL_EXTERNAL_LEFT + ":</span> <b>" + engraving + "</b></div>";
                                                        else if(placeholder == "in_left") special_item += "<div>-- <span>" + Resources.EShop_Admin.LBL_INTERNAL_LEFT + ":</span> <b>" + engraving + "</b></div>";
                                                        else if(placeholder == "in_right") special_item += "<div>-- <span>" + Resources.EShop_Admin.LBL_INTERNAL_RIGHT + ":</span> <b>" + engraving + "</b></div>";
                                                        else if(placeholder == "out_right") special_item += "<div>-- <span>" + Resources.EShop_Admin.LBL_EXTERNAL_RIGHT + ":</span> <b>" + engraving + "</b></div>";
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // The image link needs both a non-blank VALUE_STR_1 and a
                                    // non-blank domain.
                                    if(! string.IsNullOrWhiteSpace(item.VALUE_STR_1) && ! string.IsNullOrWhiteSpace(domain))
                                    {
                                        // VALUE_STR_1 loses its leading and trailing '/' before it
                                        // is appended to domain, so domain must end with its own
                                        // separator: domain "D/" and "/img/a.png" give
                                        // "D/img/a.png". The whole URL is HTML-encoded for the
                                        // attribute.
                                        special_item += "<div>- <a href='" + WebUtility.HtmlEncode(domain + item.VALUE_STR_1.Trim('/')) + "'>" + Resources.EShop_Admin.LBL_EYE_IMAGE + "</a></div>";
                                    }

                                    // This changes ITEM_NAME on the caller's objects, so a second
                                    // call with the same list appends the block again.
                                    item.ITEM_NAME += special_item;
                                }

                                // ITEM_NAME is inserted unencoded, which keeps the special_item
                                // markup intact. Because it is replaced first, any placeholder
                                // text inside it is also replaced by the later calls.
                                lst[index].BODY += lst[index].BODY2.Replace("[ITEM_NAME]", item.ITEM_NAME)
                                .Replace("[QUANTITY]", NumberUtil.ToString(item.QUANTITY, strLanguage, 0, false))
                                .Replace("[PRICE]", NumberUtil.ToString(item.PRICE, strLanguage, 0, false))
                                .Replace("[AMOUNT]", NumberUtil.ToString(item.AMOUNT + item.INSURANCE_PRICE, strLanguage, 0, false))
                                .Replace("[INSURANCE_PRICE]", NumberUtil.ToString(item.INSURANCE_PRICE, strLanguage, 0, false))
                                .Replace("[ATTRIBUTE_NAME]", item.ATTRIBUTE_NAME);
                            }

                            // voucher_value is subtracted as given: items 300000, insurance 20000
                            // and voucher 50000 give 270000, and BODY3 shows voucher_value itself.
                            amount = amount + fee_extra - voucher_value;

                            lst[index].BODY += lst[index].BODY3.Replace("[VOUCHER_VALUE]",
                                NumberUtil.ToString(voucher_value, strLanguage, 0, false));

                            lst[index].BODY += lst[index].BODY4.Replace("[SUB_TOTAL]",
                            NumberUtil.ToString(amount, strLanguage, 0, false));

                            lst[index].BODY += lst[index].NOTE + lst[index].CONTACT;

                            return lst[index];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TN.ComLib.File.Log.Write("Order2EmailHtml", ex.Source, ex.Message, ex.StackTrace);
            }

            return null;
        }
    }
}
