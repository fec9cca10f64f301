/*
 * Forwards get, list, insert, update and delete for ESHOP_MANUFACTURERS to
 * CommonHelper<ESHOP_MANUFACTURERS>. It holds no state, and update and delete pick rows by ID.
 */
using System.Collections.Generic;
using TN.ComLib;
using TN.ComLib.XML;
using MELVARA.Model;

namespace MELVARA.Business
{
    /// <summary>
    /// This class does not derive from CommonHelper, so every call names the closed generic type
    /// explicitly.
    /// </summary>
    public class ESHOP_ManufactureHelper
    {
        public static ESHOP_MANUFACTURERS GetOne(ESHOP_MANUFACTURERSEACHCONDITION condition)
        {
            return CommonHelper<ESHOP_MANUFACTURERS>.GetOne(condition);
        }

        public static List<ESHOP_MANUFACTURERS> GetList(ESHOP_MANUFACTURERSEACHCONDITION condition)
        {
            return CommonHelper<ESHOP_MANUFACTURERS>.GetList(condition, Constants.STORED_PROC_GETLIST);
        }

        public static int Insert(ESHOP_MANUFACTURERS man)
        {
            return CommonHelper<ESHOP_MANUFACTURERS>.Insert(man, new string[] {"ID"});
        }

        public static int Update(ESHOP_MANUFACTURERS man)
        {
            return CommonHelper<ESHOP_MANUFACTURERS>.Update(man, "ID", man.ID.ToString());
        }

        public static int Delete(int manID)
        {
            return CommonHelper<ESHOP_MANUFACTURERS>.Delete("ID", manID.ToString());
        }
    }
}
