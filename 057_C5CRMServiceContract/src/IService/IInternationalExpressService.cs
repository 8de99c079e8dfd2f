namespace C5.CRM.Service.Contract.IService
{
    using System.Collections.Generic;
    using System.ServiceModel;

    using C5.CRM.Service.Contract.Criterion;
    using C5.CRM.Service.Contract.Model;

    using NORRAREL.Framework.Data.Model;
    using NORRAREL.Framework.Wcf;

    /// <summary>
    /// 快件信息管理服务接口
    /// </summary>
    [ServiceContract]
    public interface IInternationalExpressService
    {
        /// <summary>
        /// 插入服务【邮件模板管理】
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void IexpTemplateManagementInsert(IexpTemplateManagementInfo obj);

        /// <summary>
        /// 分页查询【邮件模板管理】
        /// </summary>
        /// <param name="obj">查询条件</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<IexpTemplateManagementInfo> FindIexpTemplateManagementPage(PageCriterion<IexpTemplateManagementCriterion> obj);

        /// <summary>
        /// 列表查询【邮件模板管理】
        /// </summary>
        /// <param name="obj">查询条件</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<IexpTemplateManagementInfo> FindIexpTemplateManagementList(IexpTemplateManagementCriterion obj);


        /// <summary>
        /// 插入服务【公司管理】
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void IexpCompanyManagementInsert(IexpCompanyManagementInfo obj);

        /// <summary>
        /// 分页查询【公司管理】
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<IexpCompanyManagementInfo> FindIexpCompanyManagementPage(PageCriterion<IexpCompanyManagementCriterion> obj);

        /// <summary>
        /// 更新服务【公司管理】
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void IexpCompanyManagementUpdate(IexpCompanyManagementInfo obj);

        /// <summary>
        /// 更新服务【快件管理--模板管理】
        /// </summary>
        /// <param name="iexpTemplateManagementInfo"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void IexpTemplateManagementUpdate(IexpTemplateManagementInfo iexpTemplateManagementInfo);

        /// <summary>
        /// 插入服务【快件管理--航班管理】
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void IexpFlightInsert(IexpFlightManagementInfo obj);

        /// <summary>
        /// 分页查询【快件管理--航班管理】
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<IexpFlightManagementInfo> IexpFlightPage(PageCriterion<IexpFlightManagementCriterion> obj);

        /// <summary>
        /// 插入服务【城市管理】
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void IexpCityManagementInsert(IexpCityManagementInfo obj);

        /// <summary>
        /// 分页查询【城市管理】
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<IexpCityManagementInfo> FindIexpCityManagementPage(PageCriterion<IexpCityManagementCriterion> obj);

        /// <summary>
        /// 更新服务【城市管理】
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void IexpCityManagementUpdate(IexpCityManagementInfo obj);

        /// <summary>
        /// 根据模板id查询模板
        /// </summary>
        /// <param name="id"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IexpTemplateManagementInfo TemplateGetById(string id);

        /// <summary>
        /// 分页查询【快件管理-快件信息查询】
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<IexpExportInformationInfo> FindIexpExportInformationPage(PageCriterion<IexpExportInformationCriterion> obj);

        /// <summary>
        /// 更新服务【快件管理-快件信息查询】
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void IexpExportInformationUpdate(IexpExportInformationInfo obj);

        /// <summary>
        /// 根据公司id查询公司
        /// </summary>
        /// <param name="id"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IexpCompanyManagementInfo CompanyGetById(string id);

        /// <summary>
        /// 根据城市id查询城市
        /// </summary>
        /// <param name="id"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IexpCityManagementInfo CityGetById(string id);

        /// <summary>
        /// 根据航班id查询航班
        /// </summary>
        /// <param name="id"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IexpFlightManagementInfo FlightGetById(string id);

        /// <summary>
        /// 更新服务【航班管理】
        /// </summary>
        /// <param name="flightInfo"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void IexpFlightManagementUpdate(IexpFlightManagementInfo flightInfo);

        /// <summary>
        /// 根据出口id查询快件信息
        /// </summary>
        /// <param name="id"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IexpExportInformationInfo ExportGetById(string id);

        /// <summary>
        /// 插入快件服务
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void IexpExportInformationInsert(IexpExportInformationInfo obj);

        /// <summary>
        /// 获取产品是否有邮件模板
        /// </summary>
        /// <returns>返回：模板存在返回1，否则返回0</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int FindIexpTemplateCount();
    }
}
