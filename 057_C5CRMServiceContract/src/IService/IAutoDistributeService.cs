namespace C5.CRM.Service.Contract.IService
{
    using System.Collections.Generic;
    using System.ServiceModel;

    using C5.CRM.Service.Contract.Model;

    using NORRAREL.Framework.Wcf;

    /// <summary>
    /// 功能描述: (自动派单服务契约)
    /// </summary>
    [ServiceContract]
    public interface IAutoDistributeService
    {
        #region FindPage

        /// <summary>
        /// (带联接内容条件查询自动派单分页    )
        /// </summary>
        /// <param name="criterion"> 查询条件</param>
        /// <returns>分页List元素</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPage(string criterion);

        /// <summary>
        /// (带联接内容条件查询自动派单分页    )
        /// </summary>
        /// <param name="criterion"> 查询条件</param>
        /// <returns>分页List元素</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageTurnSingleRecordInfo(string criterion);

        /// <summary>
        /// (带联接内容条件查询自动派单分页    )
        /// </summary>
        /// <param name="criterion"> 查询条件</param>
        /// <returns>分页List元素</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageTurnRecordComplaintProblemInfo(string criterion);
        /// <summary>
        /// 主单转单
        /// </summary>
        /// <param name="selectmany">选中记录</param>
        /// <param name="newAcceptUserCode">受理人工号</param>
        /// <param name="newAcceptUserName">受理人名称</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void TurnRecordInfo(string selectmany, string newAcceptUserCode, string newAcceptUserName);

        /// <summary>
        /// 获取网点派单员工基础数据
        /// </summary>
        /// <param name="obj">条件</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindStaffUserInfo(string obj);

        /// <summary>
        /// 获取员工全局数
        /// </summary>
        /// <param name="obj">条件</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FenDanTest(string obj);

        /// <summary>
        /// 更新员工全局数
        /// </summary>
        /// <param name="obj">条件</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateStaffAverageOrderCount(string obj);

        /// <summary>
        /// 查询子单
        /// </summary>
        /// <param name="strCriterion">条件</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageTurnRecordAssistInfo(string strCriterion);

        #endregion
        /// <summary>
        /// 配合件转单
        /// </summary>
        /// <param name="selectmany"></param>
        /// <param name="newAssistUserCode"></param>
        /// <param name="newAssistUserName"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void TurnRecordAssistInfo(string selectmany, string newAssistUserCode, string newAssistUserName);

        /// <summary>
        /// 查询配合件全局平均值
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageAssistAverage(string criterion);

        #region 配合件类

        #region 配合件队列获取

        /// <summary>
        /// 获取配合件队列信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<AssistWorkConfigInfo> GetAssistWorkList(AssistWorkConfigCriterion criterion);

        #endregion
        #endregion

        /// <summary>
        /// 淘宝自动派单配合件
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void TaoBaoTurnRecordAssistInfo(string selectmany, string newAssistUserCode, string newAssistUserName,string newAssistStationCode);

        /// <summary>
        /// 查询工号配合件平均分和网点平均分
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindAssistAverageList(string criterion);
    }
}
