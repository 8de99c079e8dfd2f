using System.ServiceModel;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Data.Orm;
using NORRAREL.Framework.Wcf;

namespace C5.CRM.Service.Contract.IService
{
    /// <summary>
    /// 责任处罚
    /// </summary>
    [ServiceContract]
    public interface IPenaltyService
    {
        /// <summary>
        /// 分页查询责任处罚
        /// </summary>
        /// <param name="criterion">分页查询条件</param>
        /// <returns>分页数据</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintDutyInfo> FindDutyPage(PageCriterion<ComplaintDutyCriterion> criterion);

        /// <summary>
        /// 分页查询责任处罚（处罚界面）
        /// </summary>
        /// <param name="criterion">分页查询条件</param>
        /// <returns>分页数据</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintDutyInfo> FindDutyPageOne(PageCriterion<ComplaintDutyCriterion> criterion);

        /// <summary>
        /// 分页查询责任处罚（申诉界面处理申诉）
        /// </summary>
        /// <param name="criterion">分页查询条件</param>
        /// <returns>分页数据</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintDutyInfo> FindDutyPageTwo(PageCriterion<ComplaintDutyCriterion> criterion);

        /// <summary>
        /// 查询责任处罚
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns>查询结果集</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<ComplaintDutyInfo> FindDuty(ComplaintDutyCriterion obj);

        /// <summary>
        /// 删除责任处罚
        /// </summary>
        /// <param name="obj">删除定容缓存条件</param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void DeleteDuty(ComplaintDutyInfo obj);

        /// <summary>
        /// 批量删除责任处罚
        /// </summary>
        /// <param name="obj">删除责任处罚定义集合</param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void BatchDeleteDuty(System.Collections.Generic.IList<ComplaintDutyInfo> obj);

        /// <summary>
        /// 更新责任处罚金额
        /// </summary>
        /// <param name="obj">责任处罚对象</param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void UpdateDutyMoney(ComplaintDutyInfo obj);


        /// <summary>
        /// 批量更新责任处罚金额
        /// </summary>
        /// <param name="obj">更新责任处罚对象集合</param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void BatchUpdateDutyMoney(System.Collections.Generic.IList<ComplaintDutyInfo> obj);

        /// <summary>
        /// 批量更新我提交的清单的责任处罚
        /// </summary>
        /// <param name="obj">更新责任处罚对象集合</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        int BatchUpdateDutyMoneyList(ComplaintDutyCriterion obj);

        /// <summary>
        /// 分页查询责任处罚
        /// </summary>
        /// <param name="criterion">分页查询条件</param>
        /// <returns>分页数据</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintDutyAppealInfo> FindAppealPage(PageCriterion<ComplaintDutyAppealCriterion> criterion);

        /// <summary>
        /// 获得责任处罚申诉科记录集
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns>数据集</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<ComplaintDutyAppealInfo> FindAppeal(ComplaintDutyAppealCriterion obj);

        /// <summary>
        /// 处理申诉
        /// </summary>
        ///  <param name="obj">责任处罚对象</param>
        ///  <param name="processContent">意见</param> 
        /// <returns>返回类型</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        string ProcessDutyBatchAppeal(ComplaintDutyInfo obj, string processContent);

        /// <summary>
        /// 申诉
        /// </summary>
        ///  <param name="obj">查询条件</param>
        /// <returns>返回类型</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<ComplaintDutyAppealInfo> FindAppealByRemarkOrDutyId(ComplaintDutyAppealCriterion obj);

        /// <summary>
        /// 分页查询责任处罚
        /// </summary>
        /// <param name="criterion">分页查询条件</param>
        /// <returns>分页数据</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemDutyInfo> FindProblemDutyPage(PageCriterion<ComplaintProblemDutyCriterion> criterion);

        /// <summary>
        /// 金额统计中的导出查询（用到FindPageProblemDutyInfo方法）
        /// </summary>
        /// <param name="obj">分页查询条件</param>
        /// <returns>分页数据</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemDutyInfo> FindPageExport(PageCriterion<ComplaintProblemDutyCriterion> obj);

