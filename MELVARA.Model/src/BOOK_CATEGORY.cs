using TN.ComLib;

namespace MELVARA.Model
{
	/// <summary>
	/// class that contains members of the BOOK_CATEGORY table
	/// </summary>
	public class BOOK_CATEGORY
	{
		#region Members
		/// <summary>
		/// A new category has ID 0 and an empty name.
		/// </summary>
		private int				m_nID;
		private string			m_strNAME;
		#endregion

		/// <summary>
		/// default construction
		/// </summary>
		public BOOK_CATEGORY()
		{
			m_nID = 0;		
			m_strNAME = "";
		}

		#region Properties

        public int ID
        {
            set { m_nID = value; }
            get { return m_nID; }
        }

        public string NAME
        {
            set { m_strNAME = value; }
            get { return m_strNAME; }
        }
		#endregion

		/// <summary>
		/// Returns the type name only.
		/// </summary>
		public override string ToString()
		{
			return "BOOK_CATEGORY";
		}


	}
}
