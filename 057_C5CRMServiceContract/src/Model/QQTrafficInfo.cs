/*
 * Holds QQ visitor traffic figures for one access time. All counts and the float recovery rate are
 * nullable, which keeps null apart from a recorded zero.
 */
using System;
using C5.CRM.Common;

namespace C5.CRM.Service.Contract.Model
{
	/// <summary>
	/// 实体类QQTrafficInfo 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class QQTrafficInfo : CrmExtendInfo
	{
        public int Id { get; set; }
        public DateTime? AccessTime { get; set; }

        public int? VisitPeople { get; set; }

        public int? IndependentQQNumber { get; set; }

        public int? ReceptionNumber { get; set; }

        public int? NotReceiveNumber { get; set; }

        public float? RecoveryRate { get; set; }
	}
}
