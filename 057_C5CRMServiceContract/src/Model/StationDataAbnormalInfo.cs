#region Using Directives

using System.Collections.Generic;

#endregion

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 网点数据异常对象
    /// </summary>

    public class StationDataAbnormalInfo
    {
        /// <summary>
        /// 异常运单信息
        /// </summary>
        public IList<StationDataInfo> StationDataInfos { get; set; }

        /// <summary>
        /// 问题类型信息
        /// </summary>
        public ExcpTypeOutInfo ExcpTypeOutInfos { get; set; }
    }

}
