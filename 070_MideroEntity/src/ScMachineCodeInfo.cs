using NORRAREL.SecurityCenter.Core;

namespace Midero.Entity
{
   public class ScMachineCodeInfo : ScMachineCode
    {
        /// <summary>
        /// 省份名称
        /// </summary>
        public string ProvinceName { get; set; }
        /// <summary>
        /// 市名称
        /// </summary>
        public string CityName { get; set; }
        /// <summary>
        /// 站点名称
        /// </summary>
        public string StationName { get; set; }
        /// <summary>
        /// 新增机构名称
        /// </summary>
        public string CreateOrgName { get; set; }
        /// <summary>
        /// 修改机构名称
        /// </summary>
        public string ModifyOrgNaame { get; set; }
        /// <summary>
        /// 修改人姓名
        /// </summary>
        public string ModifyUserName { get; set; }
        /// <summary>
        /// 修改人工号
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 新增人名称
        /// </summary>
        public string CreateUserName { get; set; }
        /// <summary>
        /// 状态名 
        /// </summary>
        public string StatusName
        {
            // The label is computed from the inherited Status field and has no setter, so changing
            // it never changes Status.
            get
            {
                // Only the value 1 reads as disabled; every other value, including 0, is shown as
                // enabled.
                if (this.Status == 1)
                {
                    return "禁用";
                }
                else
                {
                    return "启用";
                }
            }
        }
    }
}
