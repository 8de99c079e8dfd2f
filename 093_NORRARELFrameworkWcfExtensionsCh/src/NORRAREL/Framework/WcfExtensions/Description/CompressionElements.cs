/*
 * Configuration elements that expose compression in config files. One creates the endpoint
 * behavior and the other the binding element, each from the algorithm and level attributes. Both
 * default to GZip and Normal when an attribute is omitted, which matches
 * CompressionBindingElement's parameterless constructor.
 */
using System;
using System.Configuration;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using NORRAREL.Framework.WcfExtensions.Channels;

namespace NORRAREL.Framework.WcfExtensions.Description
{
    /// <summary>
    /// 配置中的压缩行为：&lt;behaviorExtensions&gt; 注册后，在终结点行为中写 &lt;compression algorithm="GZip" level="Normal"/&gt;
    /// </summary>
    public class CompressionBehaviorElement : BehaviorExtensionElement
    {
        /// <summary>
        /// Values are stored in the configuration property bag under the attribute name and cast
        /// back on read, so that name must match the attribute written in config.
        /// </summary>
        [ConfigurationProperty("algorithm", DefaultValue = CompressionAlgorithm.GZip)]
        public CompressionAlgorithm Algorithm
        {
            get { return (CompressionAlgorithm)base["algorithm"]; }
            set { base["algorithm"] = value; }
        }

        [ConfigurationProperty("level", DefaultValue = CompressionLevel.Normal)]
        public CompressionLevel Level
        {
            get { return (CompressionLevel)base["level"]; }
            set { base["level"] = value; }
        }

        public override Type BehaviorType
        {
            get { return typeof(CompressionBehavior); }
        }

        /// <summary>
        /// Called by WCF when the configured behavior is applied; each call creates a new behavior
        /// from the current attribute values.
        /// </summary>
        protected override object CreateBehavior()
        {
            return new CompressionBehavior(this.Algorithm, this.Level);
        }
    }

    /// <summary>
    /// 配置中的压缩绑定元素：&lt;bindingElementExtensions&gt; 注册后，在 customBinding 中写 &lt;compression algorithm="GZip" level="Normal"/&gt;
    /// </summary>
    public class CompressionBindingElementExtension : BindingElementExtensionElement
    {
        [ConfigurationProperty("algorithm", DefaultValue = CompressionAlgorithm.GZip)]
        public CompressionAlgorithm Algorithm
        {
            get { return (CompressionAlgorithm)base["algorithm"]; }
            set { base["algorithm"] = value; }
        }

        [ConfigurationProperty("level", DefaultValue = CompressionLevel.Normal)]
        public CompressionLevel Level
        {
            get { return (CompressionLevel)base["level"]; }
            set { base["level"] = value; }
        }

        public override Type BindingElementType
        {
            get { return typeof(CompressionBindingElement); }
        }

        /// <summary>
        /// Each call returns a new binding element, so bindings built from the same config section
        /// do not share an instance.
        /// </summary>
        protected override BindingElement CreateBindingElement()
        {
            return new CompressionBindingElement(this.Algorithm, this.Level);
        }
    }
}
