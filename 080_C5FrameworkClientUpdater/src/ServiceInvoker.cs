/*
 * Calls WCF services through channels made from cached ChannelFactory instances, one per module
 * name and contract interface. The string-based Invoke overloads get the factory from
 * GetChannelFactory and create a channel to the address chosen by ConfigLocal.NetType. They hand
 * that channel to the proxy-based overloads, which run the call and close the channel. On timeout
 * or communication errors the channel is aborted first.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Runtime.CompilerServices;

namespace C5.Framework.Client.Updater
{
    public class ServiceInvoker
    {
        /// <summary>
        /// 为通道工厂设定一个唯一的key名，确保每一次通道代理创建，我们只会创建一个通道工厂。
        /// </summary>
        private static readonly Dictionary<string, ChannelFactory> channelFactories;

        static ServiceInvoker()
        {
            channelFactories = new Dictionary<string, ChannelFactory>();
            syncHelper = new object();
        }

        /// <summary>
        /// 创建通道工厂线程同步
        /// </summary>
        private static object syncHelper;

        /// <summary>
        /// 通道工厂创建方法
        /// </summary>
        /// <typeparam name="TChannel">通道名称</typeparam>
        /// <param name="modelName">服务模块名称</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ChannelFactory<TChannel> GetChannelFactory<TChannel>(string modelName)
        {
            string interfaceName = typeof(TChannel).FullName;
            // Example: modelName "Update" with contract Foo.IUpdate gives the key
            // "Update.Foo.IUpdate".
            string channelKey = modelName + "." + interfaceName;

            ChannelFactory<TChannel> channelFactory = null;

            //创建通道是需要耗费大量资源的工作，所以应有有一个地方保存创建好的channelFactory。
            if (channelFactories.ContainsKey(channelKey))
            {
                // The as-cast yields null when the stored factory has another channel type; a new
                // factory then replaces that entry.
                channelFactory = channelFactories[channelKey] as ChannelFactory<TChannel>;
            }

            if (channelFactory == null)  //将通道工厂保存到这个数据容器中
            {
                Binding myBinding = null;
                // The binding is chosen from the scheme of Config.DownloadUrl alone. Any scheme
                // other than net.tcp or http, for example https, throws here.
                if (new Uri(Config.DownloadUrl).Scheme == "net.tcp")
                {
                    NetTcpBinding netBinding = new NetTcpBinding(SecurityMode.None);

                    //允许10M消息传输
                    netBinding.MaxReceivedMessageSize = 10240000;
                    netBinding.SendTimeout = new TimeSpan(0, 0, 300);

                    myBinding = netBinding;
                }
                else if (new Uri(Config.DownloadUrl).Scheme == "http")
                {
                    WSHttpBinding httpBinding = new WSHttpBinding(SecurityMode.None);
                    //允许10M消息传输
                    httpBinding.MaxReceivedMessageSize = 10240000;
                    httpBinding.SendTimeout = new TimeSpan(0, 0, 300);

                    myBinding = httpBinding;
                }
                else
                {
                    throw new Exception("配置的服务不支持");
                }

                // The factory holds no address; each caller passes its own EndpointAddress to
                // CreateChannel.
                channelFactory = new ChannelFactory<TChannel>(myBinding);


                lock (syncHelper)
                {
                    channelFactories[channelKey] = channelFactory;
                }
            }

            return channelFactory;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Invoke<TChannel>(Action<TChannel> action, TChannel proxy)
        {
            ICommunicationObject communicationObj = proxy as ICommunicationObject;
            // Proxies that are not an ICommunicationObject are rejected before the call, because
            // they could not be closed afterwards.
            if (communicationObj == null)
            {
                throw new ArgumentException("这个通道无法关闭", "proxy");
            }

            try
            {
                action(proxy);
            }
            catch (System.TimeoutException)  //超时异常
            {
                // Abort puts the channel in the Closed state, so the Close in finally then returns
                // without throwing. Other exception types skip Abort and go straight to Close.
                communicationObj.Abort();
                throw;
            }
            catch (CommunicationException)  //通讯异常
            {
                communicationObj.Abort();
                throw;
            }
            finally
            {
                // Runs on success as well, so each proxy serves exactly one call.
                communicationObj.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TResult Invoke<TChannel, TResult>(Func<TChannel, TResult> function, TChannel proxy)
        {
            ICommunicationObject communicationObj = proxy as ICommunicationObject;
            if (communicationObj == null)
            {
                throw new ArgumentException("这个通道无法关闭", "proxy");
            }

            try
            {
                // The result is handed back only after the finally block has closed the channel.
                return function(proxy);
            }
            catch (System.TimeoutException)  //超时异常
            {
                communicationObj.Abort();
                throw;
            }
            catch (CommunicationException)  //通讯异常
            {
                communicationObj.Abort();
                throw;
            }
            finally
            {
                communicationObj.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Invoke<TChannel>(Action<TChannel> action, string modelName)
        {
            // A new channel is created per call. NetType "Tel" selects Config.DownloadUrl; any
            // other value, including null, selects Config.UnicomDownloadUrl.
            Invoke(action,
                GetChannelFactory<TChannel>(modelName).CreateChannel(
                new EndpointAddress(ConfigLocal.NetType=="Tel"?Config.DownloadUrl:Config.UnicomDownloadUrl)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TResult Invoke<TChannel, TResult>(Func<TChannel, TResult> function, string modelName)
        {
            return Invoke(function,
                GetChannelFactory<TChannel>(modelName).CreateChannel(
                new EndpointAddress(ConfigLocal.NetType == "Tel" ? Config.DownloadUrl : Config.UnicomDownloadUrl)));
        }
    }
}
