/*
 * Adds only a read-only Type that returns a fixed Chinese label.
 */
using System;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    public class MdmBusinessTypeInfoForPDA : MdmBaseInfo
    {
        public string Type
        {
            get
            {
                return "业务类型";
            }
        }
    }
}
