using System.Data;
using System.ServiceModel;
using NORRAREL.Framework.Wcf;
namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 网点员工查询接口
    /// </summary>
    [ServiceContract]
    public interface IMdmStationCodeAllUserService
    {
        /// <summary>
        /// 网点下的全部员工（工号、姓名）
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataTable FindAllUserStationCode(string stationCode);

        /// <summary>
        /// 员工所属网点信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataTable FindUserNameStationCode(string userCode);
    }
}
