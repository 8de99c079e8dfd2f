/*
 * Declares a WCF contract whose one operation returns the basic data file as a byte array and
 * reports errors as a typed WcfServiceFault.
 */
using System.ServiceModel;
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Wcf;
using C5.ExpImage.Service.Contract.Criterion;

namespace C5.ExpImage.Service.Contract.IService
{
    [ServiceContract]
    public interface ICommonBasicDataService
    {
        /// <summary>
        /// 下载基础数据
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        byte[] DownloadBasicDataFile();
    }
}
