using System;

namespace MELVARA.Model
{
    /// <summary>
    /// A product search filter. Every numeric field starts at -1 and every string starts at null,
    /// so a new instance carries no active criteria until fields are set.
    /// </summary>
    public class ESHOP_ITEMSEACHCONDITION
    {
        /**
        * KHỞI TẠO CONSTRUCTOR
        */
        public ESHOP_ITEMSEACHCONDITION()
        {
            // -1 is the "not set" marker for each numeric filter. A real value of -1 therefore
            // cannot be searched for through these fields, and 0 counts as a real value that will
            // be matched. Decimal fields such as PRICE use the same -1.
            this.ID = -1;
            this.MAN_ID = -1;
            this.PRICE = -1;
            this.DISCOUNT_PRICE = -1;
            this.MIN_ORDER_QTY = -1;
            this.MAX_ORDER_QTY = -1;
            this.STATUS = -1;
            this.ATTRIBUTE_ID = -1;
            this.VISITED = -1;
            this.PUBLISHED = -1;
            this.ORDERING = -1;
            // OPERATOR defaults to " AND " and SEARCH_TYPE to " = ". The spaces on both sides are
            // part of the stored values, so keep them whenever these values are replaced.
            this.OPERATOR = " AND ";
            this.SEARCH_TYPE = " = ";
            this.ORDERED = -1;
            this.INSURANCE_PRICE = -1;
            this.PRICE_2 = -1;
            // FIRST_ITEM follows the same -1 default as the other numeric filters.
            this.FIRST_ITEM = -1;
        }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC  
        /// </summary>
        public System.Int32 ID { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC  
        /// </summary>
        public System.String ITEM_CODE { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ITEM_CODE_OR { get; set; }
        ///// <summary>
        ///// T* KHÓA TÌM KIẾM CÓ CHỨA 1 CHUỖI NÀO ĐÓ  
        ///// </summary>
        public System.String ITEM_CODE_OR_SEARCH { get; set; }
        ///// <summary>
        ///// T* KHÓA TÌM KIẾM CÓ CHỨA 1 CHUỖI NÀO ĐÓ  
        ///// </summary>
        public System.String ITEM_CODE_AND_SEARCH { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC  
        /// </summary>
        public System.String ITEM_NAME { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC  
        /// </summary>
        public System.String ITEM_NAME_NOSIGN { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ITEM_NAME_NOSIGN_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ITEM_NAME_NOSIGN_AND { get; set; }
        ///// <summary>
        ///// T* KHÓA TÌM KIẾM CÓ CHỨA 1 CHUỖI NÀO ĐÓ  
        ///// </summary>
        public System.String ITEM_NAME_NOSIGN_OR_SEARCH { get; set; }
        ///// <summary>
        ///// T* KHÓA TÌM KIẾM CÓ CHỨA 1 CHUỖI NÀO ĐÓ  
        ///// </summary>
        public System.String ITEM_NAME_NOSIGN_AND_SEARCH { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC  
        /// </summary>
        public System.String CAT_ID { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC  
        /// </summary>
        public int MAN_ID { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIEM CHINH XAC  
        /// </summary>
        public decimal PRICE { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC  
        /// </summary>
        public decimal DISCOUNT_PRICE { get; set; }
        ///// <summary>
        ///// T* KHÓA TÌM KIẾM BETWEEN  
        ///// </summary>
        public System.String DISCOUNT_START_DATE { get; set; }
        ///// <summary>
        ///// T* KHÓA TÌM KIẾM BETWEEN 
        ///// </summary>
        public System.String DISCOUNT_END_DATE { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC 
        /// </summary>
        public System.String ITEM_TYPE { get; set; }

        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC 
        /// </summary>
        public int MIN_ORDER_QTY { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC 
        /// </summary>
        public int MAX_ORDER_QTY { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC 
        /// </summary>
        public int STATUS { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC 
        /// </summary>
        public int ATTRIBUTE_ID { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC 
        /// </summary>
        public int VISITED { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC 
        /// </summary>
        public int PUBLISHED { get; set; }
        ///// <summary>
        ///// T* KHÓA TÌM KIẾM LIKE 
        ///// </summary>
        public System.String PUBLISHED_DATE { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM LIKE 
        /// </summary>
        public System.String UPDATED_DATE { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM LIKE 
        /// </summary>
        public System.String CREATED_DATE { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC 
        /// </summary>
        public System.String CREATED_BY { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC 
        /// </summary>
        public int ORDERING { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC 
        /// </summary>
        public String OPERATOR { get; set; }
        /// <summary>
        /// T* KIỂU TÌM KIẾM 
        /// </summary>
        public String SEARCH_TYPE { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC 
        /// </summary>
        public System.String ORDER_BY { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC 
        /// </summary>
        public System.String ORDER_TYPE { get; set; }
        /// <summary>
        /// T*
        /// </summary>
        public System.String LANGUAGE { get; set; }
        /// <summary>
        /// T*
        /// </summary>
        public System.String ITEM_TYPE_ID { get; set; }
        /// <summary>
        /// T*
        /// </summary>
        public System.String ITEM_TYPE_NAME { get; set; }
        /// <summary>
        /// T*
        /// </summary>
        public int ORDERED { get; set; }
        /// <summary>
        /// T*
        /// </summary>
        public System.String ITEM_CODE_IN { get; set; }
        /// <summary>
        /// T*
        /// </summary>
        public System.String ITEM_CODE_NOT { get; set; }
        ///// <summary>
        ///// T*
        ///// </summary>
        public System.String CAT_ID_IN { get; set; }
        /// <summary>
        /// T*
        /// </summary>
        public string CAT_ID_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC  
        /// </summary>
        public decimal INSURANCE_PRICE { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC  
        /// </summary>
        public string ATTRIBUTE { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC  
        /// </summary>
        public string ATTRIBUTE_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC  
        /// </summary>
        public string ATTRIBUTE_IN { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM LIKE   
/// </summary>
        public decimal PRICE_2 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM LIKE   
/// </summary>
        public String PRICE_FR0 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM LIKE   
/// </summary>
        public String PRICE_TO0 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM LIKE   
/// </summary>
        public String PRICE_2_FR0 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM LIKE   
/// </summary>
        public String PRICE_2_TO0 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM LIKE   
/// </summary>
        public String DISCOUNT_PRICE_FR0 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM LIKE   
/// </summary>
        public String DISCOUNT_PRICE_TO0 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC  
        /// </summary>
        public string ITEM_ID { get; set; }

        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ITEM_ID_OR { get; set; }
        ///// <summary>
        ///// T* KHÓA TÌM KIẾM CÓ CHỨA 1 CHUỖI NÀO ĐÓ  
        ///// </summary>
        public System.String ITEM_ID_OR_SEARCH { get; set; }
        ///// <summary>
        ///// T* KHÓA TÌM KIẾM CÓ CHỨA 1 CHUỖI NÀO ĐÓ  
        ///// </summary>
        public System.String ITEM_ID_AND_SEARCH { get; set; }
        ///// <summary>
        ///// T*
        ///// </summary>
        public System.String SAME_PRODUCT_CODE { get; set; }
        /// <summary>
        /// T*
        /// </summary>
        public int FIRST_ITEM { get; set; }
        /// <summary>
        /// T*
        /// </summary>
        public System.String VALUE_STR_1 { get; set; }
        /// <summary>
        /// T*
        /// </summary>
        public System.String PRICE_MORE_EQUAL { get; set; }
        /// <summary>
        /// T*
        /// </summary>
        public System.String PRICE_LESS_EQUAL { get; set; }
        ///// <summary>
        ///// T*
        ///// </summary>
        public System.String VALUE_STR_1_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String MAN_ID_OR { get; set; }
        /// <summary>
        /// T*
        /// </summary>
        public System.String MAN_ID_IN { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIÊM HOẶC 
        /// </summary>
        public System.String ITEM_CODE_IN_STOCK_1 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIÊM HOẶC 
        /// </summary>
        public System.String ITEM_CODE_IN_STOCK_2 { get; set; }
        ///// <summary>
        ///// T* Sản phẩm liên quan
        ///// </summary>
        public System.String RELATED_PRODUCTS { get; set; }
        /// <summary>
        /// These four members have no constructor default and start as null, like the other string
        /// filters.
        /// </summary>
        public System.String ITEM_TYPE_ID_MULTI_OR { get; set; }
        public System.String ITEM_TYPE_ID_IN { get; set; }
        public string ITEM_TYPE_ID_OR { get; set; }
        public string ATTRIBUTE_AND { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_1 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_2 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_3 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_4 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_5 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_6 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_7 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_8 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_9 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_10 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_11 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_12 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_13 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_14 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_15 { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_1_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_2_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_3_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_4_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_5_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_6_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_7_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_8_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_9_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_10_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_11_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_12_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_13_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_14_MULTI_OR { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_15_MULTI_OR { get; set; }
        /// <summary>
        ///T*   KHÓA TÌM KIẾM HOẶC  
        /// </summary>
        public System.String ATTRIBUTE_1_NOT_NULL_OR_EMPTY { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public System.String ATTRIBUTE_2_NOT_NULL_OR_EMPTY { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public System.String ATTRIBUTE_3_NOT_NULL_OR_EMPTY { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public System.String ATTRIBUTE_4_NOT_NULL_OR_EMPTY { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public System.String ATTRIBUTE_5_NOT_NULL_OR_EMPTY { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public System.String ATTRIBUTE_6_NOT_NULL_OR_EMPTY { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public System.String ATTRIBUTE_7_NOT_NULL_OR_EMPTY { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public System.String ATTRIBUTE_8_NOT_NULL_OR_EMPTY { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public System.String ATTRIBUTE_9_NOT_NULL_OR_EMPTY { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public System.String ATTRIBUTE_10_NOT_NULL_OR_EMPTY { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public System.String ATTRIBUTE_11_NOT_NULL_OR_EMPTY { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public System.String ATTRIBUTE_12_NOT_NULL_OR_EMPTY { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public System.String ATTRIBUTE_13_NOT_NULL_OR_EMPTY { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public System.String ATTRIBUTE_14_NOT_NULL_OR_EMPTY { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public System.String ATTRIBUTE_15_NOT_NULL_OR_EMPTY { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public string ORIGIN { get; set; }

        /// <summary>
        /// T* KHÓA TÌM KIẾM NOT 
        /// </summary>
        public string ITEM_ID_NOT { get; set; }

        /// <summary>
        /// T* KHÓA TÌM KIẾM IN 
        /// </summary>
        public string ITEM_ID_IN { get; set; }
        /// <summary>
        /// T* TIM KIEM TUONG DOI 
        /// </summary>
        public string AUTHOR { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public string DATE_OF_MANUFACTURE { get; set; }
        /// <summary>
        /// T* KHÓA TÌM KIẾM CHÍNH XÁC  
        /// </summary>
        public System.String KIND_ID { get; set; }

        #region ***CÁC PHƯƠNG THỨC DÙNG CHUNG***
        /// <summary>
        /// Returns the fixed type name only. None of the filter values appear in the output.
        /// </summary>
        public override string ToString()
        {
            return "ESHOP_ITEMSEACHCONDITION";
        }
        #endregion
    }
}
