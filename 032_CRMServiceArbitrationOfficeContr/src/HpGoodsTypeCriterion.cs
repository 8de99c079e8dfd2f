#region Using...

using System;
using System.Collections.Generic;
using System.ServiceModel;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace CRM.Service.ArbitrationOffice.Contract
{
	/// <summary>
	/// Filter for goods types. Null fields are sent as null. Paging starts at page 0.
	/// </summary>
	public class HpGoodsTypeCriterion
	{
        /// <summary>
        /// 商品类别编码列表
        /// </summary>
        public List<string> typeCodeList { get; set; }
        /// <summary>
        /// 每页记录数
        /// </summary>
        public Int32 limit { get; set; }

        /// <summary>
        /// 0-开始
        /// </summary>
        public Int32 pageNo { get; set; }

        /// <summary>
        /// 1：启用、0-停用
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// 父类别ID
        /// </summary>
        public string parentId { get; set; }

        /// <summary>
        /// 类别编码
        /// </summary>
        public string typeCode { get; set; }
    }
}
