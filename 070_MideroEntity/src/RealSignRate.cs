using System;

namespace Midero.Entity
{
    /// <summary>
    /// 快递员实时本月签收率
    /// </summary>
    public class RealSignRate : BaseRequestModel
    {
        /// <summary>
        /// 工号
        /// </summary>
        public string no { get; set; }

        /// <summary>
        /// 代码
        /// </summary>
        public string emp { get; set; }

        /// <summary>
        /// 派件员编码，emp的别名
        /// </summary>
        public string dEmp { get; set; }

        /// <summary>
        /// 签收状态
        /// </summary>
        public int signStatus { get; set; }

        /// <summary>
        /// 总经部
        /// </summary>
        public string org { get; set; }

        /// <summary>
        /// 公司
        /// </summary>
        public string subOrg { get; set; }

        /// <summary>
        /// 签收时间
        /// </summary>
        public DateTime signT { get; set; }

        /// <summary>
        /// 派件员姓名
        /// </summary>
        public string empName { get; set; }

        /// <summary>
        /// 签收状态名称
        /// </summary>
        public string signStatusName { get; set; }

        /// <summary>
        /// 总经部
        /// </summary>
        public string orgName { get; set; }

        /// <summary>
        /// 公司
        /// </summary>
        public string subOrgName { get; set; }

        /// <summary>
        /// 渠道标识 1 pritevik 2 云工厂 3 云集单
        /// </summary>
        public int channel { get; set; }

        /// <summary>
        /// 渠道
        /// </summary>
        public string channelName
        {
            // Read-only and recomputed from channel on every read, so it has no setter and always
            // follows the current channel value.
            get
            {
                // Only codes 1, 2 and 3 have names. Any other value, including the default 0,
                // yields an empty string rather than null. For example, channel 3 gives "云集单".
                if (channel == 1)
                {
                    return "pritevik";
                }
                else if (channel == 2)
                {
                    return "云工厂";
                }
                else if (channel == 3)
                {
                    return "云集单";
                }
                else return "";
            }
        }


    }
}
