using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

using C5.CRM.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;
using System.Collections;

namespace C5.CRM.Service.Contract.IService
{
    /// <summary>
    /// 统计类服务接口
    /// </summary>
    [ServiceContract]
    public interface IStatisticsService
    {
        #region 统计查询历史记录
        /// <summary>
        /// 查询历史统计记录
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        CrmStatisticsDetailInfo FindProblemTypeStatistic(CrmStatisticsDetailCriterion criterion); 
        #endregion

        #region 统计查询明细"受理渠道对比统计"报表
        /// <summary>
        /// 查询历史统计记录
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataTable FindAcceptChannelStatistic(CrmStatisticsDetailCriterion criterion); 
        #endregion

        #region 导入数据类型

        /// <summary>
        /// 批量导入城市信息
        /// </summary>
        /// <param name="cityAreas">待保存的城市信息</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<int> ImportCityArea(IList<BCityAreaInfo> cityAreas);

        /// <summary>
        /// 批量导入投诉明细目标数据
        /// </summary>
        /// <param name="complaintsTargets">批量导入投诉明细目标数据</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<int> ImportComplaintsTarget(IList<ComplaintsTargetInfo> complaintsTargets);

        /// <summary>
        /// 获取分页待办件统计
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>网点数据</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<EndQuantityInfo> FindEndQuantityPagePerday(PageCriterion<EndQuantityCriterion> obj);

        /// <summary>
        /// 获取所有的待办件统计
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>网点数据</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<EndQuantityInfo> FindEndQuantityPerday(EndQuantityCriterion obj);

        /// <summary>
        /// 获取分页待办件统计
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>网点数据</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<EndQuantityInfo> FindEndQuantityPagePerMonth(PageCriterion<EndQuantityCriterion> obj);

        /// <summary>
        /// 获取所有的待办件统计
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>网点数据</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<EndQuantityInfo> FindEndQuantityPerMonth(EndQuantityCriterion obj);

        /// <summary>
        /// 查询所有的投诉量统计
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>投诉量统计</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintQuantityInfo> FindComplaintQuantityForAll(ComplaintQuantityCriterion obj);

        /// <summary>
        /// 查询所有的投诉量统计
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>投诉量统计</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintQuantityInfo> FindComplaintQuantityForManageArea(ComplaintQuantityCriterion obj);

        /// <summary>
        /// 查询所有的投诉量统计
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>投诉量统计</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintQuantityInfo> FindComplaintQuantityForTransferCenter(ComplaintQuantityCriterion obj);

        /// <summary>
        /// 查询所有的投诉量统计
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>投诉量统计</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintQuantityInfo> FindComplaintQuantityForBranch(ComplaintQuantityCriterion obj);

        /// <summary>
        /// 查询所有的投诉量统计
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>投诉量统计</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintQuantityInfo> FindComplaintQuantityForProvince(ComplaintQuantityCriterion obj);

        /// <summary>
        /// 查询所有的投诉量统计
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>投诉量统计</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintQuantityInfo> FindComplaintQuantityForCity(ComplaintQuantityCriterion obj);

        /// <summary>
        /// 批量导入通话量
        /// </summary>
        /// <param name="callQuantitys">待保存的通话量</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<int> ImportCallQuantity(IList<CallQuantityInfo> callQuantitys);

        /// <summary>
        /// 获取分页通话量
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>值班管理信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<CallQuantityInfo> FindCallQuantityPage(PageCriterion<CallQuantityCriterion> obj);

        /// <summary>
        /// 获取分页通话量
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>值班管理信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<CallQuantityInfo> FindCallQuantity(CallQuantityCriterion obj);

        /// <summary>
        /// 批量导入处理量
        /// </summary>
        /// <param name="answerQuantitys">处理量的信息</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<int> ImportAnswerQuantity(IList<AnswerQuantityInfo> answerQuantitys);

