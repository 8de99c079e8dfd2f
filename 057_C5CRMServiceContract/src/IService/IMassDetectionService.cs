using System.Collections.Generic;
using System.ServiceModel;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Data.Orm;
using NORRAREL.Framework.Wcf;

namespace C5.CRM.Service.Contract.IService
{
    /// <summary>
    /// 质检服务接口
    /// </summary>
    [ServiceContract]
    public interface IMassDetectionService
    {
        /// <summary>
        /// 查询质检任务(返回质检子类型集合)（回评使用）
        /// </summary>
        /// <param name="qualityCriterion"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        IList<QualityInfo> FindQuality(QualityCriterion qualityCriterion);

        /// <summary>
        /// 查询质检任务明细(返回质检错误集合)（回评使用）
        /// </summary>
        /// <param name="qualityDetailCriterion"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        IList<QualityDetailInfo> FindQualityDetail(QualityDetailCriterion qualityDetailCriterion);

        /// <summary>
        /// 增加质检任务
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void InsertQuality(QualityInfo obj);

        /// <summary>
        /// 增加质检任务明细
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void InsertQualityDetail(QualityDetailInfo obj);

        /// <summary>
        /// 增加质检任务和质检任务明细
        /// </summary>
        /// <param name="selectmany"></param>
        /// <param name="complaintProblemInfo"></param>
        /// <param name="qualityUserCode"></param>
        /// <param name="qualityUserName"></param>
        /// <param name="comments"></param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void InsertQualityAndQualityDetailInfo(IList<QualityDetailInfo> selectmany, ComplaintProblemInfo complaintProblemInfo, string qualityUserCode, string qualityUserName, string comments);

        /// <summary>
        /// 查询质检验收（回评使用）
        /// </summary>
        /// <param name="pageCriterion">查询条件PageCriterion</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        PageData<QualityAcceptQuery> FindPageComplaintProblem(PageCriterion<QualityAcceptQueryCriterion> pageCriterion);


        /// <summary>
        /// 根据条件查询质检验收（回评使用）
        /// </summary>
        /// <param name="qualityAcceptQueryCriterion">分页查询</param>
        /// <returns>返回数据集</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        IList<QualityAcceptQuery> FindQualityAcceptQuery(QualityAcceptQueryCriterion qualityAcceptQueryCriterion);

        /// <summary>
        /// 分页质检任务查询
        /// </summary>
        /// <param name="pageCriterion">查询条件PageCriterion</param>
        /// <returns>返回分页数据</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        PageData<QualityQuery> FindPageQualityQueryInfo(PageCriterion<QualityQueryCriterion> pageCriterion);

        /// <summary>
        /// 根据条件查询质检客服绩效
        /// </summary>
        /// <param name="pageCriterion">查询条件</param>
        /// <returns>查询结果集</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        IList<QualityScore> FindQualityScoreInfo(QualityScoreCriterion pageCriterion);

        /// <summary>
        /// 根据条件查询质检客服绩效分组
        /// </summary>
        /// <param name="pageCriterion">查询条件</param>
        /// <returns>查询结果集</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        IList<QualityScore> FindQualityScoreInfoByGroup(QualityScoreCriterion pageCriterion);


        /// <summary>
        /// 根据条件查询质检客服绩效winform取数据
        /// </summary>
        /// <param name="qualityQueryWin">查询条件</param>
        /// <returns>查询结果集</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        IList<QualityQueryWin> FindQualityQueryWin(QualityQueryWin qualityQueryWin);

        /// <summary>
        /// 修改任务错误明细
        /// </summary>
        /// <param name="qualityDetailInfos"></param>
        /// <param name="qulaityQuery"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        bool UpdateQualityDetailInfo(IList<QualityDetailInfo> qualityDetailInfos, QualityComplaint qulaityQuery);

        /// <summary>
        /// 增加质检任务并增加质检明细
        /// </summary>
        /// <param name="qualityInfo"></param>
        /// <param name="qualitySmallTypeInfos"></param>
        /// <param name="qualityState"></param>
        /// <param name="qualityAcceptQueryCriterion"></param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void InsertQualityAndDetails(QualityInfo qualityInfo, List<QualitySmallTypeInfo> qualitySmallTypeInfos, int? qualityState, QualityAcceptQueryCriterion qualityAcceptQueryCriterion);

        /// <summary>
        /// 更新质检任务并增加质检明细
        /// </summary>
        /// <param name="qualityInfoDelete"></param>
        /// <param name="qualityInfoInsert"></param>
        /// <param name="selectmany"></param>
        /// <param name="qualityState"></param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void UpdateQualityAndDetails(QualityInfo qualityInfoDelete, QualityInfo qualityInfoInsert, IList<QualitySmallTypeInfo> selectmany, int? qualityState);

        /// <summary>
        /// 分页查询质检错误
        /// </summary>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        IList<QualityErrorInfo> FindQualityError(QualityQueryCriterion pageCriterion);

        /// <summary>
        /// 查询质检错误（不过滤二次质检客服）
        /// </summary>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        IList<QualityErrorInfo> FindAllQualityError(QualityQueryCriterion pageCriterion);

        /// <summary>
        /// 修改质检子类型为无效
        /// </summary>
        /// <param name="update">需要修改的数据</param>
        /// <param name="newInfo"></param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void UpdateMidType(QualityMidTypeInfo update, QualityMidTypeInfo newInfo);

        /// <summary>
        /// 根据查询条件查询质检任务明细
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        IList<QualityQueryDetailsInfo> ExportDetailsInfos(QualityQueryCriterion obj);
    }
}
