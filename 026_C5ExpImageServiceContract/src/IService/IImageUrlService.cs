/*
 * Declares a WCF contract of two waybill image lookups, one returning ImageInputInfo records and
 * one an int. Both take a key string and a ref message.
 */
using System.Collections.Generic;
using System.ServiceModel;
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Wcf;

namespace C5.ExpImage.Service.Contract.IService
{
    /// <summary>
    /// Each ref message travels both ways: WCF sends the caller's value in and hands the service's
    /// final value back with the result.
    /// </summary>
    [ServiceContract]
    public interface IImageUrlService
    {
        #region 得到运单图片地址，图片类型，与图片相应的水印信息
        /// <summary>
        /// 根据运单号得到图片
        /// </summary>
        /// <param name="wayBillNo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ImageInputInfo> SelectImageByWaybillNo(string wayBillNo,string key,ref string message);

        /// <summary>
        /// 根据运单号获取单据类型为快递发票的单据个数
        /// </summary>
        /// <param name="info"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int SelectImageByWaybillNoAndIsrs(ImageInputCriterion info, string key, ref string message);
        #endregion
    }
}
