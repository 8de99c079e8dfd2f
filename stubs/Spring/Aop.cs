// Stand-in for Spring.NET AOP written for this project: interface proxies whose calls run through interceptors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using AopAlliance.Aop;
using AopAlliance.Intercept;
using Spring.Objects.Factory;

namespace Spring.Aop
{
    /// <summary>Made by a proxy factory; hands out the proxy object.</summary>
    public interface IAopProxy
    {
        /// <summary>
        /// ProxyFactory copies its interceptors when GetProxy is called and wraps the target in a
        /// remoting proxy. Each call on that proxy becomes an Invocation whose Proceed runs the
        /// next interceptor and, after the last one, the target method. ProxyFactoryObject builds
        /// such a proxy from names looked up in the container.
        /// </summary>
        object GetProxy();
    }
}

namespace Spring.Aop.Framework
{
    /// <summary>
    /// Makes a proxy that implements every interface of the target; each call goes through the
    /// advices in the order they were added, then to the target.
    /// </summary>
    public class ProxyFactory : Spring.Aop.IAopProxy
    {
        private readonly List<IMethodInterceptor> interceptors = new List<IMethodInterceptor>();

        public ProxyFactory(object target)
        {
            if (target == null) throw new ArgumentNullException("target");
            Target = target;
        }

        public object Target { get; private set; }

        public void AddAdvice(IAdvice advice)
        {
            IMethodInterceptor interceptor = advice as IMethodInterceptor;
            // Spring.NET also accepts before, after-returning and throws advice. This factory
            // accepts only IMethodInterceptor and throws NotSupportedException for any other
            // advice.
            if (interceptor == null)
                throw new NotSupportedException("Only method interceptors are supported: " + advice);
            interceptors.Add(interceptor);
        }

        public object GetProxy()
        {
            return new InterceptingProxy(Target, interceptors.ToArray()).GetTransparentProxy();
        }

        private sealed class InterceptingProxy : RealProxy, IRemotingTypeInfo
        {
            private readonly object target;
            private readonly IMethodInterceptor[] interceptors;

            public InterceptingProxy(object target, IMethodInterceptor[] interceptors)
                : base(FirstInterface(target))
            {
                this.target = target;
                this.interceptors = interceptors;
            }

            /// <summary>
            /// Only interfaces of the target are proxied. A target that implements none is rejected
            /// here, where Spring.NET would instead proxy the target's class.
            /// </summary>
            private static Type FirstInterface(object target)
            {
                Type type = target.GetType().GetInterfaces().FirstOrDefault();
                if (type == null)
                    throw new ArgumentException("The target implements no interface: " + target.GetType());
                return type;
            }

            public string TypeName
            {
                get { return target.GetType().FullName; }
                set { }
            }

            public bool CanCastTo(Type fromType, object o)
            {
                return fromType.IsInstanceOfType(target);
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                object[] args = call.Args;
                try
                {
                    Invocation invocation = new Invocation(target, (MethodInfo)call.MethodBase, args, interceptors);
                    object result = invocation.Proceed();
                    return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
                }
                catch (Exception e)
                {
                    return new ReturnMessage(e, call);
                }
            }
        }

        private sealed class Invocation : IMethodInvocation
        {
            private readonly IMethodInterceptor[] interceptors;
            private int next;

            public Invocation(object target, MethodInfo method, object[] arguments, IMethodInterceptor[] interceptors)
            {
                Target = target;
                Method = method;
                Arguments = arguments;
                this.interceptors = interceptors;
            }

            public MethodInfo Method { get; private set; }

            public object[] Arguments { get; private set; }

            public object Target { get; private set; }

            public object Proceed()
            {
                if (next < interceptors.Length)
                    return interceptors[next++].Invoke(this);
                try
                {
                    return Method.Invoke(Target, Arguments);
                }
                catch (TargetInvocationException e)
                {
                    throw e.InnerException;
                }
            }
        }
    }

    /// <summary>
    /// Container object that builds a proxy of Target with the interceptors named in
    /// InterceptorNames. A string target is the name of another object of the container.
    /// </summary>
    public class ProxyFactoryObject : IFactoryObject, IObjectFactoryAware
    {
        public object Target { get; set; }

        public string[] InterceptorNames { get; set; }

        public IObjectFactory ObjectFactory { private get; set; }

        public object GetObject()
        {
            object target = Target;
            string targetName = target as string;
            if (targetName != null && ObjectFactory != null && ObjectFactory.ContainsObject(targetName))
                target = ObjectFactory.GetObject(targetName);

            ProxyFactory factory = new ProxyFactory(target);
            foreach (string name in InterceptorNames ?? new string[0])
                factory.AddAdvice((IAdvice)ObjectFactory.GetObject(name));
            return factory.GetProxy();
        }
    }
}
