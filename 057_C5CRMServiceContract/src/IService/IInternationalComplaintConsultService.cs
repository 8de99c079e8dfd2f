namespace C5.CRM.Service.Contract.IService
{
    using System.Collections.Generic;
    using System.ServiceModel;

    using C5.CRM.Service.Contract.Criterion;
    using C5.CRM.Service.Contract.Model;

    using NORRAREL.Framework.Data.Model;
    using NORRAREL.Framework.Wcf;
    /// <summary>
    /// 国际投诉咨询服务
    /// </summary>
    [ServiceContract]
    public interface IInternationalComplaintConsultService
    {
        /// <summary>
        /// 根据投诉ID查找投诉图片信息
        /// </summary>
        /// <param name="complaintId">投诉Id</param>
        [OperationContract(Name = "FindApplyProblemPicByComplaintId")]
        [FaultContract(typeof(WcfServiceFault))]
        IList<InternationalApplyProblemPicInfo> FindApplyProblemPicByComplaintId(string complaintId);

        /// <summary>
        /// 上传投诉图片
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pics"></param>
        /// <returns></returns>
        [OperationContract(Name = "UploadComplaintPic")]
        [FaultContract(typeof(WcfServiceFault))]
        bool UploadComplaintPic(InternationalApplyProblemPicInfo info, List<CrmPictureInfo> pics);

        /// <summary>
        /// 根据查询的条件获取实体
        /// </summary>
        /// <param name="id">查询所有的条件</param>
        /// <returns>返回查询的结果</returns>
        [OperationContract(Name = "GetInternationalConsultInfoById")]
        [FaultContract(typeof(WcfServiceFault))]
        InternationalConsultQueryInfo GetInternationalConsultInfoById(string id);
        /// <summary>
        /// 插入投诉申请问题实体
        /// </summary>
        /// <param name="info">投述申请问题实体</param>
        [OperationContract(Name = "InternationalComplaintProblem")]
        [FaultContract(typeof(WcfServiceFault))]
        void InsertInternationComplaint(InternationalComplaintInfo info);

        /// <summary>
        /// 插入咨询申请问题实体
        /// </summary>
        /// <param name="info">咨询申请问题实体</param>
        [OperationContract(Name = "InsertInternationalConsult")]
        [FaultContract(typeof(WcfServiceFault))]
        void InsertInternationalConsult(InternationalConsultQueryInfo info);

        /// <summary>
        /// 查找投诉咨询录入
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns>查询结果</returns>
        [OperationContract(Name = "InternationalComplaintSearch")]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<InternationalComplaintInfo> FindInternationalComplaintPage(PageCriterion<InternationalComplaintCriterion> obj);

        /// <summary>
        /// 投诉咨询录入
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns>查询结果</returns>
        [OperationContract(Name = "InternationalComplaintProblemSearch")]
        [FaultContract(typeof(WcfServiceFault))]
        string InternationalComplaintSearch(string criterion);

        /// <summary>
        /// 导出图片地址数据
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns>返回值</returns>
        [OperationContract(Name = "GetInternationalComplaintDataForLead")]
        [FaultContract(typeof(WcfServiceFault))]
        IList<InternationalComplaintInfo> GetInternationalComplaintDataForLead(PageCriterion<InternationalComplaintCriterion> criterion);

        /// <summary>
        /// 导出未完成的投诉信息
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns>返回值</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<InternationalComplaintInfo> ExprotNotFinishComplaintInfo(PageCriterion<InternationalComplaintCriterion> criterion);

        /// <summary>
        /// 录入责任站实体
        /// </summary>
        /// <param name="info">责任站实体</param>
        [OperationContract(Name = "InternationalDutyStation")]
        [FaultContract(typeof(WcfServiceFault))]
        void Insert(InternationalComplaintStationInfo info);

        /// <summary>
        /// 根据ID进行查询投诉单详情
        /// </summary>
        /// <param name="id">投诉单ID</param>
        /// <returns>投诉单详情</returns>
        [OperationContract(Name = "InternationalSearchById")]
        [FaultContract(typeof(WcfServiceFault))]
        string GetInternationalComplaintInfoById(string id);

        /// <summary>
        /// 根据ID查询咨询详情
        /// </summary>
        /// <param name="id">投诉单ID</param>
        /// <returns>投诉单详情</returns>
        [OperationContract(Name = "GetInternationalConsultById")]
        [FaultContract(typeof(WcfServiceFault))]
        string GetInternationalConsultById(string id);

        /// <summary>
        /// 插入国际反馈
        /// </summary>
        /// <param name="info">国际反馈信息</param>
        [OperationContract(Name = "InternationalComplaintReply")]
        [FaultContract(typeof(WcfServiceFault))]
        void Insert(InternationalComplaintStationReplyInfo info);

        /// <summary>
        /// 查询反馈记录
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns></returns>
        [OperationContract(Name = "InternationalComplaintReplyListSearch")]
        [FaultContract(typeof(WcfServiceFault))]
        IList<InternationalComplaintStationReplyInfo> FindInternationalComplaintReply(InternationalComplaintStationReplyCriterion obj);

        /// <summary>
        /// 查询国际投诉列表信息
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns></returns>
        [OperationContract(Name = "FindInternationalComplaintList")]
        [FaultContract(typeof(WcfServiceFault))]
        IList<InternationalComplaintInfo> FindInternationalComplaintList(InternationalComplaintCriterion obj);

        /// <summary>
        /// 反馈国际投诉
        /// </summary>
        /// <param name="internationalComplaintInfo">国际投诉信息</param>
        [OperationContract(Name = "InternationalInfoAboutFinished")]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateInternationalInfoAboutFinished(InternationalComplaintInfo internationalComplaintInfo);

        /// <summary>
        /// 完成反馈并更新数据 
        /// </summary>
        /// <param name="stationReplyInfo">投诉反馈信息</param>
        /// <param name="complaintInfo">国际投诉信息</param>
        [OperationContract(Name = "CompleteComplaintInfo")]
        [FaultContract(typeof(WcfServiceFault))]
        void CompleteComplaintInfo(InternationalComplaintStationReplyInfo stationReplyInfo, InternationalComplaintInfo complaintInfo);

        /// <summary>
        /// 更新国际投诉信息
        /// </summary>
        /// <param name="internationalComplaintInfo">国际投诉信息</param>
        [OperationContract(Name = "UpdateInternationalComplaintCount")]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateInternationalComplaintCount(InternationalComplaintInfo internationalComplaintInfo);

        /// <summary>
        /// 完成反馈并更新数据 
        /// </summary>
        /// <param name="stationReplyInfo">投诉反馈信息</param>
        /// <param name="complaintInfo">国际投诉信息</param>
        [OperationContract(Name = "ReplayComplaintInfo")]
        [FaultContract(typeof(WcfServiceFault))]
        void ReplayComplaintInfo(InternationalComplaintStationReplyInfo stationReplyInfo, InternationalComplaintInfo complaintInfo);

        /// <summary>
        /// 跟新国际投诉信息
        /// </summary>
        /// <param name="internationalComplaintInfo">国际投诉信息</param>
        /// <param name="internationalComplaintUpdateHistoryInfo">国际投诉操作历史记录信息</param>
        [OperationContract(Name = "InternationalInfoUpdate")]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateInternationalComplaint(InternationalComplaintInfo internationalComplaintInfo, InternationalComplaintUpdateHistoryInfo internationalComplaintUpdateHistoryInfo);

        /// <summary>
        /// 新增国际投诉操作历史记录信息
        /// </summary>
        /// <param name="info">国际投诉操作历史记录信息</param>
        [OperationContract(Name = "InternationalComplaintUpdateHistory")]
        [FaultContract(typeof(WcfServiceFault))]
        void InternationalComplaintUpdateHistory(InternationalComplaintUpdateHistoryInfo info);

        /// <summary>
        /// 查询国际投诉操作历史记录信息集合
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns></returns>
        [OperationContract(Name = "SearchInternationalComplaintUpdateHistory")]
        [FaultContract(typeof(WcfServiceFault))]
        IList<InternationalComplaintUpdateHistoryInfo> FindInternationalComplaintUpdateHistory(InternationalComplaintUpdateHistoryCriterion obj);

        /// <summary>
        /// 查询国际投诉最后一到操作历史记录信息
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns></returns>
        [OperationContract(Name = "SearchInternationalComplaintLastUpdateHistory")]
        [FaultContract(typeof(WcfServiceFault))]
        InternationalComplaintUpdateHistoryInfo FindInternationalComplaintLastUpdateHistory(InternationalComplaintUpdateHistoryCriterion obj);

        /// <summary>
        /// 查询国际投诉操作历史记录信息集合
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns></returns>
        [OperationContract(Name = "SearchInternationalComplaintUpdateHistoryListByID")]
        [FaultContract(typeof(WcfServiceFault))]
        InternationalComplaintUpdateHistoryInfo FindInternationalComplaintUpdateHistoryListById(InternationalComplaintUpdateHistoryCriterion obj);

        /// <summary>
        /// 查询国际标准报价查询
        /// </summary>
        /// <param name="startCity">始发地市</param>
        /// <param name="endCity">目的地市</param>
        /// <param name="startCounty">始发地县</param>
        /// <param name="endCounty">目的地县</param>
        /// <param name="strWeight">寄件重量</param>
        /// <returns></returns>
        [OperationContract(Name = "SearchInternationalStandardRateQuery")]
        [FaultContract(typeof(WcfServiceFault))]
        string InternationalStandardRateQuery(string startCity, string endCity, string startCounty, string endCounty, int strWeight);
        /// <summary>
        /// 查询国际标准报价查询
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns></returns>
        [OperationContract(Name = "SearchInternationalStandardRate")]
        [FaultContract(typeof(WcfServiceFault))]
        IList<InternationalStandardRateInfo> FindInternationalStandardRate(InternationalStandardRateCriterion obj);
        /// <summary>
        /// 投诉咨询复合查询
        /// </summary>
        /// <param name="internationalComplaintCriterion">查询条件</param>
        /// <returns>查询结果</returns>
        [OperationContract(Name = "FindAndOrder")]
        [FaultContract(typeof(WcfServiceFault))]
        IList<InternationalComplaintInfo> FindComplaintConsult(InternationalComplaintCriterion internationalComplaintCriterion);
    }
}
