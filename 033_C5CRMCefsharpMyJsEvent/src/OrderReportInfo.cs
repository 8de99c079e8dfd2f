namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 异常件
    /// </summary>
    public class OrderReportInfo
    {
        /// <summary>
        /// 揽件人
        /// </summary>
        public string acceptCanvassEmpName { get; set; }

        /// <summary>
        /// 受理部门code
        /// </summary>
        public string acceptOrgCode { get; set; }

        /// <summary>
        /// 受理部门
        /// </summary>
        public string acceptOrgName { get; set; }

        /// <summary>
        /// 受理时间
        /// </summary>
        public string acceptTime { get; set; }

        /// <summary>
        /// 指派部门
        /// </summary>
        public string assignOrgName { get; set; }

        /// <summary>
        /// 指派时间
        /// </summary>
        public string assignTime { get; set; }

        /// <summary>
        /// 揽件部门Code
        /// </summary>
        public string canvassOrgCode { get; set; }

        /// <summary>
        /// 揽件部门
        /// </summary>
        public string canvassOrgName { get; set; }

        /// <summary>
        /// 揽件时间
        /// </summary>
        public string canvassTime { get; set; }

        /// <summary>
        /// 时效检查标记 1-检查 2-有理由撤销 3-无理由撤销
        /// </summary>
        public int checkFlag { get; set; }

        /// <summary>
        /// 检查标记枚举说明
        /// </summary>
        public string checkFlagFormat { get; set; }

        /// <summary>
        /// 反馈网点Code
        /// </summary>
        public string createStationCode { get; set; }

        /// <summary>
        /// 反馈网点
        /// </summary>
        public string createStationName { get; set; }

        /// <summary>
        /// 反馈时间
        /// </summary>
        public string createTime { get; set; }

        /// <summary>
        /// 反馈人Code
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 反馈人
        /// </summary>
        public string createUserName { get; set; }

        /// <summary>
        /// 主键Id
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 订单创建时间
        /// </summary>
        public string orderCreateTime { get; set; }

        /// <summary>
        /// 运单号/协议客户订单号
        /// </summary>
        public string orderLogisticsCode { get; set; }

        /// <summary>
        /// 收件人地址
        /// </summary>
        public string recipientAddress { get; set; }

        /// <summary>
        /// 反馈内容
        /// </summary>
        public string reportContent { get; set; }

        /// <summary>
        /// 业务类型 1-异常件 2-投诉件 3-疑似问题件
        /// </summary>
        public int reportType { get; set; }

        /// <summary>
        /// 业务类型枚举信息
        /// </summary>
        public string reportTypeFormat { get; set; }

        /// <summary>
        /// 发货人手机
        /// </summary>
        public string senderMobile { get; set; }

        /// <summary>
        /// 发货人姓名
        /// </summary>
        public string senderName { get; set; }

        /// <summary>
        /// 审核说明
        /// </summary>
        public string checkContent { get; set; }

        /// <summary>
        /// 发货人手机
        /// </summary>
        public string senderPhone { get; set; }

        /// <summary>
        /// 反馈网点编码编码
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 反馈网点编码名称
        /// </summary>
        public string createOrgName { get; set; }
    }
}
