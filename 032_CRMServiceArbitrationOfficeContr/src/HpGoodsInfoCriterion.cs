/*
 * Paging values as public fields rather than properties: limit is the number of rows per page and
 * pageNo is zero-based; both are 0 by default.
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
	public class HpGoodsInfoCriterion
	{
        /// <summary>
        /// 每页记录数
        /// </summary>
       public Int32 limit;

        /// <summary>
        /// 0-开始
        /// </summary>
        public Int32 pageNo;
	}
}
