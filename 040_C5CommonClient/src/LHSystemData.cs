/*
 * Holds the client's system parameter list in one static field and answers lookups by key. The
 * public string fields are parameter or service key names whose text matches their names, and two
 * constants name the environments. GetSystemParamInfo is the base lookup. The Get*Value methods
 * and the instance Ab* overrides wrap it with defaults, while the range methods first narrow the
 * list by the SYS_RANGE rule and then require an enabled entry. Nothing here loads the list, so
 * SysParams must be assigned before lookups return anything but null, defaults or exceptions.
 */
using StationManager.Security.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Common.Client
{
    /// <summary>
    /// 系统参数C5
    /// </summary>
    public class LHSystemData : AbstractSystemData
    {
        /// <summary>
        /// 系统参数信息
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        static IList<TSysParams> _sysParams;
        /// <summary>
        /// 是否启用
        /// </summary>
        static int IsUse = 1;

        #region 上传运单间隔
        /// <summary>
        /// 批量上传运单
        /// </summary>
        public static string UPLOAD_BILL_BETWEEN_TIME = "UPLOAD_BILL_BETWEEN_TIME";
        #endregion

        #region 上传客户间隔
        /// <summary>
        /// 上传客户
        /// </summary>
        public static string UPLOAD_CUSTOMER_BETWEEN_TIME = "UPLOAD_CUSTOMER_BETWEEN_TIME";
        #endregion

        #region 运单催单间隔
        /// <summary>
        /// 运单催单
        /// </summary>
        public static string UPLOAD_ORDER_BETWEEN_TIME = "UPLOAD_ORDER_BETWEEN_TIME";
        #endregion

        /// <summary>
        /// 提醒时间
        /// </summary>
        public static string REMIND_NOTICE_BETWEEN_TIME = "REMIND_NOTICE_BETWEEN_TIME";
        /// <summary>
        /// 校时
        /// </summary>
        public static string CHECK_TIME_BETWEEN_TIME = "CHECK_TIME_BETWEEN_TIME";
        /// <summary>
        /// QQ投诉
        /// </summary>
        public static string QQComplaintAddress = "QQComplaintAddress";

        /// <summary>
        /// 允许下载MDM
        /// </summary>
        public static string ALLOW_DOWN_MDM = "ALLOW_DOWN_MDM";
        /// <summary>
        /// 允许下载MAT
        /// </summary>
        public static string ALLOW_DOWN_MAT = "ALLOW_DOWN_MAT";
        /// <summary>
        /// 允许下载ROM
        /// </summary>
        public static string ALLOW_DOWN_ROM = "ALLOW_DOWN_ROM";
        /// <summary>
        /// 允许下载ROM中客户信息
        /// </summary>
        public static string ALLOW_DOWN_ROM_CUS = "ALLOW_DOWN_ROM_CUS";
        /// <summary>
        /// 转寄模块允许每次上传的运单数
        /// </summary>
        public static string ALLOW_UP_TRANSFER_COUNT = "ALLOW_UP_TRANSFER_COUNT";
        /// <summary>
        /// 基础模块允许每次上传的运单数
        /// </summary>
        public static string ALLOW_UP_BASIC_COUNT = "ALLOW_UP_BASIC_COUNT";
        /// <summary>
        /// 转寄费模块允许每次上传的运单数
        /// </summary>
        public static string ALLOW_UP_TRANSFERFEE_COUNT = "ALLOW_UP_TRANSFERFEE_COUNT";
        /// <summary>
        /// 结账模块允许每次上传的运单数
        /// </summary>
        public static string ALLOW_UP_ACCOUNT_COUNT = "ALLOW_UP_ACCOUNT_COUNT";
        /// <summary>
        /// 生产环境标识
        /// </summary>
        public const string PilotUse = "Pilot";
        /// <summary>
        /// 生产环境标识
        /// </summary>
        public const string ProduceUse = "Produce";
        #region 服务定义
        /// <summary>
        /// 服务
        /// </summary>
        public static string MideroService = "MideroService";
        /// <summary>
        /// 离线包下载服务地址
        /// </summary>
        public static string MideroDownloadService = "MideroDownloadService";
        /// <summary>
        /// 同步校正服务地址
        /// </summary>
        public static string MideroAdjustService = "MideroAdjustService";
        /// <summary>
        /// 验证服务地址
        /// </summary>
        public static string MideroAuthService = "MideroAuthService";
        /// <summary>
        /// 单据服务地址
        /// </summary>
        public static string MideroBillService = "MideroBillService";
        /// <summary>
        /// 派送上报服务地址
        /// </summary>
        public static string MideroDeliveryService = "MideroDeliveryService";
        /// <summary>
        /// 物资服务地址
        /// </summary>
        public static string MideroMatService = "MideroMatService";
        /// <summary>
        /// 快递信息服务
        /// </summary>
        public static string ExpressInformationService = "ExpressInformationService";
        /// <summary>
        /// 前台收发问题件
        /// </summary>
        public static string FrontOpIssue = "FrontOpIssue";
        /// <summary>
        /// 前台收发数据
        /// </summary>
        public static string FrontOpData = "FrontOpData";
        /// <summary>
        /// 养鸡场服务地址
        /// </summary>
        public static string InMonitor = "InMonitor";
        /// <summary>
        /// 部分未提供接口服务
        /// </summary>
        public static string MideroOtherService = "MideroOtherService";
        #endregion
        /// <summary>
        /// 养鸡场上报地址
        /// </summary>
        public static string LhCodServer = "LhCodServer";
        /// <summary>
        /// 递单服务地址
        /// </summary>
        public static string BillServer = "BillServer";
        /// <summary>
        /// 系统参数信息
        /// </summary>
        public static IList<TSysParams> SysParams
        {
            get { return _sysParams; }
            // The backing field is static, so every instance and static caller shares one list;
            // setting it replaces the whole list.
            set { _sysParams = value; }
        }
        /// <summary>
        /// 获取系统参数
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static TSysParams GetSystemParamInfo(string key)
        {
            // A null list gives null rather than an exception. Matching is exact, case-sensitive
            // string equality, and with duplicate keys the first entry in list order wins.
            if (SysParams != null)
                return SysParams.FirstOrDefault(info => info.Par_key == key);
            else
                return null;
        }
        /// <summary>
        /// 获取系统参数 有范围设置
        /// </summary>
        /// <returns></returns>
        public static List<TSysParams> GetParamsByRange()
        {
            // Unlike the single lookup, a null list is an error here: the method throws instead of
            // returning an empty list.
            if (SysParams != null)
            {
                // Only whether a SYS_RANGE entry exists matters, not its value. It switches the
                // filter from entries scoped "全部" to entries scoped "全站点".
                TSysParams info = GetSystemParamInfo("SYS_RANGE");
                if (info != null)
                {
                    // Example: with SYS_RANGE present and entries A (User_range "全站点") and B
                    // ("全部"), the result is [A]. The SYS_RANGE entry itself is kept only if its
                    // own User_range is "全站点".
                    return SysParams.Where(w => w.User_range == "全站点").ToList();
                }
                else
                {
                    // Without SYS_RANGE the same list yields [B]. Entries with any other
                    // User_range, including null, are dropped in both branches.
                    return SysParams.Where(w => w.User_range == "全部").ToList();
                }
            }
            throw new Exception("取得系统管理员参数列表失败");
        }
        /// <summary>
        /// 依据参数名称 取值
        /// </summary>        
        /// <param name="key">参数名称</param>           
        /// <returns></returns>
        public static TSysParams SingleParamsByRange(string key)
        {
            // GetParamsByRange throws on a null list, so that exception passes straight to the
            // caller.
            List<TSysParams> rangeParams = GetParamsByRange();
            // ToList never returns null, so only the count check matters; an empty filtered list
            // throws below.
            if (rangeParams != null && rangeParams.Count > 0)
            {
                // An entry must match the key and have Is_user equal to IsUse (1); a matching but
                // disabled entry counts as missing.
                TSysParams info = rangeParams.FirstOrDefault(w => w.Par_key == key && w.Is_user == IsUse);
                if (info == null)
                {
                    // Missing keys throw rather than return null, so callers need a catch when a
                    // key may be absent.
                    throw new Exception("error");
                }
                return info;
            }
            throw new Exception("error");
        }
        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static int GetIntValue(string key, int defaultValue)
        {
            try
            {
                TSysParams objParams = GetSystemParamInfo(key);
                // The default is kept when the key is absent; a present entry always replaces it
                // with the converted value.
                int intValue = defaultValue;
                if (objParams != null)
                {
                    // A value that Convert.ToInt32 cannot parse, or that overflows Int32, throws,
                    // and the catch turns that into defaultValue. For example, "abc" with default
                    // 5 returns 5.
                    intValue = Convert.ToInt32(objParams.Par_value);
                }
                return intValue;
            }
            catch (Exception ex)
            {
                // Every exception, not just format errors, yields the default, so a bad value and
                // a missing key look the same to the caller.
                return defaultValue;
            }
        }
        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static string GetStringValue(string key, string defaultValue)
        {
            try
            {
                TSysParams objParams = GetSystemParamInfo(key);
                // A present entry's value is returned as stored, so defaultValue applies only when
                // the key is absent.
                if (objParams != null)
                {
                    string strValue = objParams.Par_value;
                    return strValue;
                }
                return defaultValue;
            }
            catch (Exception ex)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public override string AbGetStringValue(string key, string defaultValue)
        {
            // Instance form of GetStringValue with the same lookup and default rules, so code
            // holding the object through the AbstractSystemData base reaches the same static list.
            try
            {
                TSysParams objParams = GetSystemParamInfo(key);
                if (objParams != null)
                {
                    string strValue = objParams.Par_value;
                    return strValue;
                }
                return defaultValue;
            }
            catch (Exception ex)
            {
                return defaultValue;
            }
        }
        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public override int AbGetIntValue(string key, int defaultValue)
        {
            // Instance form of GetIntValue: absent keys and unconvertible values both return
            // defaultValue.
            try
            {
                TSysParams objParams = GetSystemParamInfo(key);
                int intValue = defaultValue;
                if (objParams != null)
                {
                    intValue = Convert.ToInt32(objParams.Par_value);
                }
                return intValue;
            }
            catch (Exception ex)
            {
                return defaultValue;
            }
        }
        /// <summary>
        /// 依据参数名称 取值
        /// </summary>        
        /// <param name="key">参数名称</param>           
        /// <returns></returns>
        public override   string AbSingleParamsByRange(string key)
        {
            // Uses the same filtering and enabled check as SingleParamsByRange but returns only
            // Par_value. Missing, disabled or out-of-range keys throw instead of giving a default.
            List<TSysParams> rangeParams = GetParamsByRange();
            if (rangeParams != null && rangeParams.Count > 0)
            {
                TSysParams info = rangeParams.FirstOrDefault(w => w.Par_key == key && w.Is_user == IsUse);
                if (info == null)
                {
                    throw new Exception("error");
                }
                return info.Par_value;
            }
            // The same exception is raised when the filtered list is empty, so callers cannot tell
            // that case from a missing key by type.
            throw new Exception("error");
        }
    }
}
