/*
 * Declares a WCF service contract for basic CRM data: common link settings, common menu settings,
 * a data dictionary version call, system parameters and station configuration. Every operation
 * carries OperationContract and names WcfServiceFault as its fault contract, so a service error
 * can reach clients as that typed fault instead of a generic one. The interface holds no state and
 * sets no order of calls. Callers send a model or criterion object, or a string, and get back a
 * list, a string, an integer or nothing.
 */
using C5.CRM.Service.Contract.Model;
using System.Collections.Generic;
using System.ServiceModel;
using NORRAREL.Framework.Wcf;

namespace C5.CRM.Service.Contract.IService
{
    /// <summary>
    /// ServiceContract lets WCF build endpoints and client proxies from this interface. WCF exposes
    /// only members that also carry OperationContract, and every member here does. WCF does not
    /// allow two operations with the same name, so a new overload needs its own Name in its
    /// OperationContract.
    /// </summary>
    [ServiceContract]
    public interface IBasicDataService
    {
        #region 通用超链接
        /// <summary>
        /// The query takes a CommonLinkConfInfo and returns a list of the same type, so one type
        /// serves as both the query input and the result row.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<CommonLinkConfInfo> FindCommonLinkConf(CommonLinkConfInfo info);

        /// <summary>
        /// Nothing is returned, so a caller learns of failure only through a WcfServiceFault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void DeleteCommonLinkConf(CommonLinkConfInfo info);

        /// <summary>
        /// Add returns a string where Delete returns nothing, and the contract leaves the meaning
        /// of that string open.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string AddCommonLinkConf(CommonLinkConfInfo info);

        /// <summary>
        /// Update also returns a string, not a row count. This differs from UpdateSystemParams and
        /// UpdateStationSystemParams, which return an int.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string UpdateCommonLinkConf(CommonLinkConfInfo info);

        #endregion

        #region 通用环节
        /// <summary>
        /// Menu settings have the same four operations as link settings, declared in a different
        /// order, with the same return types.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void DeleteCommonMenuConf(CommonMenuConfInfo info);

        /// <summary>
        /// Returns a string like UpdateCommonLinkConf.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string UpdateCommonMenuConf(CommonMenuConfInfo info);

        /// <summary>
        /// Like FindCommonLinkConf, the input and the list elements share one type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<CommonMenuConfInfo> FindCommonMenuConf(CommonMenuConfInfo info);

        /// <summary>
        /// Returns a string like AddCommonLinkConf.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string AddCommonMenuConf(CommonMenuConfInfo info);
        #endregion

        /// <summary>
        /// 获取数据词典数据
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        List<C5MdmVersionInfo> GetCrmVersionInfo(List<C5MdmVersionInfo> list);

        #region 系统参数配置表

        /// <summary>
        /// 新增系统参数准则
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void InsertSystemParams(SystemParamsCriterion obj);

        /// <summary>
        /// 删除系统参数
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void DeleteSystemParams(string obj);

        /// <summary>
        /// 修改系统参数
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int UpdateSystemParams(SystemParamsCriterion obj);

        /// <summary>
        /// 更新参数值
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int UpdateValueParams(SystemParamsCriterion obj);

        /// <summary>
        /// 查询相关参数是否已经存在
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int SelectSystemParamsId(SystemParamsCriterion obj);

        /// <summary>
        /// 查询系统参数
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<SystemParamsInfo> SelectSystemParams(SystemParamsCriterion obj);
        #endregion

        #region 查询 站点基本配置
        /// <summary>
        /// 查询 站点基本配置
        /// </summary>
        /// <param name="parameter"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindStationSystemConfig(string parameter);
        #endregion

        #region 查询 站点基础数据配置准则
        /// <summary>
        /// 查询 站点基础数据配置准则
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int FindStationSystemParams(StationBaseConfigCriterion obj);
        #endregion

        #region 新增 站点基础数据配置准则
        /// <summary>
        /// 新增 站点基础数据配置准则
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void InsertStationSystemParams(StationBaseConfigInfo obj);
        #endregion

        #region 修改 站点基础数据配置准则
        /// <summary>
        /// 修改 站点基础数据配置准则
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int UpdateStationSystemParams(StationBaseConfigInfo obj);
        #endregion


        #region 删除 站点基础数据配置准则
        /// <summary>
        /// 删除 站点基础数据配置准则
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void DeleteStationSystemParams(StationBaseConfigCriterion obj);

        #endregion

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string Find(StationBaseConfigCriterion obj);

        /// <summary>
        /// Takes an exception-config criterion and returns a single string, like
        /// FindStationSystemConfig and Find, rather than a typed list like SelectSystemParams.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindStationExceptionConfigInfo(StationExceptionConfigCriterion obj);


    }
}
