/*
 * Declares two WCF service contracts for arbitration problem items. IArbitrationProblemService
 * mixes typed operations and operations whose request and result are plain strings. The typed ones
 * either page with PageCriterion and PageData or return whole lists, and commands report back
 * through ResponseBase, int, string or nothing. ICAArbitrationProblemService reuses several of
 * those operation names with a CA prefix but takes every input as a string, even where it returns
 * typed lists. Each operation in both contracts declares WcfServiceFault as its fault detail.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace CRM.Service.ArbitrationOffice.Contract.IService
{
    /// <summary>
    /// No Namespace is given, so this contract and its messages use WCF's default namespace.
    /// Contract and operation names come from the interface and method names, so a rename or an
    /// overload changes what clients bind to.
    /// </summary>
    [ServiceContract]
    public interface IArbitrationProblemService
    {
        #region 问题件申请单信息

        /// <summary>
        /// 问题件申请单信息 查询
        /// 工号角色不为站点管理员的
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof (WcfServiceFault))]
        PageData<ProblemApplyInfo> ProblemApplyFindPage(PageCriterion<ProblemApplyCriterion> obj);
        /// <summary>
        /// One of several operations that pass the request and result as raw strings. WCF checks
        /// neither, so the content format is agreed outside the contract. A change to that format
        /// needs no proxy update, but it must reach caller and service together.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string InsertProblemApplyByIxleTec(string request);
        /// <summary>
        /// 工号角色不为站点管理员的
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof (WcfServiceFault))]
        PageData<ProblemApplyInfo> ProblemApplyFindPage_Employee(PageCriterion<ProblemApplyCriterion> obj);
        /// <summary>
        /// The parameter name request becomes the element name in the request message. Other string
        /// operations here use obj, str, temp or criterion, so each caller must send the name its
        /// own operation declares.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string UpdateWorryReportStringNew(string request);
        /// <summary>
        /// 工号角色为站点管理员的
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof (WcfServiceFault))]
        PageData<ProblemApplyInfo> ProblemApplyFindPage_SHG(PageCriterion<ProblemApplyCriterion> obj);

        #endregion

        #region 问题件申请单

        /// <summary>
        ///  根据Id查询问题件信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (WcfServiceFault))]
        ProblemApplyInfo GetById(string problemId);

        #endregion

        #region 仲裁业务

        /// <summary>
        /// 导出奖罚信息
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns>责任方信息</returns>
        [OperationContract]
        [FaultContract(typeof (WcfServiceFault))]
        IList<LiabilitysInfo> ExportRewardPunish(LiabilitysCriterion criterion);

        /// <summary>
        /// 更改推送状态为1
        /// </summary>
        /// <param name="ProblemCriterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int UpdateReferListByTime(ProblemApplyCriterion ProblemCriterion);
        /// <summary>
        /// 插入缓存表
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int InsertAutomaticTemp();
        /// <summary>
        /// 查询大区信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ProblemApplyInfo GetDistrict(ProblemApplyCriterion obj);

        /// <summary>
        /// 修改大区
        /// </summary>
        /// <param name="problemApplyInfo"></param>
        /// <param name="automaticBaseInfo"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void DistrictUpdate(ProblemApplyInfo problemApplyInfo, AutomaticBaseInfo automaticBaseInfo);

        /// <summary>
        /// 插入备注
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void InsertRemark(ProblemApplyRemarkInfo obj);
        /// <summary>
        /// 更改备注标记
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int UpdateRemarkTag(ProblemApplyRemarkInfo obj);
        /// <summary>
        /// 问题件驳回
        /// </summary>
        /// <param name="problemApplyInfo"></param>
        /// <param name="historyProcessInfo"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseBase RejectReport(ProblemApplyInfo problemApplyInfo, HistoryProcessInfo historyProcessInfo, AutomaticBaseInfo automaticBaseInfo, ProblemApplyInfo oldInfo);
        /// <summary>
        /// 批量处理问题件驳回
        /// </summary>
        /// <param name="problemApplyInfo"></param>
        /// <param name="waybillInfos"></param>
        /// <param name="batchhandleinfo"></param>
        /// <param name="historyProcessInfo"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseBase BatchHandleProblemApplyReject(ProblemApplyInfo problemApplyInfo, string[] waybillInfos, BatchHandleInfo batchhandleinfo, HistoryProcessInfo historyProcessInfo);
        /// <summary>
        /// 提交仲裁修改
        /// </summary>
        /// <param name="problemApplyInfo"></param>
        /// <param name="automaticBaseInfo"></param>
        /// <param name="oldInfo"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseBase ArbitrageRejectUpdate(ProblemApplyInfo problemApplyInfo, AutomaticBaseInfo automaticBaseInfo, ProblemApplyInfo oldInfo);

        /// <summary>
        /// 更改jms查询状态 和 是否匹配到基础数据 1为查询过  2为没查询过 
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int UnionAllByStationName(LiabilitysInfo obj);
        /// <summary>
        /// 修改奖罚站点 责任人驳回时使用
        /// </summary>
        /// <param name="liabilitysInfo"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void AddAwardOrPunishmentStation(LiabilitysInfo liabilitysInfo);
        /// <summary>
        /// 导出——工作量统计用的
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ProblemApplyInfo> ProblemApplyFindPageSHG_Export(ProblemApplyCriterion obj);

        /// <summary>
        /// 查询奖罚
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<LiabilitysInfo> GetPunishmentFind(string applyId);
        /// <summary>
        /// 责任方回复提交信息取证
        /// </summary>
        /// <param name="replyInfo"></param>
        /// <param name="liabilitysInfos"></param>
        /// <param name="oldLiabilitysInfo"></param>
        /// <param name="liabilityReplyPicInfo"></param>
        /// <param name="pictureInfos"></param>
        /// <param name="isAppeal"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseBase SubmitComplaint(LiabilityReplyInfo replyInfo, LiabilitysInfo liabilitysInfos, LiabilitysInfo oldLiabilitysInfo, LiabilityReplyPicInfo liabilityReplyPicInfo, List<PictureInfo> pictureInfos, bool isAppeal,
            ProblemApplyInfo problem, List<LiabilityReplyPicInfo> listPics);
        /// <summary>
        /// 根据问题件ID查责任人
        /// </summary>
        /// <param name="ApplyId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<LiabilitysInfo> FindByApplyId(string ApplyId);
        /// <summary>
        /// 查询备注
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ProblemApplyRemarkInfo> FindRemark(string applyId);
        /// <summary>
        /// 支付驳回
        /// </summary>
        /// <param name="applyInfo"></param>
        /// <param name="payInfo"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void PayReport(ProblemApplyInfo applyInfo, ProblemPayInfo payInfo);

        /// <summary>
        /// 查询支付记录
        /// </summary>
        /// <param name="ApplyId"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ProblemPayInfo> PayFind(string ApplyId);
        /// <summary>
        /// 查询接件员处理信息
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<HistoryReportInfo> HistoryReportFind(string applyId);
        /// <summary>
        /// 查询接件员处理信息
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<HistoryReportInfo> HistoryReportFindWorry(string applyId);

        /// <summary>
        /// 得到推送数据
        /// </summary>
        /// <param name="criterion"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ProblemApplyInfo> GetReferData(PageCriterion<ProblemApplyCriterion> criterion);
        /// <summary>
        /// 查询奖罚情况
        /// </summary>
        /// <param name="applyId"></param>
        /// <param name="isReward"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<LiabilitysInfo> RewardStationFind(string applyId, bool isReward);
        /// <summary>
        /// 查询责任方回复
        /// </summary>
        /// <param name="applyId"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<LiabilityReplyInfo> LiabilityReplyByApplyId(string applyId);
        /// <summary>
        /// 查询我的处理日志
        /// </summary>
        /// <param name="applyId"></param>
        /// <param name="processGroup"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<HistoryProcessInfo> MyHandleHistoryFind(string applyId, string processGroup);
        /// <summary>
        /// 查询申诉回复图片详情根据责任方回复主键
        /// </summary>
        /// <param name="liabilityReplyId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<LiabilityReplyPicInfo> FindAppealPictureByLiabilityReplyId(string liabilityReplyId);
        /// <summary>
        /// 查询申诉回复图片详情根据问题件ID
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ProblemApplyPicInfo> FindApplyPictureByLiabilityReplyId(string applyId);
        /// <summary>
        /// 接件员撤销问题件 
        /// </summary>
        /// <param name="applyInfo">问题件</param>
        /// <param name="historyProcessInfo">处理日志</param>
        /// <param name="problemApplyInfo">问题件更改前</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void HistoryRevoke(ProblemApplyInfo applyInfo, HistoryProcessInfo historyProcessInfo, ProblemApplyInfo problemApplyInfo);
        /// <summary>
        /// 站点管理员撤销问题件 
        /// </summary>
        /// <param name="applyInfo">问题件</param>
        /// <param name="problemApplyInfo">问题件更改前</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void Revoke(ProblemApplyInfo applyInfo, ProblemApplyInfo problemApplyInfo);
        /// <summary>
        /// 批量撤销两个库用的
        /// </summary>
        /// <param name="applyInfo"></param>
        /// <param name="WaybillNo">撤销运单号组</param>
        /// <param name="HistoryInfo">问题件历史处理记录</param>
        /// <param name="HandleInfo">批量记录表</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]

        int BatchRevoke(ProblemApplyInfo applyInfo, string[] WaybillNo, HistoryProcessInfo HistoryInfo, BatchHandleInfo HandleInfo);
        /// <summary>
        /// 批量撤销网点管理员用的，从网点管理员处撤销
        /// </summary>
        /// <param name="applyInfo"></param>
        /// <param name="problemApplyCriterion"></param>
        /// <param name="HistoryInfo">问题件历史处理记录</param>
        /// <param name="HandleInfo">批量记录表</param>
        /// <param name="proinfoList"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int BatchRevoke_SHG(ProblemApplyInfo applyInfo, ProblemApplyCriterion problemApplyCriterion, HistoryProcessInfo HistoryInfo, BatchHandleInfo HandleInfo, IList<ProblemApplyInfo> proinfoList);

        /// <summary>
        /// Shares its parameter and result types with ExportRewardPunish and ExportFindHistory, so
        /// the three are told apart only by operation name, and a call to the wrong one still
        /// compiles. Nothing in this unpaged list signature bounds the number of rows in one reply.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<LiabilitysInfo> ExportFind(LiabilitysCriterion criterion);

        //奖罚历史数据
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<LiabilitysInfo> ExportFindHistory(LiabilitysCriterion criterion);

        /// <summary>
        /// 仲裁待处理-推送记录导出
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ProblemApplyInfo> TransferRecordExportFind(ProblemApplyCriterion obj);
        #endregion
        /// <summary>
        /// Returns a DataSet, which WCF sends together with its own schema. Its tables and columns
        /// are therefore not fixed by this contract and can change without a proxy update, and the
        /// caller must read them by the names the service produces. FindHomePageInfo takes the same
        /// stationId and userCode pair but returns a string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataSet FindMainPageArbitrationOfficeStation(string stationId, string userCode);

        #region JSON方法
        /// <summary>
        /// The typed paging operations above take a PageCriterion&lt;ProblemApplyCriterion&gt; and
        /// return PageData&lt;ProblemApplyInfo&gt;. Here both sides are strings, so the service
        /// metadata describes no data contract for this operation's request or page.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string ProblemApplyFindPageString(string obj);
        /// <summary>
        /// Has the same string-to-string signature as ProblemApplyFindPageString; the two differ
        /// only by operation name.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string ProblemApplyFindPageStringStation(string obj);
        /// <summary>
        /// Its parameter is named str, and that is the element name callers must send.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindForEmployeeStringHead(string str);
        #endregion
        #region 跳过序列化有关
        /// <summary>
        /// Operations from here on exchange strings, so the shapes carried inside them sit outside
        /// WCF's data-contract serialization and metadata. Those shapes must be kept in step
        /// between caller and service by hand.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string RewardPunishFindPageString(string obj);
        /// <summary>
        /// Takes its request under the element name obj, like the other paging string operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string LiabilitysFindPageString(string obj);
        /// <summary>
        /// SaveArbitrationString and SaveArbitrationStringNew have identical signatures and both
        /// stay published. Clients choose between them by name, and dropping either breaks any
        /// caller still bound to it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string SaveArbitrationString(string temp);
        /// <summary>
        /// Takes temp as its element name, as the other string commands in this group do. The
        /// returned string is the only result a caller gets apart from a fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string SaveArbitrationStringNew(string temp);
        /// <summary>
        /// AddAwardOrPunishmentStation, which takes a LiabilitysInfo, is declared above as a
        /// separate operation. This one takes a string and returns one, and changing either
        /// operation leaves the other as it is.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string AddAwardOrPunishmentString(string temp);
        /// <summary>
        /// Unlike the typed Revoke and StationRevoke, which return nothing, this string form
        /// returns a string, so the caller has a reply body to read as well as any fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string RevokeStationString(string temp);
        /// <summary>
        /// Follows the same temp-in, string-out pattern as the other string commands in this group.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string DeleteRewardPunishString(string temp);
        /// <summary>
        /// The typed exports take a LiabilitysCriterion object, while here the parameter is also
        /// named criterion but travels as a string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindString(string criterion);
        /// <summary>
        /// Has the same signature as FindString; only the operation name tells the two apart.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindForEmployeeString(string criterion);
        /// <summary>
        /// Although it sits in the string group, this export is typed: a LiabilitysCriterion goes
        /// in and an IList&lt;LiabilitysEmployeeInfo&gt; comes out, so both types appear in the
        /// published metadata. CAFindForEmployeeExport in the second contract returns the same list
        /// type from a string input.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<LiabilitysEmployeeInfo> FindForEmployeeExport(LiabilitysCriterion obj);
        /// <summary>
        /// Takes two strings, request and UpdateType. UpdateType is a free string rather than an
        /// enum, so WCF places no limit on the values a caller may send in it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string UpdateAReportStringNew(string request,string UpdateType);
        /// <summary>
        /// 填写问题件（请求为序列化的ProblemAReportRequestInfo）
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string AReportString(string request);
        /// <summary>
        /// 修改问题件（请求为序列化的ProblemUpdateAReportRequestInfo）
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string UpdateAReportString(string request);
        /// <summary>
        /// A DateTime is sent together with its Kind. A Local value carries its UTC offset and is
        /// converted to the caller's local time on arrival, so treat the result as an instant
        /// rather than a wall-clock reading.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DateTime GetTime();
        #endregion
        /// <summary>
        /// 审核修改 用于追责完结 仲裁处理完成
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int ExamineUpdate(ProblemApplyInfo problemApplyInfo);
        /// <summary>
        /// 网点撤销问题件
        /// </summary>
        /// <param name="applyInfo"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void StationRevoke(ProblemApplyInfo applyInfo);

        /// <summary>
        /// 网点接件员处理奖罚和责任方
        /// </summary>
        /// <param name="liabilityInfo">责任方</param>
        /// <param name="oldInfo">修改前</param>
        /// <param name="replyInfo">回复</param>
        /// <param name="position"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void StationProcess(LiabilitysInfo liabilityInfo, LiabilitysInfo oldInfo, LiabilityReplyInfo replyInfo, int position);

        /// <summary>
        /// 前台处理信息报告
        /// </summary>
        /// <param name="applyId"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<HistoryReportInfo> GetHistoryReportDate(string applyId);
        /// <summary>
        /// 网点首页统计信息
        /// </summary>
        /// <param name="stationId"></param>
        /// <param name="userCode"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindHomePageInfo(string stationId, string userCode);

        /// <summary>
        /// 投诉件导出
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ProblemApplyInfo> ComplaintExport(ProblemApplyCriterion criterion);

        /// <summary>
        /// 加载提醒信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<RemindInfo> SelectRemindInfo(string remindtype);
        /// <summary>
        /// 撤销报告重新进行报告
        /// </summary>
        /// <param name="id"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateRevokeReport(string id);

        /// <summary>
        /// 修改年月日设备号，在存储过程中使用
        /// </summary>
        /// <param name="applyInfo"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateSmall(ProblemApplyInfo applyInfo);
        
        /// <summary>
        /// 查询录音信息
        /// </summary>
        /// <param name="ApplyId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<RecordingsUploadInfo> GetRecordingsByApplyId(string ApplyId);
        /// <summary>
        /// 根据文件名获取文件数据流
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseMessage<byte[]> GetFileByteData(string filename);






        /// <summary>
        /// 无忧件查询
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ProblemApplyInfo> FindWorryInfo(ProblemApplyCriterion obj);

        /// <summary>
        /// 无忧件修改
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int UpdateWorryInfo(ProblemApplyInfo obj);
    }



    #region 仲裁业务

    /// <summary>
    /// 问题件申请单信息服务接口
    /// </summary>
    [ServiceContract]
    public interface ICAArbitrationProblemService
    {
        /// <summary>
        /// 导出奖罚信息
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns>责任方信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<LiabilitysInfo> CAExportRewardPunish(string criterion);

        #region 问题件申请单信息
        /// <summary>
        /// 问题件申请单信息 查询
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string CAProblemApplyFindPageString(string obj);

        /// <summary>
        /// In ICAArbitrationProblemService every input is a string. This operation has the same
        /// string-to-string signature as ProblemApplyFindPageStringStation in the first contract,
        /// but the two are separate operations in separate contracts.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string CAProblemApplyFindPageStringStation(string obj);

        /// <summary>
        /// Has the same signature as RewardPunishFindPageString in the first contract, and its
        /// input element is likewise named obj.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string CARewardPunishFindPageString(string obj);

        /// <summary>
        /// 奖罚弹窗-根据问题件查找责任方
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string CAFindForEmployeeString(string criterion);

        /// <summary>
        /// 奖罚责任方导出
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<LiabilitysEmployeeInfo> CAFindForEmployeeExport(string obj);

        /// <summary>
        /// 投诉弹框-导出
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ProblemApplyInfo> CAComplaintExport(string criterion);

        /// <summary>
        /// 修改投诉
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string CAAReportStringNew(string request);
        #endregion
    }
    #endregion
}
