/*
 * Forwards client-side calls for configuration, parameters, stations, users, roles, menus, machine
 * codes, logs and dictionaries to the matching service contracts in Security.IService. Every
 * method follows one pattern: it asks ServiceFactory.CreateChannelFactory for a proxy of one
 * interface, passing the string from ServiceConfig.EndpointSettings.GetString(0) and either
 * AuthManager.AuthTicket or null. It then invokes the operation with the same name and returns
 * that result unchanged. The classes have no fields and keep no state between calls, so their
 * methods can be called in any order. Nothing here checks the request or catches exceptions, so
 * null input and any factory or channel failure reach the caller exactly as raised.
 */
using System.Text;
using StationManager.Security.Model;
using Security.IService;
using NORRAREL.SecurityCenter.Core;
using System.Reflection;
using System.Runtime.CompilerServices;
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyTitle("Security.ClientService")]
namespace Security.ClientService {
  /// <summary>
  /// Wraps IScConfigService and passes null rather than AuthManager.AuthTicket as the second
  /// factory argument.
  /// </summary>
  public class ScConfygClientService {
    /// <summary>
    /// NoInlining stops the JIT from inlining the method, so each wrapper keeps its own stack
    /// frame; every method in these classes carries the same attribute.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScConfigResp FindScConfig(ScConfigReq info) {
      // The endpoint string is read again on each call, so a change to
      // ServiceConfig.EndpointSettings affects the next call made through any of these classes.
      return ServiceFactory.CreateChannelFactory<IScConfigService>(ServiceConfig.EndpointSettings.GetString(0), null).FindScConfig(info);
    }
  }
  /// <summary>
  /// All three operations pass a null ticket and return ScParamResp, so a read, an update and an
  /// insert share one response shape.
  /// </summary>
  public class ScParamClientService {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScParamResp GetScParamBySettleCode(ScParamReq req) {
      return ServiceFactory.CreateChannelFactory<IScParamService>(ServiceConfig.EndpointSettings.GetString(0), null).GetScParamBySettleCode(req);
    }
    /// <summary>
    /// The update is selected by the operation name alone; the request type is the same ScParamReq
    /// used for the lookup.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScParamResp UpdateScParamBySettleCode(ScParamReq req) {
      return ServiceFactory.CreateChannelFactory<IScParamService>(ServiceConfig.EndpointSettings.GetString(0), null).UpdateScParamBySettleCode(req);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScParamResp InsertScParam(ScParamReq req) {
      return ServiceFactory.CreateChannelFactory<IScParamService>(ServiceConfig.EndpointSettings.GetString(0), null).InsertScParam(req);
    }
  }
  /// <summary>
  /// Reading and saving parameter details both go through IScParamDetailService with a null ticket.
  /// </summary>
  public class ScParamDetailClientService {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScParamDetailResp GetParamDetail(ScParamDetailReq info) {
      return ServiceFactory.CreateChannelFactory<IScParamDetailService>(ServiceConfig.EndpointSettings.GetString(0), null).GetParamDetail(info);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScParamDetailResp SaveParamDetail(ScParamDetailReq info) {
      return ServiceFactory.CreateChannelFactory<IScParamDetailService>(ServiceConfig.EndpointSettings.GetString(0), null).SaveParamDetail(info);
    }
  }
  /// <summary>
  /// The single station query passes a null ticket.
  /// </summary>
  public class ScStationClientService {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScStationResp GetStations(ScStationReq req) {
      return ServiceFactory.CreateChannelFactory<IScStationService>(ServiceConfig.EndpointSettings.GetString(0), null).GetStations(req);
    }
  }
  /// <summary>
  /// Both operations take ScUsersQueryReq and return ScUsersQueryResp, including SetUserCoreCached,
  /// which is named as a write.
  /// </summary>
  public class ScUserInfoClientService {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScUsersQueryResp FindUserByStation(ScUsersQueryReq req) {
      return ServiceFactory.CreateChannelFactory<IScUserInfoService>(ServiceConfig.EndpointSettings.GetString(0), null).FindUserByStation(req);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScUsersQueryResp SetUserCoreCached(ScUsersQueryReq req) {
      return ServiceFactory.CreateChannelFactory<IScUserInfoService>(ServiceConfig.EndpointSettings.GetString(0), null).SetUserCoreCached(req);
    }
  }
  /// <summary>
  /// Reading and saving user menus both pass a null ticket.
  /// </summary>
  public class ScUserMenuClientService {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScUserMenusResp GetUserMenu(ScUserMenusReq req) {
      return ServiceFactory.CreateChannelFactory<IScUserMenuService>(ServiceConfig.EndpointSettings.GetString(0), null).GetUserMenu(req);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScUserMenusResp SaveUserMenu(ScUserMenusReq req) {
      return ServiceFactory.CreateChannelFactory<IScUserMenuService>(ServiceConfig.EndpointSettings.GetString(0), null).SaveUserMenu(req);
    }
  }
  /// <summary>
  /// All three operations take the same ScMachineCodeReq, so the choice between saving one entry
  /// and saving a list depends only on which method is called.
  /// </summary>
  public class SysMachineCodeClientService {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScMachineCodeResp GetMachineCodes(ScMachineCodeReq req) {
      return ServiceFactory.CreateChannelFactory<IScMachineCodeService>(ServiceConfig.EndpointSettings.GetString(0), null).GetMachineCodes(req);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScMachineCodeResp SaveMachineCode(ScMachineCodeReq req) {
      return ServiceFactory.CreateChannelFactory<IScMachineCodeService>(ServiceConfig.EndpointSettings.GetString(0), null).SaveMachineCode(req);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScMachineCodeResp SaveListMachineCode(ScMachineCodeReq req) {
      return ServiceFactory.CreateChannelFactory<IScMachineCodeService>(ServiceConfig.EndpointSettings.GetString(0), null).SaveListMachineCode(req);
    }
  }
  /// <summary>
  /// Every method in this class passes AuthManager.AuthTicket, which is read at call time, so it
  /// carries whatever ticket is current when the call is made.
  /// </summary>
  public class SysParamsClientService {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SysParamsResp FindAll(SysParamsQueryReq info) {
      return ServiceFactory.CreateChannelFactory<ISysParamsService>(ServiceConfig.EndpointSettings.GetString(0), AuthManager.AuthTicket).FindAll(info);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SysParamsResp FetchAll() {
      return ServiceFactory.CreateChannelFactory<ISysParamsService>(ServiceConfig.EndpointSettings.GetString(0), AuthManager.AuthTicket).FetchAll();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string FindCoreTime() {
      return ServiceFactory.CreateChannelFactory<ISysParamsService>(ServiceConfig.EndpointSettings.GetString(0), AuthManager.AuthTicket).FindCoreTime();
    }
  }
  /// <summary>
  /// The two methods differ in their second argument: Save passes AuthManager.AuthTicket while
  /// TraceLogQuery passes null, so editing one call does not change the other.
  /// </summary>
  public class SysTraceLogClientService {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SysTraceLogSaveResp Save(SysTraceLogSaveReq info) {
      return ServiceFactory.CreateChannelFactory<ISysTraceLogService>(ServiceConfig.EndpointSettings.GetString(0), AuthManager.AuthTicket).Save(info);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public TraceLogResp TraceLogQuery(TraceLogReq info) {
      return ServiceFactory.CreateChannelFactory<ISysTraceLogService>(ServiceConfig.EndpointSettings.GetString(0), null).TraceLogQuery(info);
    }
  }
  /// <summary>
  /// All four operations pass a null ticket; SetMasterUserCode and SetDepartmentUserCode take a
  /// query request but return ScUsersResp.
  /// </summary>
  public class ScUsersClientService {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScUsersQueryResp FindUserByCriterion(ScUsersQueryReq req) {
      return ServiceFactory.CreateChannelFactory<IScUsersService>(ServiceConfig.EndpointSettings.GetString(0), null).FindUserByCriterion(req);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScUsersResp SaveUserDataAuthority(ScUsersReq req) {
      return ServiceFactory.CreateChannelFactory<IScUsersService>(ServiceConfig.EndpointSettings.GetString(0), null).SaveUserDataAuthority(req);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScUsersResp SetMasterUserCode(ScUsersQueryReq req) {
      return ServiceFactory.CreateChannelFactory<IScUsersService>(ServiceConfig.EndpointSettings.GetString(0), null).SetMasterUserCode(req);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScUsersResp SetDepartmentUserCode(ScUsersQueryReq req) {
      return ServiceFactory.CreateChannelFactory<IScUsersService>(ServiceConfig.EndpointSettings.GetString(0), null).SetDepartmentUserCode(req);
    }
  }
  /// <summary>
  /// Both the role lookup and the role store pass AuthManager.AuthTicket.
  /// </summary>
  public class ScUserRoleClientService {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScUserRolesQueryResp FindUserRoleByCriterion(ScUserRolesQueryReq req) {
      return ServiceFactory.CreateChannelFactory<IScUserRoleService>(ServiceConfig.EndpointSettings.GetString(0), AuthManager.AuthTicket).FindUserRoleByCriterion(req);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScUserRolesSaveResp StoreUserRole(ScUserRolesSaveReq req) {
      return ServiceFactory.CreateChannelFactory<IScUserRoleService>(ServiceConfig.EndpointSettings.GetString(0), AuthManager.AuthTicket).StoreUserRole(req);
    }
  }
  /// <summary>
  /// The menu query passes a null ticket, unlike the role and role-menu classes around it.
  /// </summary>
  public class ScMenusClientService {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScMenusQueryResp FindMenusByCriterion(ScMenusQueryReq req) {
      return ServiceFactory.CreateChannelFactory<IScMenusService>(ServiceConfig.EndpointSettings.GetString(0), null).FindMenusByCriterion(req);
    }
  }
  /// <summary>
  /// Both role-menu operations pass AuthManager.AuthTicket.
  /// </summary>
  public class ScRoleMenusClientService {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScRolesAndMenusQueryResp FindRoleMenuByCriterion(ScRolesAndMenusQueryReq req) {
      return ServiceFactory.CreateChannelFactory<IScRoleMenuService>(ServiceConfig.EndpointSettings.GetString(0), AuthManager.AuthTicket).FindRoleMenuByCriterion(req);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScRolesAndMenusSaveResp StoreRoleMenu(ScRolesAndMenusSaveReq req) {
      return ServiceFactory.CreateChannelFactory<IScRoleMenuService>(ServiceConfig.EndpointSettings.GetString(0), AuthManager.AuthTicket).StoreRoleMenu(req);
    }
  }
  /// <summary>
  /// All three role operations, including DropRole, pass AuthManager.AuthTicket.
  /// </summary>
  public class ScRoleClientService {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScRolesQueryResp FindRoleByCriterion(ScRolesQueryReq req) {
      return ServiceFactory.CreateChannelFactory<IScRolesService>(ServiceConfig.EndpointSettings.GetString(0), AuthManager.AuthTicket).FindRoleByCriterion(req);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScRolesSaveResp StoreRole(ScRolesSaveReq req) {
      return ServiceFactory.CreateChannelFactory<IScRolesService>(ServiceConfig.EndpointSettings.GetString(0), AuthManager.AuthTicket).StoreRole(req);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ScRolesDeleteResp DropRole(ScRolesDeleteReq req) {
      return ServiceFactory.CreateChannelFactory<IScRolesService>(ServiceConfig.EndpointSettings.GetString(0), AuthManager.AuthTicket).DropRole(req);
    }
  }
  /// <summary>
  /// The login log query passes a null ticket.
  /// </summary>
  public class TLoginLogClientService {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LoginLogResp LoginLogQuery(LoginLogReq req) {
      return ServiceFactory.CreateChannelFactory<ITLoginLogService>(ServiceConfig.EndpointSettings.GetString(0), null).LoginLogQuery(req);
    }
  }
  /// <summary>
  /// GetTSysDicts takes no request and passes a null ticket, so each call sends the same
  /// parameterless operation.
  /// </summary>
  public class TSysDictClientService {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public TSysDictResp GetTSysDicts() {
      return ServiceFactory.CreateChannelFactory<ITSysDictService>(ServiceConfig.EndpointSettings.GetString(0), null).GetTSysDicts();
    }
  }
}
