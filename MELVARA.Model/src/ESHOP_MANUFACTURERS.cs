/*
 * Holds one manufacturer record. Most properties pass straight through to private fields that the
 * constructor sets to 0 or "", so on a new instance those never read null. IMAGE is the exception:
 * it is an auto-property the constructor skips, so it starts null. No property checks or derives
 * values; for example, MAN_NAME_NOSIGN is a separate field and does not follow changes to
 * MAN_NAME.
 */
using System;

namespace MELVARA.Model
{
    public class ESHOP_MANUFACTURERS
    {
        /**
          * Khởi tạo constructor, khởi tạo giá trị cho các thuộc tính  
          **/
        #region ***CÁC THUỘC TÍNH***
        public ESHOP_MANUFACTURERS()
        {
            // ID, PUBLISHED and ORDERING start at 0, which is already the Int32 default, so these
            // three assignments change nothing observable.
            this.m_nID = 0;
            // Text fields start as "" so that callers reading MAN_NAME, the meta fields or the
            // page title and heading on a fresh instance get an empty string rather than null.
            this.m_strMAN_NAME = "";
            this.m_strMAN_NAME_NOSIGN = "";
            this.m_strDESCRIPTION = "";
            this.m_nPUBLISHED = 0;
            this.m_strMETA_KEY = "";
            this.m_strMETA_DESCRIPTION = "";
            this.m_strPAGE_TITLE = "";
            this.m_strPAGE_HEADING = "";
            this.m_nORDERING = 0;
        }
        /**
          * ỨNG VỚI THUỘC TÍNH TRONG CSDL
          **/

        System.Int32 m_nID;	
        System.String m_strMAN_NAME;	
        System.String m_strMAN_NAME_NOSIGN;	
        System.String m_strDESCRIPTION;	
        System.Int32 m_nPUBLISHED;	
        System.String m_strMETA_KEY;	
        System.String m_strMETA_DESCRIPTION;	
        System.String m_strPAGE_TITLE;	
        System.String m_strPAGE_HEADING;
        System.Int32 m_nORDERING;


        #endregion

        /**
        * THUỘC TÍNH ID
        */
        public System.Int32 ID
        {
            get { return m_nID; }
            set { m_nID = value; }
        }
        /**
        * THUỘC TÍNH MAN_NAME
        */
        public System.String MAN_NAME
        {
            get { return m_strMAN_NAME; }
            set { m_strMAN_NAME = value; }
        }
        /**
        * THUỘC TÍNH MAN_NAME_NOSIGN
        */
        public System.String MAN_NAME_NOSIGN
        {
            get { return m_strMAN_NAME_NOSIGN; }
            set { m_strMAN_NAME_NOSIGN = value; }
        }
        /**
        * THUỘC TÍNH DESCRIPTION
        */
        public System.String DESCRIPTION
        {
            get { return m_strDESCRIPTION; }
            set { m_strDESCRIPTION = value; }
        }
        /**
        * THUỘC TÍNH PUBLISHED
        */
        public System.Int32 PUBLISHED
        {
            get { return m_nPUBLISHED; }
            set { m_nPUBLISHED = value; }
        }
        /**
        * THUỘC TÍNH META_KEY
        */
        public System.String META_KEY
        {
            get { return m_strMETA_KEY; }
            set { m_strMETA_KEY = value; }
        }
        /**
        * THUỘC TÍNH META_DESCRIPTION
        */
        public System.String META_DESCRIPTION
        {
            get { return m_strMETA_DESCRIPTION; }
            set { m_strMETA_DESCRIPTION = value; }
        }
        /**
        * THUỘC TÍNH PAGE_TITLE
        */
        public System.String PAGE_TITLE
        {
            get { return m_strPAGE_TITLE; }
            set { m_strPAGE_TITLE = value; }
        }
        /**
        * THUỘC TÍNH PAGE_HEADING
        */
        public System.String PAGE_HEADING
        {
            get { return m_strPAGE_HEADING; }
            set { m_strPAGE_HEADING = value; }
        }
        /**
        * THUỘC TÍNH ORDERING
        */
        public System.Int32 ORDERING
        {
            get { return m_nORDERING; }
            set { m_nORDERING = value; }
        }
        /// <summary>
        /// IMAGE has no backing field and the constructor does not set it, so it is the only string
        /// property here that starts null.
        /// </summary>
        public System.String IMAGE { get; set; }

        #region ***CÁC PHƯƠNG THỨC DÙNG CHUNG***
        public override string ToString()
        {
            // Returns the fixed type name only, not MAN_NAME or ID.
            return "ESHOP_MANUFACTURERS";
        }
        #endregion
    }
}
