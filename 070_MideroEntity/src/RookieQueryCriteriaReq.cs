using System;

namespace Midero.Entity
{
    /// <summary>
    /// Unset times stay at DateTime.MinValue rather than null, so a caller cannot tell an omitted
    /// bound from an explicit one.
    /// </summary>
    [Serializable]
    public class RookieQueryCriteriaReq : BasicRookieMaterielReq
    {
        /// <summary>
        /// 有效时间起始
        /// </summary>
		public DateTime StartTime { get; set; }

        /// <summary>
        /// 有效时间结束
        /// </summary>
        public DateTime EndTime { get; set; }

		/// <summary>
		/// 下次
		/// </summary>
		public DateTime NextTime { get; set; }

	
    }

}
