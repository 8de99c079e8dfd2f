using C5.CRM.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉工单查询条件扩展
    /// </summary>
    public class ComplaintProblemDutyCriterion:CrmExtendCriterion
    {
        /// <summary>
        /// Both nested criteria are created here, so a new instance never starts with them null.
        /// Callers can then set their members directly. The setters still accept null afterwards.
        /// </summary>
        public ComplaintProblemDutyCriterion()
        {
            ComplaintProblemCriterion = new ComplaintProblemCriterion();
            ComplaintDutyCriterion=new ComplaintDutyCriterion();
        }

        /// <summary>
        /// 是否有通知
        /// </summary>
        public bool IsNoticed { get; set; }
        /// <summary>
        /// 问题查询条件
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }
        /// <summary>
        /// 责任划分查询条件
        /// </summary>
        public ComplaintDutyCriterion ComplaintDutyCriterion { get; set; }
        /// <summary>
        /// 当前登录工号管辖范围编号  以及是省市权限还是网点权限
        /// </summary>
        public string ManageArea { get; set; }
        /// <summary>
        /// 投诉所处省份Id
        /// </summary>
        public string ProvinceId { get; set; }
    }
}
