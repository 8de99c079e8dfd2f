namespace C5.CRM.Client.ComplaintConsult.Model
{
    /// <summary>
    ///  返回小问题类响应模型
    /// </summary>
    public class SmallProblemResp
    {
        /// <summary>
        /// 获取或设置申报完结耗时
        /// </summary>
        public int? applyCompleteCostTime { get; set; }

        ///<summary>
        /// 获取或设置备用
        /// </summary>
        public string b { get; set; }

        /// <summary>
        /// 获取或设置大问题编号
        /// </summary>
        public int? bigProblemId { get; set; }

        /// <summary>
        /// 获取或设置公司类型
        /// </summary>
        public int? companyType { get; set; }

        /// <summary>
        /// 获取或设置投诉级别
        /// </summary>
        public string complaintLevel { get; set; }

        /// <summary>
        /// 获取或设置总处理耗时
        /// </summary>
        public int? completeCostTime { get; set; }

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
        public string deleteTag { get; set; }

        ///<summary>
        /// 获取或设置赔偿金额
        /// </summary>
        public int? fines { get; set; }

        /// <summary>
        /// 获取或设置编号
        /// </summary>
        public int? id { get; set; }

        /// <summary>
        /// 获取或设置是否赔偿
        /// </summary>
        public int? isFine { get; set; }

        /// <summary>
        /// 获取或设置问题单号
        /// </summary>
        public int? isSingle { get; set; }

        /// <summary>
        /// 获取或设置获取问题
        /// </summary>
        public string problemName { get; set; }

        /// <summary>
        /// 获取或设置备注
        /// </summary>
        public string remark { get; set; }

        ///<summary>
        /// 获取或设置排序号
        /// </summary>
        public string serialNo { get; set; }

        /// <summary>
        ///获取或设置推送网点
        /// </summary>
        public string updateStationName { get; set; }

        /// <summary>
        ///获取或设置推送时间
        /// </summary>
        public string updateTime { get; set; }

        /// <summary>
        ///获取或设置修改工号
        /// </summary>
        public string updateUserCode { get; set; }

        /// <summary>
        ///获取或设置修改者
        /// </summary>
        public string updateUserName { get; set; }

        /// <summary>
        ///获取或设置有效
        /// </summary>
        public string valid { get; set; }

        /// <summary>
        /// 获取或设置版本号
        /// </summary>
        public string versionNo { get; set; }
    }
}
