using System;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    ///  2017-08-02 10:40:24 
    /// 催件网点责任
    /// </summary>
    public class CrmUrgeStationRequest
    { /// <summary>
        /// 投诉网点code
        /// </summary>
        public string ComplaintStationCode { get; set; }
        /// <summary>
        /// 投诉网点名称
        /// </summary>
        public string ComplaintStationName { get; set; }
        /// <summary>
        /// 创建网点名称
        /// </summary>
        public string CreateStationName { get; set; }
        /// <summary>
        /// 是否责任网点
        /// </summary>
        public Nullable<int> DutyFlag { get; set; }
        /// <summary>
        /// 责任百分比
        /// </summary>
        public string DutyPercent { get; set; }
        /// <summary>
        /// 责任问题小类code列表
        /// </summary>
        public string DutySmallProblemId { get; set; }
        /// <summary>
        /// 责任问题小类名称列表
        /// </summary>
        public string DutySmallProblemName { get; set; }
        /// <summary>
        /// 催办网点编码Guid
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 负责网点code
        /// </summary>
        public string LiablityStationCode { get; set; }
        /// <summary>
        /// 负责网点名称
        /// </summary>
        public string LiablityStationName { get; set; }
        /// <summary>
        /// 管理区code
        /// </summary>
        public string ManageAreaCode { get; set; }
        /// <summary>
        /// 管理区名称
        /// </summary>
        public string ManageAreaName { get; set; }
        /// <summary>
        /// 投诉单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 大区code
        /// </summary>
        public string RegionManageCode { get; set; }
        /// <summary>
        /// 大区名称
        /// </summary>
        public string RegionManageName { get; set; }
        /// <summary>
        /// 是否发件网络
        /// </summary>
        public Nullable<int> SendStationFlag { get; set; }
        /// <summary>
        /// 更新网点名称
        /// </summary>
        public string UpdateStationName { get; set; }
        /// <summary>
        /// 催办次数
        /// </summary>
        public Nullable<int> UrgeCount { get; set; }
        /// <summary>
        /// 催办单编码
        /// </summary>
        public string UrgeId { get; set; }
        /// <summary>
        /// 催办时间
        /// </summary>
        public Nullable<System.DateTime> UrgeTime { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

    }
}
