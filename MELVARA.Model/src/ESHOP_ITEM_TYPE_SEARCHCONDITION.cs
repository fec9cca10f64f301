using System;

namespace MELVARA.Model
{
    /// <summary>
    /// Product type filter. Only ID gets the -1 "not set" marker, and the string filters start as
    /// null.
    /// </summary>
    public class ESHOP_ITEM_TYPE_SEARCHCONDITION
    {
        /// <summary>
        /// KH?I T?O CONSTRUCTOR
        /// </summary>
        public ESHOP_ITEM_TYPE_SEARCHCONDITION()
        {
            this.ID = -1;
            // The surrounding spaces are part of the default values and should be kept if these
            // are replaced.
            this.OPERATOR = " AND ";
            this.SEARCH_TYPE = " = ";
        }
        public decimal ID { get; set; }
        public System.String TYPE_ID { get; set; }
        public System.String TYPE_NAME { get; set; }

        /// <summary>
        /// T*
        /// </summary>
        public System.String TYPE_ID_IN { get; set; }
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
