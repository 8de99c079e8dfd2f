/*
 * Client wrappers for the prepayment claim HTTP service. Every public method goes through Post,
 * which puts the configured HttpServiceAddress in front of a fixed path and sends the request
 * through EncryptHttpHelper. A thrown exception, a null response and a status other than "0" all
 * end there: the user is told where possible and the caller gets null. Callers therefore only
 * check for null. Query methods return null, action methods return false, and GetAcceptUsers
 * returns an empty list.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// 先行赔付（理赔）接口
    /// </summary>
    public class PrePaymentHttpHelper
    {
        /// <summary>
        /// 调用理赔接口；状态不为"0"时提示服务返回的信息，返回 null
        /// </summary>
        private static BodyResponse<TResult> Post<TResult, TRequest>(string path, TRequest request)
        {
            try
            {
                // The base address is read again on every call rather than cached.
                string storageAddress = ServiceConfigs.GetServiceElement("HttpServiceAddress").ServiceAddress;
                var element = EncryptHttpHelper.OpenHttpRequest<TResult, TRequest>(storageAddress + path, request);
                // Success requires a status of exactly "0". For example, status "1" with message
                // "x" shows "x" and returns null, while an empty message returns null without
                // showing anything.
                if (element == null || element.status != "0")
                {
                    if (element != null && !string.IsNullOrEmpty(element.message))
                    {
                        CommonUI.ShowErrorMessageBox(element.message);
                    }
                    return null;
                }
                return element;
            }
            catch (Exception ex)
            {
                // Exceptions never reach callers; the UI helper handles them and the caller sees
                // null.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 通过理赔ID查询理赔记录
        /// </summary>
        public static PrePaymentInfo GetInfoById(PrePaymentRequestInfo info)
        {
            var element = Post<PrePaymentInfo, PrePaymentRequestInfo>("/v1/crmPrepayment/getById", info);
            // A successful response whose Data is null also returns null, so callers cannot tell
            // it apart from a failure.
            return element == null ? null : element.Data;
        }

        /// <summary>
        /// 通过投诉单ID查询预付款记录
        /// </summary>
        public static PrePaymentInfo GetInfoByComplaintId(PrePaymentRequestInfo info)
        {
            var element = Post<PrePaymentInfo, PrePaymentRequestInfo>("/v1/crmPrepayment/getByComplaintId", info);
            return element == null ? null : element.Data;
        }

        /// <summary>
        /// 分页查询理赔记录
        /// </summary>
        public static PageData<PrePaymentInfo> SelectQueryListPage(PrePaymentRequestInfo info)
        {
            var element = Post<PageData<PrePaymentInfo>, PrePaymentRequestInfo>("/v1/crmPrepayment/selectQueryListPage", info);
            return element == null ? null : element.Data;
        }

        /// <summary>
        /// 查询理赔的会员回复
        /// </summary>
        public static PageData<ClaimReplyInfo> GetReplyList(ClaimReplyInfo info)
        {
            var element = Post<PageData<ClaimReplyInfo>, ClaimReplyInfo>("/v1/crmPrepayment/reply/list", info);
            return element == null ? null : element.Data;
        }

        /// <summary>
        /// 回复会员
        /// </summary>
        public static bool Relpy(ClaimReplyInfo info)
        {
            // The body is typed as object and ignored; only whether Post succeeded decides the
            // result.
            return Post<object, ClaimReplyInfo>("/v1/crmPrepayment/reply/add", info) != null;
        }

        /// <summary>
        /// 回复关联的投诉
        /// </summary>
        public static bool RelpyCompalint(ClaimReplyInfo info)
        {
            // As with Relpy, true only means the service answered with status "0".
            return Post<object, ClaimReplyInfo>("/v1/crmPrepayment/reply/complaint", info) != null;
        }

        /// <summary>
        /// 新增责任网点
        /// </summary>
        public static bool AddStationInfo(ClaimStationInfo info)
        {
            // True only means the service accepted the station; the new station is not returned.
            return Post<object, ClaimStationInfo>("/v1/crmPrepayment/station/add", info) != null;
        }

        /// <summary>
        /// 查询网点的受理人员
        /// </summary>
        public static IList<OrderResponseInfo> GetAcceptUsers(OrderRequestInfo info)
        {
            var element = Post<PageData<OrderResponseInfo>, OrderRequestInfo>("/v1/crmPrepayment/acceptUsers", info);
            // A failed call or a missing page gives a new empty list instead of null. Otherwise
            // the page's DataBody is returned as it is, and its paging data is dropped.
            return element == null || element.Data == null ? new List<OrderResponseInfo>() : element.Data.DataBody;
        }

        /// <summary>
        /// 查看图片前向服务登记（按附件ID），成功返回 true
        /// </summary>
        public static bool GetImageById(ClaimAttachRequestInfo info)
        {
            // No image data comes back; true only means the service accepted the request for that
            // attachment.
            return Post<object, ClaimAttachRequestInfo>("/v1/crmPrepayment/attach/get", info) != null;
        }
    }
}
