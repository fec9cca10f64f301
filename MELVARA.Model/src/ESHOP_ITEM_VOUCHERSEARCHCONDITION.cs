using System;

namespace MELVARA.Model
{
    /// <summary>
    /// Voucher filter. Numeric fields start at -1 to mean "not set", and string filters start as
    /// null.
    /// </summary>
    public class ESHOP_ITEM_VOUCHERSEARCHCONDITION
    {
        /// <summary>
        /// KH?I T?O CONSTRUCTOR
        /// </summary>
        public ESHOP_ITEM_VOUCHERSEARCHCONDITION()
        {
            this.ID = -1;
            this.VOUCHER_VALUE = -1;
            this.NUMBER_OF_USE = -1;
            this.STATUS = -1;
            // NUMBER_OF_USED and SCOPE also default to -1, so 0 is treated as a real filter value.
            this.NUMBER_OF_USED = -1;
            this.SCOPE = -1;
            // Uses the same padded " AND " and " = " defaults as the other search conditions.
            this.OPERATOR = " AND ";
            this.SEARCH_TYPE = " = ";

        }
        public decimal ID { get; set; }
        public System.String VOUCHER_CODE { get; set; }
        public decimal VOUCHER_VALUE { get; set; }
        public decimal NUMBER_OF_USE { get; set; }

        public int STATUS { get; set; }

        public decimal NUMBER_OF_USED { get; set; }

        /// <summary>
        /// T* TÌM KI?M GIÁ TR? LOGIC  
        /// </summary>
        public String OPERATOR { get; set; }
        /// <summary>
        /// T* KI?U TÌM KI?M  
        /// </summary>
        public string SEARCH_TYPE { get; set; }
        /// <summary>
        /// T*
        /// </summary>
        public System.String ORDER_BY { get; set; }
        /// <summary>
        /// T*
        /// </summary>
        public System.String ORDER_TYPE { get; set; }

        /// <summary>
        /// T* Chuyển từ string sang datetime trong hàm CreateSqlParam. Field DATE_START_VOUCHER   
        /// </summary>
        public string DATE_START_VOUCHER_BW0 { get; set; }
        /// <summary>
        /// T* Chuyển từ string sang datetime trong hàm CreateSqlParam. Field DATE_START_VOUCHER   
        /// </summary>
        public string DATE_START_VOUCHER_BW1 { get; set; }
        /// <summary>
        /// T* Chuyển từ string sang datetime trong hàm CreateSqlParam. Field DATE_START_VOUCHER   
        /// </summary>
        public string DATE_START_VOUCHER_BW2 { get; set; }
        /// <summary>
        /// T*
        /// </summary>

        public String NUMBER_OF_USED_LESS_EQUAL { get; set; }
        /// <summary>
        /// T*
        /// </summary>

        public String VOUCHER_LEVEL_FROM_MORE_EQUAL { get; set; }
        /// <summary>
        /// T*
        /// </summary>

        public String VOUCHER_LEVEL_TO_LESS_EQUAL { get; set; }
        /// <summary>
        /// SCOPE is declared after the comparison filters, but it gets its -1 default in the
        /// constructor like the other numeric filters.
        /// </summary>
        public int SCOPE { get; set; }
        /// <summary>
        /// T*
        /// </summary>

        public System.String ID_NOT { get; set; }
        /// <summary>
        /// T* 
        /// </summary>

        public System.String DATE_START_VOUCHER_MORE_EQUAL { get; set; }

        /// <summary>
        /// T* 
        /// </summary>

        public System.String DATE_START_VOUCHER_LESS_EQUAL { get; set; }
        /// <summary>
        /// T* 
        /// </summary>

        public System.String DATE_END_VOUCHER_MORE_EQUAL { get; set; }

        /// <summary>
        /// T* 
        /// </summary>

        public System.String DATE_END_VOUCHER_LESS_EQUAL { get; set; }
        /// <summary>
        /// T* 
        /// </summary>
        public System.String VOUCHER_TYPE { get; set; }
    }
}
