/*
 * Carries one issue-handling record together with the audit fields it inherits from
 * BaseCreateInfo. Most codes sit next to a matching display name (OrgCode and OrgName, Status and
 * StatusName, and the two responsibility levels). Each is stored in its own field, so setting a
 * code never fills in or checks its name.
 */
namespace Midero.Entity
{
    /// <summary>
    /// 事务处理
    /// </summary>
    public class ExpIssueDealInfo : BaseCreateInfo
    {
        /// <summary>
        /// Kept as a string, so any identifier format fits, and it is null until assigned.
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Holds the identifier of the related issue as a plain string, and nothing here checks
        /// that it refers to an existing record.
        /// </summary>
        public string IssueId
        {
            get { return issue_id; }
            set { issue_id = value; }
        }

        public string OrgCode
        {
            get { return orgCode; }
            set { orgCode = value; }
        }

        public string FirstResponsibilityOrgCode
        {
            get { return firstResponsibilityOrgCode; }
            set { firstResponsibilityOrgCode = value; }
        }

        public string SecondResponsibilityOrgCode
        {
            get { return secondResponsibilityOrgCode; }
            set { secondResponsibilityOrgCode = value; }
        }

        public string DealContent
        {
            get { return dealContent; }
            set { dealContent = value; }
        }

        /// <summary>
        /// A free-form string rather than an enum, so any value is accepted, and StatusName must be
        /// set separately for display.
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public string OrgName
        {
            get { return orgName; }
            set { orgName = value; }
        }

        public string FirstResponsibilityOrgName
        {
            get { return firstResponsibilityOrgName; }
            set { firstResponsibilityOrgName = value; }
        }

        public string SecondResponsibilityOrgName
        {
            get { return secondResponsibilityOrgName; }
            set { secondResponsibilityOrgName = value; }
        }

        public string StatusName
        {
            get { return statusName; }
            set { statusName = value; }
        }
        /// <summary>
        /// 创建网点
        /// </summary>
        public string CreateOrgName
        {
            // Stored apart from the inherited CreateStationCode and CreateUserName, and neither is
            // derived from the other.
            get { return createOrgName; }
            set { createOrgName = value; }
        }
        /// <summary>
        /// 修改人网点
        /// </summary>
        public string ModifyOrgName
        {
            // Likewise kept apart from the inherited UpdateStationCode, so the two can disagree.
            get { return modifyOrgName; }
            set { modifyOrgName = value; }
        }

        private string id;
        private string issue_id;
        private string orgCode;
        private string firstResponsibilityOrgCode;
        private string secondResponsibilityOrgCode;
        private string dealContent;
        private string status;
        private string orgName;
        private string firstResponsibilityOrgName;
        private string secondResponsibilityOrgName;
        private string statusName;
        private string createOrgName;
        private string modifyOrgName;
    }
}
