namespace Midero.Entity.Criterion
{
    /// <summary>
    /// 获取计费类型条件对象
    /// </summary>
    public class LhFeeTypeCritertion : BaseRequestModel
    {
        /// <summary>
        /// The empty constructor leaves createOrgCode and type null, so every filter on a new
        /// instance starts unset.
        /// </summary>
        public LhFeeTypeCritertion()
        {

        }
        /// <summary>
        /// 操作人所属组织编号
        /// </summary>
        public string createOrgCode { set; get; }

        /// <summary>
        /// 类型
        /// </summary>
        public string type { get; set; }
    }
}
