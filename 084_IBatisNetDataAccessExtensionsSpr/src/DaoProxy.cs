/*
 * Wraps each call on a proxied DAO so it runs with a data-access connection. If the DAO's manager
 * already has a session started, the call just proceeds; otherwise a connection is opened first
 * and closed in a finally block afterwards. Every exception, including the check that the target
 * is an IDao, is passed to ExceptionHelper.HandleException with the base policy.
 */
using System;
using System.Linq;
using System.Reflection;

using NORRAREL.Framework.Core;
using IBatisNet.DataAccess.Interfaces;
using IBatisNet.Common;
using IBatisNet.Common.Logging;

namespace IBatisNet.DataAccess.Extensions.Spring
{
    /// <summary>
    /// Implementation of an AOP Wrapper for IBatisNet.DataAccess.Dao's.
    /// Implement our ISession pattern for Dao's.
    /// </summary>
    [Serializable]
    public class DaoProxy : AopAlliance.Intercept.IMethodInterceptor
    {
        ///<summary>
        /// Logger for this class.
        ///</summary>
        private static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Conform to AOP darft.
        /// </summary>
        /// <param name="invocation">Method call informations.</param>
        /// <returns>The return type of invocation.</returns>
        public object Invoke(AopAlliance.Intercept.IMethodInvocation invocation)
        {
            // The cast uses "as", so a target that does not implement IDao gives null instead of
            // an invalid-cast exception.
            IDao theDao = (invocation.Target as IDao);
            if (theDao == null)
            {
                try
                {
                    // The exception is thrown and caught locally so that it goes through
                    // ExceptionHelper with the base policy like any other failure.
                    throw new DataAccessException("this class is not inherit from IDaoBase");
                }
                catch (Exception e)
                {
                    ExceptionHelper.HandleException(e, PolicyEmnu.BASE_POLICY);
                }
            }

            if (_logger.IsDebugEnabled)
            {
                _logger.Debug("Dao Proxy call to " + invocation.Method.Name);
            }

            object returnObject = null;

            // A session that is already started belongs to an outer caller, so the call joins it
            // and this proxy neither opens nor closes a connection.
            if (theDao.DaoManager.IsDaoSessionStarted())
            {
                try
                {
                    returnObject = invocation.Proceed();
                }
                catch (Exception e)
                {
                    ExceptionHelper.HandleException(e, PolicyEmnu.BASE_POLICY);
                }
            }
            else
            {

                if (_logger.IsDebugEnabled)
                {
                    _logger.Debug("Dao Proxy, Open a connection ");
                }

                try
                {
                    try
                    {
                        // The session value is only used by the debug log below.
                        IDalSession session = theDao.DaoManager.OpenConnection();

                        if (_logger.IsDebugEnabled)
                        {
                            _logger.Debug(string.Format("Dao Proxy,Open Connection \"{0}\" .", session.Connection.GetHashCode().ToString()));
                        }

                        returnObject = invocation.Proceed();
                    }
                    catch (Exception e)
                    {
                        ExceptionHelper.HandleException(e, PolicyEmnu.BASE_POLICY);
                    }
                }
                finally
                {
                    // In finally, so this runs whether Proceed succeeds or fails, and also when
                    // OpenConnection itself failed.
                    theDao.DaoManager.CloseConnection();
                }
            }

            if (_logger.IsDebugEnabled)
            {
                _logger.Debug("End of proxyfied call to " + invocation.Method.Name);
            }

            // Null when the target returned null, or when an exception was caught and
            // HandleException returned without throwing.
            return returnObject;
        }
    }
}
