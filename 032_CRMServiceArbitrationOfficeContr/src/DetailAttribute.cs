/*
 * Custom attribute holding a name, a default value, an integer sort key and a default name. With
 * no AttributeUsage it takes the language defaults, so it can be applied once to any target.
 */
#region Using...

using System;
using System.ServiceModel;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 申诉条件判断
    /// </summary>
	public class DetailAttribute : Attribute
	{
        public string AttrName { get; set; }
        public string DefaultValue { get; set; }
        public Int32 Sort { get; set; }
        public string DefaultName { get; set; }
	}
}
