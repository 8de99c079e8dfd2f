/*
 * Wraps two calls to the push-detail report endpoints under the inherited Address and turns each
 * ResultMap into a return value plus an error string. Unlike the sibling classes, it looks up no
 * service address in its constructor.
 */
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using System;

namespace Midero.BLL
{
    /// <summary>
    /// 运费到付推送数据 
    /// </summary>
    public class LhSendDataBll : BaseBll
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public LhSendDataBll()
        {
          
        }
        /// <summary>
        /// 查询推送明细列表
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public ResultMap GetSendDetailPage(BasePageReq<SendDetailCritertion> critertion, out string error)
        {
            try
            {
                error = string.Empty;
                // The paging request is posted as JSON unchanged. On status 200 the caller gets
                // the whole ResultMap and must read the page out of it.
                var result = LHHttpHelper.SendJsonData(Address + "delivery/report/get", critertion);
                if (result.status == 200)
                {
                    return result;
                }
                else
                {
                    // A non-200 reply with no message gets a fixed prompt to log in again and
                    // query once more, so error is not left empty when this branch returns null.
                    if (string.IsNullOrEmpty(result.message))
                    {
                        error = "登录超时，请重新查询";
                    }
                    else
                    {
                        error = result.message;
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions go to error and the base HandleException, and null is returned just
                // as for a failed reply.
                error = ex.Message.ToString();
                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 异常推送ues重生成()
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool SendAgainBill(SendDetailCritertion critertion, out string error)
        {
            try
            {
                error = string.Empty;
                var result = LHHttpHelper.SendJsonData(Address + "delivery/report/regenerate", critertion);
                if (result.status == 200)
                {
                    return true;
                }
                else
                {
                    // There is no fallback text here, so error holds whatever message the reply
                    // carried, even an empty one, when false is returned.
                    error = result.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                HandleException(ex);
                return false;
            }
        } 
    }
}
