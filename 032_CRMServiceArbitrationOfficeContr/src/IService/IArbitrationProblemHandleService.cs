/*
 * Declares a WCF service contract for the arbitration handling side. The reply operations on a
 * liability party share one shape: the edited LiabilitysInfo, the LiabilitysInfo from before the
 * edit and a LiabilityReplyInfo go in, and a ResponseBase comes out; reject and cancel also pass
 * an int state. Lookups take an ApplyId string and return lists, some updates take several lists
 * in one call, and some queries exchange plain strings instead of typed objects. Every operation
 * declares WcfServiceFault, so a client can catch FaultException<WcfServiceFault> from any call.
 */
using System.Collections.Generic;
using System.ServiceModel;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace CRM.Service.ArbitrationOffice.Contract.IService
{
    /// <summary>
    /// No Name or Namespace is set, so WCF publishes this contract under the interface name and
    /// each operation under its method name. Renaming either breaks existing clients. A C# overload
    /// cannot be added unless it is given a distinct operation Name.
    /// </summary>
    [ServiceContract]
    public interface IArbitrationProblemHandleService
    {
        #region 仲裁处理

        /// <summary>
        /// 责任方回复驳回
        /// </summary>
        /// <param name="liabilitysInfo"></param>
        /// <param name="oldLiabilitysInfo"></param>
        /// <param name="liabilityReplyInfo"></param>
        /// <param name="IntOldState"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseBase LiabilityReplyReject(LiabilitysInfo liabilitysInfo, LiabilitysInfo oldLiabilitysInfo, LiabilityReplyInfo liabilityReplyInfo, int IntOldState);

        /// <summary>
        /// 责任方回复修改
        /// </summary>
        /// <param name="liabilitysInfo"></param>
        /// <param name="oldLiabilitysInfo"></param>
        /// <param name="liabilityReplyInfo"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseBase LiabilityReplyModify(LiabilitysInfo liabilitysInfo, LiabilitysInfo oldLiabilitysInfo, LiabilityReplyInfo liabilityReplyInfo);
        /// <summary>
        /// 根据问题件ID查询处理报告
        /// </summary>
        /// <param name="ApplyId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<HistoryReportInfo> GetReportByApplyId(string ApplyId);
        /// <summary>
        /// 查询责任人信息
        /// </summary>
        /// <param name="ApplyId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<LiabilitysInfo> GetLiabilityInfoByApplyId(string ApplyId);
        /// <summary>
        /// 责任方回复取消
        /// </summary>
        /// <param name="liabilitysInfo">责任方</param>
        /// <param name="oldLiabilitysInfo"></param>
        /// <param name="liabilityReplyInfo">回复</param>
        /// <param name="IntState">接件状态</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseBase LiabilityReplyCancel(LiabilitysInfo liabilitysInfo, LiabilitysInfo oldLiabilitysInfo, LiabilityReplyInfo liabilityReplyInfo, int IntState);
        /// <summary>
        /// 责任方回复确认
        /// </summary>
        /// <param name="liabilitysInfo"></param>
        /// <param name="oldLiabilitysInfo"></param>
        /// <param name="liabilityReplyInfo"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseBase LiabilityReplyConfirm(LiabilitysInfo liabilitysInfo, LiabilitysInfo oldLiabilitysInfo, LiabilityReplyInfo liabilityReplyInfo);
        /// <summary>
        /// 责任方回复超时确认
        /// </summary>
        /// <param name="liabilitysInfo"></param>
        /// <param name="oldLiabilitysInfo"></param>
        /// <param name="liabilityReplyInfo"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseBase LiabilityReplyOverConfirm(LiabilitysInfo liabilitysInfo, LiabilitysInfo oldLiabilitysInfo, LiabilityReplyInfo liabilityReplyInfo);
        /// <summary>
        /// 查询历史处理日志
        /// </summary>
        /// <param name="ApplyId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<HistoryProcessInfo> GetHandleHistoryFind(string ApplyId);
        /// <summary>
        /// 批量修改二次申诉的推送否
        /// </summary>
        /// <param name="twoAppealSingleCriterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int UpdateTwoAppealReferList_Batch(TwoAppealSingleCriterion twoAppealSingleCriterion);
        /// <summary>
        /// 修改参考
        /// </summary>
        /// <param name="problemList">参考表</param>
        /// <param name="referlist">推送表</param>
        /// <param name="baselist">基础数据表</param>
        /// <param name="tempList">缓存表</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateReferList(IList<ProblemApplyInfo> problemList, IList<TransferRecordInfo> referlist, IList<AutomaticBaseInfo> baselist,
            IList<ProblemApplyInfo> tempList);
        /// <summary>
        /// Unlike the reply operations, which return ResponseBase, this query returns a
        /// ResponseMessage&lt;ProblemLiabilitysResponseInfo&gt; wrapper. Its only input is a whole
        /// LiabilitysInfo rather than an ApplyId string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseMessage<ProblemLiabilitysResponseInfo> FindProblemLiabilitysInfo(LiabilitysInfo item);
        /// <summary>
        /// Has the same result type as FindProblemLiabilitysInfo and differs only in taking a
        /// LiabilitysEmployeeInfo, so both input data contracts are part of what clients of this
        /// service must know.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseMessage<ProblemLiabilitysResponseInfo> FindProblemLiabilitysInfoForEmployee(LiabilitysEmployeeInfo item);
        /// <summary>
        /// Takes and returns a plain string, so WCF checks neither the request nor the result
        /// shape. The format is a convention shared by this service and its callers, and changing
        /// it changes neither the contract nor a generated proxy.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindProblemLiabilitysInfoString(string item);
        /// <summary>
        /// 查询仲裁咨询
        /// </summary>
        /// <param name="request">C#对象序列化成JSON字符串</param>
        /// <returns>返回对象序列化为Json格式的字符串(封装到ResponseMessageInfo里)</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindArbitrationConsultInfo(string request);
        /// <summary>
        /// Follows the same string-in, string-out convention. Its parameter is named item, and that
        /// name is the element name in the request message, so renaming it breaks callers built
        /// against this contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindProblemLiabilitysInfoForEmployeeString(string item);
        /// <summary>
        /// Receives its string under the element name item, while FindProblemApplyInfoNew uses
        /// request, so a client must send the name that each operation declares.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindProblemApplyInfo(string item);
        /// <summary>
        /// Sits beside FindProblemApplyInfo with the same string-to-string signature. The two are
        /// separate operations told apart only by name, so removing either breaks any client still
        /// calling it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindProblemApplyInfoNew(string request);
        /// <summary>
        /// 查询二次申诉
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<TwoAppealSingleInfo> FindTwoAppealSingle(PageCriterion<TwoAppealSingleCriterion> criterion);

        /// <summary>
        /// 修改参考
        /// </summary>
        /// <param name="TwoList">参考表</param>
        /// <param name="referlist">推送表</param>
        /// <param name="baselist">基础数据表</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateTwoAppealReferList(IList<AutomaticTwoAppealInfo> TwoList, IList<TransferRecordInfo> referlist, IList<AutomaticBaseInfo> baselist);

        /// <summary>
        /// Takes a bare TwoAppealSingleCriterion, not the PageCriterion that FindTwoAppealSingle
        /// uses, and returns a plain list with no PageData wrapper. Nothing in the signature bounds
        /// how many rows one reply carries, so binding message-size limits apply to the whole list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<TwoAppealSingleInfo> ExportTATurnPage(TwoAppealSingleCriterion obj);

        /// <summary>
        /// Returns nothing, but it is not one-way because OperationContract leaves IsOneWay false.
        /// The caller therefore still waits for the reply and learns of a failure only through a
        /// fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateBaseData(AutomaticBaseInfo obj);
        /// <summary>
        /// 修改异常站件时效
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void AbnormalStationTimeUpdate(ProblemApplyInfo obj);
        /// <summary>
        /// 仲裁网点交接，将提交仲裁的过来的单子 派发给相应的仲裁人员 
        /// </summary>
        /// <param name="problemList"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateDisList(IList<ProblemApplyInfo> problemList);

        #endregion
    }
}
