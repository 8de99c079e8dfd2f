namespace CRM.Service.ArbitrationOffice.Contract
{
    using System.Collections.Generic;

    /// <summary>
    /// 【责任申诉】参数资料
    /// </summary>
    public class AppealLiabilityRequest
    {
        /// <summary>
        /// 申请记录ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 接单ID
        /// </summary>
        public string applyId { get; set; }
        /// <summary>
        /// 问题件信息
        /// </summary>
        public ProblemApplyInfo problemInfo { get; set; }
        /// <summary>
        /// 申诉资料（对方申请附件）
        /// </summary>
        public string handleDesc { get; set; }

        /// <summary>
        /// 申诉资料（图片文件集合）
        /// </summary>
        public List<string> replyPicRequest { get; set; }

        /// <summary>
        /// 申诉资料（录音文件集合）
        /// </summary>
        public List<string> replyluYinList { get; set; }

        /// <summary>
        /// 申诉资料（录音文件集合）
        /// </summary>
        public List<VoiceTransferResponse> voiceUrlRequest { get; set; }

        /// <summary>
        /// 索赔金额
        /// </summary>
        public double claimAmount { get; set; }

        /// <summary>
        /// 是否操作责任（false维持责任，true转移责任）
        /// </summary>
        public int handleType { get; set; }

        /// <summary>
        /// 申诉类型
        /// </summary>
        public int? appealType { get; set; }

        /// <summary>
        /// 变更后的责任网点代码
        /// </summary>
        public string newLiabilityStationCode { get; set; }

        /// <summary>
        /// 变更后的责任网点名称
        /// </summary>
        public string newLiabilityStationName { get; set; }

        /// <summary>
        /// 申诉资料文件列表（外网使用）
        /// </summary>
        public string replyFileJSon { get; set; }

        /// <summary>
        /// 签收资料
        /// </summary>
        public LiabilityReplyInfo replyInfo { get; set; }

        /// <summary>
        /// 撤销原因
        /// </summary>
        public int? revokeType { get; set; }

        /// <summary>
        /// 撤销原因名称
        /// </summary>
        public string revokeName { get; set; }

        /// <summary>
        /// 退件方式
        /// </summary>
        public string returnTypeName;

        /// <summary>
        /// 退回方式
        /// </summary>
        public int? returnType;

        /// <summary>
        /// 退回客户单号
        /// </summary>
        public string returnWayNo;

    }

}
