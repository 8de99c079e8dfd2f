/*
 * Declares the WCF service contract through which clients find, report, urge and close complaint
 * problem records, looked up by work-order id, waybill number or order number. Most operations
 * carry their criteria and results as plain strings, so the request and response shapes are agreed
 * between client and implementation rather than described by data contracts. A few operations use
 * the typed ComplaintProblemInfo, ComplaintStationReplayInfo and CrmUrgeUpdateHistoryInfo models,
 * or the framework's PageCriterion/PageData paging wrappers, instead. Operations declare
 * WcfServiceFault as a fault contract, so an implementation failure can reach the client as a
 * typed FaultException<WcfServiceFault> rather than a generic fault.
 */
using C5.CRM.Service.Contract.Model;
using System.Collections.Generic;
using System.ServiceModel;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace C5.CRM.Service.Contract.IService
{
    /// <summary>
    /// 咨询查询催办服务
    /// </summary>
    [ServiceContract]
    public interface IConsultQueryReminderService
    {
        #region  催办  方法        

        /// <summary>
        /// 根据工单编号分页查询催办
        /// </summary>
        /// <param name="list"></param>
        /// <param name="pageCriterion"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        PageData<ComplaintProblemInfo> FindPageForUrgeById(IList<string> list, PageCriterion<ComplaintProblemCriterion> pageCriterion);

        /// <summary>
        /// 更新责任机构
        /// </summary>
        /// <param name="info"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void UpdateCuiJianOrg(ComplaintProblemInfo info);

        /// <summary>
        /// 催件按工单号自动挂起
        /// </summary>
        /// <param name="info"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void CuijianAutoComplete(ComplaintProblemInfo info);
        #endregion

        #region  查询催办  方法 

        /// <summary>
        /// 根据运单号查询操作状态
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        ComplaintProblemInfo FindCuiJianStateByWaybillNo(string waybillNo);

        /// <summary>
        /// 按运单号查询催办
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        IList<ComplaintDirectoryInfo> FindByWaybillNo(string waybillNo);

        /// <summary>
        /// 绑定图片
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindRegisterHistory(string json);

        /// <summary>
        /// Both the criterion and the exported result are untyped strings, so their layout is set
        /// by the implementation and not by this contract's metadata.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string ExprotData(string criterion);

        /// <summary>
        /// Unlike FindPageForUrgeById, this paged query takes no PageCriterion&lt;T&gt;, so any
        /// page index or size has to travel inside the single criterion string.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindConsultQueryPage(string criterion);

        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string GetComplaintDataForLead(string criterion);

        /// <summary>
        /// Has the same single-string signature as FindConsultQueryPage, so callers choose between
        /// the two only by operation name, and paging settings again ride inside the criterion
        /// string.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindConsultQueryLeaderPage(string criterion);//咨询查询
        #endregion

        #region  新  咨询 查询 方法
        /// <summary>
        /// The whole complaint problem arrives serialized in one string rather than as a
        /// ComplaintProblemInfo, and nothing is returned, so the caller learns of a failure only
        /// through a fault.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void InsertQueryConsult(string complaintProblemInfo);//咨询登记保存-咨询查询

        /// <summary>
        /// This method is overloaded just below with a second string for notices. WCF requires
        /// operation names to be unique within a contract, so this version keeps the method name on
        /// the wire and the overload is published under an explicit Name.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void ReportConsultCheckingOrExpressQuery(string complaintProblemInfo);//咨询上报-咨询查询（订单）

        /// <summary>
        /// 咨询上报-咨询查询，同时上报其通知列表（两参数均为 JSON）
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract(Name = "ReportConsultCheckingOrExpressQueryWithNotices")]
        void ReportConsultCheckingOrExpressQuery(string complaintProblemInfo, string noticeLists);

        /// <summary>
        /// This is a void operation, but IsOneWay is not set, so WCF still waits for the reply and
        /// a fault raised by the implementation reaches the caller.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void ReportUpdateConsulDutyStateOrExpressQuery(string complaintProblemInfo);//上报-追责确认（咨询查询）订单

        /// <summary>
        /// Takes the station reply serialized as a string, whereas BatchReplyUrgeExpress further
        /// down accepts a typed ComplaintStationReplayInfo together with a list of problems.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void ComplaintUrgeReply(string ComplaintStationReplayInfo);//催办办理-咨询查询（派单办件）

        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string SelectReportConsultChecking(string jsonCriterion);//派单办理的
        #endregion

        #region 派件 办理

        /// <summary>
        /// The id and the returned record both travel as strings, so the record's fields are not
        /// part of this contract's metadata.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string GetComplaintUrgeInfoById(string id);

        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string SelectReportConsultCheckingAll(string complaintProblemInfo);//总部根据钉钉工号查询关联工单，遗漏工单

        /// <summary>
        /// Has the identical signature of SelectStationReportConsultCheckingPageData, declared
        /// next, so which data set is served follows only from the operation called.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string SelectReportConsultCheckingPageData(string complaintProblemPageCriterion);//政企客诉的
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string SelectStationReportConsultCheckingPageData(string complaintProblemPageCriterion);//非政企客诉的
        #endregion

        #region 政企办理催件
        /// <summary>
        /// 押金页面催件
        /// </summary>
        /// <param name="ComplaintProblemInfo"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindCuiJianByWaybillNo(string ComplaintProblemInfo);

        /// <summary>
        /// 派件办理页面催办
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindCuiJianByOrderNo(string ComplaintProblemInfo);

        /// <summary>
        /// 前端催件逻辑
        /// </summary>
        /// <param name="jsonCriterion"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindCuiJianByFront(string jsonCriterion);

        /// <summary>
        /// 押金页面分页查询
        /// </summary>
        /// <param name="pageCriterion"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindPageCuiJianByWaybillNo(string pageCriterion);

        /// <summary>
        /// 派件办理分页查询
        /// </summary>
        /// <param name="pageCriterion"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindPageCuiJianByOrderNo(string pageCriterion);
        #endregion

        #region 查询上报
        /// <summary>
        /// 查询查询界面数据
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindRegistData(string json);

        /// <summary>
        /// 登记查询界面明细表
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindRegistDataDetail(string json);

        #endregion

        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindUrgeStationReply(string complaintStationReplayCriterion);


        #region 网点序列办件处理
        /// <summary>
        /// 派件办理（网点分页查询）
        /// </summary>
        /// <param name="complaintProblemPageCriterion"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string StationSelectReportCheckingPageData(string complaintProblemPageCriterion);

        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string StationSelectReportChecking(string jsonCriterion);


        /// <summary>
        /// 根据收件网点派件管理区导出催件问题
        /// </summary>
        /// <param name="complaintProblemPageCriterion"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindPageByStationCodeUrgeExpress(string complaintProblemPageCriterion);

        /// <summary>
        /// 根据收件网点派件管理区导出催件问题EXCEL（客服主管）
        /// </summary>
        /// <param name="complaintProblemCriterion"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string ExportUrgeExpressByStationManageArea(string complaintProblemCriterion);
        #endregion
        #region 集客人员办件处理
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string SelectConcentratedAreaCheckingPageData(string jsonCriterion);//咨询查询-派单办理（客服主管）

        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string GetImageListByComplaintId(string id);//根据客诉问题ID，查询图片信息 --咨询查询（客服主管）

        /// <summary>
        /// The export comes back as one string, so the whole exported content has to fit in a
        /// single WCF reply and is bounded by the binding's message-size limit.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string EportCenterData(string jsonCriterion);//客服中心导出功能  咨询查询（客服主管）

        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string SelectStationReportChecking(string jsonCriterion);//网点办结（派单办理）

        /// <summary>
        /// This typed batch call sends a list of ComplaintProblemInfo plus one separate
        /// ComplaintProblemInfo in a single message and returns a string. Unlike the string-based
        /// operations, these arguments are serialized through the model types' data contracts.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string BatchCompleteUrgeExpress(IList<ComplaintProblemInfo> urgeExpressList, ComplaintProblemInfo complaintProblemInfo); //网点办结（派单办理）(集客和政企）

        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string BatchReplyUrgeExpress(IList<ComplaintProblemInfo> urgeExpressList, ComplaintStationReplayInfo complaintStationReplayInfo);//派件办理（派单办理）(集客和政企）
        #endregion


        /// <summary>
        /// The updated problem and a CrmUrgeUpdateHistoryInfo record are handed to the
        /// implementation in the same call. FindUrgeUpdateHistory takes that same history type as
        /// its filter.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void UpdateUrgeOrg(ComplaintProblemInfo info, CrmUrgeUpdateHistoryInfo urgeInfo);//WAYBILLNO = CRM_ORG_UPDATE_HISTORY
        /// <summary>
        /// Returns a typed list rather than a string, so the results carry the
        /// CrmUrgeUpdateHistoryInfo data contract.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        IList<CrmUrgeUpdateHistoryInfo> FindUrgeUpdateHistory(CrmUrgeUpdateHistoryInfo info);//WAYBILLNO = CRM_ORG_UPDATE_HISTORY
        
        #region 聊天工具
        /// <summary>
        /// Only a count comes back for the given work id; no records are sent.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        int FindCountByMessageWorkId(string workid);
        #endregion

        /// <summary>
        /// 领导查询问题件分页(JSON)
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetComplaintBills(string criterion);
    }
}
