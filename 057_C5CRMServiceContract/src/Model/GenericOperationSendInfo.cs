/*
 * Holds the values describing one action on a work order as a mutable property bag. Every property
 * reads and writes its private field with no checks or side effects, so values can be set in any
 * order and stay null until set. Identifiers, dealer details, memo and attachment path are
 * strings. ActionType, StandardReply and JobStatus are nullable decimals, and ActionTime is a
 * nullable DateTime.
 */
using System;
using C5.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// No constructor is declared, so a new instance starts with every member null.
    /// </summary>
    public class GenericOperationSendInfo
    {
        private string id;

        private string workOrderId;

        private string taskId;

        private DateTime? actionTime;

        private decimal? actionType;

        private string dealer;

        private string dealerContact;

        private string memo;

        private string attachPath;

        private decimal? standardReply;

        private string features;

        /// <summary>
        /// Nullable decimal with no range check, so any value, or null, is stored unchanged.
        /// </summary>
        private decimal? jobStatus;
        /// <summary>
        /// 工单类型
        /// </summary>
        private string workOrderType;

        private string fromCode;

        public string Id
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

        public string WorkOrderId
        {
            get
            {
                return workOrderId;
            }
            set
            {
                workOrderId = value;
            }
        }

        public string TaskId
        {
            get
            {
                return taskId;
            }
            set
            {
                taskId = value;
            }
        }

        /// <summary>
        /// Returns the stored time with its Kind unchanged. It is not filled in automatically.
        /// </summary>
        public DateTime? ActionTime
        {
            get
            {
                return actionTime;
            }
            set
            {
                actionTime = value;
            }
        }

        /// <summary>
        /// Passes the nullable decimal straight through, so fractional or negative values are not
        /// rejected.
        /// </summary>
        public decimal? ActionType
        {
            get
            {
                return actionType;
            }
            set
            {
                actionType = value;
            }
        }

        public string Dealer
        {
            get
            {
                return dealer;
            }
            set
            {
                dealer = value;
            }
        }

        public string DealerContact
        {
            get
            {
                return dealerContact;
            }
            set
            {
                dealerContact = value;
            }
        }

        public string Memo
        {
            get
            {
                return memo;
            }
            set
            {
                memo = value;
            }
        }

        /// <summary>
        /// Stores only the path text. Nothing here checks that a file exists at that path.
        /// </summary>
        public string AttachPath
        {
            get
            {
                return attachPath;
            }
            set
            {
                attachPath = value;
            }
        }

        public decimal? StandardReply
        {
            get
            {
                return standardReply;
            }
            set
            {
                standardReply = value;
            }
        }

        public string Features
        {
            get
            {
                return features;
            }
            set
            {
                features = value;
            }
        }

        public decimal? JobStatus
        {
            get
            {
                return jobStatus;
            }
            set
            {
                jobStatus = value;
            }
        }

        public string WorkOrderType
        {
            get
            {
                return workOrderType;
            }
            set
            {
                workOrderType = value;
            }
        }
        /// <summary>
        /// Plain string property. Its value is not validated or derived from any other member.
        /// </summary>
        public string FromCode
        {
            get
            {
                return fromCode;
            }
            set
            {
                fromCode = value;
            }
        }
    }
}
