/*
 * WCF service contract with one operation that saves reminder notice settings, taking the records
 * to insert and the records to update as two strings.
 */
using System.ServiceModel;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Wcf;
using C5.CRM.Service.Contract.Model;
using C5.Common;

namespace C5.CRM.Service.Contract.IService
{
    [ServiceContract]
    public interface INotificationService
    {
        #region 任务消息设置相关接口

        /// <summary>
        /// Failures declared here reach clients as WcfServiceFault faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void SaveRemindNotice(string insertInfos, string updateInfos);
        #endregion
    }
}