        /// <summary>
        /// 批量导入处理量
        /// </summary>
        /// <param name="answerQuantitys">处理量的信息</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<AnswerQuantityInfo> BatchInsertAnswerQuantity(IList<AnswerQuantityInfo> answerQuantitys);

        /// <summary>
        /// 批量导入处理量
        /// </summary>
        /// <param name="answerQuantitys">处理量的信息</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<AnswerQuantityInfo> InsertAnswerQuantityBySeatCode(IList<AnswerQuantityInfo> answerQuantitys);

        /// <summary>
        /// 获取分页处理量
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>值班管理信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<AnswerQuantityInfo> FindAnswerQuantityPage(PageCriterion<AnswerQuantityCriterion> obj);

        /// <summary>
        /// 获取分页处理量
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>值班管理信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<AnswerQuantityInfo> FindAnswerQuantity(AnswerQuantityCriterion obj);
            
        /// <summary>
        /// 获取分组分页处理量汇总
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>值班管理信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<AnswerQuantityInfo> FindAnswerQuantityPageByGroup(PageCriterion<AnswerQuantityCriterion> obj);

        /// <summary>
        /// 获取分组处理量汇总
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>值班管理信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<AnswerQuantityInfo> FindAnswerQuantityByGroup(AnswerQuantityCriterion obj);

        /// <summary>
        /// 获取处理量比较的分页
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>值班管理信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<AnswerQuantityCompareInfo> FindAnswerQuantityComparePage(PageCriterion<AnswerQuantityCriterion> obj);

        /// <summary>
        /// 获取处理量比较
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>值班管理信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<AnswerQuantityCompareInfo> FindAnswerQuantityCompare(AnswerQuantityCriterion obj);

        /// <summary>
        /// 查询所有的投诉量统计排名
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>投诉量统计排名</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintRankInfo> FindComplaintRankForAll(ComplaintQuantityCriterion obj);

        /// <summary>
        /// 查询所有的投诉量统计排名
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>投诉量统计排名</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<StationRankInfo> FindComplaintRankForManageArea(ComplaintQuantityCriterion obj);

        /// <summary>
        /// 查询所有的投诉量统计排名
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>投诉量统计排名</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<StationRankInfo> FindComplaintRankForTransferCenter(ComplaintQuantityCriterion obj);

        /// <summary>
        /// 查询所有的投诉量统计排名
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>投诉量统计排名</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<StationRankInfo> FindComplaintRankForBranch(ComplaintQuantityCriterion obj);

        /// <summary>
        /// 查询所有的投诉量统计排名
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>投诉量统计排名</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<StationRankInfo> FindComplaintRankForProvince(ComplaintQuantityCriterion obj);

        /// <summary>
        /// 查询所有的投诉量统计排名
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>投诉量统计排名</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<StationRankInfo> FindComplaintRankForCity(ComplaintQuantityCriterion obj);

        /// <summary>
        /// 批量导入业务统计配置信息
        /// </summary>
        /// <param name="businessConfig">待保存的业务统计配置信息</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<int> ImportBusinessConfig(IList<BusinessConfigInfo> businessConfig);
        /// <summary>
        /// 根据时间范围、组织类型、上下级关系、问题类型和区县进行投诉量统计
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintIncreaseInfo> FindComplaintIncrease(ComplaintIncreaseCriterion obj);

        /// <summary>
        /// 查询投诉量统计排名中的top
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>投诉量统计排名</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintRankTopInfo> FindComplaintRankTop(ComplaintRankTopCriterion obj);

        /// <summary>
        /// 查询投诉量统计排名中的top
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>投诉量统计排名</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintTargetCompareInfo> FindTargetCompare(ComplaintTargetCompareCriterion obj);
        #endregion

        #region QQ接入量相关接口
        /// <summary>
        /// 批量导入QQ接入量
        /// </summary>
        /// <param name="list">待保存的QQ接入量的信息</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<int> ImportQQReceive(IList<QQReceiveInfo> list);

