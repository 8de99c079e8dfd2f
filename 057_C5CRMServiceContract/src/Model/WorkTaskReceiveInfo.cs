/*
 * Describes one received work task linked to a work order, with its type, name, status codes,
 * receive and timeout times, and timeout count. The statuses and the count are nullable decimals.
 * Each can be null, which is distinct from a coded 0, and any decimal is accepted, even outside
 * the listed codes.
 */
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using System;
using System.Threading.Tasks;

namespace C5.CRM.Service.Contract.Model
{
    public class WorkTaskReceiveInfo : CrmExtendInfo
    {
        private string id;
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Holds only the key string. The work order itself is neither loaded nor checked.
        /// </summary>
        private string workOrderId;
        /// <summary>
        /// 外键关联工单主表
        /// </summary>
        public string WorkOrderId
        {
            get { return workOrderId; }
            set { workOrderId = value; }
        }

        private string taskId;
        /// <summary>
        /// 任务类型 1 外呼
        /// </summary>
        public string TaskId
        {
            get { return taskId; }
            set { taskId = value; }
        }

        private string taskName;
        /// <summary>
        /// 任务名称
        /// </summary>
        public string TaskName
        {
            get { return taskName; }
            set { taskName = value; }
        }

        /// <summary>
        /// TaskStatus, JobStatus and Status are three separate codes, and nothing here checks that
        /// they agree. For example, a JobStatus of 3 can sit beside a Status of 0.
        /// </summary>
        private decimal? taskStatus;
        /// <summary>
        /// 任务状态  0 新增 1已接收 2新增（重接）超时 3测试      
        /// </summary>
        public decimal? TaskStatus
        {
            get { return taskStatus; }
            set { taskStatus = value; }
        }

        private DateTime? gmtCreate;
        /// <summary>
        /// 接收时间
        /// </summary>
        public DateTime? GmtCreate
        {
            get { return gmtCreate; }
            set { gmtCreate = value; }
        }

        /// <summary>
        /// TimeOut and GmtCreate are independent nullable times. No rule here requires one to come
        /// after the other.
        /// </summary>
        private DateTime? timeOut;
        /// <summary>
        /// 超时时间
        /// </summary>
        public DateTime? TimeOut
        {
            get { return timeOut; }
            set { timeOut = value; }
        }

        /// <summary>
        /// A decimal rather than an int, so the type does not restrict the count to whole numbers.
        /// Null means no count was recorded.
        /// </summary>
        private decimal? count;
        /// <summary>
        /// 超时次数
        /// </summary>
        public decimal? Count
        {
            get { return count; }
            set { count = value; }
        }

        private string features;
        /// <summary>
        /// 任务唯一标识
        /// taskid
        /// </summary>
        public string Features
        {
            get { return features; }
            set { features = value; }
        }

        private decimal? jobStatus;
        /// <summary>
        /// 任务作业状态 0 呼出 1 接通 2 失败 3 关闭
        /// taskcallout
        ///  total_talk
        /// </summary>
        public decimal? JobStatus
        {
            get { return jobStatus; }
            set { jobStatus = value; }
        }

        private decimal? status;
        /// <summary>
        /// 状态 0不关闭 1已关闭
        /// </summary>
        public decimal? Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
