/*
 * Declares a WCF contract with one operation. Given a waybill number and a WayBillStatus value
 * from the common library, it returns a list of ImageShowInfo and reports errors as
 * WcfServiceFault.
 */
using System.Collections.Generic;
using System.ServiceModel;
using C5.ExpImage.Common;
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Wcf;

namespace C5.ExpImage.Service.Contract.IService
{
    [ServiceContract]
    public interface IImageShowService
    {
        /// <summary>
        /// 根据运单编号获取图片信息
        /// </summary>
        /// <param name="wayBillNo"></param>
        /// <param name="wayBillStatus"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ImageShowInfo> RequestExpImageShow(string wayBillNo,WayBillStatus wayBillStatus);
    }
}
