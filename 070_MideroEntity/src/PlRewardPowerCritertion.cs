namespace Midero.Entity
{
    /// <summary>
    /// 用户绩效查询类
    /// </summary>
    public class PlRewardPowerCritertion
    {
        /// <summary>
        /// 用户工号
        /// </summary>
        /// <returns></returns>
        public string userCode { get; set; }
    }
}
