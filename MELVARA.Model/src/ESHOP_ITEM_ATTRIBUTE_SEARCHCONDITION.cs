using System;

namespace MELVARA.Model
{
    /// <summary>
    /// Attribute filter built on the attribute record. Inherited numeric fields, including
    /// ORDERING, start at -1.
    /// </summary>
    public class ESHOP_ITEM_ATTRIBUTE_SEARCHCONDITION : ESHOP_ITEM_ATTRIBUTE
    {
        /// <summary>
        /// KH?I T?O CONSTRUCTOR
        /// </summary>
        public ESHOP_ITEM_ATTRIBUTE_SEARCHCONDITION()
        {
            this.ID = -1;
            this.ATTRIBUTE_TYPE = -1;
            this.ALLOW_SEARCH = -1;
            this.ORDERING = -1;
            // The padded " AND " and " = " defaults match the other search conditions.
            this.OPERATOR = " AND ";
            this.SEARCH_TYPE = " = ";
        }
        /// <summary>
        /// T*
        /// </summary>
        public System.String ITEM_TYPE_ID_IN { get; set; }
        /// <summary>
        /// T*
        /// </summary>
        public System.String GROUP_ATTRIBUTE_ID_IN { get; set; }

        /// <summary>
        /// T*
        /// </summary>
        public System.String ITEM_TYPE_ID_MULTI_OR { get; set; }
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
