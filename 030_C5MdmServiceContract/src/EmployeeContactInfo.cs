using NORRAREL.Framework.Wcf;
using System.ServiceModel;
using NORRAREL.SecurityCenter.Core.Contract;
using C5.Mdm.Service.Contract.API;

namespace C5.Mdm.Service.Contract
{
    /// <summary> 员工合同信息自动同步接口 </summary>
    public class EmployeeContactInfo
    {
        /// <summary>
        /// 员工合同信息自动同步接口的Id,对应掌上快递的coopId
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 员工编号
        /// </summary>
        public string EmpId { get; set; }

        /// <summary>
        /// 员工信息
        /// </summary>
        public EmployeeSimpleInfo Emp { get; set; }

        /// <summary>
        /// 合同类型
        /// </summary>
        public string ContactType { get; set; }

        /// <summary>
        /// 合同号
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Version number of this contract record. It is a 64-bit long, the same width as
        /// MdmVersionInfo.Version, so a value of that type can be stored here without narrowing.
        /// </summary>
        public long VersionNo { get; set; }

    }
}
