using System.Collections.Generic;

namespace Midero.Entity.Criterion
{
    /// <summary>
    /// 运营商查询条件
    /// </summary>
    public class MatPriceCritertion : BaseRequestModel
    {
        /// <summary>
        /// The empty constructor leaves deleteFlag at 0, which by its comment means not deleted.
        /// memberCodeList starts null, not empty, beside the single memberCode, and the other
        /// string filters start null.
        /// </summary>
        public MatPriceCritertion()
        {

        }
        /// <summary>
        /// 承运商编号
        /// </summary>
        public string createOrgCode { set; get; }

        /// <summary>
        /// 会员编号
        /// </summary>
        public string memberCode { set; get; }

        /// <summary>
        /// 会员编号列表
        /// </summary>
        public List<string> memberCodeList { set; get; }

        /// <summary>
        /// 会员组编号
        /// </summary>
        public string groupCode { set; get; }

        /// <summary>
        /// 物料编码
        /// </summary>
        public string materialCode { set; get; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public string createUser { set; get; }

        /// <summary>
        /// 0:未删除 1:已删除
        /// </summary>
        public int deleteFlag { set; get; }
    }
}
