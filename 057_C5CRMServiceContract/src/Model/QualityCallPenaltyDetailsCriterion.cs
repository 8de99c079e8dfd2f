/*
 * Four query values with plain pass-through properties; the two times are non-nullable DateTime
 * rather than DateTime?.
 */
using System;
using NORRAREL.Framework.Data.Configuration;

namespace C5.CRM.Service.Contract.Model
{
    [Serializable]
    public class QualityCallPenaltyDetailsCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// Because it is not nullable, an unassigned value is DateTime.MinValue rather than null;
        /// the same holds for queryEndTime.
        /// </summary>
        private DateTime queryBeginTime;//查询开始时间

        public DateTime QueryBeginTime
        {
            get { return queryBeginTime; }
            set { queryBeginTime = value; }
        }
        private DateTime queryEndTime;//查询结束时间

        public DateTime QueryEndTime
        {
            get { return queryEndTime; }
            set { queryEndTime = value; }
        }
        private string fillInForm;//被惩分人

        public string FillInForm
        {
            get { return fillInForm; }
            set { fillInForm = value; }
        }
        private string beCalledStation;//被惩分站点

        public string BeCalledStation
        {
            get { return beCalledStation; }
            set { beCalledStation = value; }
        }
    }
}
