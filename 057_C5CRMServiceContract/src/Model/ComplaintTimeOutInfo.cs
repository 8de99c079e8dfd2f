using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉信息预警
    /// </summary>
    public class ComplaintTimeOutInfo : CrmExtendInfo
    {
        /// <summary>
        /// This is the backing field for OrderTag. It is the only field-backed property in this
        /// class.
        /// </summary>
        private int? m_OrderTag;

        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 主动协助原因
        /// </summary>
        public int? ActiveAssistReason { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? ProcessTime { get; set; }
        
        /// <summary>
        /// This property has no comment of its own, and its relation to ComplaintTime is not
        /// defined here.
        /// </summary>
        public DateTime? ComplaintProblemTime { get; set; }

        /// <summary>
        /// 完成时间
        /// </summary>
        public DateTime? CompleteTime { get; set; }
        
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// 投诉状态
        /// </summary>
        public int StateId { get; set; }

        /// <summary>
        /// 时效截止时间
        /// </summary>
        public DateTime? MetricTime { get; set; }

        /// <summary>
        /// 投诉等级
        /// </summary>
        public int ComplaintLevel { get; set; }

        /// <summary>
        /// 投诉登记人所处站点编码
        /// </summary>
        public string ComplaintStationCode { get; set; }

        /// <summary>
        /// 投诉登记人所处站点名称
        /// </summary>
        public string ComplaintStationName { get; set; }

        /// <summary>
        /// 投诉小类
        /// </summary>
        public int SmallProblemId { get; set; }
        
        /// <summary>
        /// 被投诉人编码
        /// </summary>
        public string ComplaintSendCode { get; set; }        
        
        /// <summary>
        /// 被投诉人姓名
        /// </summary>
        public string ComplaintSendName { get; set; }

        /// <summary>
        /// 派送人所属站点
        /// </summary>
        public string SendStationCode { get; set; }

        /// <summary>
        /// 派送人所属站点
        /// </summary>
        public string SendStationName { get; set; }

        /// <summary>
        /// 派送人所属站点负责人
        /// </summary>
        public string SendManagerName { get; set; }

        /// <summary>
        /// 被投诉人所处站点负责人
        /// </summary>
        public string ComplaintSendManagerName { get; set; }

        /// <summary>
        /// 投诉登记人所处站点负责人
        /// </summary>
        public string ComplaintManagerName { get; set; }

        /// <summary>
        /// 协助站点
        /// </summary>
        public string AssistStation { get; set; }

        /// <summary>
        /// 处理时间差
        /// </summary>
        public int? OTime { get; set; }

        /// <summary>
        /// 转移状态
        /// </summary>
        public string ProcessState { get; set; }

        /// <summary>
        /// 申诉状态
        /// </summary>
        public string ApplyendState { get; set; }

        /// <summary>
        /// 完成情况
        /// </summary>
        public string CompleteState { get; set; }

        /// <summary>
        /// 接收人编号
        /// </summary>
        public string AcceptUserCode { get; set; }
        
        /// <summary>
        /// 接收人姓名
        /// </summary>
        public string AcceptUserName { get; set; }        

        /// <summary>
        /// 接收站点编码
        /// </summary>
        public string AcceptStationCode { get; set; }

        /// <summary>
        /// 接收站点名称
        /// </summary>
        public string AcceptStationName { get; set; }

        /// <summary>
        /// 物品类型
        /// </summary>
        public string GoodsTypeName { get; set; }

        /// <summary>
        /// 货物价值
        /// </summary>
        public decimal GoodsValue { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime? ApplyTime { get; set; }

        /// <summary>
        /// 投诉等级名称
        /// </summary>
        public string ComplaintLevelName { get; set; }

        /// <summary>
        /// 订单渠道代码
        /// </summary>
        public string OrderChannelCode { get; set; }

        /// <summary>
        /// 订单渠道
        /// </summary>
        public string OrderChannelName { get; set; }

        /// <summary>
        /// 订单标识
        /// </summary>
        public int? OrderTag
        {
            get { return m_OrderTag; }
            set { m_OrderTag = value; }
        }

        /// <summary>
        /// 订单标识名称
        /// </summary>
        public string OrderTagName 
        {
            // Only the tag value 10 has a display name. Every other value, including null, gives
            // an empty string.
            get
            {
                if (this.OrderTag == 10)
                    return "散单";
                else
                    return "";
            }
        }
    }
}
