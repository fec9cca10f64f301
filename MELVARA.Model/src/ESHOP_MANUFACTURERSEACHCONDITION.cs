/*
 * Carries the filter and sort settings for a manufacturer search: one property per manufacturer
 * column plus OPERATOR, SEARCH_TYPE, ORDER_BY, ORDER_TYPE and ID_IN. The constructor gives each
 * int field -1 and each text field an empty string, and preloads OPERATOR with " AND " and
 * SEARCH_TYPE with " = ". The OPERATOR and SEARCH_TYPE setters store the trimmed value with one
 * space added on each side, whereas ORDER_BY and ORDER_TYPE are stored as given.
 */
using System;
using TN.ComLib;
namespace MELVARA.Model
{
    /// <summary>
    /// Lop ho tro cho Search
    /// </summary>
    public class ESHOP_MANUFACTURERSEACHCONDITION
    {
        /// <summary>
        /// Runs after the field initializers, so the "" initial values of m_strOperator and
        /// m_strSearchType are replaced here by " AND " and " = ". ID, PUBLISHED and ORDERING get
        /// -1 rather than the int default 0.
        /// </summary>
        public ESHOP_MANUFACTURERSEACHCONDITION()
        {
            m_nID = -1;
            m_strMAN_NAME = "";
            m_strMAN_NAME_NOSIGN = "";
            m_strDESCRIPTION = "";
            m_nPUBLISHED = -1;
            m_strMETA_KEY = "";
            m_strMETA_DESCRIPTION = "";
            m_strPAGE_TITLE = "";
            m_strPAGE_HEADING = "";
            m_nORDERING = -1;
            m_strOperator = " AND ";
            m_strSearchType = " = ";
            m_strOrderBy = "";
            m_strOrderType = "";
        }
        #region Properties
        private int m_nID;
        public int ID
        {
            get { return m_nID; }
            set { m_nID = value; }
        }
        private string m_strMAN_NAME;
        /// <summary>
        /// Property: Tên nhà sản xuất
        /// </summary>
        public string MAN_NAME
        {
            get { return m_strMAN_NAME; }
            set { m_strMAN_NAME = value; }
        }
        private string m_strMAN_NAME_NOSIGN;
        /// <summary>
        /// Property: Tên nhà sản xuất(không sign)
        /// </summary>
        public string MAN_NAME_NOSIGN
        {
            get { return m_strMAN_NAME_NOSIGN; }
            set { m_strMAN_NAME_NOSIGN = value; }
        }
        private string m_strDESCRIPTION;
        /// <summary>
        /// Property: Mô tả
        /// </summary>
        public string DESCRIPTION
        {
            get { return m_strDESCRIPTION; }
            set { m_strDESCRIPTION = value; }
        }
        private int m_nPUBLISHED;
        /// <summary>
        /// Property: Xuất bản
        /// </summary>
        public int PUBLISHED
        {
            get { return m_nPUBLISHED; }
            set { m_nPUBLISHED = value; }
        }
        private string m_strMETA_KEY;
        public string META_KEY
        {
            get { return m_strMETA_KEY; }
            set { m_strMETA_KEY = value; }
        }
        private string m_strMETA_DESCRIPTION;
        public string META_DESCRIPTION
        {
            get { return m_strMETA_DESCRIPTION; }
            set { m_strMETA_DESCRIPTION = value; }
        }
        private string m_strPAGE_TITLE;
        public string PAGE_TITLE
        {
            get { return m_strPAGE_TITLE; }
            set { m_strPAGE_TITLE = value; }
        }
        private string m_strPAGE_HEADING;
        public string PAGE_HEADING
        {
            get { return m_strPAGE_HEADING; }
            set { m_strPAGE_HEADING = value; }
        }
        private int m_nORDERING;
        /// <summary>
        /// Property: Hệ thống sắp xếp
        /// </summary>
        public int ORDERING
        {
            get { return m_nORDERING; }
            set { m_nORDERING = value; }
        }
        private string m_strOperator = "";
        public string OPERATOR
        {
            get { return m_strOperator; }
            // Strips leading and trailing space characters (not tabs) and adds one back on each
            // side: "or" becomes " or ", "  AND  " becomes " AND ", and "" becomes two spaces. A
            // null value throws NullReferenceException from Trim.
            set { m_strOperator = " " + value.Trim(' ') + " "; }
        }
        /// <summary>
        /// Property: Kiểu cần tìm kiếm(LIKE hay =)
        /// </summary>
        private string m_strSearchType = "";
        public string SEARCH_TYPE
        {
            get { return m_strSearchType; }
            // Padded the same way as OPERATOR, so "LIKE" is stored as " LIKE "; null throws the
            // same way.
            set { m_strSearchType = " " + value.Trim(' ') + " "; }
        }
        private string m_strOrderBy;
        /// <summary>
        /// Property: Tên cột cần sắp xếp
        /// </summary>
        public string ORDER_BY
        {
            // Stored without trimming or padding, unlike OPERATOR and SEARCH_TYPE.
            get { return m_strOrderBy; }
            set { m_strOrderBy = value; }
        }

        private string m_strOrderType;
        /// <summary>
        /// Property: Kiểu sắp xếp
        /// </summary>
        public string ORDER_TYPE
        {
            get { return m_strOrderType; }
            set { m_strOrderType = value; }
        }
        /// <summary>
        /// ID_IN is the one property the constructor leaves unset, so it starts as null rather than
        /// an empty string.
        /// </summary>
        public string ID_IN { get; set; }
        #endregion

        public override string ToString()
        {
            return "ESHOP_MANUFACTURERSEACHCONDITION";
        }
    }
}
