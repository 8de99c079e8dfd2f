using System;

namespace Midero.Entity
{
    /// <summary>
    /// Pickup order report row: one order with its channel, organisation, branch, material check-in
    /// staff, last operation and timeliness and transit flags. The numeric codes opType, isTakinig,
    /// isCollectTimely and orderType stay raw here; the *Name properties turn some of them into
    /// display text.
    /// </summary>
    public class JgOrdOrder: BaseRequestModel
    {
        /// <summary>
        /// 订单编码
        /// </summary>
        public string orderCode { get; set; }

        /// <summary>
        /// 渠道编码
        /// </summary>
        public string channelCode { get; set; }

        /// <summary>
        /// 渠道名称
        /// </summary>
        public string channelName { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }

        /// <summary>
        /// 是否是统计范围
        /// </summary>
        public int isStatistics { get; set; }

        /// <summary>
        /// 组织代码
        /// </summary>
        public string orgCode { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string orgName { get; set; }

        /// <summary>
        /// 网点编码
        /// </summary>
        public string branchCode { get; set; }

        /// <summary>
        /// 网点名称
        /// </summary>
        public string branchName { get; set; }

        /// <summary>
        /// 统计日期
        /// </summary>
        public DateTime statisticsDate { get; set; }

        /// <summary>
        /// 是否及时揽件
        /// </summary>
        public int isCollectTimely { get; set; }

        /// <summary>
        /// 物料打卡用户编码
        /// </summary>
        public string matCusCode { get; set; }

        /// <summary>
        /// 物料打卡用户名称
        /// </summary>
        public string matCusName { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// 物料打卡人编码
        /// </summary>
        public string matEmpCode { get; set; }

        /// <summary>
        /// 物料打卡人名称
        /// </summary>
        public string matEmpName { get; set; }

        /// <summary>
        /// 统计日期
        /// </summary>
        public DateTime opTime { get; set; }

        /// <summary>
        /// 操作类型 1：新单揽件/派件 2：挂起 3：解挂 4：改派 5：取消（揽件不记） 6：报障 7： 报障取消 13：上报议价
        /// </summary>
        public int opType { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public string opEmpCode { get; set; }

        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string opEmpName { get; set; }

        /// <summary>
        /// 揽件数量
        /// </summary>
        public int count { get; set; }

        /// <summary>
        /// 是否在途 1:在途 0 不在途
        /// </summary>
        public int isTakinig { get; set; }

        /// <summary>
        /// 是否存在
        /// </summary>
        public string isTakinigName
        {
            get
            {
                if (isTakinig == 0) return "存在";
                else return "不存在";
            }
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public string isCollectTimelyName
        {
            get
            {
                if (isCollectTimely == 1) return "及时";
                else return "不及时";
            }
        }

        /// <summary>
        /// 单据类型:1：pritevik; 2:云工厂; 3:云集单
        /// </summary>
        public int orderType { get; set; }

        /// <summary>
        /// 单据类型:1：pritevik; 2:云工厂; 3:云集单
        /// </summary>
        public string orderTypeName
        {
            // Read-only, recomputed from orderType on every read. It uses the same 1/2/3 code
            // table as RealSignRate.channelName, so a change to one list must be made in the other
            // or the two reports will label the same code differently.
            get
            {
                // Only 1, 2 and 3 are named. Any other value, including the default 0 of an unset
                // field, yields an empty string, never null. For example, orderType 2 gives "云工厂".
                if (orderType == 1)
                {
                    return "pritevik";
                }
                else if (orderType == 2)
                {
                    return "云工厂";
                }
                else if (orderType == 3)
                {
                    return "云集单";
                }
                else return "";
            }
        }

        /// <summary>
        /// 渠道folder
        /// </summary>
        public string mSeller { get; set; }

        /// <summary>
        /// 渠道名称
        /// </summary>
        public string mSellerName { get; set; }

        /// <summary>
        /// 滞留日期
        /// </summary>
        public string restTime { get; set; }


    }
}
