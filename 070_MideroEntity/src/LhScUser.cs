using System;
using NORRAREL.SecurityCenter.JGCommon;
using NORRAREL.SecurityCenter.JGModel;

namespace Midero.Entity
{
    /// <summary>
    /// 账户表
    /// </summary>
    public class LhScUser : BaseRequestModel
    {
        /// <summary>
        /// 账户ID
        /// </summary>

        public string userId { get; set; }

        /// <summary>
        /// 账户类别: 10 ： 管理员 15 ： 司机
        /// </summary>

        public int userType { get; set; }

        /// <summary>
        /// 描述
        /// </summary>

        public string description { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>

        public DateTime createDate { get; set; }

        /// <summary>
        /// 删除标识
        /// </summary>

        public string deleteTag { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>

        public string createUserId { get; set; }

        /// <summary>
        /// 删除时间
        /// </summary>

        public DateTime deleteDate { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>

        public string telephone { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>

        public string email { get; set; }

        /// <summary>
        /// 账户地址
        /// </summary>

        public string userPlace { get; set; }

        /// <summary>
        /// 站点编码
        /// </summary>

        public string stationCode { get; set; }

        /// <summary>
        /// 加固用户名
        /// </summary>

        public string jgUserName { get; set; }

        /// <summary>
        /// 加固登录账户
        /// </summary>
        public string jgLoginName { get; set; }

        /// <summary>
        /// 加固用户ID
        /// </summary>

        public string jgUserCode { get; set; }

        /// <summary>
        /// 加固账户状态
        /// </summary>

        public int jgState { get; set; }

        /// <summary>
        /// 加固酶储存数据标识
        /// </summary>

        public string jgPassword { get; set; }

        /// <summary>
        /// 加固站点ID
        /// </summary>

        public string jgStationId { get; set; }

        /// <summary>
        /// 加固酶数据作用版本号
        /// </summary>

        public string jgVersionNo { get; set; }

        /// <summary>
        /// 加固酶新增标识
        /// </summary>

        public string jgInsertFlag { get; set; }

        /// <summary>
        /// 加固酶修改标识
        /// </summary>

        public string jgUpdateFlag { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string userName { get; set; }

        /// <summary>
        /// 登录账户
        /// </summary>
        public string loginName { get; set; }

        /// <summary>
        /// 账号
        /// </summary>
        public string userCode { get; set; }

        /// <summary>
        /// 账户状态：1:启用，0:停用
        /// </summary>
        public int state { get; set; }

        /// <summary>
        /// 账户状态名称
        /// </summary>

        public string stateName
        {
            // Derived on every read from state; it is not stored, and setting state is the only
            // way to change it.
            get
            {
                // Only 1 and 0 have names, matching the documented 启用/停用 values; any other number
                // yields an empty string rather than an error, so callers cannot tell an unknown
                // state from a blank one.
                switch (state)
                {
                    case 1:
                        return "启用";
                    case 0:
                        return "停用";
                    default:
                        return "";

                }
            }
        }

        /// <summary>
        /// 站点名称
        /// </summary>
        public string stationName { get; set; }

        /// <summary>
        /// 站点类型
        /// </summary>
        public string stationType { get; set; }

        /// <summary>
        /// 站点类型名称
        /// </summary>

        public string stationTypeName
        {
            // Computed from stationType on each read, so it has no setter and always follows the
            // current stationType value.
            get
            {
                // The switch on a string compares ordinally and case-sensitively: "machine_room"
                // or a value with spaces falls through to the default. A null stationType also
                // reaches the default without throwing.
                switch (stationType)
                {
                    case "MACHINE_ROOM":
                        return "机房";
                    case "TAILING_CENTER":
                        return "尾程部";
                    case "TRANSFER_CENTER":
                        return "转运部";
                    case "GROUND_SECTION":
                        return "陆运部";
                    case "MANAGE_SECTION":
                        return "管理部";
                    case "BRANCH_BUREAU":
                        return "分公司";
                    case "BASE_STATION":
                        return "基地";
                    case "BRANCH_COMPANY":
                        return "总公司";
                    // The key is matched exactly as spelled here, so stored data must use this
                    // same spelling for the name to appear.
                    case "VACHT_SECTION":
                        return "航运部";
                    // Unlisted codes give an empty name; adding a new station type needs a case
                    // here or it shows blank.
                    default:
                        return "";
                }
            }
        }

    }

}