        /// <summary>
        /// 获取分页QQ接入量
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>QQ接入量信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<QQReceiveInfo> FindQQReceivePage(PageCriterion<QQReceiveCriterion> obj);

        /// <summary>
        /// 获取分QQ接入量
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>QQ接入量信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<QQReceiveInfo> FindQQReceive(QQReceiveCriterion obj);
        #endregion

        #region QQ流量相关接口
        /// <summary>
        /// 批量导入QQ流量
        /// </summary>
        /// <param name="list">待保存的QQ流量的信息</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<int> ImportQQTraffic(IList<QQTrafficInfo> list);

        /// <summary>
        /// 获取分页QQ流量
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>QQ流量信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<QQTrafficInfo> FindQQTrafficPage(PageCriterion<QQTrafficCriterion> obj);

        /// <summary>
        /// 获取分QQ流量
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>QQ流量信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<QQTrafficInfo> FindQQTraffic(QQTrafficCriterion obj); 
        #endregion

        #region  网点业务流量，网点业务接入量
        /// <summary>
        /// 批量导入网点业务接入量
        /// </summary>
        /// <param name="list">待保存的网点业务接入量数据</param>
        /// <returns>edreamid--生成id</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IDictionary<int, int> ImportBusinessReception(IList<BusinessReceptionInfo> list);
        /// <summary>
        /// 批量导入网点业务表扬(VOC7.0)
        /// </summary>
        /// <param name="list">待保存的网点业务表扬</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IDictionary<int, int> ImportBusinessComments(IList<BusinessCommentsInfo> list);
        /// <summary>
        ///  根据条件分页获取表扬(VOC7.0)
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<BusinessCommentsInfo> RetrieveBusinessCommentsPage(PageCriterion<BusinessCommentsCriterion> obj);
        /// <summary>
        /// 根据条件批量获取表扬(VOC7.0)
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<BusinessCommentsInfo> RetrieveBusinessComments(BusinessCommentsCriterion obj);
        /// <summary>
        /// 点赞统计(VOC7.0)
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<BusinessCommentsInfo> FindCommentsStatistics(BusinessCommentsCriterion obj);

        /// <summary>
        /// 获取分页网点业务接入量
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>网点业务接入量信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<BusinessReceptionInfo> FindBusinessReceptionPage(PageCriterion<BusinessReceptionCriterion> obj);

        /// <summary>
        /// 获取网点业务接入量集合
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>网点业务接入量集合</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<BusinessReceptionInfo> FindBusinessReception(BusinessReceptionCriterion obj);

        /// <summary>
        /// 批量导入网点业务流量
        /// </summary>
        /// <param name="list">待保存的网点业务流量数据</param>
        /// <returns>edreamid--生成id</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IDictionary<int, int> ImportBusinessTraffic(IList<BusinessTrafficInfo> list);

        /// <summary>
        /// 获取分页网点业务流量
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>网点业务流量信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<BusinessTrafficInfo> FindBusinessTrafficPage(PageCriterion<BusinessTrafficCriterion> obj);

        /// <summary>
        /// 获取网点业务流量集合
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>网点业务流量集合</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<BusinessTrafficInfo> FindBusinessTraffic(BusinessTrafficCriterion obj);

        /// <summary>
        /// 查询接入量统计
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<BusinessReceptionInfo> FindBusinessReceptionStatistics(BusinessReceptionCriterion obj);

        /// <summary>
        /// 根据起止时间查询投诉量统计
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataSet FindComplaintSummaryAllForManage(DateTime startTime, DateTime endTime, string cycleConditions);

        /// <summary>
        /// 根据起止时间查询量统计(电话投诉量，
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="cycleConditions">cycle传输的条件</param>
        /// <returns>值班管理信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataSet FindPostalStatisticsForManage(DateTime startTime, DateTime endTime, string cycleConditions);

        /// <summary>
        /// 根据起止时间查询top统计数据
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataSet FindStatisticsTopForManage(DateTime startTime, DateTime endTime,ComplaintType complaintType, StatisticsType statisticsType,int isContainsHead);

