namespace C5.CRM.Client.ComplaintConsult.Model
{
    /// <summary>
    ///  返回大问题类响应模型
    /// </summary>
    public class BigProblemResp
    {
        /// <summary>
        /// 获取或设置案例流转时长
        /// </summary>
        public string caseDuration { get; set; }

        /// <summary>
        /// 获取或设置校核时长
        /// </summary>
        public string checkDuration { get; set; }

        /// <summary>
        /// 获取或设置关闭时长
        /// </summary>
        public int? closingDuration { get; set; }

        /// <summary>
        /// 获取或设置类型
        /// </summary>
        public int? complaintType { get; set; }

        /// <summary>
        /// 获取或设置创建网点
        /// </summary>
        public string createStationName { get; set; }

        /// <summary>
        ///获取或设置创建时间
        /// </summary>
        public string createTime { get; set; }

        /// <summary>
        /// 获取或设置创建工号
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        ///获取或设置创建者
        /// </summary>
        public string createUserName { get; set; }

        /// <summary>
        /// 获取或设置删除标记
        /// </summary>
        public string deleteTag { get; set; }

        /// <summary>
        ///获取或设置归属部门号
        /// </summary>
        public string deptCode { get; set; }

        /// <summary>
        ///获取或设置归属部门名称
        /// </summary>
        public string deptName { get; set; }

        /// <summary>
        ///获取或设置首次反馈有效性(%/月)
        /// </summary>    
        public string firstReplyEffective { get; set; }

        /// <summary>
        /// 获取或设置编号
        /// </summary>
        public int? id { get; set; }

        ///<summary>
        /// 获取或设置问题名
        /// </summary>
        public string problemName { get; set; }

        /// <summary>
        /// 获取或设置备注
        /// </summary>
        public string remark { get; set; }

        ///<summary>
        /// 获取或设置开单时效
        /// </summary>
        public int? securityType { get; set; }

        /// <summary>
        /// 获取或设置排序号
        /// </summary>
        public int? serialNo { get; set; }

        /// <summary>
        /// 获取或设置超时时长(%/月)
        /// </summary>
        public string timeoutDuration { get; set; }

        /// <summary>
        ///获取或设置类型代码
        /// </summary>
        public string typeCode { get; set; }

        /// <summary>
        ///获取或设置修改网点
        /// </summary>
        public string updateStationName { get; set; }

        /// <summary>
        ///获取或设置修改时间
        /// </summary>
        public string updateTime { get; set; }

        /// <summary>
        /// 获取或设置修改工号
        /// </summary>
        public string updateUserCode { get; set; }

        /// <summary>
        ///获取或设置修改者
        /// </summary>
        public string updateUserName { get; set; }

        /// <summary>
        ///获取或设置有效
        /// </summary>
        public int? valid { get; set; }

        /// <summary>
        ///获取或设置版本号
        /// </summary>
        public string versionNo { get; set; }
    }
}
