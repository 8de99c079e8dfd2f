// Stand-in for Enterprise Library, written for this project: the attribute that marks a custom handler and the exceptionHandling config section.
using System;
using System.Configuration;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>Names the configuration data type a handler class is configured with.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ConfigurationElementTypeAttribute : Attribute
    {
        public ConfigurationElementTypeAttribute(Type configurationType) { ConfigurationType = configurationType; }

        public Type ConfigurationType { get; private set; }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration
{
    /// <summary>Configuration of a custom handler: its class is built with the element's other attributes as a NameValueCollection.</summary>
    public class CustomHandlerData
    {
    }

    /// <summary>
    /// The exceptionHandling section:
    /// exceptionPolicies/add[@name]/exceptionTypes/add[@type,@postHandlingAction]/exceptionHandlers/add[@type,...].
    /// </summary>
    public class ExceptionHandlingSettings : ConfigurationSection
    {
        public const string SectionName = "exceptionHandling";

        internal XElement Xml { get; private set; }

        protected override void DeserializeSection(XmlReader reader)
        {
            Xml = XElement.Load(reader);
        }
    }
}
