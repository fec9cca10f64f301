using System;
using MELVARA.Model;
using TN.ComLib;

namespace MELVARA.Business
{
    /// <summary>
    /// Generic shell; everything comes from CommonHelper.
    /// </summary>
    public class ESHOP_ItemAttributeHelper<T> : TN.ComLib.CommonHelper<T>
    {
    }
}