        /// <summary>
        /// 根据起止时间查询top统计数据明细
        /// </summary>
        /// <param name="criterion"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="complaintType"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataSet FindStatisticsTopForManageMingXi(DataSet criterion, DateTime startTime, DateTime endTime, ComplaintType complaintType,int isContainsHead);

        /// <summary>
        /// 分公司问题件统计
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="conplaintType">投诉类型</param>
        /// <param name="isContainsHead">是否包括总部的标记</param>
        /// <param name="statisticsType">统计类型</param>
        /// <param name="bigProblemId">问题类型</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataSet ComplaintCaseStatistics(DateTime startTime, DateTime endTime, int isContainsHead, StatisticsType statisticsType, int conplaintType, int bigProblemId); 

        /// <summary>
        /// 投诉概况统计
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="isContainsHead">是否包括总部</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataSet ComplaintsOfStatistical(DateTime startTime, DateTime endTime,  int isContainsHead); 

        /// <summary>
        /// 查询投诉量按值班
        /// </summary>
        /// <param name="statisticsDetailCriterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataSet ComplaintByDuty(CrmStatisticsDetailCriterion statisticsDetailCriterion, string loginType, string loginStation);

        /// <summary>
        /// 查询投诉量按派件网点
        /// </summary>
        /// <param name="statisticsDetailCriterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataSet ComplaintBySendStation(CrmStatisticsDetailCriterion statisticsDetailCriterion, string loginType, string loginStation);

        /// <summary>
        /// 投诉网点录入率统计
        /// </summary>
        /// <param name="statisticsDetailCriterion"></param>
        /// <param name="loginType"></param>
        /// <param name="loginStation"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataTable ComplaintRateByDutyStation(CrmStatisticsDetailCriterion statisticsDetailCriterion, string loginType, string loginStation);

        /// <summary>
        /// 批量获取接入量统计数据
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<BusinessTrafficInfo> FindTrafficStatistics(BusinessTrafficCriterion obj);

        #region 用户注册量统计

        /// <summary>
        /// 用户注册总量对比统计
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<RegisterUserTotalInfo> FindRegisterTotal(RegisterUserTotalCriterion obj);

        /// <summary>
        /// 用户注册量统计
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<RegisterUserTotalInfo> FindRegisterUserTotal(RegisterUserTotalCriterion obj);

        /// <summary>
        /// e物流用户注册量统计报表
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<RegisterUserTotalInfo> FindRegisterUserDetails(RegisterUserTotalCriterion obj); 

        #endregion

        #region 客服中心首页网点统计信息

        /// <summary>
        /// 获取指定网点编码集合首页统计信息
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<StationMonthStatisticsInfo> FindMainPageStationTotal(StationMonthStatisticsCriterion criterion);
        #endregion

        #region 客服中心首页归属问题件数统计

        /// <summary>
        /// 获取指定网点编码集合首页统计信息
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<TypeCountInfo> FindComplaintCount(TypeCountCriterion obj); 
        #endregion

        /// <summary>
        /// 查询所有的网点
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataSet FindMainPageStation();

        /// <summary>
        /// VOC8.0 指定网点编码集合当日、当月订单量汇总
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<OrderStatisticsInfo> FindOrderStatistics(OrderStatisticsCriterion obj);

        /// <summary>
        /// 获取指定网点编码集合当日、当月订单量汇总
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<OrderStatisticsInfo> OrderStatisticsPage(PageCriterion<OrderStatisticsCriterion> obj);

        /// <summary>
        /// Paged query for station order rates. Like the other paged operations here, it takes a
        /// PageCriterion wrapper and returns PageData rather than a bare list. The paging arguments
        /// therefore travel inside the criterion object. Any fault reaches the client as a
        /// FaultException carrying a WcfServiceFault, because that is the only fault type declared.
        /// The method name is also the WCF action name, so renaming it breaks existing client
        /// proxies until they are regenerated.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<StationOrderRateInfo> StationOrderRatePage(PageCriterion<StationOrderRateCriterion> obj);


