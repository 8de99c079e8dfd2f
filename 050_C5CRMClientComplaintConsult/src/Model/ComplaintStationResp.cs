namespace C5.CRM.Client.ComplaintConsult.Model
{
    /// <summary>
    /// 投诉受理网点工单响应模型
    /// </summary>
    public class ComplaintStationResp
    {
        /// <summary>
        /// 获取或设置协办处理网点
        /// </summary>
        public string acceptAssistStationCode { get; set; }

        /// <summary>
        /// 获取或设置上级受理级别编号
        /// </summary>
        public string fatherLevelCode { get; set; }
        /// <summary>
        /// 获取或设置投诉申诉状态
        /// </summary>
        public int? appealStatus { get; set; }

        /// <summary>
        /// 获取或设置申请协办网点
        /// </summary>
        public string applyAssistStationCode { get; set; }

        /// <summary>
        /// 获取或设置申请协办时效
        /// </summary>
        public string applyAssistTime { get; set; }

        /// <summary>
        /// 获取或设置申请协办工号
        /// </summary>
        public string applyAssistUserCode { get; set; }

        /// <summary>
        /// 获取或设置申请协办人
        /// </summary>
        public string applyAssistUserName { get; set; }

        /// <summary>
        /// 获取或设置投诉表示位
        /// </summary>
        public int? complaintFlag { get; set; }

        /// <summary>
        /// 获取或设置投诉单号
        /// </summary>
        public string complaintId { get; set; }

        /// <summary>
        /// 获取或设置投诉网点（受理网点）
        /// </summary>
        public string complaintStationCode { get; set; }

        /// <summary>
        /// 获取或设置投诉时间
        /// </summary>
        public string complaintTime { get; set; }

        /// <summary>
        /// 获取或设置创建网点
        /// </summary>
        public string createStationName { get; set; }

        /// <summary>
        ///获取或设置创建时间
        /// </summary>
        public string createTime { get; set; }

        /// <summary>
        ///获取或设置创建工号
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        ///获取或设置创建者
        /// </summary>
        public string createUserName { get; set; }

        /// <summary>
        ///获取或设置删除标记
        /// </summary>
        public int? deleteTag { get; set; }

        /// <summary>
        ///获取或设置上级受理级别
        /// </summary>
        public string fatherLevelId { get; set; }

        /// <summary>
        ///获取或设置首次反馈时间
        /// </summary>
        public string firstReplyTime { get; set; }

        /// <summary>
        ///获取或设置编号
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 获取或设置不可抗力因素
        /// </summary>
        public int? irresistibleReason { get; set; }

        /// <summary>
        /// 获取或设置激活协办
        /// </summary>
        public string isActivedAssist { get; set; }

        /// <summary>
        ///获取或设置申请协办
        /// </summary>
        public int? isApplyAssist { get; set; }

        /// <summary>
        ///获取或设置处理标记
        /// </summary>  
        public int? isHandle { get; set; }

        /// <summary>
        ///获取或设置检查标识
        /// </summary>
        public int? isCheck { get; set; }
        /// <summary>
        ///获取或设置责任区域
        /// </summary>
        public string liablityManageCode { get; set; }

        /// <summary>
        ///获取或设置责任省区
        /// </summary>
        public string liablityProvinceCode { get; set; }

        /// <summary>
        ///获取或设置最后受理责任网点
        /// </summary>
        public string liablityStationCode { get; set; }

        /// <summary>
        ///获取或设置处理网点
        /// </summary>
        public string processStationCode { get; set; }

        /// <summary>
        ///获取或设置处理时间
        /// </summary>
        public string processTime { get; set; }

        /// <summary>
        ///获取或设置处理工号
        /// </summary>
        public string processUserCode { get; set; }

        /// <summary>
        ///获取或设置受理人
        /// </summary>
        public string processUserName { get; set; }

        /// <summary>
        /// 获取或设置登记网点表示位
        /// </summary>
        public int? registerStationFlag { get; set; }

        /// <summary>
        /// 获取或设置备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 获取或设置督办
        /// </summary>
        public int? reminders { get; set; }

        /// <summary>
        /// 获取或设置投诉操作类型
        /// </summary>
        public int? sendStationFlag { get; set; }

        /// <summary>
        /// 获取或设置服务态度
        /// </summary>
        public string serviceAttitudeCount { get; set; }

        /// <summary>
        /// 获取或设置建立表示位
        /// </summary>
        public int? setUpFlag { get; set; }

        ///<summary>
        ///获取或设置网点类型
        /// </summary>
        public string stationType { get; set; }

        /// <summary>
        /// 获取或设置运送原因
        /// </summary>
        public int? transportReason { get; set; }

        /// <summary>
        /// 获取或设置责任不明
        /// </summary>
        public int? unclearDuty { get; set; }

        /// <summary>
        /// 获取或设置修改网点
        /// </summary>
        public string updateStationName { get; set; }

        /// <summary>
        /// 获取或设置修改时间
        /// </summary>
        public string updateTime { get; set; }

        /// <summary>
        /// 获取或设置修改工号
        /// </summary>
        public string updateUserCode { get; set; }

        /// <summary>
        /// 获取或设置修改者
        /// </summary>
        public string updateUserName { get; set; }
    }
}
