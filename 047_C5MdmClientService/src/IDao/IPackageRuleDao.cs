using System.Data;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;

namespace C5.Mdm.Client.Service.IDao
{
    /// <summary>
    /// 计泡规则数据操作
    /// </summary>
    internal interface IPackageRuleDao:IBaseDao<MdmPackageRuleInfo>
    {
        /// <summary>
        /// 查询所有计泡规则
        /// </summary>
        /// <returns>计泡规则列表</returns>
        DataTable SelectPackageRuleToTable();
    }
}
