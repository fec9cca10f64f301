/*
 * Describes one item attribute row as a plain property bag with no constructor, so every string
 * starts null and every number at 0. Besides the single GROUP_ATTRIBUTE_NAME, it carries one group
 * name per language suffix and a LANGUAGE field, and nothing here picks among them. ToString gives
 * only the type name.
 */
using System;

namespace MELVARA.Model
{
    public class ESHOP_ITEM_ATTRIBUTE
    {
        /// <summary>
        /// ID is a decimal, while ATTRIBUTE_ID, PARENT_ID and GROUP_ATTRIBUTE_ID are strings;
        /// nothing here ties them together.
        /// </summary>
        public decimal ID { get; set; }
        public System.String GROUP_ATTRIBUTE_ID { get; set; }
        public System.String GROUP_ATTRIBUTE_NAME { get; set; }
        public System.String ATTRIBUTE_NAME { get; set; }
        public System.String ATTRIBUTE_VALUE { get; set; }
        public System.String PARENT_ID { get; set; }
        public System.String ITEM_TYPE_ID { get; set; }
        public System.String ITEM_TYPE_NAME { get; set; }
        public System.String ATTRIBUTE_ID { get; set; }
        public int ATTRIBUTE_TYPE { get; set; }
        public System.String ATTRIBUTE_NAME_2 { get; set; }
        public System.String ATTRIBUTE_NAME_3 { get; set; }
        public int ALLOW_SEARCH { get; set; }
        public string ATTRIBUTE_FILE { get; set; }
        /// <summary>
        /// T*GROUP ATTRIBUTE NAME VI
        /// </summary>
        public System.String GROUP_ATTRIBUTE_NAME_VI { get; set; }
        /// <summary>
        /// T*GROUP ATTRIBUTE NAME EN
        /// </summary>
        public System.String GROUP_ATTRIBUTE_NAME_EN { get; set; }
        /// <summary>
        /// T*GROUP ATTRIBUTE NAME JA
        /// </summary>
        public System.String GROUP_ATTRIBUTE_NAME_JA { get; set; }
        /// <summary>
        /// T*GROUP ATTRIBUTE NAME ZH
        /// </summary>
        public System.String GROUP_ATTRIBUTE_NAME_ZH { get; set; }
        /// <summary>
        /// T*GROUP ATTRIBUTE NAME KO
        /// </summary>
        public System.String GROUP_ATTRIBUTE_NAME_KO { get; set; }
        public System.String LANGUAGE { get; set; }
        public System.String ATTRIBUTE_CODE { get; set; }

        /// <summary>
        /// ORDERING defaults to 0, so an unset ordering looks the same as one set to 0.
        /// </summary>
        public int ORDERING { get; set; }

        #region ***CÁC PHƯƠNG THỨC DÙNG CHUNG***
        public override string ToString()
        {
            return "ESHOP_ITEM_ATTRIBUTE";
        }
        #endregion
    }
}
