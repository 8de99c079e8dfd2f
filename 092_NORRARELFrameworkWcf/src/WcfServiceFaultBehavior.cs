/*
 * Hides service exceptions from clients. Registered as a service behavior, it attaches itself as
 * the error handler of every channel dispatcher. It logs each error and replaces undeclared
 * exceptions with a WcfServiceFault fault that carries the message and a fresh id. Faults that
 * already use the declared contract pass through untouched. The element class lets configuration
 * create the behavior.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using NORRAREL.Framework.Core;

namespace NORRAREL.Framework.Wcf
{
    /// <summary>
    /// 服务端异常屏蔽：操作抛出的异常记入日志，以 FaultException&lt;WcfServiceFault&gt;（错误信息和错误ID）返回客户端，
    /// 客户端的 ServiceExceptionHandler 再把它转为 ServiceException。
    /// 宿主中加到 ServiceHost.Description.Behaviors，或在配置中以 &lt;wcfServiceFault/&gt; 服务行为启用。
    /// </summary>
    public class WcfServiceFaultBehavior : IServiceBehavior, IErrorHandler
    {
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            // Only ChannelDispatcher instances expose ErrorHandlers; other dispatcher types are
            // skipped, so their errors never reach this handler.
            foreach (ChannelDispatcherBase dispatcher in serviceHostBase.ChannelDispatchers)
            {
                ChannelDispatcher channelDispatcher = dispatcher as ChannelDispatcher;
                if (channelDispatcher != null)
                    channelDispatcher.ErrorHandlers.Add(this);
            }
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        public bool HandleError(Exception error)
        {
            Logger.Write(error);
            // Returning true tells WCF the error is handled, so the session and instance context
            // are not aborted because of it.
            return true;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            // 已是声明的错误契约时原样返回
            if (error is FaultException<WcfServiceFault>)
                return;
            // A new Guid for every fault, so two failures with the same message still get distinct
            // ids; the text is the exception's own Message.
            WcfServiceFault detail = new WcfServiceFault { MessageText = error.Message, Id = Guid.NewGuid() };
            FaultException<WcfServiceFault> faultException = new FaultException<WcfServiceFault>(detail, error.Message);
            MessageFault messageFault = faultException.CreateMessageFault();
            fault = Message.CreateMessage(version, messageFault, null);
        }
    }

    /// <summary>
    /// 配置中的 &lt;wcfServiceFault/&gt; 服务行为
    /// </summary>
    public class WcfServiceFaultBehaviorElement : BehaviorExtensionElement
    {
        public override Type BehaviorType
        {
            get { return typeof(WcfServiceFaultBehavior); }
        }

        protected override object CreateBehavior()
        {
            return new WcfServiceFaultBehavior();
        }
    }
}
