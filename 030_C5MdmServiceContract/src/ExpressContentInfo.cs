/*
 * Adds to MdmBaseInfo only a read-only Type that always returns "MCHZ".
 */
using System;

namespace C5.Mdm.Service.Contract
{
    #region 名称

    /// <summary>
    /// 名称
    /// </summary>
    public class ExpressContentInfo : MdmBaseInfo
    {
        public string Type
        {
            get
            {
                return "MCHZ";
            }
        }
    }
    #endregion
}
