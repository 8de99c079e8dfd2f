/*
 * Wraps the remote calls made by the order control: price queries by weight, an order upload, and
 * two lookups of acceptance station information. Each call method builds a ClientProxy for the
 * service contract over a new HTTP binding with security mode None, invokes one operation and
 * returns its result unchanged. Route inputs are not passed as parameters; they are read at call
 * time from the control's s_acp_city_code, r_acp_city_code, s_acp_area_code and r_acp_area_code
 * fields, so those must be set first. Configured addresses come from system parameters through
 * GetKeyValProfiles.
 */
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Gis.PostGis;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.IService;
using C5.Mdm.Service.Contract.Model;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.ServiceModel;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using C5.CRM.Service.Contract;
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Client.DataAccess;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 有订单
    /// </summary>
    public partial class ucOrder : UcBaseControl
    {
        /// <summary>
        /// 取系统参数（键值配置），未配置时为空
        /// </summary>
        private string GetKeyValProfiles(string key)
        {
            // An unset key yields string.Empty rather than null, and callers test for emptiness to
            // fall back to a hard-coded default.
            return C5.Common.Client.SystemData.GetStringValue(key, string.Empty);
        }
    }

    public partial class ucOrder
    {
        #region 算价接口

        /// <summary>
        /// Despite its name, strWeight is an int and is forwarded as the last argument. The
        /// returned string's format is defined by the service, not here.
        /// </summary>
        public string StandardRateQuery(int strWeight)
        {
            var ServiceUrl = GetKeyValProfiles("KZPT_URL");
            if (string.IsNullOrEmpty(ServiceUrl))
            {
                ServiceUrl = "http://203.0.113.10:900/Service/InformationSearchService.asmx";
            }
            // The four code fields are passed in the order s city, r city, s area, r area, which
            // must match the service operation's parameter order.
            string strResult =
                     ClientProxy
                            .Create<C5.CRM.Service.Contract.IService.IInformationSearchService>(EndpointName.NewHttpBinding(
                                BasicHttpSecurityMode.None))
                                .Invoke(service => service.StandardRateQuery(s_acp_city_code, r_acp_city_code,
                                    s_acp_area_code, r_acp_area_code, strWeight));
            return strResult;
        }

        /// <summary>
        /// Takes the same arguments as StandardRateQuery and differs only in calling the
        /// ABNetStandardRateQuery operation.
        /// </summary>
        public string ABNetStandardRateQuery(int strWeight)
        {
            var ServiceUrl = GetKeyValProfiles("KZJK_URL");
            if (string.IsNullOrEmpty(ServiceUrl))
            {
                ServiceUrl = "http://203.0.113.10:900/Service/InformationSearchService.asmx";
            }
            string strResult =
                     ClientProxy
                            .Create<C5.CRM.Service.Contract.IService.IInformationSearchService>(EndpointName.NewHttpBinding(
                                BasicHttpSecurityMode.None))
                                .Invoke(service => service.ABNetStandardRateQuery(s_acp_city_code, r_acp_city_code,
                                    s_acp_area_code, r_acp_area_code, strWeight));
            return strResult;
        }

        #endregion
    }

    public partial class ucOrder
    {
        #region 场景预算

        /// <param name="c5OrderInfo"></param>
        public void UploadOrderCrm(C5.CRM.Service.Contract.Model.C5OrderInfo c5OrderInfo)
        {
            // The order object is handed to the service as given. No result is read back, so the
            // caller gets no returned confirmation.
            ClientProxy
                    .Create<C5.CRM.Service.Contract.IService.ICalderenOrderService>(
                        EndpointName.NewHttpBinding(BasicHttpSecurityMode.None))
                            .Invoke(p => p.UploadOrderCrm(c5OrderInfo));
        }

        /// <summary>
        /// 调用服务获得百度路由（invoke服务，返回网点经纬度）
        /// </summary>
        public AcceptStationInfo GetBaiduGisAndAgingResult()
        {
            // The address is sent to the service as its first argument rather than used as this
            // proxy's endpoint.
            var baiduUrl = GetKeyValProfiles("zc_url");
            if (string.IsNullOrEmpty(baiduUrl))
            {
                baiduUrl = "http://api.express.example:11111/";
            }
            AcceptStationInfo acceptStationInfo = new AcceptStationInfo();
            // The fixed code "01013" selects the station lookup on the service side. Only the two
            // city codes are sent; the area codes are not.
            acceptStationInfo = ClientProxy
                                    .Create<C5.CRM.Service.Contract.IService.ICalderenOrderService>(
                                        EndpointName.NewHttpBinding(BasicHttpSecurityMode.None))
                                            .Invoke(service => service.GetBaiduGisAndAgingResult(baiduUrl, "01013",
                                                s_acp_city_code, r_acp_city_code));
            return acceptStationInfo;
        }

        /// <summary>
        /// 调用服务获得百度路由（invoke服务，返回航空件交货点网点经纬度）
        /// </summary>
        /// <returns>航空交货用 </returns>
        public AcceptStationInfo GetBaiduGisAndAgingResultAir()
        {
            // Same as GetBaiduGisAndAgingResult: it reads the same zc_url key and uses the same
            // fallback.
            var baiduUrl = GetKeyValProfiles("zc_url");
            if (string.IsNullOrEmpty(baiduUrl))
            {
                baiduUrl = "http://api.express.example:11111/";
            }
            AcceptStationInfo acceptStationInfo = new AcceptStationInfo();
            // The only difference from the non-air lookup is the fixed code "00507", so changes to
            // one method likely need mirroring in the other.
            acceptStationInfo = ClientProxy
                                    .Create<C5.CRM.Service.Contract.IService.ICalderenOrderService>(
                                        EndpointName.NewHttpBinding(BasicHttpSecurityMode.None))
                                            .Invoke(service => service.GetBaiduGisAndAgingResult(baiduUrl, "00507",
                                                s_acp_city_code, r_acp_city_code));
            return acceptStationInfo;
        }

        #endregion
    }
}
