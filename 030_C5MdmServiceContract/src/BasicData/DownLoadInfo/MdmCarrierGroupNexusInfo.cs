/*
 * Holds one link between a carrier and a carrier group as a serializable record of strings, each
 * property passing its private field through unchanged, so one group can be tied to several
 * carriers by several such records.
 */
using System;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{  
	/// <summary>
	/// 承运商组和承运商联系表
	/// </summary>
    [Serializable]
	public class MdmCarrierGroupNexusInfo : BaseInfo
	{
		public MdmCarrierGroupNexusInfo()
		{ 
		}

		private string _Id;

		/// <summary>
		/// 主键
		/// </summary>
        public string Id
		{
			get { return _Id; }
			set { _Id  = value; }
		}
		private string _CarrierId;

		/// <summary>
		/// 承运商主键ID
		/// </summary>
        public string CarrierId
		{
			get { return _CarrierId; }
			set { _CarrierId  = value; }
		}
		private string _CarrierCode;

		/// <summary>
		/// 承运商编码
		/// </summary>
        public string CarrierCode
		{
			get { return _CarrierCode; }
			set { _CarrierCode  = value; }
		}
		private string _Status;

		/// <summary>
		/// 状态
		/// </summary>
        public string Status
		{
			get { return _Status; }
			set { _Status  = value; }
		}
		/// <summary>
		/// A plain string: nothing here checks that it matches the Id of an existing carrier group
		/// record.
		/// </summary>
		private string _CarrierGroupId;

		/// <summary>
		/// 承运商组的主键ID
		/// </summary>
        public string CarrierGroupId
		{
			get { return _CarrierGroupId; }
			set { _CarrierGroupId  = value; }
		}
	}
}
