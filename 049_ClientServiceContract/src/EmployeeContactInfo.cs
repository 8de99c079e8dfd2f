/*
 * Holds one contact entry for an employee: its type, value, status and version. It is linked to
 * the employee both by EmpId and by an Emp object, and nothing keeps the two in step.
 */
namespace Client.Service.Contract
{
    /// <summary>
    /// 员工联系方式
    /// </summary>
    public class EmployeeContactInfo
    {
        public string Id { get; set; }

        public string EmpId { get; set; }

        public EmployeeSimpleInfo Emp { get; set; }

        public string ContactType { get; set; }

        public string Value { get; set; }

        public string Status { get; set; }

        public long VersionNo { get; set; }
    }
}
