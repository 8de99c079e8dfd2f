using System.Collections.Generic;
using System.ServiceModel;
using NORRAREL.Framework.Wcf;
namespace C5.Framework.Service.SystemManager
{
    /// <summary>
    /// 业务服务
    /// </summary>
    [ServiceContract]
    public interface ISystemManagerService
    {
        /// <summary>
        /// 获取系统参数
        /// </summary>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        IList<SystemParamInfo> GetServiceSystemParms(LoginUserInfo obj);

        /// <summary>
        /// 获取系统时间
        /// </summary>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        string GetServiceDateTime();
    
    }
}
