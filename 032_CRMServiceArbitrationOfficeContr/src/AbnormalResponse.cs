using System;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// Groups abnormal tracking events under the waybill they belong to.
    /// </summary>
    public class TrajectoryResponse
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public String waybillNo { get; set; }

        /// <summary>
        /// Can be null or empty for a waybill that has no abnormal events.
        /// </summary>
        public List<AbnormalTrajectoryResponse> trackErrorDtos { get; set; }
    }
    /// <summary>
    /// 异常轨迹
    /// </summary>
    public class AbnormalTrajectoryResponse
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        public String id { get; set; }
        /// <summary>
        /// 上传方式
        /// </summary>
        public String channelType { get; set; }
        /// <summary>
        /// 集装箱号
        /// </summary>
        public String containerNo { get; set; }
        /// <summary>
        /// 时效类型编码
        /// </summary>
        public String effectiveTypeCode { get; set; }
        /// <summary>
        /// 时效类型名称
        /// </summary>
        public String effectiveTypeName { get; set; }
        /// <summary>
        /// 操作人工号
        /// </summary>
        public String empCode { get; set; }
        /// <summary>
        /// 操作人姓名
        /// </summary>
        public String empName { get; set; }
        /// <summary>
        /// 异常额外描述
        /// </summary>
        public String errorOpDesc { get; set; }
        /// <summary>
        /// 班次号
        /// </summary>
        public String frequencyNo { get; set; }
        /// <summary>
        /// 自增ID
        /// </summary>
        public String ioType { get; set; }
        /// <summary>
        /// 下一操作机构编码
        /// </summary>
        public String nextOrgCode { get; set; }
        /// <summary>
        /// 下一操作网点名称
        /// </summary>
        public String nextOrgName { get; set; }
        /// <summary>
        /// 操作类型编码
        /// </summary>
        public String opCode { get; set; }
        /// <summary>
        /// 操作类型名称
        /// </summary>
        public String opName { get; set; }
        /// <summary>
        /// 操作机构编码
        /// </summary>
        public String opOrgCode { get; set; }
        /// <summary>
        /// 操作机构名称
        /// </summary>
        public String opOrgName { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public String opTime { get; set; }
        /// <summary>
        /// 其他信息
        /// </summary>
        public String otherMsg { get; set; }
        /// <summary>
        /// 上一站网点编码
        /// </summary>
        public String previousOrgCode { get; set; }
        /// <summary>
        /// 上一站网点名称
        /// </summary>
        public String previousOrgName { get; set; }
        /// <summary>
        /// 上传时间
        /// </summary>
        public String uploadTime { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public String waybillNo { get; set; }
        /// <summary>
        /// 轨迹上传重量
        /// </summary>
        public Double weight { get; set; }
        /// <summary>
        /// 备用字段1
        /// </summary>
        public String blank1 { get; set; }
        /// <summary>
        /// 备用字段2
        /// </summary>
        public String blank2 { get; set; }
        /// <summary>
        /// 备用字段3
        /// </summary>
        public String blank3 { get; set; }
        /// <summary>
        /// 备用字段4
        /// </summary>
        public String blank4 { get; set; }

    }

    /// <summary>
    /// 异常轨迹响应类
    /// </summary>
    public class AbnormalResponse 
    {
        /// <summary>
        /// 错误代码
        /// </summary>
        public String resultCode { get; set; }


        /// <summary>
        /// 错误描述
        /// </summary>
        public String resultMsg { get; set; }
        /// <summary>
        /// 异常轨迹DTO
        /// </summary>
        public List<AbnormalTrajectoryResponse> trackErrorDataInfoList { get; set; }

        /// <summary>
        /// Holds the same kind of events as trackErrorDataInfoList, but grouped per waybill; a
        /// response may fill either list, so check both.
        /// </summary>
        public List<TrajectoryResponse> trackErrorInfoList { get; set; }

    }
}
