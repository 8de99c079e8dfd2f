/*
 * Converts exceptions passed to the Enterprise Library exception handling block into
 * ServiceException. A WCF fault carrying WcfServiceFault details becomes a message with the remote
 * text and ID, and the fault is kept as the inner exception.
 */
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;
using System;
using System.Collections.Specialized;
using System.ServiceModel;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Wcf;

namespace NORRAREL.Framework.Wcf
{
    [ConfigurationElementType(typeof(CustomHandlerData))]
    public class ServiceExceptionHandler : IExceptionHandler
    {
        /// <summary>
        /// The configured attributes arrive here and are ignored.
        /// </summary>
        public ServiceExceptionHandler(NameValueCollection ignore) { }

        public Exception HandleException(Exception exception, Guid handlingInstanceId)
        {
            FaultException<WcfServiceFault> fault = exception as FaultException<WcfServiceFault>;

            // Any other exception, or null, gets a fixed message without the original attached.
            if (fault == null)
                return new ServiceException("远程服务器通信发生了错误");

            ServiceException serviceException = new ServiceException("远程服务器调用发生了错误:" + fault.Detail.MessageText + " 远程错误ID:" + fault.Detail.Id, fault);
            // Source repeats the remote ID so it can be read apart from the message.
            serviceException.Source = "远程错误ID:" + fault.Detail.Id;

            return serviceException;
        }
    }
}
