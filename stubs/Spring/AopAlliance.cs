// Stand-in for AopAlliance written for this project: the interceptor contracts that Spring.Aop.Framework.ProxyFactory calls.
using System.Reflection;

namespace AopAlliance.Aop
{
    /// <summary>Marker of every advice given to a proxy.</summary>
    public interface IAdvice
    {
    }
}

namespace AopAlliance.Intercept
{
    /// <summary>Runs around a method call of a proxied object.</summary>
    public interface IMethodInterceptor : AopAlliance.Aop.IAdvice
    {
        object Invoke(IMethodInvocation invocation);
    }

    /// <summary>One call through a proxy: Proceed() runs the next interceptor, the last one calls the target.</summary>
    public interface IMethodInvocation
    {
        MethodInfo Method { get; }

        object[] Arguments { get; }

        object Target { get; }

        object Proceed();
    }
}
