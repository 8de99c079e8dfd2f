namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉问题类别对应要追究责任部门实体
    /// </summary>
    public class ComplaintProblemDutyInfo : CrmExtendInfo
    {
        /// <summary>
        /// 投诉问题类别实体
        /// </summary>
        public ComplaintProblemInfo ComplaintProblem { get; set; }

        /// <summary>
        /// 要追究责任的部门实体
        /// </summary>
        public ComplaintDutyInfo ComplaintDuty { get; set; }

        /// <summary>
        /// 业务部字段，用于参数传递
        /// </summary>
        public string ManageArea { get; set; }

        /// <summary>
        /// 省区字段，用于参数传递
        /// </summary>
        public string ProvinceId { get; set; }

        /// <summary>
        /// 网点字段，用于参数传递
        /// </summary>
        public string Branch { get; set; }
    }
}
