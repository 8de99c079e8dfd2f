using System;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Data.Configuration;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 速递易信息模板查询过滤模型
    /// </summary>
    [Serializable]
    public class OrderMessageCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// ID
        /// </summary>
        private string id;
        /// <summary>
        /// 通知编号
        /// </summary>
        private string orderNo;
        /// <summary>
        /// 手机号
        /// </summary>
        private string mobilePhone;
        /// <summary>
        /// 创建时间起始日
        /// </summary>
        private DateTime? createStartTime;
        /// <summary>
        /// 创建时间截止日
        /// </summary>
        private DateTime? createEndTime;
        /// <summary>
        /// 备用1
        /// </summary>
        private string backup1;
        /// <summary>
        /// 备用2
        /// </summary>
        private string backup2;

        /// <summary>
        /// ID
        /// </summary>
        public string Id 
        {
            // A string key; null leaves it unset.
            get { return id; } 
            set { id = value; }
        }
        /// <summary>
        /// 通知编号
        /// </summary>
        public string OrderNo 
        {
            // Documented as a notification number, even though it is named OrderNo.
            get { return orderNo; } 
            set { orderNo = value; }
        }
        /// <summary>
        /// 手机号
        /// </summary>
        public string MobilePhone  
        {
            // Kept as a string so that leading zeros and a leading '+' survive.
            get { return mobilePhone; } 
            set { mobilePhone = value; }
        }
        /// <summary>
        /// 创建时间起始日
        /// </summary>
        public DateTime? CreateStartTime 
        {
            // Start of the creation-date range. It pairs with CreateEndTime, and either end may be
            // null.
            get { return createStartTime; } 
            set { createStartTime = value; }
        }
        /// <summary>
        /// 创建时间截止日
        /// </summary>
        public DateTime? CreateEndTime 
        {
            get { return createEndTime; } 
            set { createEndTime = value; }
        }
        /// <summary>
        /// 备用1
        /// </summary>
        public string Backup1 
        {
            // Backup1 and Backup2 are plain strings with no fixed meaning in this class.
            get { return backup1; } 
            set { backup1 = value; }
        }
        /// <summary>
        /// 备用2
        /// </summary>
        public string Backup2 
        {
            get { return backup2; } 
            set { backup2 = value; }
        }

    }
}
