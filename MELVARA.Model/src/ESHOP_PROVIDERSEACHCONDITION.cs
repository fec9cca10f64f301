/*
 * Carries the filter and sort settings for a provider search, mirroring the provider fields plus
 * OPERATOR, SEARCH_TYPE, ORDER_BY and ORDER_TYPE. The constructor sets ID and PUBLISHED to -1, the
 * text fields to empty strings, OPERATOR to " AND " and SEARCH_TYPE to " = ". The OPERATOR and
 * SEARCH_TYPE setters store the trimmed value with one space on each side; ORDER_BY and ORDER_TYPE
 * are kept as given.
 */
using System;
using TN.ComLib;
namespace MELVARA.Model
{
    /// <summary>
    /// Lop ho tro cho Search
    /// </summary>
    public class ESHOP_PROVIDERSEACHCONDITION
    {
        /// <summary>
        /// These values replace the "" field initializers of m_strOperator and m_strSearchType,
        /// which run first. The constructor writes fields directly, so its already padded defaults
        /// do not pass through the setters.
        /// </summary>
        public ESHOP_PROVIDERSEACHCONDITION()
        {
            m_nID = -1;
            m_strPROVIDER_NAME = "";
            m_strPROVIDER_NAME_NOSIGN = "";
            m_strDESCRIPTION = "";
            m_strPROVIDER_EMAIL = "";
            m_nPUBLISHED = -1;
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
        private string m_strPROVIDER_NAME;
        public string PROVIDER_NAME
        {
            get { return m_strPROVIDER_NAME; }
            set { m_strPROVIDER_NAME = value; }
        }
        private string m_strPROVIDER_NAME_NOSIGN;
        public string PROVIDER_NAME_NOSIGN
        {
            get { return m_strPROVIDER_NAME_NOSIGN; }
            set { m_strPROVIDER_NAME_NOSIGN = value; }
        }
        private string m_strDESCRIPTION;
        public string DESCRIPTION
        {
            get { return m_strDESCRIPTION; }
            set { m_strDESCRIPTION = value; }
        }
        private string m_strPROVIDER_EMAIL;
        public string PROVIDER_EMAIL
        {
            get { return m_strPROVIDER_EMAIL; }
            set { m_strPROVIDER_EMAIL = value; }
        }
        private int m_nPUBLISHED;
        public int PUBLISHED
        {
            get { return m_nPUBLISHED; }
            set { m_nPUBLISHED = value; }
        }
        private string m_strOperator = "";
        public string OPERATOR
        {
            get { return m_strOperator; }
            // Trims only space characters and adds one back on each side: "OR" becomes " OR ", and
            // "" becomes two spaces; null throws NullReferenceException.
            set { m_strOperator = " " + value.Trim(' ') + " "; }
        }
        /// <summary>
        /// Property: Kiểu cần tìm kiếm(LIKE hay =)
        /// </summary>
        private string m_strSearchType = "";
        public string SEARCH_TYPE
        {
            get { return m_strSearchType; }
            // Same padding as OPERATOR, so " like" is stored as " like ".
            set { m_strSearchType = " " + value.Trim(' ') + " "; }
        }
        private string m_strOrderBy;
        /// <summary>
        /// Property: Tên cột cần sắp xếp
        /// </summary>
        public string ORDER_BY
        {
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
        #endregion

        public override string ToString()
        {
            return "ESHOP_PROVIDERSEACHCONDITION";
        }
    }
}
