using NORRAREL.Framework.Utility;

namespace StationManager.Security.Model
{
   /// <summary>
   /// 编码配置状态
   /// </summary>
public enum ScConfigStatus
 {
     /// <summary>
     /// 正常
     /// </summary>
     [EnumDescription("正常")]
     Enable = 1,
     /// <summary>
     /// 禁止
     /// </summary>
     [EnumDescription("禁止")]
     Disable = 0
 }
   /// <summary>
   /// 编码配置类型
   /// </summary>
 public enum ScConfigType
 {
     /// <summary>
     /// 网点数据
     /// </summary>
     [EnumDescription("网点数据")]
     SubData = 1,

     /// <summary>
     /// 分部账单
     /// </summary>
     [EnumDescription("分部账单")]
     BillData = 2,

     /// <summary>
     /// 日志
     /// </summary>
     [EnumDescription("日志")]
     Log = 3
 }

   /// <summary>
   /// 用户状态
   /// </summary>
 public enum UserStatus
 {
     /// <summary>
     /// 0无效无资格
     /// </summary>
     [EnumDescription("禁用")]
     VALID = 0,
     /// <summary>
     /// 1有效有资格
     /// </summary>
     [EnumDescription("启用")]
     INVALID = 1,
 }
    /// <summary>
    /// 网点类型
    /// </summary>
 public enum StationType
 {
     /// <summary>
     /// 转运中心
     /// </summary>
     [EnumDescription("转运中心")]
     TRANSFER_CENTER = 1,
     /// <summary>
     /// 分公司
     /// </summary>
     [EnumDescription("分公司")]
     BRANCH = 2,
     /// <summary>
     /// 分部
     /// </summary>
     [EnumDescription("分部")]
     SUB_DEPARTMENT = 3,
     /// <summary>
     /// 虚拟分部
     /// </summary>
     [EnumDescription("虚拟分部")]
     DEPARTMENT = 4,
     /// <summary>
     /// 总公司
     /// </summary>
     [EnumDescription("总公司")]
     HEAD = 99
 }

   /// <summary>
   /// 角色类型
   /// </summary>
 public enum RoleType
 {
     /// <summary>
     /// 普通类型
     /// </summary>
     [EnumDescription("普通类型")]
     COMMON_TYPE,
     /// <summary>
     /// 授权类型
     /// </summary>
     [EnumDescription("授权类型")]
     AUTH_TYPE,
     /// <summary>
     /// 管理类型
     /// </summary>
     [EnumDescription("管理类型")]
     MANAGE_TYPE
 }
   /// <summary>
   /// 绑定方式状态
   /// </summary>
 public enum MacState
  {
      /// <summary>
      /// 禁用
      /// </summary>
      [EnumDescription("禁用")]
      Disable = 0,
      /// <summary>
      /// 启用
      /// </summary>
      [EnumDescription("启用")]
      Enable = 1

  }

	/// <summary>
	/// 角色状态
	/// </summary>
	public enum RoleState
	{
		/// <summary>
		/// 启用
		/// </summary>
		[EnumDescription("启用")]
		USED,
		/// <summary>
		/// 禁用
		/// </summary>
		[EnumDescription("禁用")]
		DENY
	}

	/// <summary>
	///数据权限类型名称
	/// </summary>
public enum DataAuthorityTypeName
{
    /// <summary>
    /// 私有
    /// </summary>
    [EnumDescription("私有")]
    Private = 0,
    /// <summary>
    /// 公有
    /// </summary>
    [EnumDescription("公有")]
    Public = 9

}
}
