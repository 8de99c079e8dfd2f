using System.ServiceModel;
using C5.Exp.Service.Contract.Model;

namespace C5.Exp.Service.Contract
{
    /// <summary>
    /// 运单录入服务接口（请求与返回均为JSON文本）
    /// </summary>
    [ServiceContract]
    public interface IBillInputService
    {
        /// <summary>
        /// 检查运单是否已录入
        /// </summary>
        [OperationContract]
        int CheckIsBillInput(CheckBillInputCriterion criterion);

        /// <summary>
        /// 处理快递运单信息
        /// </summary>
        [OperationContract]
        string ProcessExpWayBillInfo(string json, string opType);

        /// <summary>
        /// 查询增值服务单据
        /// </summary>
        [OperationContract]
        string QueryServiceBills(string json);

        /// <summary>
        /// 上传录入的运单
        /// </summary>
        [OperationContract]
        string BillInputUpload(string json);

        /// <summary>
        /// 取合作点录入的运单数据
        /// </summary>
        [OperationContract]
        string GetCoordinatePointWaybillData(string json);

        /// <summary>
        /// 取录入的运单数据
        /// </summary>
        [OperationContract]
        string GetBillInputWaybillData(string json);

        /// <summary>
        /// 检查是否重复录入
        /// </summary>
        [OperationContract]
        string CheckReInput(string json);

        /// <summary>
        /// 取网点的到付、代收状态
        /// </summary>
        [OperationContract]
        string GetIsPayAndCollectStatus(string stationCode);
    }
}
