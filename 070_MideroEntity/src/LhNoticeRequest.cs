using System;
using System.Collections.Generic;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 劳伙外请求类
    /// </summary>
    public class LhNoticeRequest : RewardBasePage
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string stationCode { get; set; }

        /// <summary>
        /// 状态 1，进行中，2还未开始，3已过期 4已删除
        /// </summary>
        public int currentStatus { get; set; }

        /// <summary>
        /// 减免通知单
        /// </summary>
        public List<LhReductionNotice> derateNoticeList { get; set; }


        /// <summary>
        /// The constructor always starts the list empty, so a freshly built request never carries a
        /// null derateNoticeList and callers can add to it straight away.
        /// </summary>
        public LhNoticeRequest()
        {
            // Json.NET reuses an existing list when it deserializes, so incoming notices are
            // appended to this empty list; if the JSON has the property set to null, the property
            // becomes null.
            derateNoticeList = new List<LhReductionNotice>();
        }
    }

    /// <summary>
    /// 减免通知单实体类
    /// </summary>
    public class LhReductionNotice
    {
        /// <summary>
        ///  Id
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int id { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string province { get; set; }

        /// <summary>
        /// 站点编码
        /// </summary>
        public string stationCode { get; set; }

        /// <summary>
        /// 站点名称
        /// </summary>
        public string stationName { get; set; }

        /// <summary>
        ///  生效开始时间
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime startDate { get; set; }
        /// <summary>
        ///  生效结束时间
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime endDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        ///<summary>
        ///  减免原因
        /// </summary>
        public string reason { get; set; }
        /// <summary>
        ///  减免百分比
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int deratePercent { get; set; }
        /// <summary>
        ///  创建时间
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime createTime { get; set; }
        /// <summary>
        /// 附件秘钥
        /// </summary>
        public string fileTfsKeys { get; set; }

        /// <summary>
        /// 创建人工号
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 创建人名称
        /// </summary>
        public string createUserName { get; set; }
        /// <summary>
        /// 状态 1，进行中，2还未开始，3已过期 4已删除
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int status { get; set; }
        /// <summary>
        /// 是否删除 0 不不删除 1删除
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int deleteTag { get; set; }
        /// <summary>
        /// 状态名
        /// </summary>
        public string statusName
        {
            // The mapping goes by the numeric status codes 1 to 4 as listed in the summary above;
            // the case order has no effect on the result.
            get
            {
                // statusName has only a getter, so Json.NET writes it out but ignores it on input;
                // the label is always derived from status.
                switch (status)
                {
                    case 1:
                        return SanctionType.Ing.GetFieldText();
                    case 3:
                        return SanctionType.Expired.GetFieldText();
                    case 4:
                        return SanctionType.Deleted.GetFieldText();
                    case 2:
                        return SanctionType.NotBeginning.GetFieldText();
                    // Status 0, which is the default for an unset int, and any code outside 1 to 4
                    // give an empty label rather than an exception.
                    default:
                        return "";

                };
            }

        }
        ///<summary>
        /// 修改人名称
        /// </summary>
        public string updateUserName { get; set; }

        ///<summary>
        /// 修改人工号
        /// </summary>
        public string updateUserCode { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime updateTime { get; set; }

        /// <summary>
        /// 修改原因
        /// </summary>
        public string modifyReason { get; set; }

        ///<summary>
        /// 差异原因类型 0 调度设备 1 揽派件 2 系统时效因素 3 恶劣天气 4 特殊时段 5 业务量高峰期
        /// </summary>
        public int? derateType { get; set; }
        ///<summary>
        /// 差异原因类型 0 调度设备 1 揽派件 2 系统时效因素 3 恶劣天气 4 特殊时段 5 业务量高峰期
        /// </summary>
        public string derateTypeName
        {
            // Only codes 0 and 1 get a label; codes 2 to 5 from the summary, and null, all give an
            // empty string.
            get
            {
                // derateType is nullable, so when it is null this comparison with 0 is false and
                // falls through to the empty label.
                if (derateType == 0)
                {
                    return "调度设备";
                }
                else if (derateType == 1)
                {
                    return "揽派件";
                }
                else
                {
                    return "";
                }
            }
        }
    }
}
