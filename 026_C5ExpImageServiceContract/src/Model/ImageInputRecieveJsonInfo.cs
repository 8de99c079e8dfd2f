using System;


namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// 收件员考核Json
    /// </summary>
    public class ImageInputRecieveJsonInfo
    {

        /// <summary>
        /// 编号
        /// </summary>
        private string id;
        /// <summary>
        /// 收件员考核记录（重新获取图片任务队列之前的记录）
        /// </summary>
        private string workJsonInfo;
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? createTime;
        /// <summary>
        /// 最后更新时间
        /// </summary>
        private DateTime? updateTime;
        /// <summary>
        /// 考核 任务 状态 0 新建，1 已生成（未获取图片）  2 已转储（获取图片）
        /// </summary>
        private int? jobStatus;
        /// <summary>
        /// Extend1 and Extend2 are untyped string slots with no meaning given in this class.
        /// </summary>
        private string extend1;
        private string extend2;

        /// <summary>
        /// 编号
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// 收件员考核记录
        /// </summary>
        public string WorkJsonInfo
        {
            // The record is kept as raw JSON text; nothing in this class parses or checks it, so a
            // malformed string passes through unchanged.
            get { return workJsonInfo; }
            set { workJsonInfo = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        /// <summary>
        /// 最后更新时间
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }
        /// <summary>
        /// 考核 任务 状态 0 新建，1 已生成（未获取图片）  2 已转储（获取图片）
        /// </summary>
        public int? JobStatus
        {
            // Being int?, JobStatus can be null as well as 0, 1 or 2, and nothing here rejects
            // other numbers.
            get { return jobStatus; }
            set { jobStatus = value; }
        }
        public string Extend1
        {
            get { return extend1; }
            set { extend1 = value; }
        }
        public string Extend2
        {
            get { return extend2; }
            set { extend2 = value; }
        }
    }
}
