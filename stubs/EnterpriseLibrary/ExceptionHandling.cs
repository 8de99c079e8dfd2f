// Stand-in for Enterprise Library exception handling, written for this project: runs the handlers configured for a policy.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    /// <summary>One step of a policy: turns an exception into the one the next step gets.</summary>
    public interface IExceptionHandler
    {
        Exception HandleException(Exception exception, Guid handlingInstanceId);
    }

    /// <summary>What happens after the handlers of an exception type ran.</summary>
    public enum PostHandlingAction
    {
        None,
        NotifyRethrow,
        ThrowNewException
    }

    public static class ExceptionPolicy
    {
        /// <summary>Runs the policy; throws the handlers' result for ThrowNewException, else returns whether to rethrow the original.</summary>
        public static bool HandleException(Exception exceptionToHandle, string policyName)
        {
            Exception exceptionToThrow;
            bool rethrow = HandleException(exceptionToHandle, policyName, out exceptionToThrow);
            if (exceptionToThrow != null)
                throw exceptionToThrow;
            return rethrow;
        }

        /// <summary>Runs the policy; for ThrowNewException the handlers' result comes back in exceptionToThrow.</summary>
        public static bool HandleException(Exception exceptionToHandle, string policyName, out Exception exceptionToThrow)
        {
            if (exceptionToHandle == null) throw new ArgumentNullException("exceptionToHandle");
            exceptionToThrow = null;

            ExceptionHandlingSettings settings = ConfigurationManager.GetSection(ExceptionHandlingSettings.SectionName) as ExceptionHandlingSettings;
            XElement policy = settings == null || settings.Xml == null ? null
                : settings.Xml.Elements("exceptionPolicies").Elements("add").FirstOrDefault(p => (string)p.Attribute("name") == policyName);
            if (policy == null)
                throw new ConfigurationErrorsException("The exception policy '" + policyName + "' is not configured.");

            // the configured type nearest to the exception's own type decides
            XElement entry = null;
            int bestDepth = int.MaxValue;
            foreach (XElement e in policy.Elements("exceptionTypes").Elements("add"))
            {
                Type type = Type.GetType((string)e.Attribute("type"), true);
                int depth = 0;
                for (Type t = exceptionToHandle.GetType(); t != null && t != type; t = t.BaseType) depth++;
                if (type.IsInstanceOfType(exceptionToHandle) && depth < bestDepth) { entry = e; bestDepth = depth; }
            }
            if (entry == null)
                return true;

            Guid handlingInstanceId = Guid.NewGuid();
            Exception current = exceptionToHandle;
            foreach (XElement h in entry.Elements("exceptionHandlers").Elements("add"))
                current = CreateHandler(h).HandleException(current, handlingInstanceId);

            string action = (string)entry.Attribute("postHandlingAction");
            switch (string.IsNullOrEmpty(action) ? PostHandlingAction.NotifyRethrow : (PostHandlingAction)Enum.Parse(typeof(PostHandlingAction), action))
            {
                case PostHandlingAction.None:
                    return false;
                case PostHandlingAction.ThrowNewException:
                    exceptionToThrow = current;
                    return true;
                default:
                    return true;
            }
        }

        private static IExceptionHandler CreateHandler(XElement element)
        {
            Type type = Type.GetType((string)element.Attribute("type"), true);
            if (type.GetConstructor(new[] { typeof(NameValueCollection) }) == null)
                return (IExceptionHandler)Activator.CreateInstance(type);

            // a custom handler gets the element's own attributes
            NameValueCollection attributes = new NameValueCollection();
            foreach (XAttribute a in element.Attributes())
                if (a.Name != "name" && a.Name != "type") attributes.Add(a.Name.LocalName, a.Value);
            return (IExceptionHandler)Activator.CreateInstance(type, attributes);
        }
    }
}
