using System.Configuration;

namespace CRM.Service.ArbitrationOffice
{
    /// <summary>
    /// 服务用到的基础数据值
    /// </summary>
    internal static class CommonValue
    {
        /// <summary>
        /// 部队件的解决部门ID（appSettings ArmyDepartmentId）
        /// </summary>
        public static readonly string ArmyDepartmentId = ConfigurationManager.AppSettings["ArmyDepartmentId"];
    }
}
