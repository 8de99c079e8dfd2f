using System;

namespace Midero.Entity
{
    /// <summary>
    /// 用户绩效查询类
    /// </summary>
    public class PlRewardUserCritertion : RewardBasePage
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        /// <returns></returns>
        public Nullable<int> userId { get; set; }
        /// <summary>
        /// 用户姓名
        /// </summary>
        /// <returns></returns>
        public string userName { get; set; }
    }
}
