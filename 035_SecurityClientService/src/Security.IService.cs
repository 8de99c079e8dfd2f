/*
 * Declares the WCF service contracts of the security centre: each interface is one service and
 * each member is one remotely callable operation. Nearly every operation takes a single request
 * object and returns a matching response object from StationManager.Security.Model. Extra data is
 * therefore carried by changing those types, not the signatures. Caller and service host must
 * share these exact names and signatures, or the remote calls fail.
 */
using System.ServiceModel;
using StationManager.Security.Model;

namespace Security.IService
{
    // 安全中心服务契约：Security.ClientService 的各个包装类经 ServiceFactory 调用它们

    [ServiceContract]
    public interface IScConfigService
    {
        /// <summary>
        /// In WCF only members marked [OperationContract] are exposed. A method added to these
        /// interfaces without the attribute cannot be called remotely.
        /// </summary>
        [OperationContract]
        ScConfigResp FindScConfig(ScConfigReq info);
    }

    [ServiceContract]
    public interface IScParamService
    {
        /// <summary>
        /// Get, update and insert all use ScParamReq and ScParamResp, so the operation decides
        /// which fields are read, not the type.
        /// </summary>
        [OperationContract]
        ScParamResp GetScParamBySettleCode(ScParamReq req);

        [OperationContract]
        ScParamResp UpdateScParamBySettleCode(ScParamReq req);

        [OperationContract]
        ScParamResp InsertScParam(ScParamReq req);
    }

    [ServiceContract]
    public interface IScParamDetailService
    {
        [OperationContract]
        ScParamDetailResp GetParamDetail(ScParamDetailReq info);

        [OperationContract]
        ScParamDetailResp SaveParamDetail(ScParamDetailReq info);
    }

    [ServiceContract]
    public interface IScStationService
    {
        [OperationContract]
        ScStationResp GetStations(ScStationReq req);
    }

    [ServiceContract]
    public interface IScUserInfoService
    {
        [OperationContract]
        ScUsersQueryResp FindUserByStation(ScUsersQueryReq req);

        /// <summary>
        /// Uses the same request and response types as FindUserByStation, so only the operation
        /// name tells the two apart.
        /// </summary>
        [OperationContract]
        ScUsersQueryResp SetUserCoreCached(ScUsersQueryReq req);
    }

    [ServiceContract]
    public interface IScUserMenuService
    {
        [OperationContract]
        ScUserMenusResp GetUserMenu(ScUserMenusReq req);

        [OperationContract]
        ScUserMenusResp SaveUserMenu(ScUserMenusReq req);
    }

    [ServiceContract]
    public interface IScMachineCodeService
    {
        [OperationContract]
        ScMachineCodeResp GetMachineCodes(ScMachineCodeReq req);

        [OperationContract]
        ScMachineCodeResp SaveMachineCode(ScMachineCodeReq req);

        /// <summary>
        /// Shares its request and response types with SaveMachineCode; the operation name alone
        /// selects single or list handling.
        /// </summary>
        [OperationContract]
        ScMachineCodeResp SaveListMachineCode(ScMachineCodeReq req);
    }

    [ServiceContract]
    public interface ISysParamsService
    {
        [OperationContract]
        SysParamsResp FindAll(SysParamsQueryReq info);

        /// <summary>
        /// One of three parameterless operations, with FindCoreTime and GetTSysDicts.
        /// </summary>
        [OperationContract]
        SysParamsResp FetchAll();

        /// <summary>
        /// Returns a bare string, the only operation here that does not return a response type.
        /// </summary>
        [OperationContract]
        string FindCoreTime();
    }

    [ServiceContract]
    public interface ISysTraceLogService
    {
        [OperationContract]
        SysTraceLogSaveResp Save(SysTraceLogSaveReq info);

        [OperationContract]
        TraceLogResp TraceLogQuery(TraceLogReq info);
    }

    [ServiceContract]
    public interface IScUsersService
    {
        [OperationContract]
        ScUsersQueryResp FindUserByCriterion(ScUsersQueryReq req);

        [OperationContract]
        ScUsersResp SaveUserDataAuthority(ScUsersReq req);

        /// <summary>
        /// These two take the query request type but return ScUsersResp, unlike
        /// FindUserByCriterion, which returns ScUsersQueryResp.
        /// </summary>
        [OperationContract]
        ScUsersResp SetMasterUserCode(ScUsersQueryReq req);

        [OperationContract]
        ScUsersResp SetDepartmentUserCode(ScUsersQueryReq req);
    }

    [ServiceContract]
    public interface IScUserRoleService
    {
        [OperationContract]
        ScUserRolesQueryResp FindUserRoleByCriterion(ScUserRolesQueryReq req);

        /// <summary>
        /// The role, role-menu and user-role services use separate request and response types for
        /// querying and storing, unlike IScParamService.
        /// </summary>
        [OperationContract]
        ScUserRolesSaveResp StoreUserRole(ScUserRolesSaveReq req);
    }

    [ServiceContract]
    public interface IScMenusService
    {
        [OperationContract]
        ScMenusQueryResp FindMenusByCriterion(ScMenusQueryReq req);
    }

    [ServiceContract]
    public interface IScRoleMenuService
    {
        [OperationContract]
        ScRolesAndMenusQueryResp FindRoleMenuByCriterion(ScRolesAndMenusQueryReq req);

        [OperationContract]
        ScRolesAndMenusSaveResp StoreRoleMenu(ScRolesAndMenusSaveReq req);
    }

    [ServiceContract]
    public interface IScRolesService
    {
        [OperationContract]
        ScRolesQueryResp FindRoleByCriterion(ScRolesQueryReq req);

        [OperationContract]
        ScRolesSaveResp StoreRole(ScRolesSaveReq req);

        /// <summary>
        /// Deleting a role has its own request and response pair, distinct from the store types.
        /// </summary>
        [OperationContract]
        ScRolesDeleteResp DropRole(ScRolesDeleteReq req);
    }

    [ServiceContract]
    public interface ITLoginLogService
    {
        /// <summary>
        /// Login-log querying is a single read operation with no write counterpart in this
        /// contract.
        /// </summary>
        [OperationContract]
        LoginLogResp LoginLogQuery(LoginLogReq req);
    }

    [ServiceContract]
    public interface ITSysDictService
    {
        /// <summary>
        /// Takes no request, so every call returns the same unfiltered dictionary data.
        /// </summary>
        [OperationContract]
        TSysDictResp GetTSysDicts();
    }
}
