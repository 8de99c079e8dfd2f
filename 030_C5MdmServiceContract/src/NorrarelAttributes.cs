/*
 * Declares two metadata attributes with no logic. One tags a class with an interface code and
 * version; the other tags a property with a name and a required flag. Subclasses inherit both.
 */
using System;

// 框架的接口/字段说明特性：只有本程序集的主数据类使用，没有别的部分持有这两个命名空间。
namespace NORRAREL.Framework.Client.CoreFramework.Contract
{
    /// <summary>
    /// 业务接口编码及版本
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class NorrarelInterfaceCodeAttribute : Attribute
    {
        public string BizInterface { get; set; }

        public string Version { get; set; }
    }
}

namespace NORRAREL.Framework.Client.CoreFramework.Contract.BaseEntity
{
    /// <summary>
    /// 字段名称及是否必填
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class NorrarelFieldAttribute : Attribute
    {
        public string Name { get; set; }

        /// <summary>
        /// Require is false unless the attribute usage sets it explicitly.
        /// </summary>
        public bool Require { get; set; }
    }
}
