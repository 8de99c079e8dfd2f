/*
 * Records one received complaint work order as a flat data object. The complaint itself arrives as
 * JSON text in ComplaintInfoJson, next to separate id, source, time, flag and contact values.
 * Every member except TelRecordId is an auto-property with no logic.
 */
using System;
using NORRAREL.Framework.Wcf.Model;

namespace C5.CRM.Service.Contract.Model
{
    public class CrmWorkComplaintReceive
    {
        /// <summary>
        /// This is a public field, not a property, so code that maps or reflects over properties
        /// only will skip it.
        /// </summary>
        public string TelRecordId;

        /// <summary>
        /// 投诉工单ID
        /// </summary>
        public string ComplaintId
        {
            get;
            set;
        }

        /// <summary>
        /// 投诉工单信息（JSon 结构体）
        /// </summary>
        public string ComplaintInfoJson
        {
            get;
            set;
        }

      

        /// <summary>
        /// 投诉来源
        /// </summary>
        public int? ComplaintSourceId
        {
            get;
            set;
        }

      

        /// <summary>
        /// 投诉来源名称
        /// </summary>
        public string ComplaintSourceName
        {
            get;
            set;
        }

        /// <summary>
        /// 投诉时间
        /// </summary>
        public DateTime? ComplaintTime
        {
            get;
            set;
        }

        /// <summary>
        /// 记录ID
        /// </summary>
        public string Id
        {
            get;
            set;
        }

        /// <summary>
        /// 是否累计工单
        /// </summary>
        public int? IsAddComplaintCount
        {
            get;
            set;
        }

        /// <summary>
        /// 是否有投诉
        /// </summary>
        public int? IsHaveComplaint
        {
            get;
            set;
        }

        /// <summary>
        /// 是否同步投诉
        /// </summary>
        public int? IsSyncComplaint
        {
            get;
            set;
        }

        /// <summary>
        /// 同步投诉信息描述
        /// </summary>
        public string SyncComplaintDesc
        {
            get;
            set;
        }


        public string WaybillNo
        {
            get;
            set;
        }

        /// <summary>
        /// 小程序OpenID
        /// </summary>
        public string NorrarelEcOpenId
        {
            get;
            set;
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string CustomerTel
        {
            get;
            set;
        }
        /// <summary>
        /// This is int? while CrmComplaintApplyEndInfo.DeleteTag is decimal?, so copying between
        /// them needs an explicit conversion.
        /// </summary>
        public int? DeleteTag { get; set; }

        public string Remark { get; set; }
        public DateTime? CreateTime { get; set; }
    }
}
