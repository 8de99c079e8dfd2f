/*
 * Holds one waybill correction log entry: the waybill, operator, time, reason, source and
 * destination org and branch codes and names, two extend fields, a numeric correction type and a
 * numeric status. Two read-only properties turn the type and status numbers into display text.
 * Nothing is cached, so each read reflects the current numeric value.
 */
using System;
using NORRAREL;

namespace Midero.Entity
{
    public class LhErrorCorrectLog
    {
        /// <summary>
        /// 自动id号
        /// </summary>
        public long autoId { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }
        /// <summary>
        /// 转单工号
        /// </summary>
        public string createUser { get; set; }
        /// <summary>
        /// 转单人
        /// </summary>
        public string createUserName { get; set; }
        /// <summary>
        /// 转单时间
        /// </summary>
        public DateTime createTime { get; set; }
        /// <summary>
        /// 转单原因
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 来源部门
        /// </summary>
        public string createOrgCode { get; set; }
        /// <summary>
        /// 目的部门
        /// </summary>
        public string orgCode { get; set; }
        /// <summary>
        /// 操作类型 1正向转单  2逆向转单
        /// </summary>
        public int correctType { get; set; }

        /// <summary>
        /// 操作类型 1正向转单  2逆向转单
        /// </summary>
        public string correctTypeName
        {
            // Computed on every read from correctType, with no backing field or setter. A change
            // to correctType shows up at once, and code that only assigns properties cannot set
            // this value.
            get
            {
                string str;
                // Only values 1 through 4 get a fixed label, checked in order by the if chain. Any
                // other value, including 0 or a negative, goes to the last else. There it is
                // concatenated with an empty string and returned as its decimal text, so
                // correctType 7 reads "7".
                if (correctType == 1)
                {
                    str = "正向转单";
                }
                else if (correctType == 2)
                {
                    str = "逆向转单";
                }
                else if (correctType == 3)
                {
                    str = "正向重新派件";
                }
                else if (correctType == 4)
                {
                    str = "逆向重新派件";
                }
                else
                    str = correctType+"";

                return str;
            }
        }
        /// <summary>
        /// 来源分拨中心
        /// </summary>
        public string createBranchCode { get; set; }
        /// <summary>
        /// 目的分拨中心
        /// </summary>
        public string branchCode { get; set; }
        /// <summary>
        /// 保留字段1
        /// </summary>
        public string extend01 { get; set; }
        /// <summary>
        /// 保留字段2
        /// </summary>
        public string extend02 { get; set; }
        /// <summary>
        /// 来源部门
        /// </summary>
        public string createOrgName { get; set; }
        /// <summary>
        /// 目的部门
        /// </summary>
        public string orgName { get; set; }
        /// <summary>
        /// 来源分拨中心
        /// </summary>
        public string createBranchName { get; set; }
        /// <summary>
        /// 目的分拨中心
        /// </summary>
        public string branchName { get; set; }
        /// <summary>
        /// 状态（0：删除、1：正常）
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 状态名称（0：删除、1：正常）
        /// </summary>
        public string statusName {
            // Like correctTypeName, this has no setter and is rebuilt from status on each read.
            get
            {
                // Cases 1 to 10 each return a fixed label. Every other value goes to the default,
                // which appends the number to a fixed prefix. So status 0 or 11 ends in "0" or
                // "11".
                switch (status)
                {
                    case 1:
                        return "正常";
                    case 2:
                        return "取消";
                    case 3:
                        return "再次推送正向逆向重新派件";
                    case 4:
                        return "再次推送正向逆向重新派件推送成功";
                    case 5:
                        return "再次推送正向逆向重新派件推送失败";
                    case 6:
                        return "已推送正向逆向重新派件";
                    case 7:
                        return "推送正向逆向重新派件成功";
                    case 8:
                        return "推送正向逆向重新派件失败";
                    case 9:
                        return "已取消正向逆向重新派件";
                    case 10:
                        return "状态10";
                    // The default is also what status 0 hits, since no case is listed for it.
                    default:
                        return "状态异常" + status;
                }
            }
        }
    }

    
}
