/*
 * A generic subclass of CommonHelper<T> that passes T straight through and adds nothing.
 */
using System;
using TN.ComLib;
using MELVARA.Model;

namespace MELVARA.Business
{
    public class ESHOP_ItemAttributeDetailExHelper<T> : CommonHelper<T>
    {
    }
}
