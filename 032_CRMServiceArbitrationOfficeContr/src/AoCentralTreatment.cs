using NORRAREL.Framework.Core;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 集中处理
    /// </summary>
    [Serializable]
    public class AoCentralTreatment
    {
        /// <summary>
        /// 网点代码
        /// </summary>
        public string StationCode;
        /// <summary>
        /// 网点名称
        /// </summary>
        public string StationName;
        /// <summary>
        /// 状态
        /// 1 = 禁用
        /// 0 = 启用
        /// </summary>
        public bool Status;
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? StartTime;
        /// <summary>
        /// 删除标记
        /// 1 = 删除
        /// 0 = 正常
        /// </summary>
        public string DeleteTag;
        /// <summary>
        /// 集中处理方式
        /// 1400 = 收取费用可免赔（异常）
        /// 1500 = 收费不免赔（正常）
        /// </summary>
        public string CentralTreatmentType;

        /// <summary>
        /// The disable time is nullable, so a record that has never been disabled keeps it null.
        /// </summary>
        public DateTime? DisableTime;
        /// <summary>
        /// 备注
        /// </summary>
        public string remark;
    }

    /// <summary>
    /// A wrapper that lets the list travel as a single object; the List field is null until it is
    /// assigned.
    /// </summary>
    [Serializable]
    public class AoCentralTreatmentResponse
    {
        public List<AoCentralTreatment> List;
    }
}
