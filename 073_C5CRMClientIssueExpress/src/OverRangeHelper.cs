/*
 * Wraps the over-range endpoints of the issue service. The constructor builds the base URL once,
 * every public method posts its request through Post to that base plus a sub-path, and IsSuccess
 * decides whether the reply counts as success. The methods differ in how a failure reaches the
 * caller: an empty string or a message, null, an empty list, or false.
 */
using System.Collections.Generic;
using C5.CRM.Client.Business;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.IssueExpress
{
    /// <summary>
    /// 超区业务：调用问题件服务(IssueServiceAddress)的超区接口，status 为 "0" 时成功
    /// </summary>
    public class OverRangeHelper
    {
        /// <summary>
        /// Set only in the constructor and read from configuration each time a helper is created;
        /// for example, base B gives B/v1/overrange, and FindOverrangeDesc then posts to
        /// B/v1/overrange/desc.
        /// </summary>
        private readonly string address;

        public OverRangeHelper()
        {
            address = ServiceConfigs.GetServiceElement("IssueServiceAddress").ServiceAddress + "/v1/overrange";
        }

        private BodyResponse<T> Post<T, TRequest>(string path, TRequest request)
        {
            // Encryption and transport are left to EncryptHttpHelper; T is the expected Data type
            // and TRequest is the body type.
            return EncryptHttpHelper.OpenHttpRequest<T, TRequest>(address + path, request);
        }

        private static bool IsSuccess<T>(BodyResponse<T> response)
        {
            // A missing response counts as failure, as does any status other than the shared
            // success code.
            return response != null && response.status == BNetHttpHelper.ResponseSuccessCode;
        }

        /// <summary>
        /// 超区申报，成功返回空串，否则返回失败原因
        /// </summary>
        public string ReportOverRange(OverRangeReportInfo info)
        {
            BodyResponse<object> response = Post<object, OverRangeReportInfo>("/report", info);
            if (IsSuccess(response))
            {
                return string.Empty;
            }
            // The fixed text covers a missing response; otherwise the server's own message is
            // passed on, so callers must treat any non-empty string as failure.
            return response == null ? "超区申报服务调用失败" : response.message;
        }

        /// <summary>
        /// 批量超区申报(每次最多十单)，返回失败的运单
        /// </summary>
        public BatchReportResponseInfo BatchReportOverRange(BatchReportRequestInfo info)
        {
            BodyResponse<BatchReportResponseInfo> response = Post<BatchReportResponseInfo, BatchReportRequestInfo>("/batchReport", info);
            // Null signals failure, but it also comes back when the server succeeds without Data.
            return IsSuccess(response) ? response.Data : null;
        }

        /// <summary>
        /// 按单号查询收件信息及可选超区点
        /// </summary>
        public WaybillSearchResponseInfo GetInfoByWaybillNo(QueryRequestInfo request)
        {
            BodyResponse<WaybillSearchResponseInfo> response = Post<WaybillSearchResponseInfo, QueryRequestInfo>("/waybill", request);
            return IsSuccess(response) ? response.Data : null;
        }

        /// <summary>
        /// 按区县(承运商、申报网点)查询超区点
        /// </summary>
        public List<PointInfo> FindOverrangePoint(QueryRequestInfo request)
        {
            BodyResponse<List<PointInfo>> response = Post<List<PointInfo>, QueryRequestInfo>("/points", request);
            // Never returns null: both failure and missing Data give an empty list, so callers can
            // enumerate the result directly.
            return IsSuccess(response) && response.Data != null ? response.Data : new List<PointInfo>();
        }

        /// <summary>
        /// 按超区点和重量取超区费用
        /// </summary>
        public SuperAreaInfo GetPointInfoByCode(SuperAreaInfo info)
        {
            BodyResponse<SuperAreaInfo> response = Post<SuperAreaInfo, SuperAreaInfo>("/pointFee", info);
            return IsSuccess(response) ? response.Data : null;
        }

        /// <summary>
        /// 超区点的标准话术
        /// </summary>
        public List<SuperTempletInfo> FindOverrangeDesc(OverRangeDescRequestInfo request)
        {
            BodyResponse<List<SuperTempletInfo>> response = Post<List<SuperTempletInfo>, OverRangeDescRequestInfo>("/desc", request);
            // Returns null on failure, unlike FindOverrangePoint; FrmSuperTemplet checks for that.
            return IsSuccess(response) ? response.Data : null;
        }

        /// <summary>
        /// 保存超区点的标准话术
        /// </summary>
        public bool SaveOverrangeDesc(OverRangeDescRequestInfo request, string standardSpeech)
        {
            // A key-value map is sent instead of the request object so that StandardSpeech can
            // travel alongside the request's three fields, under keys matching the property names.
            Dictionary<string, string> body = new Dictionary<string, string>();
            body["UzPointId"] = request.UzPointId;
            body["UzPointName"] = request.UzPointName;
            body["CreateStationCode"] = request.CreateStationCode;
            body["StandardSpeech"] = standardSpeech;
            return IsSuccess(Post<object, Dictionary<string, string>>("/desc/save", body));
        }

        /// <summary>
        /// 处理超区件
        /// </summary>
        public bool DealExpuzInfo(OverRangeDealRequestInfo info)
        {
            // Only the success flag is kept; any message from the server is dropped.
            return IsSuccess(Post<object, OverRangeDealRequestInfo>("/deal", info));
        }
    }
}
