namespace CRM.Service.ArbitrationOffice.Contract
{
    using System.Collections.Generic;

    /// <summary>
    /// 【转仲裁】参数资料
    /// </summary>
    public class AoReferDateRequest
    {
        /// <summary>
        /// id
        /// </summary>
        public string districtId { get; set; }

        /// <summary>
        /// 管理网点名称
        /// </summary>
        public string districtName { get; set; }

        /// <summary>
        /// 管理网点员工代码
        /// </summary>
        public string processUserCode { get; set; }

        /// <summary>
        /// 管理网点员工姓名
        /// </summary>
        public string processUserName { get; set; }

        /// <summary>
        /// 问题件信息
        /// </summary>
        public List<ProblemApplyInfo> referDateList { get; set; }

        /// <summary>
        /// 事故单信息
        /// </summary>
        public IList<ProblemReportInfo> NetWorkProblemList { get; set; }

        /// <summary>
        /// 判责单信息
        /// </summary>
        public List<LiabilitysInfo> liabilitysReferList { get; set; }
    }
}
