/*
 * Declares the WCF service contract for complaint handling: problem items, responsible stations
 * and their replies, assist records, audits, damage records, reminders and messages. Each method
 * marked as an operation is exposed on the service endpoint and reached by clients through a proxy
 * built from this interface. Data moves in one of two shapes. Typed model objects are one shape,
 * with paged queries wrapped in PageCriterion and paged results in PageData. Plain strings are the
 * other, and the contract does not describe their inner format. Most operations declare
 * WcfServiceFault as a typed fault, while the first block of operations and one damage import do
 * not. A few use ref parameters so that a value changed by the service returns to the caller.
 */
using System.Collections.Generic;
using System.ServiceModel;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.IService
{
    /// <summary>
    /// ServiceContract sets no Name or Namespace, so the interface name becomes the contract name
    /// on the wire. Renaming the interface or moving it changes what existing clients bind to.
    /// </summary>
    [ServiceContract]
    public interface IComplaintConsultService
    {
        /// <summary>
        /// Both the payload and the result are plain strings, so the WSDL carries no schema for
        /// either; caller and service must agree on the text format themselves. This operation has
        /// no FaultContract, so a proxy generated from the contract has no typed WcfServiceFault to
        /// catch here.
        /// </summary>
        [OperationContract]
        string ImportZFBComplaintData(string json);

        /// <summary>
        /// 导出客户投诉问题件查询
        /// </summary>
        /// <param name="pageCriterion">检索条件</param>
        [OperationContract]
        IList<ComplaintDataInfo> ExprotBNetData(PageCriterion<ComplaintProblemCriterion> pageCriterion);

        /// <summary>
        /// 网点问题件查询--按运单号查询历史异常信息
        /// </summary>
        /// <param name="waybillNo">运单号</param>
        [OperationContract]
        IList<ComplaintProblemInfo> FindHistoryTrajectory(string waybillNo);

        /// <summary>
        /// 网点问题件查询--分页查询
        /// </summary>
        /// <param name="pageCriterion">检索条件</param>
        [OperationContract]
        PageData<ComplaintProblemInfo> BNetFindPage(PageCriterion<ComplaintProblemCriterion> pageCriterion);



        /// <summary>
        /// 批量修改运费
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/IComplaintConsultService/BatchModifyDutyMoney", Name = "BatchModifyDutyMoney")]
        void BatchModifyDutyMoney(IList<ComplaintProblemInfo> problemInfos);
        
        /// <summary>
        /// Void does not mean one-way: IsOneWay is not set, so the call is request-reply. The
        /// caller waits until the service finishes and receives any fault. The list is serialized
        /// as a collection, and generated proxies commonly expose it as an array.
        /// </summary>
        [OperationContract]
        void ImportPostFilterData(IList<ComplaintProblemInfo> list);
        /// <summary>
        /// The string list and the paged criterion travel together in one request message, each as
        /// its own part. Like its neighbours above, this operation declares no typed fault.
        /// </summary>
        [OperationContract]
        PageData<ComplaintProblemInfo> FindPage(IList<string> list, PageCriterion<ComplaintProblemCriterion> pageCriterion);
        /// <summary>
        /// pageCount is a ref parameter. WCF sends the caller's value in the request and copies the
        /// service's final value back in the reply. A caller that passes 0 therefore reads whatever
        /// count the service set only after the call returns. The layout of the returned string is
        /// not part of the contract.
        /// </summary>
        [OperationContract]
        string FindByComplaintId(string id, string fileName, int pageIndex, ref int pageCount);
        
        /// <summary>
        /// The content string, the completion flag and the file name arrive together in a single
        /// request. Nothing in the contract links successive calls apart from the values the caller
        /// passes each time. Message size is limited only by the binding's quotas, not by this
        /// signature.
        /// </summary>
        [OperationContract]
        void UploadFile(string json, bool isComplete, string fileName);

        /// <summary>
        /// Takes the whole problem object and returns nothing, so success shows only as the absence
        /// of an error in the reply. No typed fault is declared.
        /// </summary>
        [OperationContract]
        void UpgradeAddSendStation(ComplaintProblemInfo info);
        /// <summary>
        /// Another void request-reply operation with no FaultContract. The single problem object
        /// carries everything the service receives for this call.
        /// </summary>
        [OperationContract]
        void ActiveAssisted(ComplaintProblemInfo obj);
        /// <summary>
        /// The criterion arrives as a string and the result leaves as a string. Paging, filters and
        /// result shape are a matter of agreement between the two sides, not of the contract.
        /// </summary>
        [OperationContract]
        string FindByComplaintStationPage(string criterion);
        /// <summary>
        /// Same string-in, string-out shape as the station query above. Changing the text format on
        /// one side alone would not break the contract but would break callers.
        /// </summary>
        [OperationContract]
        string FindByComplaintMonitorPage(string criterion);
        /// <summary>
        /// String criterion and string result, with no declared fault, matching the other three
        /// page queries in this group.
        /// </summary>
        [OperationContract]
        string FindByComplaintManagerAreaPage(string criterion);
        /// <summary>
        /// The last of the four string-based page queries. None of them declares a FaultContract,
        /// unlike the operations that follow.
        /// </summary>
        [OperationContract]
        string FindComplaintLeaderPage(string criterion);
        /// <summary>
        /// 修改客户投诉问题件 
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateComplaint(ComplaintProblemInfo complaintProblemInfo);
        /// <summary>
        /// 客服问题件
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        bool ReportComplaint(ComplaintProblemInfo complaintProblemInfo);

        /// <summary>
        /// Two separate failure signals exist here: a false return value, and a WcfServiceFault
        /// raised in the reply. Callers need to handle both. pageTag is sent as an extra string
        /// alongside the problem object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        bool ReportComplaintByHtml(ComplaintProblemInfo complaintProblemInfo, string pageTag);

        /// <summary>
        /// 客服问题件-问题件录入-投诉咨询查询/问题件登记
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ReportConsultOrExpressQuery(ComplaintProblemInfo complaintProblemInfo);

        /// <summary>
        /// Void request-reply with a typed fault declared. The caller learns of failure only
        /// through a WcfServiceFault, since nothing is returned.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ReportConsultCheckingOrExpressQuery(ComplaintProblemInfo complaintProblemInfo);

        /// <summary>
        /// 客服问题件-问题件录入-问题件查询
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ReportUpdateConsulDutyStateOrExpressQuery(ComplaintProblemInfo complaintProblemInfo);

        /// <summary>
        /// Parameter names become element names in the message. Renaming this parameter, which
        /// shares its type's name, changes the wire format for existing clients even though the C#
        /// call sites compile unchanged.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ComplaintUrgeReply(ComplaintStationReplayInfo ComplaintStationReplayInfo);
    
        /// <summary>
        /// The criterion travels as one string, so the filter fields it may hold are not visible in
        /// the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string SelectReportConsultChecking(string jsonCriterion);

        /// <summary>
        /// Looks up one problem record by a string id and returns it whole. The typed fault is the
        /// declared way to report a failure.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ComplaintProblemInfo GetComplaintUrgeInfoById(string id);

        /// <summary>
        /// Uses a ComplaintProblemInfo rather than a criterion class as the filter. Whatever fields
        /// the caller sets on that object are what the service receives.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintProblemInfo> SelectReportConsultCheckingAll(ComplaintProblemInfo complaintProblemInfo);

        /// <summary>
        /// Returns a single problem record for a string id. This is the same shape as the urge
        /// lookup above, but a separate operation on the wire.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ComplaintProblemInfo GetComplaintProblemById(string id);

        /// <summary>
        /// Takes an unpaged criterion and returns the full matching list. The size of the reply is
        /// therefore bounded only by the data and the binding's message quotas.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintProblemInfo> FindComplaintProblem(ComplaintProblemCriterion complaintProblemCriterion);

        /// <summary>
        /// Both the problem and a reply record are sent in one request, so the service receives
        /// them together rather than through two calls.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ReComplaint(ComplaintProblemInfo complaintProblemInfo, ComplaintStationReplayInfo complaintStationReplayInfo);

        /// <summary>
        /// 查询客户投诉问题件回复信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintStationReplayInfo> FindComplaintStationReplay(ComplaintStationReplayCriterion obj);
        /// <summary>
        /// 分页查询
        /// </summary>
        [OperationContract(Name = "FindPageComplaintProblem")]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageComplaintProblem(string criterion);
        /// <summary>
        /// Paged query in string form. Its typed list counterpart follows directly below.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindWebChartPageComplaintProblem(string criterion);
        /// <summary>
        /// The list counterpart of the string paged query above. It takes a typed criterion despite
        /// the parameter name, and returns typed records instead of text.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintProblemInfo> FindWebChartComplaintProblem(ComplaintProblemCriterion pageCriterion);

        #region 淘宝投诉件处理

        /// <summary>
        /// 淘宝投诉分页查询
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemInfo> TaobaoFindPageComplaintProblem(PageCriterion<ComplaintProblemCriterion> pageCriterion);

        /// <summary>
        /// 添加淘宝凭证审核信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        bool AddTaobaoVoucherAuditByHtml(ComplaintTaobaoAudit complaintTaobaoAudit);
        /// <summary>
        /// 淘宝凭证审核分页查询
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintTaobaoAudit> TaobaoVoucherAuditFindPage(PageCriterion<ComplaintTaobaoAuditCriterion> pageCriterion);

        /// <summary>
        /// 查询淘宝审核列表
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintTaobaoAudit> FindTaobaoAuditList(ComplaintTaobaoAuditCriterion pageCriterion);

         /// <summary>
        /// 获取审核信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ComplaintTaobaoAudit GetTaobaoAuditById(string id);

        /// <summary>
        /// 保存审核信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateTaobaoAudit(ComplaintTaobaoAudit ComplaintTaobaoAudit);

        /// <summary>
        /// 查询淘宝审核列表红包信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintTaobaoAudit> GetTaobaoAuditReplayList(ComplaintTaobaoAudit obj);


        /// <summary>
        /// 淘宝审核完成
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        bool TaobaoAuditComplete(ComplaintTaobaoAudit obj);

        /// <summary>
        /// 淘宝审核回复
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void TaobaoAuditReply(ComplaintStationReplayInfo ComplaintStationReplayInfo);

        #endregion

        /// <summary>
        /// 查询客户投诉问题件环节信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintStationInfo> FindComplaintStation(string complaintId);

        /// <summary>
        /// Sends the new station record together with its problem record, and returns a string
        /// result. The contract does not fix the meaning of that string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string AddComplaintStation(ComplaintStationInfo complaintStationInfo, ComplaintProblemInfo complaintProblemInfo);

        /// <summary>
        /// Deletion needs both the station and its owning problem record in the same request;
        /// nothing is returned on success.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void DeleteComplaintStation(ComplaintStationInfo complaintStationInfo, ComplaintProblemInfo complaintProblemInfo);

        /// <summary>
        /// The outcome comes back as an Exception value in the reply body, not as a thrown fault.
        /// Exception serializes through ISerializable, so the client receives a copied object that
        /// it must inspect itself. A WcfServiceFault is still possible alongside it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        System.Exception Replay(ComplaintProblemInfo complaintProblemInfo, ComplaintStationReplayInfo complaintStationReplayInfo);

        /// <summary>
        /// Each of these state operations takes the full problem object and returns nothing. The
        /// caller sees success only as a reply without a fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void Repeal(ComplaintProblemInfo complaintProblemInfo);

        /// <summary>
        /// Same shape as Repeal: one problem object in, no result, and failure surfaces only as a
        /// WcfServiceFault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void Reject(ComplaintProblemInfo complaintProblemInfo);

        /// <summary>
        /// Same shape again. Any state the service needs must already be set on the object the
        /// caller sends.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void Verify(ComplaintProblemInfo complaintProblemInfo);

        /// <summary>
        /// The last of the four single-object, void state operations. The only failure channel is
        /// the typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void Complete(ComplaintProblemInfo complaintProblemInfo);


       
       

        #region 问题件责任查询

        /// <summary>
        /// 分页查询问题件
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemInfo> FindPageComplaintProblemForDuty(PageCriterion<ComplaintProblemCriterion> pageCriterion);

        #endregion

        #region 修改客户投诉问题件


        /// <summary>
        /// 网点问题件导出功能
        /// </summary>
        /// <param name="pageCriterion"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemInfo> FindComplaintProblemForOrg(PageCriterion<ComplaintProblemCriterion> pageCriterion);

        #endregion

        /// <summary>
        /// 导出网点的数据
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintProblemInfo> ExComplaintProblemForOrg(PageCriterion<ComplaintProblemCriterion> criterion);

        /// <summary>
        /// 班长首页分页查询部门投诉运单list
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemInfo> SearchWaybillReportForLead(PageCriterion<ComplaintProblemCriterion> pageCriterion);
        
        /// <summary>
        /// 班长获取首页投诉数据
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintProblemInfo> GetReportDataForLead(PageCriterion<ComplaintProblemCriterion> criterion);
        /// <summary>
        /// 保存批量导入地址库数据
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void AddAddressProduce(ComplaintUrlInfo complaintProduce);
        /// <summary>
        /// 班长获取首页长时间未录入投诉数据
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintDataInfo> GetComplaintDataForLead(PageCriterion<ComplaintProblemCriterion> criterion);

        /// <summary>
        /// 导出网点的数据
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintProblemInfo> ExByComplaintStation(PageCriterion<ComplaintProblemCriterion> criterion);
    
        /// <summary>
        /// 投诉查询历史查询
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintHistoryInfo> FindRegisterHistory(PageCriterion<ComplaintHistoryCriterion> pageCriterion);

        #region 物流易通
        /// <summary>
        /// 新增物流易通投诉单
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void WebChatComplaintProblemInfo(ComplaintProblemInfo obj,ref string message);
        #endregion

        #region 投诉件待办区
        /// <summary>
        /// 新增历史操作记录
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void AddComplaintUpdateHistory(ComplaintUpdateHistory obj);

        /// <summary>
        /// 获得投诉件最后操作时间信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ComplaintUpdateHistory FindComplaintLastUpdateHistory(ComplaintUpdateHistoryCriterion obj);

        /// <summary>
        /// 获得投诉件操作历史信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintUpdateHistory> FindComplaintUpdateHistory(ComplaintUpdateHistoryCriterion obj);
        #endregion

        #region 问题件投诉网点监控

        /// <summary>
        /// 手动添加监控
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void InsertStationMonitor(ComplaintStationMonitorInfo complaintStationMonitorInfo,ref string message);

        /// <summary>
        /// 删除监控记录
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void DeleteStationMonitor(ComplaintStationMonitorInfo complaintStationMonitorInfo);

        /// <summary>
        /// 分页查询监控记录
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintStationMonitorInfo> FindPageForStationMonitor(PageCriterion<ComplaintStationMonitorCriterion> obj);
        #endregion

        #region 投诉件催办
        /// <summary>
        /// 催办功能
        /// </summary>
        /// <param name="complaintProblemInfo">问题件实体</param>
        /// <param name="complaintStationInfo">环节实体</param>
        /// <returns>催办成功或者失败</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        bool RemindersComplaint(ComplaintProblemInfo complaintProblemInfo, ComplaintStationInfo complaintStationInfo);
        #endregion

        /// <summary>
        /// 驳回申诉
        /// </summary>
        /// <param name="complaintProblemInfo">问题件实体</param>
        /// <param name="complaintStationInfo">环节实体</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateAppealReject(ComplaintProblemInfo complaintProblemInfo, ComplaintStationInfo complaintStationInfo);

        /// <summary>
        /// 同意申诉
        /// </summary>
        /// <param name="complaintProblemInfo">问题件实体</param>
        /// <param name="complaintStationInfo">环节实体</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void AgreeAppealComplaint(ComplaintProblemInfo complaintProblemInfo, ComplaintStationInfo complaintStationInfo);



        #region MyRegion
        /// <summary>
        /// The paging wrapper is parameterised with ComplaintProblemInfo itself rather than a
        /// criterion class. Filter values therefore ride on the model object inside the page
        /// request.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemInfo> SelectReportConsultCheckingPageData(PageCriterion<ComplaintProblemInfo> complaintProblemPageCriterion);

        #endregion


        /// <summary>
        /// 根据运单号查询催件信息
        /// </summary>
        /// <param name="ComplaintProblemInfo">催件实体类</param>
        /// <returns>查询是否有催件信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintProblemInfo> FindCuiJianByWaybillNo(ComplaintProblemInfo ComplaintProblemInfo);
        /// <summary>
        /// 根据订单号查询催件信息
        /// </summary>
        /// <param name="ComplaintProblemInfo">催件实体类</param>
        /// <returns>查询是否有催件信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintProblemInfo> FindCuiJianByOrderNo(ComplaintProblemInfo ComplaintProblemInfo);

        /// <summary>
        /// Criterion in, result out, both as strings, like the other JSON-style queries in this
        /// contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindCuiJianByFront(string jsonCriterion);

        /// <summary>
        /// 查询终端短信催办列表
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<TTSMessageInfo> FindPageForTTSMessageComplaint(PageCriterion<TTSMessageCriterion> obj);

        /// <summary>
        /// 查询催单信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<TTSMessageInfo> GetTTSMessageData(TTSMessageCriterion criterion);

        /// <summary>
        /// 根据运单号查询催办信息 分页
        /// </summary>
        /// <param name="pageCriterion">催件信息</param>
        /// <returns>根据运单除查询的信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemInfo> FindPageCuiJianByWaybillNo(PageCriterion<ComplaintProblemInfo> pageCriterion);

        /// <summary>
        /// 根据订单号查询催办信息 分页
        /// </summary>
        /// <param name="pageCriterion">催件信息</param>
        /// <returns>根据订单号查询的信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemInfo> FindPageCuiJianByOrderNo(PageCriterion<ComplaintProblemInfo> pageCriterion);

        /// <summary>
        /// 更新终端短信处理状态
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateTTSMessage(TTSMessageInfo criterion);



        #region 投诉件环节申请协助
        /// <summary>
        /// 申请协助
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string ApplyUpAssist(ref ComplaintStationInfo complaintStationInfo,ComplaintProblemInfo complaintProblemInfo);
        #endregion

        #region 审核端受理中抢单
       
        /// <summary>
        /// 处理超时按钮 
        /// </summary>
        /// <param name="criterion">检索器</param>
        /// <returns>返回处理超过是否成功</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GrabSingle(ComplaintProblemCriterion criterion);
        #endregion
        #region 网点端通报投诉查询

        /// <summary>
        /// 网点端通报投诉查询
        /// </summary>
        /// <param name="criterion"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string StationFindPageGeneralComplaint(string criterion);
        
        /// <summary>
        /// The typed-list counterpart of the string paged query above. It takes a PageCriterion and
        /// returns ComplaintDataInfo records instead of text.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintDataInfo> StationFindGeneralComplaint(PageCriterion<ComplaintProblemCriterion> criterion);

        #endregion

        #region 网点端通报接收查询

        /// <summary>
        /// String criterion and string result. It is the only operation in its region.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageAssistGeneralComplaint(string criterion);
        #endregion

        #region 网点端淘宝件处理查询
        /// <summary>
        /// 查询淘宝件  [网点]
        /// </summary>
        /// <param name="criterion"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string StationTaobaoFindPage(string criterion);
        #endregion

        /// <summary>
        /// One problem object goes in and a string comes back. The meaning of the returned text is
        /// not set by the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string ZhuDongJieRu(ComplaintProblemInfo info);

        /// <summary>
        /// Unlike ImportPostFilterData, this import returns a list of problem records to the
        /// caller, and it declares the typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintProblemInfo> ImportPostData(IList<ComplaintProblemInfo> list);
        
        /// <summary>
        /// The parameter is named list but typed as string. The collection arrives as text whose
        /// format the contract does not define.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string ImportComplaintData(string list);

        /// <summary>
        /// Uses a problem object as the filter and returns every match as a list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintProblemInfo> FindComplaintByWaybillNum(ComplaintProblemInfo complaintProblemInfo);
        /// <summary>
        /// 根据当前登陆账号部门权限和运单号查询投诉件数据
        /// </summary>
        /// <param name="complaintProblemCriterion">问题件检索类</param>
        /// <returns>返回问题件数据</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetComplaintDataByManageArea(string complaintProblemCriterion);
        /// <summary>
        /// 根据当前登陆账号部门权限和运单号查询投诉件数据
        /// </summary>
        /// <param name="complaintProblemCriterion">问题件检索类</param>
        /// <returns>返回问题件数据</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetPageComplaintDataByManageArea(string complaintProblemCriterion);
        /// <summary>
        /// 重复投诉验证
        /// </summary>
        /// <param name="waybillNo">快递单号</param>
        /// <param name="customerTel">客户电话</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int CheckIsComplaint(string waybillNo, string customerTel);
        /// <summary>
        /// 根据运单号获取淘宝合作店铺
        /// </summary>
        /// <param name="waybillNo"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetTaoBaoOrderByWaybillNo(string waybillNo);

        /// <summary>
        /// 根据电话号码获取数量
        /// </summary>
        /// <param name="telephoneNo">电话号码</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int GetCountByTelephoneNo(string telephoneNo);
        /// <summary>
        /// 主动协处理
        /// </summary>
        /// <param name="complaintStationReplayInfo">人工回复实体</param>
        /// <param name="activeAssistList">协处理集合</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string ActiveAssistProcess(IList<ComplaintStationInfo> activeAssistList, ComplaintStationReplayInfo complaintStationReplayInfo, ComplaintProblemInfo complaintProblemInfo);

        /// <summary>
        /// 投诉件赔款环节处理
        /// </summary>
        /// <param name="complaintProblemInfo">问题件实体</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ComplaintClaimProcess(ComplaintProblemInfo complaintProblemInfo);

        /// <summary>
        /// Returns the assist records tied to one station id, as a list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintStationAssistInfo> FindByStationId(string stationId);

        /// <summary>
        /// Returns the assist records tied to one complaint id. It is the complaint-keyed
        /// counterpart of the station lookup above.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintStationAssistInfo> FindAssistInfoByComplaintId(string complaintId);

        #region 投诉件主动协调件

        /// <summary>
        /// Paged query for active assist items, passed as text both ways.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageComplaintActiveAssist(string criterion);

        /// <summary>
        /// Unpaged version of the query above. The same criterion string format is expected, but
        /// the full result comes back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindComplaintActiveAssist(string criterion);
        #endregion

        #region 投诉件不回复件
        /// <summary>
        /// Paged no-reply query, with a string criterion and a string result.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageComplaintNoReply(string jsoncriterion);

        /// <summary>
        /// Unpaged counterpart of the paged no-reply query, in the same string form.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindComplaintNoReply(string jsoncriterion);
        #endregion

        #region 投诉件演示看板

        /// <summary>
        /// 分页查询当前服务商下被协处理单
        /// </summary>
        /// <param name="jsoncriterion"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageComplaintAssistByStation(string jsoncriterion);

        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="jsoncriterion"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindComplaintAssistByStation(string jsoncriterion);

        /// <summary>
        /// 分页查询已出完成件
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageComplaintOverComplete(string jsoncriterion);

        /// <summary>
        /// 导出数据
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindComplaintOverComplete(string jsoncriterion);
        
        /// <summary>
        /// Typed criterion in, and a single CrmComplaintApplyEndInfo record out, rather than a
        /// list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        CrmComplaintApplyEndInfo FindComplaintApplyByComplaintId(CrmComplaintApplyEndCriterion criterion);

        /// <summary>
        /// String criterion and string result for the completed-application query in this region.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindComplaintOverApplyComplete(string criterion);
        #endregion

         /// <summary>
               /// 分页查询我的主动协调环节
               /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageMyActiveAssist(string jsoncriterion);

         /// <summary>
               /// 分页查询当前服务商下未及时响应投诉
               /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageNoFirstReplyComplaint(string jsoncriterion);
         /// <summary>
               /// 导出当前服务商下未及时响应投诉
               /// </summary>
        [OperationContract]
         [FaultContract(typeof(WcfServiceFault))]
         string FindNoFirstReplyComplaintList(string jsoncriterion);

         /// <summary>
               /// 分页查询当前服务商下超时未闭环投诉
               /// </summary>
        [OperationContract]
         [FaultContract(typeof(WcfServiceFault))]
         string FindPageOverNoReplyComplaint(string jsoncriterion);
         /// <summary>
               /// 导出当前服务商下超时未闭环投诉
               /// </summary>
        [OperationContract]
         [FaultContract(typeof(WcfServiceFault))]
         string FindOverNoReplyComplaintList(string jsoncriterion);

        #region 运作监控-》工单回执监控

        /// <summary>
        /// Paged query for work collection records, with text both ways.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageComplaintWorkCollection(string jsoncriterion);

        /// <summary>
        /// Unpaged list version of the paged work collection query, also text both ways.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindComplaintWorkCollectionList(string jsoncriterion);

        /// <summary>
        /// Inserts one typed record and returns nothing. Failure arrives as a WcfServiceFault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void InsertComplaintWorkCollection(ComplaintWorkCollection obj);

        /// <summary>
        /// Updates one typed record. It has the same void, typed-fault shape as the insert.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateComplaintWorkCollection(ComplaintWorkCollection obj);
        #endregion

        /// <summary>
        /// Returns the error-correction list as text, for a text criterion.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindComplaintErrorCorrectList(string jsoncriterion);

        /// <summary>
        /// Sends one error-correction record together with a list of station records in a single
        /// request, and returns a string result.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string InsertComplaintErrorCorrect(ComplaintErrorCorrectInfo obj, IList<ComplaintStationInfo> errorTypeList);

        #region 绩效计算
        /// <summary>
        /// Both the imported data and the page criterion arrive as strings, and nothing is
        /// returned. The caller sees only success or a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ImportAssistWorkData(string list, string pageCriterion);

        /// <summary>
        /// Reads the assist work data back as a string, given a string page criterion.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindAssistWorkData(string pageCriterion);
        #endregion

        #region 丢件损毁
        /// <summary>
        /// This damage import returns a string and, unlike its neighbours in this region, declares
        /// no FaultContract.
        /// </summary>
        [OperationContract]
        string ImportExceptionDamageData(IList<ExceptionDamageInfo> list);

        /// <summary>
        /// Paged damage query in string form.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageExceptionDamage(string jsoncriterion);

        /// <summary>
        /// Unpaged damage list, using the same string criterion and string result as the paged
        /// query.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindExceptionDamageList(string jsoncriterion);

        /// <summary>
        /// Fetches one damage record by string id, returned as a typed object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ExceptionDamageInfo FindExceptionDamageById(string Id);

        /// <summary>
        /// The damage record and a reply record are sent together. A string result comes back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string ExceptionDamageReply(ExceptionDamageInfo exceptionDamageInfo, ComplaintStationReplayInfo complaintStationReplayInfo);

        /// <summary>
        /// Takes the damage record and returns nothing. Success is the absence of a fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ExceptionDamageComplete(ExceptionDamageInfo exceptionDamageInfo);

        /// <summary>
        /// Typed paged damage query. The extra string list travels beside the page criterion as its
        /// own message part.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ExceptionDamageInfo> FindExceptionDamagePage(IList<string> list, PageCriterion<ExceptionDamageCriterion> pageCriterion);

        /// <summary>
        /// Fetches one WalkerMarkingInfo by string id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        WalkerMarkingInfo FindWalkerMarkingById(string Id);

        /// <summary>
        /// String criterion in, string totals out.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindTotalByEmp(string criterion);

        /// <summary>
        /// String criterion in, string details out.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindWalkerMarkingDetails(string criterion);

        /// <summary>
        /// The parameter name starts with a capital letter. Because parameter names form message
        /// element names, that spelling is part of the wire format.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string ConcentratedAreaData(string Criterion);

        #endregion
        #region 升级件导出
        /// <summary>
        /// Typed paged criterion in, and a flat list of ComplaintDataInfo out.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintDataInfo> UpgradeComplaintDataExport(PageCriterion<ComplaintProblemCriterion> criterion);

        #endregion
        #region 等待时长
        /// <summary>
        /// 更改人员处理状态为离开
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        /// <param name="complaintStationInfo"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateStationDutyType(ComplaintProblemInfo complaintProblemInfo, ComplaintStationInfo complaintStationInfo);


        #endregion

        #region 高端通报跟进记录

        /// <summary>
        /// Four plain strings make up the request: content, phone number, waybill number and
        /// complaint id. The result is a string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string SendMessage(string content, string phoneNum, string waybillNo, string complaintId);

        /// <summary>
        /// A typed criterion goes in and the send records come back as a string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindMessageSendRecord(SmsMessageSendCriterion criterion);
        #endregion

        #region 审核端查看投诉件申请件信息
        /// <summary>
        /// Uses a ComplaintApplyFileInfo as the filter and returns the file list as text.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindComplaintFileList(ComplaintApplyFileInfo criterion);
        #endregion
        #region 审核端查看投诉件回复信息
        /// <summary>
        /// A typed reply criterion goes in and the reply list comes back as a string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindComplaintReplyList(ComplaintStationReplayCriterion criterion);
        #endregion
        #region 投诉协调件页面新需求
        /// <summary>
        /// Sends the assist record together with its problem record. Nothing is returned.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateAssistDutyPercent(ComplaintStationAssist complaintStationAssist,ComplaintProblemInfo complaintProblemInfo);
        /// <summary>
        /// Same two-object, void shape as the duty percent update above.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateActiveAssistDutyStatus(ComplaintStationAssist complaintStationAssist,ComplaintProblemInfo complaintProblemInfo);
        /// <summary>
        /// The parameter order here is problem first, then assist. This is the reverse of the
        /// neighbouring operations, so callers must match it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void AddStationActiveAssist(ComplaintProblemInfo complaintProblemInfo, ComplaintStationAssist complaintStationAssist);
        /// <summary>
        /// Sends a list of assist records with one problem record and returns a string result.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string UpdateComplaintActiveAssist(IList<ComplaintStationAssist> activeAssistList, ComplaintProblemInfo complaintProblemInfo);
        /// <summary>
        /// Uses a problem object to select the related assist records and returns them as a list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintStationAssist> FindComplaintStationAssistList(ComplaintProblemInfo complaintProblemInfo);
        
        #endregion

        /// <summary>
        /// 分页查询《特殊投诉件》 
        /// </summary>
        [OperationContract(Name = "FindPageSpecialComplaintProblem")]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageSpecialComplaintProblem(string jsoncriterion);

        #region 网点端通报件非客服回复查询
        /// <summary>
        /// A typed criterion goes in and the filtered reply list comes back as a string. The
        /// typed-list version follows below.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindComplaintReplyExceptCustomerList(ComplaintStationReplayCriterion criterion);
        /// <summary>
        ///     查询客户投诉问题件回复信息(去除投诉类型的所有数据信息信息)
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintStationReplayInfo> FindComplaintStationExceptCustomerReplay(ComplaintStationReplayCriterion obj);
        #endregion
        #region 绩效统计报表记录人工处理变化次数
        /// <summary>
        /// Sends one assist info record and returns nothing, so failure shows only as a typed
        /// fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateAssistProcessUserMark(ComplaintStationAssistInfo complaintAssistInfo);
        #endregion
        
        /// <summary>
        /// 插入系统日志信息
        /// </summary>
        /// <param name="crmSysLog">系统日志</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void InsertCrmSysLog(CrmSysLog crmSysLog);

        /// <summary>
        /// 取问题件的附件信息列表
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintApplyFileInfo> GetComplaintApplyFileInfoList(CrmComplaintApplyFileRequest request);

        /// <summary>
        /// 取问题件的责任网点信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintStationInfo> GetComplaintStationInfos(IList<ComplaintProblemInfo> complaintProblemInfos);

        /// <summary>
        /// 导出升级投诉数据
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintDataInfo> GetExportComplaintData(ComplaintProblemCriterion criterion);

        /// <summary>
        /// 取同一运单的相关问题件
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintProblemInfo> GetSomeComplaint(string id);

        /// <summary>
        /// 保存编辑后的问题件
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ModifyComplaintProblemInfos(IList<ComplaintProblemInfo> complaintProblemInfos);

        /// <summary>
        /// 按条件分页查询问题件（定时提醒）
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemInfo> QueryComplaintProblemPageByCertain(ComplaintProblemCriterion criterion);

        /// <summary>
        /// 已处理的问题件编辑后重新提交
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ReSubmitComplaint(ComplaintProblemInfo complaintProblemInfo);

        /// <summary>
        /// 新增提醒通知
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ReportNoticeAdd(NoticeInfo noticeInfo);
    }
}
