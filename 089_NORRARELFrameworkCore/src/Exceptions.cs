/*
 * Serializable exception types for data-access, iBATIS configuration, Spring configuration and
 * remote-service failures. Each passes only its message, and for ServiceException an inner
 * exception, to System.Exception. DataAccessService throws IbatisConfigException when no data
 * source can be resolved.
 */
using System;

namespace NORRAREL.Framework.Core
{
    /// <summary>
    /// 数据访问异常
    /// </summary>
    [Serializable]
    public class DataAccessException : Exception
    {
        public DataAccessException() { }

        public DataAccessException(string message) : base(message) { }
    }

    /// <summary>
    /// iBATIS配置异常
    /// </summary>
    [Serializable]
    public class IbatisConfigException : Exception
    {
        public IbatisConfigException(string message) : base(message) { }
    }

    /// <summary>
    /// Spring配置异常
    /// </summary>
    [Serializable]
    public class SpringConfigException : Exception
    {
        public SpringConfigException(string message) : base(message) { }
    }

    /// <summary>
    /// 远程服务异常
    /// </summary>
    [Serializable]
    public class ServiceException : Exception
    {
        public ServiceException(string message) : base(message) { }

        /// <summary>
        /// Keeps the underlying failure as InnerException so its stack trace stays with the
        /// wrapping error.
        /// </summary>
        public ServiceException(string message, Exception innerException) : base(message, innerException) { }
    }
}