        /// <summary>
        /// 分页查询责任处罚
        /// </summary>
        /// <param name="obj">分页查询条件</param>
        /// <returns>分页数据</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemDutyInfo> FindStationProblemDutyPage(PageCriterion<ComplaintProblemDutyCriterion> obj);

        /// <summary>
        /// 查询责任处罚
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns>查询结果集</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<ComplaintProblemDutyInfo> FindStation(ComplaintProblemDutyCriterion obj);

        /// <summary>
        /// 导出按部门统计
        /// </summary>
        /// <param name="criterion">个人清单信息条件</param>
        /// <returns>个人清单表</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<ComplaintProblemDutyInfo> ExprotComplaintDuties(ComplaintProblemDutyCriterion criterion);

        /// <summary>
        /// 修改定容时间不一致但里程在区间类件原工单未处罚运单
        /// </summary>
        /// <param name="obj">问题件原工单</param>
        /// <returns>原工单信息</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<ChargeBillInfo> FindUpgradeComplaintBillByBillNo(ChargeBillCriterion obj);

        /// <summary>
        /// 件量统计—报表
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns>分页处理</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemDutyInfo> FindProblemDutyReportPage(PageCriterion<ComplaintProblemDutyCriterion> criterion);

        /// <summary>
        /// 件量统计—报表
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns>处理数据</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<ComplaintProblemDutyInfo> FindProblemDutyReport(ComplaintProblemDutyCriterion criterion);

        /// <summary>
        /// 责任处罚
        /// </summary>
        /// <param name="duty">责任处罚对象</param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void PunishDuty(ComplaintDutyInfo duty);

        /// <summary>
        /// 处罚人员回复
        /// </summary>
        /// <param name="dutyAppeal">责任处罚申诉对象</param>
        /// <param name="duty">责任处罚对象</param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void ReplyPenalty(ComplaintDutyAppealInfo dutyAppeal, ComplaintDutyInfo duty);

        /// <summary>
        /// 处理申诉
        /// </summary>
        ///<param name="dutyAppeal">责任处罚申诉对象</param>
        ///<param name="duty">责任处罚对象</param>
        /// <returns>返回类型</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        string ProcessDutyAppeal(ComplaintDutyAppealInfo dutyAppeal, ComplaintDutyInfo duty);

        /// <summary>
        /// 无处罚
        /// </summary>
        /// <param name="duty">责任处罚对象</param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void PunishNoneDuty(ComplaintDutyInfo duty);

        /// <summary>
        /// 金额统计处罚运单明细导出
        /// </summary>
        /// <param name="obj">条件</param>
        /// <returns>处罚运单结果集</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<OrderReportInfo> FindDetails(ComplaintDutyCriterion obj);

        /// <summary>
        /// 分页查询计费记录
        /// </summary>
        /// <returns>分页数据</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        PageData<ChargeBillInfo> FindChargeBillPage(PageCriterion<ChargeBillCriterion> criterion);

        /// <summary>
        /// 查询计费
        /// </summary>
        /// <returns>查询计费账单</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<ChargeBillInfo> FindChargeBill(ChargeBillCriterion obj);

        /// <summary>
        /// 按运单号查询计费
        /// </summary>
        /// <returns>查询计费账单</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<ChargeBillInfo> FindChargeBillByBillNo(ChargeBillCriterion obj);

        /// <summary>
        ///   按运单号查询达到掐头去尾区间的客户件
        /// </summary>
        /// <returns>查询计费账单</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<ChargeBillInfo> FindComplaintBillByBillNo(ChargeBillCriterion obj);

        /// <summary>
        /// 按运单号查询所有未返的淘宝件
        /// </summary>
        /// <returns>查询计费账单</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<ChargeBillInfo> FindTaoBaoComplaintBillByBillNo(ChargeBillCriterion obj);

        /// <summary>
        /// 所有订单提交处罚
        /// </summary>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        string ChargeBillInfoSubmit(System.Collections.Generic.IList<ChargeBillInfo> list);

