/*
 * Holds one provider record: id, name, PROVIDER_NAME_NOSIGN as a separate field that nothing here
 * derives from PROVIDER_NAME, description, email and published flag, each behind a private backing
 * field. The constructor fills every field, and ToString returns only the type name.
 */
namespace MELVARA.Model
{
    public class ESHOP_PROVIDERS
    {
        /// <summary>
        /// Starts ID and PUBLISHED at 0, unlike the provider search condition which uses -1, and
        /// every string at empty, so reading a fresh provider never yields null.
        /// </summary>
        public ESHOP_PROVIDERS()
        {
            m_nID = 0;
            m_strPROVIDER_NAME = "";
            m_strPROVIDER_NAME_NOSIGN = "";
            m_strDESCRIPTION = "";
            m_strPROVIDER_EMAIL = "";
            m_nPUBLISHED = 0;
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
        #endregion

        public override string ToString()
        {
            return "ESHOP_PROVIDERS";
        }
    }
}
