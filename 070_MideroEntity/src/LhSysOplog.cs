/*
 * Holds one operation-log record: which organization and user acted, in which module and through
 * which button, the values before and after the change, when it happened, and the client machine's
 * MAC address and internal and external IPs. Only moduleName is stored for the module, and
 * moduleNameText turns that integer into display text on every read.
 */
using Midero.Utility.Utility.CoreLib;
using System;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 日志记录#
    /// </summary>
    public class LhSysOplog
    {
        /// <summary>
        /// id
        /// </summary>
        public Int64 Id { get; set; }

        /// <summary>
        /// 操作网点编码
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 操作网点
        /// </summary>
        public string createOrgName { get; set; }

        /// <summary>
        /// 操作工号
        /// </summary>
        public string userCode { get; set; }

        /// <summary>
        /// 操作姓名
        /// </summary>
        public string userName { get; set; }

        /// <summary>
        /// 模块
        /// </summary>
        public int moduleName { get; set; }

        /// <summary>
        /// 模块名称
        /// </summary>
        public string moduleNameText
        {
            get
            {
                // Compares the stored integer with the integer values of five ModuleType members,
                // so moduleName must hold one of those casts for any text to appear.
                switch (moduleName)
                {
                    case (int)ModuleType.FEEBILING:
                        // Each matching case passes the enum member, not the raw integer, to
                        // EnumDescription.GetFieldText, so the text comes from the ModuleType
                        // definition.
                        return EnumDescription.GetFieldText(ModuleType.FEEBILING);
                    case (int)ModuleType.BILINGPARAM:
                        return EnumDescription.GetFieldText(ModuleType.BILINGPARAM);
                    case (int)ModuleType.BILINGDETAIL:
                        return EnumDescription.GetFieldText(ModuleType.BILINGDETAIL);
                    case (int)ModuleType.BANDINGSETTCODE:
                        return EnumDescription.GetFieldText(ModuleType.BANDINGSETTCODE);
                    case (int)ModuleType.BILINGDELETE:
                        return EnumDescription.GetFieldText(ModuleType.BILINGDELETE);
                    // Any integer outside the five listed members, including values of other
                    // ModuleType members, yields an empty string rather than an exception.
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 按钮
        /// </summary>
        public string btnName { get; set; }

        /// <summary>
        /// 操作前
        /// </summary>
        public string beforeChange { get; set; }

        /// <summary>
        /// 操作后
        /// </summary>
        public string afterChange { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// 业务时间
        /// </summary>
        public DateTime serviceTime { get; set; }

        /// <summary>
        /// 操作端MAC地址
        /// </summary>
        public string opMac { get; set; }

        /// <summary>
        /// 操作端内网IP
        /// </summary>
        public string opInIp { get; set; }

        /// <summary>
        /// 操作端外网IP
        /// </summary>
        public string opOutIp { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

    }
}