        /// <summary>
        /// 迟配中定时任务调用
        /// 修改迟配责任处罚信息
        /// </summary>
        /// <param name="obj">责任处罚对象</param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void UpdateChargeBill(ChargeBillInfo obj);

        /// <summary>
        /// 得到已处罚的总记录数
        /// </summary>
        /// <returns>分页数据</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        string FindSumPay(ChargeBillCriterion obj);

        /// <summary>
        /// 件量统计分页（全类型）
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns>分页处理</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemDutyInfo> FindGeneralProblemDutyPage(PageCriterion<ComplaintProblemDutyCriterion> criterion);

        /// <summary>
        /// 导出全类型
        /// </summary>
        /// <param name="criterion">个人清单信息条件</param>
        /// <returns>个人清单表</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<ComplaintProblemDutyInfo> ExprotGeneralComplaintDuties(ComplaintProblemDutyCriterion criterion);

        /// <summary>
        /// 运单计费
        /// </summary>
        /// <param name="chargeBillCriterion">计费条件</param>
        /// <param name="remark"></param>
        /// <returns>计费成功或失败信息</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        string FindChargeBillAndSubmit(ChargeBillCriterion chargeBillCriterion, string remark);

        /// <summary>
        /// 修改淘宝1.0返处罚金额
        /// </summary>
        /// <param name="list">处罚集合</param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void UpdateTaobaoDutyMoney(System.Collections.Generic.IList<ComplaintDutyInfo> list);

        /// <summary>
        /// 淘宝导出查询
        /// </summary>
        /// <param name="criterion">查询条件(时间，关键字)</param>
        /// <returns>导出查询结果</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<ComplaintProblemDutyInfo> ExprotTabaoComplaintDuties(ComplaintProblemDutyCriterion criterion);

        /// <summary>
        /// 阿里金额统计批量未返处罚
        /// </summary>
        /// <param name="obj">查询条件</param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void UpdateTaobaoDutyByBillTime(ComplaintDutyCriterion obj);

        /// <summary>
        /// 根据运单号，查询淘宝一查件
        /// </summary>
        /// <param name="obj">运单号条件</param>
        /// <returns>计费运单集合</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<ChargeBillInfo> FindTaoBaoFirstComplaintBillByBillNo(ChargeBillCriterion obj);

        /// <summary>
        /// 淘宝处罚一查责任
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="selectedList">处罚集合</param>
        /// <returns>返回处理消息</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        string UpdateTaoBaoFirstComplaintPenalty(ComplaintProblemDutyCriterion obj, System.Collections.Generic.IList<ComplaintProblemDutyInfo> selectedList);

        /// <summary>
        /// 根据草稿表内申诉单的申诉编号和操作类型构造图片链接并返回
        /// </summary>
        /// <param name="criterion">主键Id查询条件</param>
        /// <returns>返回链接</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        string GetImageListByDutyAppealId(ComplaintDutyAppealCriterion criterion);

        /// <summary>
        /// 为责任处罚对应的申诉增加图片
        /// </summary>
        /// <param name="complaintApplyFileInfo">文件对象</param>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        void AddDutyAppealImage(ComplaintApplyFileInfo complaintApplyFileInfo);

        /// <summary>
        /// 按运单号查询信封包计费
        /// </summary>
        /// <returns>查询计费账单</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<ChargeBillInfo> FindFirstValidPenaltyByBillNo(ChargeBillCriterion obj);

        /// <summary>
        /// 按运单号查询信封包计费(二次处罚)
        /// </summary>
        /// <returns>查询计费账单</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        System.Collections.Generic.IList<ChargeBillInfo> FindSecondPenaltyByBillNo(ChargeBillCriterion obj);

        /// <summary>
        /// 根据条件责任运单明细查询责任处罚实体（修改其掐头去尾理由）
        /// </summary>
        /// <param name="dutyId">责任责任处罚Id</param>
        /// <returns>责任运单明细实体</returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        ComplaintProblemDutyInfo FindProblemDutyPageByDutyId(string dutyId);
    }
}
