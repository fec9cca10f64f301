/*
 * Holds one cart line as a plain data object. Each public property reads and writes one private
 * backing field with no checks. The constructor gives every backing field a starting value (0 for
 * numbers, "" for strings), so those properties never return null on a new instance unless a
 * caller assigns null. DATE_FROM and DATE_TO are auto-properties outside that scheme. Nothing here
 * derives one value from another or reads or writes storage; callers fill and read the fields.
 */
using System;

namespace MELVARA.Model
{
    public class ESHOP_ITEMSCART
    {
        /**
          * Khởi tạo constructor, khởi tạo giá trị cho các thuộc tính  
          **/
        public ESHOP_ITEMSCART()
        {
            // The numeric fields ID, QUANTITY, PRICE, AMOUNT, GIFTCARD_ID, GIFTCART_VALUE and
            // STATUS start at 0, so a value never set looks the same as one set to 0.
            this.m_nID = 0;
            // String fields start as "" rather than null, so code reading ITEM_CODE or ITEM_NAME
            // on a fresh instance can call string methods without a null check.
            this.m_strITEM_CODE = "";
            this.m_nQUANTITY = 0;
            this.m_dPRICE = 0;
            this.m_dAMOUNT = 0;
            this.m_strITEM_NAME = "";
            this.m_strUSER_ID = "";
            this.m_strCREATED_DATE = "";
            this.m_nGIFTCARD_ID = 0;
            this.m_dGIFTCART_VALUE = 0;
            this.m_nSTATUS = 0;
            this.m_strIMAGE = "";
            // INSURANCE_PRICE starts at 0 like the other amounts.
            this.m_dINSURANCE_PRICE = 0;
            // All ten attribute slots (five IDs, five names) start empty. The names are assigned
            // in reverse order, which changes nothing because each assignment stands alone.
            this.m_strATTRIBUTE_ID = "";
            this.m_strATTRIBUTE_ID_2 = "";
            this.m_strATTRIBUTE_ID_3 = "";
            this.m_strATTRIBUTE_ID_4 = "";
            this.m_strATTRIBUTE_ID_5 = "";
            this.m_strATTRIBUTE_NAME_5 = "";
            this.m_strATTRIBUTE_NAME_4 = "";
            this.m_strATTRIBUTE_NAME_3 = "";
            this.m_strATTRIBUTE_NAME_2 = "";
            this.m_strATTRIBUTE_NAME = "";
        }
        /**
          * ỨNG VỚI THUỘC TÍNH TRONG CSDL
          **/
        System.Int32 m_nID;	
        System.String m_strITEM_CODE;	
        System.Int32 m_nQUANTITY;	
        System.Decimal m_dPRICE;	
        System.Decimal m_dAMOUNT;	
        System.String m_strITEM_NAME;	
        System.String m_strUSER_ID;	
        /// <summary>
        /// CREATED_DATE is kept as text with no enforced format, so any parsing falls to whoever
        /// reads it.
        /// </summary>
        System.String m_strCREATED_DATE;	
        System.Int32 m_nGIFTCARD_ID;	
        System.Decimal m_dGIFTCART_VALUE;
        System.Int32 m_nSTATUS;
        System.String m_strIMAGE;
        System.Decimal m_dINSURANCE_PRICE;
        /// <summary>
        /// Attribute IDs and names come in numbered pairs, but nothing links an ID to its name, so
        /// each pair is only as consistent as the caller keeps it.
        /// </summary>
        System.String m_strATTRIBUTE_ID;
        System.String m_strATTRIBUTE_ID_2;
        System.String m_strATTRIBUTE_ID_3;
        System.String m_strATTRIBUTE_ID_4;
        System.String m_strATTRIBUTE_ID_5;
        System.String m_strATTRIBUTE_NAME;
        System.String m_strATTRIBUTE_NAME_2;
        System.String m_strATTRIBUTE_NAME_3;
        System.String m_strATTRIBUTE_NAME_4;
        System.String m_strATTRIBUTE_NAME_5;
        
        /**
          * TỪ KHÓA TÌM KIẾM THEO DẢI THỜI GIAN
          * EX: DATE_FROM = 2014-12-15 , DATE_TO = 2015-12-01
          **/
        public String DATE_FROM { get; set; }
        /// <summary>
        /// DATE_FROM and DATE_TO have no backing field and the constructor does not set them, so
        /// unlike the other strings they start as null. The comment above shows the expected text
        /// form.
        /// </summary>
        public String DATE_TO { get; set; }
        
        
        /**
        * THUỘC TÍNH ID
        */
        public System.Int32 ID
        {
            get { return m_nID; }
            set { m_nID = value; }
        }

        /**
        * THUỘC TÍNH ITEM_CODE
        */
        public System.String ITEM_CODE
        {
            get { return m_strITEM_CODE; }
            set { m_strITEM_CODE = value; }
        }

        /**
        * THUỘC TÍNH QUANTITY
        */
        public System.Int32 QUANTITY
        {
            // QUANTITY accepts any Int32, including zero or negative values; no bound is checked
            // here.
            get { return m_nQUANTITY; }
            set { m_nQUANTITY = value; }
        }

