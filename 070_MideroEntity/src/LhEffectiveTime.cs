using System;

namespace Midero.Entity
{
    /// <summary>
    /// 两会期间控制时效
    /// </summary>
    public class LhEffectiveTime
    {
        /// <summary>
        /// 尖端网点
        /// </summary>
        public string extremeOrgCode { get; set; }

        /// <summary>
        /// 尖端网点名称
        /// </summary>
        public string extremeOrgName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createDateTime { get; set; }

        /// <summary>
        /// 目的地级别(1:一级以下城市 2:二级城市 3：大区所在地)
        /// </summary>
        public int expClasses { get; set; }

        /// <summary>
        /// 时效类型（0：派件班次时间）
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// 目的地级别名称
        /// </summary>
        public string expClassesName
        {
            // The name is derived from expClasses on every read, so it has no setter and cannot
            // drift from the stored level.
            get {
                // Levels 1 to 3 follow the mapping in the expClasses summary. Changing a label
                // here changes every display of it.
                switch (expClasses)
                {
                    case 1:
                        return "一级以下城市";
                    case 2:
                        return "二级城市";
                    case 3:
                        return "大区所在地";
                    default:
                        // Any other level returns an empty string rather than null or an
                        // exception. This includes the default 0 of a new instance.
                        return "";
                }
            }
        }

        /// <summary>
        /// 状态(1：正常；2：延误3)
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 最晚上车时间
        /// </summary>
        public string endUpcarTime { get; set; }

        /// <summary>
        /// 所属分部
        /// </summary>
        public string branchOrg { get; set; }

        /// <summary>
        /// 所属分部(转化后)
        /// </summary>
        public string branchOrgName { get; set; }

        /// <summary>
        /// 最晚上车时间
        /// </summary>
        public string fendUpcarTime { get; set; }

        /// <summary>
        /// 申通最晚上车时间
        /// </summary>
        public string sendUpcarTime { get; set; }

        /// <summary>
        /// 商家最晚上车时间
        /// </summary>
        public string treeUpcarTime { get; set; }

        /// <summary>
        /// 是否使用该条件
        /// </summary>
        public bool isUsed { get; set; } = false;

        /// <summary>
        /// 情报系统网点Code
        /// </summary>
        public string deliveryOrgCode { get; set; }

        /// <summary>
        /// 情报系统网点Name
        /// </summary>
        public string deliveryOrgName { get; set; }

    }
}
