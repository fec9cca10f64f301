using System;
using MELVARA.Model;
using TN.ComLib;

namespace MELVARA.Business
{
    /// <summary>
    /// Generic shell whose type parameter is named Object; everything comes from CommonHelper.
    /// </summary>
    public class ItemAttributeDetailHelper<Object> : TN.ComLib.CommonHelper<Object>
    {
    }
}
