/*
 * Holds one attachment record for an issue item as plain data; JgExpIssueInfo collects these in
 * its MediaList, and every property just reads or writes its backing field without checks.
 */
#region using

using System;

#endregion

namespace Midero.Entity
{
	/// <summary>
	/// 问题件附件表 JgExpIssueMedia
	/// </summary>
	public class JgExpIssueMedia
	{
		private string id;
		private string contentAddress;
		/// <summary>
		/// Stored as a bare int with no range check, so any value is accepted.
		/// </summary>
		private int type;
		private string mediaId;
		/// <summary>
		/// Left unset, this stays default(DateTime), which is DateTime.MinValue.
		/// </summary>
		private DateTime issueCreateTime;
		private int sno;
		/// <summary>
		/// Like sno, this starts at 0 until a setter assigns it.
		/// </summary>
		private int extendFlag;
		private string key;

		/// <summary>
		/// ID
		/// </summary>
		public string ID
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

		/// <summary>
		/// 内容地址
		/// </summary>
		public string ContentAddress
		{
			get
			{
				return contentAddress;
			}
			set
			{
				contentAddress = value;
			}
		}

		/// <summary>
		/// 类型
		/// </summary>
		public int Type
		{
			get
			{
				return type;
			}
			set
			{
				type = value;
			}
		}

		/// <summary>
		/// MediaId
		/// </summary>
		public string MediaId
		{
			get
			{
				return mediaId;
			}
			set
			{
				mediaId = value;
			}
		}

		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime IssueCreateTime
		{
			get
			{
				return issueCreateTime;
			}
			set
			{
				issueCreateTime = value;
			}
		}

		/// <summary>
		/// Sno
		/// </summary>
		public int Sno
		{
			get
			{
				return sno;
			}
			set
			{
				sno = value;
			}
		}

		/// <summary>
		/// ExtendFlag
		/// </summary>
		public int ExtendFlag
		{
			get
			{
				return extendFlag;
			}
			set
			{
				extendFlag = value;
			}
		}


		/// <summary>
		/// Key
		/// </summary>
		public string Key
		{
			// The key may be null, since nothing here replaces null with an empty value.
			get { return key; }
			set { key = value; }
		}
	}
}
