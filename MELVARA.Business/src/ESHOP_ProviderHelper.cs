/*
 * Exposes static get, list, insert, update and delete calls for provider records. Each call passes
 * straight to CommonHelper<ESHOP_PROVIDERS>, and the write calls name "ID" as the key column.
 */
using System.Collections.Generic;
using TN.ComLib;
using MELVARA.Model;

namespace MELVARA.Business
{
    public class ESHOP_ProviderHelper
    {
        public static ESHOP_PROVIDERS GetOne(ESHOP_PROVIDERSEACHCONDITION condition)
        {
            return TN.ComLib.CommonHelper<ESHOP_PROVIDERS>.GetOne(condition);
        }

        public static List<ESHOP_PROVIDERS> GetList(ESHOP_PROVIDERSEACHCONDITION condition)
        {
            return TN.ComLib.CommonHelper<ESHOP_PROVIDERS>.GetList(condition, Constants.STORED_PROC_GETLIST);
        }

        public static int Insert(ESHOP_PROVIDERS pro)
        {
            return TN.ComLib.CommonHelper<ESHOP_PROVIDERS>.Insert(pro, "ID");
        }

        public static int Update(ESHOP_PROVIDERS pro)
        {
            // The key value comes from pro.ID, so the object passed in must already carry the ID
            // of the row to change.
            return TN.ComLib.CommonHelper<ESHOP_PROVIDERS>.Update(pro, "ID", pro.ID.ToString());
        }

        public static int Delete(int proID)
        {
            return TN.ComLib.CommonHelper<ESHOP_PROVIDERS>.Delete("ID", proID.ToString());
        }
    }
}
