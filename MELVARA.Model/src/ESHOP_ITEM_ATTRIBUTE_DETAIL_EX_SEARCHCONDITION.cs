using System;

namespace MELVARA.Model
{
    /// <summary>
    /// Reuses the record's own fields as filters. The inherited fields set to -1 mark those numeric
    /// filters as not set.
    /// </summary>
    public class ESHOP_ITEM_ATTRIBUTE_DETAIL_EX_SEARCHCONDITION : ESHOP_ITEM_ATTRIBUTE_DETAIL_EX
    {
        /// <summary>
        /// KH?I T?O CONSTRUCTOR
        /// </summary>
        public ESHOP_ITEM_ATTRIBUTE_DETAIL_EX_SEARCHCONDITION()
        {
            this.ID = -1;
            // Uses the same padded " AND " and " = " defaults as the other search conditions.
            this.OPERATOR = " AND ";
            this.SEARCH_TYPE = " = ";
            this.ATTRIBUTE_TYPE = -1;
            this.ALLOW_SEARCH = -1;
        }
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
    }
}
