/*
 * Turns comma-separated order flag codes into a display string, loads the customer codes with
 * their review outlets, operating centers and transit centers, and checks whether an arbitration
 * apply source lies outside a known enum. The customer list is read first from DataCache under the
 * key AoCentralizedCustomGroup. The arbitration office service is called only when that read finds
 * nothing, and a successful reply is cached for two hours. The three methods share no state, and
 * each can be called on its own.
 */
using C5.CRM.Client.Service;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using CRM.Service.ArbitrationOffice.Contract;
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.Business
{
    public class CommonDataDealHelper
    {
       
        /// <summary>
        /// The text is built by appending a space and a short label for each recognised code, so a
        /// non-empty result always starts with a space. Example: "31,99,5" skips 99, drops 5 in the
        /// default branch and yields " VIP". Null or empty input yields an empty string.
        /// </summary>
        public string DealOrderFlagText(string tagArray)
        {
            string flagStr = "";
            if (string.IsNullOrEmpty(tagArray))
                return flagStr;
            string[] tag = tagArray.Split(',');
            if (tag != null)
            {
                foreach (var item in tag)
                {
                    // Empty items from doubled or trailing commas are skipped, and code 99 is
                    // excluded before the switch. Every other item must be an integer, because
                    // Convert.ToInt32 throws FormatException on text such as "a".
                    if (!string.IsNullOrEmpty(item) && Convert.ToInt32(item) != 99)
                    {
                        switch (Convert.ToInt32(item))
                        {
                            case 61://抖音保障
                                flagStr += " 抖音保障";
                                break;
                            case 62://快手保障
                                flagStr += " 快手保障";
                                break;
                            case 31://VIP
                                flagStr += " VIP";
                                break;
                            case 21://圆
                                flagStr += " 圆";
                                break;
                            case 10://散
                                flagStr += " 散";
                                break;
                            case 81: //同
                                flagStr += " 同";
                                break;
                            case 91: //航
                                flagStr += " 航";
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            return flagStr;
        }

        /// <summary>
        /// 获取K码对应的复核运点集合
        /// </summary>
        /// <returns></returns>
        public List<CustomerCentralizedInfo> GetCustomerCodeList()
        {
            List<CustomerCentralizedInfo> Customerlist = new List<CustomerCentralizedInfo>();
            try
            {
                Customerlist = DataCache.GetData<List<CustomerCentralizedInfo>>("AoCentralizedCustomGroup");
                // An empty cached list counts as a miss, so the service is called again instead of
                // returning nothing.
                if (Customerlist != null && Customerlist.Count > 0)
                {
                    return Customerlist;
                }
                var AoServer = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;

                var apiAddress = AoServer + "/v1/ao/common/getCustomerCentralized";
                BodyResponse<CustomerCentralizedResponse> info = null;
                Station network = new Station();
                // The request is scoped by the logged-in user's station id, which is sent as
                // centralizedCode.
                network.centralizedCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                info = EncryptHttpHelper.OpenHttpRequest<CustomerCentralizedResponse, Station>(apiAddress, network);
                // A null reply, or any status other than "0", returns the list as it was read from
                // the cache and caches nothing.
                if (info == null || info != null && info.status != "0")
                    return Customerlist;
                if (info.status == "0")
                {
                    var response = info.Data;
                    if (response == null) return Customerlist;
                    // Only this success path writes the cache, so later calls within two hours are
                    // served from it without a request.
                    Customerlist = info.Data.data;
                    //缓冲2个小时
                    DataCache.SetData("AoCentralizedCustomGroup", Customerlist, DateTimeOffset.Now.AddHours(2));
                    return Customerlist;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with its stack trace and swallowed, and the caller gets
                // whatever list was held at that point.
                Logger.Write("获取直营K码配置相关信息失败", ex.StackTrace);
            }
            return Customerlist;
        }

        /// <summary>
        /// dvp不再维护就需要后台调用crm接口实时调取运点信息
        /// </summary>
        /// <param name="applySource"></param>
        /// <returns></returns>
        public bool NeedUpdate(int applySource)
        {
            // Returns false when applySource equals the integer value of any
            // ArbitrationApplySource member. It returns true otherwise, for example for a value
            // that no member defines.
            List<EnumItem> fbly = EnumHelper.GetEnumItems<ArbitrationApplySource>();
            foreach (var item in fbly)
            {
                var val = (int)item.Value;
                if (applySource == val)
                    return false;
            }
            return true;
        }

    }
    /// <summary>
    /// One customer code entry, as returned by the service and held in the cached list.
    /// </summary>
    [Serializable]
    public class CustomerCentralizedInfo
    {     
        /// <summary>
        /// K码
        /// </summary>
        public string customerCode { get; set; }

        /// <summary>
        ///K码名称
        /// </summary>
        public string customerName { get; set; }
        /// <summary>
        ///复核网点-网点编码
        /// </summary>
        public string replaceOrgCode { get; set; }

        /// <summary>
        ///复核网点-网点名称
        /// </summary>
        public string replaceOrgName { get; set; }

        /// <summary>
        ///营运中心编码
        /// </summary>
        public string operateOrgCode { get; set; }

        /// <summary>
        ///营运中心名称
        /// </summary>
        public string operateOrgName { get; set; }

        /// <summary>
        /// 营运中心组织类型
        /// </summary>
        public string operateOrgType { get; set; }

        /// <summary>
        /// 转运中心编码
        /// </summary>
        public string operateBranchCode { get; set; }

        /// <summary>
        /// 转运中心名称
        /// </summary>
        public string operateBranchName { get; set; }
    }
    /// <summary>
    /// Body of the service reply. GetCustomerCodeList takes its data list as the result and caches
    /// it.
    /// </summary>
    [Serializable]
    public class CustomerCentralizedResponse
    {
        /// <summary>
        ///消息体（列表） 
        /// </summary>
        public List<CustomerCentralizedInfo> data { get; set; }
    }
}
