/*
 * Extension methods that hand an exception to Logger.Write, using the policy name as the log
 * category. Every overload ends in the string version, so exceptions are recorded and never
 * rethrown.
 */
using System;

namespace NORRAREL.Framework.Core
{
    /// <summary>
    /// 异常处理：按策略记录异常，异常不再向外抛出
    /// </summary>
    public static class ExceptionHelper
    {
        /// <summary>
        /// 按默认策略处理异常
        /// </summary>
        public static void HandleException(this Exception ex)
        {
            HandleException(ex, PolicyEmnu.Default.ToString());
        }

        /// <summary>
        /// 按指定策略处理异常
        /// </summary>
        public static void HandleException(this Exception ex, PolicyEmnu policy)
        {
            HandleException(ex, policy.ToString());
        }

        /// <summary>
        /// 按策略名处理异常（如"WCF"）
        /// </summary>
        public static void HandleException(this Exception ex, string policyName)
        {
            // A null exception is ignored, so the extension can be called on a variable that was
            // never checked.
            if (ex == null)
            {
                return;
            }
            // A null or empty policy name falls back to the name of PolicyEmnu.Default as the
            // category.
            Logger.Write(ex, string.IsNullOrEmpty(policyName) ? PolicyEmnu.Default.ToString() : policyName);
        }
    }
}