        #region 开户量统计
        /// <summary>
        /// 开户量统计
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="list">上下级关系列表</param>
        /// <param name="isContainsHead">是否包括总部</param>
        /// <param name="orgType">组织类型</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataSet StationRegisteStatistics(DateTime startTime, DateTime endTime, int isContainsHead, List<string> list, int? orgType);
        #endregion

        /// <summary>
        /// 分页查询区县的呼入明细
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<CusCallRankInfo> FindCusCallPage(PageCriterion<CusCallRankCriterion> obj);

        /// <summary>
        ///派件网点责任呼入排名
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<CusCallRankInfo> SendStationCusCallRank(CusCallRankCriterion obj);

        /// <summary>
        /// 根据录入时间,返回网点呼入量及未接听量数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<CusCallRankInfo> FindRegionCusCall(CusCallRankCriterion obj);

        /// <summary>
        /// 归属网点及时响应率统计
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<StationTimelyResponseRateInfo> FindResponseRate(StationTimelyResponseRateCriterion param);

        /// <summary>
        /// 归属网点及时回复率统计
        /// </summary>
        /// <param name="param">参数</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<StationTimelyResponseRateInfo> FindReplyRate(StationTimelyResponseRateCriterion param);
        /// <summary>
        /// 归属网点及时办结率统计
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<StationTimelyResponseRateInfo> FindCompletedRate(StationTimelyResponseRateCriterion param);

        /// <summary>
        /// 包天/包月大客户回复时效统计
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string ComplaintReplyByBigCustomer(string criterion);

        /// <summary>
        /// 包天/包月大客户回复时效统计分页导出Excel
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintProblemInfo> ExportComplaintReplyByBigCustomer(ComplaintProblemCriterion criterion);

        /// <summary>
        /// Returns a loosely typed DataTable, so the columns are not described by the contract and
        /// clients bind to them by name. Renaming or reordering a column on the server is not
        /// caught at compile time on either side. A DataTable sent over WCF must have a non-empty
        /// TableName, or serialization fails when the reply is written.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataTable ComplaintConversionRate(ComplaintConversionRateCriterion conversionRateCriterion);

        /// <summary>
        /// The login type, login station and statistics type are passed as separate parameters
        /// beside the criterion rather than inside it. WCF matches operation parameters by name in
        /// the message, so renaming any of them breaks callers even if the types stay the same. The
        /// statistics type is a plain int here, not the StatisticsType enum used by other
        /// operations, so the contract itself does not limit its range.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        CrmStatisticsDetailInfo TimelyResponseRate(CrmStatisticsDetailCriterion statisticsDetailCriterion, string loginType, string loginStation,int statisticsType);

        /// <summary>
        /// The result is a plain string, so its format is not part of the contract. Client and
        /// server must agree on how it is built and parsed, and a change to that format is not
        /// visible to WCF or to the compiler.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindComplaintCallOutDetail(CrmStatisticsDetailCriterion statisticsDetailCriterion);

        /// <summary>
        /// Paged query whose paging criterion and result both travel as strings. This differs from
        /// the PageCriterion and PageData pair used by the other paged operations. Both ends must
        /// encode and decode the same string format. A malformed criterion is detected only by the
        /// implementation, not by WCF deserialization.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageComplaintCallOut(string pageCriterion); 

        /// <summary>
        /// 投诉外呼统计
        /// </summary>
        /// <param name="statisticsDetailCriterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataSet ComplaintCallOutStatistics(CrmStatisticsDetailCriterion statisticsDetailCriterion); 

        /// <summary>
        /// 投诉外呼按分公司统计
        /// </summary>
        /// <param name="statisticsDetailCriterion"></param>
        /// <returns></returns>
         [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataSet ComplaintCallOutByBranch(CrmStatisticsDetailCriterion statisticsDetailCriterion); 

        #endregion
    }
}