        /**
        * THUỘC TÍNH PRICE
        */
        public System.Decimal PRICE
        {
            get { return m_dPRICE; }
            set { m_dPRICE = value; }
        }

        /**
        * THUỘC TÍNH AMOUNT
        */
        public System.Decimal AMOUNT
        {
            // AMOUNT is stored as given and is never recomputed from PRICE and QUANTITY. For
            // example, PRICE 10 and QUANTITY 3 leave AMOUNT at 0 until a caller sets it to 30.
            get { return m_dAMOUNT; }
            set { m_dAMOUNT = value; }
        }

        /**
        * THUỘC TÍNH ITEM_NAME
        */
        public System.String ITEM_NAME
        {
            get { return m_strITEM_NAME; }
            set { m_strITEM_NAME = value; }
        }

        /**
        * THUỘC TÍNH USER_ID
        */
        public System.String USER_ID
        {
            get { return m_strUSER_ID; }
            set { m_strUSER_ID = value; }
        }

        /**
        * THUỘC TÍNH CREATED_DATE
        */
        public System.String CREATED_DATE
        {
            get { return m_strCREATED_DATE; }
            set { m_strCREATED_DATE = value; }
        }
        /**
        * THUỘC TÍNH GIFTCARD_ID
        */
        public System.Int32 GIFTCARD_ID
        {
            get { return m_nGIFTCARD_ID; }
            set { m_nGIFTCARD_ID = value; }
        }

        /**
        * THUỘC TÍNH GIFTCART_VALUE
        */
        public System.Decimal GIFTCART_VALUE
        {
            // GIFTCART_VALUE and GIFTCARD_ID are independent fields; setting one does not change
            // the other.
            get { return m_dGIFTCART_VALUE; }
            set { m_dGIFTCART_VALUE = value; }
        }
        /**
        * THUỘC TÍNH STATUS
        */
        public System.Int32 STATUS
        {
            get { return m_nSTATUS; }
            set { m_nSTATUS = value; }
        }
        /**
        * THUỘC TÍNH IMAGE
        */
        public System.String IMAGE
        {
            get { return m_strIMAGE; }
            set { m_strIMAGE = value; }
        }
        /**
        * THUỘC TÍNH INSURANCE_PRICE
        */
        public System.Decimal INSURANCE_PRICE
        {
            get { return m_dINSURANCE_PRICE; }
            set { m_dINSURANCE_PRICE = value; }
        }
        /**
        * THUỘC TÍNH ATTRIBUTE_ID
        */
        public System.String ATTRIBUTE_ID
        {
            get { return m_strATTRIBUTE_ID; }
            set { m_strATTRIBUTE_ID = value; }
        }
        /**
        * THUỘC TÍNH ATTRIBUTE_ID_5
        */
        public System.String ATTRIBUTE_ID_5
        {
            get { return m_strATTRIBUTE_ID_5; }
            set { m_strATTRIBUTE_ID_5 = value; }
        }
        /**
        * THUỘC TÍNH ATTRIBUTE_ID_2
        */
        public System.String ATTRIBUTE_ID_2
        {
            get { return m_strATTRIBUTE_ID_2; }
            set { m_strATTRIBUTE_ID_2 = value; }
        }
        /**
        * THUỘC TÍNH ATTRIBUTE_ID_3
        */
        public System.String ATTRIBUTE_ID_3
        {
            get { return m_strATTRIBUTE_ID_3; }
            set { m_strATTRIBUTE_ID_3 = value; }
        }
        /**
        * THUỘC TÍNH ATTRIBUTE_ID_4
        */
        public System.String ATTRIBUTE_ID_4
        {
            get { return m_strATTRIBUTE_ID_4; }
            set { m_strATTRIBUTE_ID_4 = value; }
        }
        /**
        * THUỘC TÍNH ATTRIBUTE_NAME
        */
        public System.String ATTRIBUTE_NAME
        {
            get { return m_strATTRIBUTE_NAME; }
            set { m_strATTRIBUTE_NAME = value; }
        }
        /**
        * THUỘC TÍNH ATTRIBUTE_NAME_5
        */
        public System.String ATTRIBUTE_NAME_5
        {
            get { return m_strATTRIBUTE_NAME_5; }
            set { m_strATTRIBUTE_NAME_5 = value; }
        }
        /**
        * THUỘC TÍNH ATTRIBUTE_NAME_2
        */
        public System.String ATTRIBUTE_NAME_2
        {
            get { return m_strATTRIBUTE_NAME_2; }
            set { m_strATTRIBUTE_NAME_2 = value; }
        }
        /**
        * THUỘC TÍNH ATTRIBUTE_NAME_3
        */
        public System.String ATTRIBUTE_NAME_3
        {
            get { return m_strATTRIBUTE_NAME_3; }
            set { m_strATTRIBUTE_NAME_3 = value; }
        }
        /**
        * THUỘC TÍNH ATTRIBUTE_NAME_4
        */
        public System.String ATTRIBUTE_NAME_4
        {
            get { return m_strATTRIBUTE_NAME_4; }
            set { m_strATTRIBUTE_NAME_4 = value; }
        }
        
        public override string ToString()
        {
            // Returns the fixed type name, not any field values, so printing an instance shows no
            // cart contents.
            return "ESHOP_ITEMSCART";
        }
    }
}
