#region Using...

using System.ServiceModel;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace CRM.Service.ArbitrationOffice.Contract
{
	/// <summary>
	/// status is text while statusValue is a bool. Both are carried as received, with no syncing
	/// between them.
	/// </summary>
	public class HpGoodsTypeInfo
	{
        /// <summary>
        /// Id
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 类型编码
        /// </summary>
        public string typeCode { get; set; }

        /// <summary>
        /// 状态Byte
        /// </summary>
        public bool statusValue { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public string isDeleted { get; set; }

        /// <summary>
        /// 父ID
        /// </summary>
        public string parentId { get; set; }
    }
}
