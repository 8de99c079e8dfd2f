using System;
using System.Collections.Generic;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 2017-09-08 11:42:34
    /// 回复保密单请求参数 
    /// </summary>
    public class CrmReplyTelleraSecretInsertRequest
    {
        /// <summary>
        /// 投诉Id
        /// </summary>
        public string ComplaintId { get; set; }
        /// <summary>
        /// 回复内容
        /// </summary>
        public string ReplyContent { get; set; }
        /// <summary>
        /// 是否担责（0未担责，1已担责）
        /// </summary>
        public Nullable<int> IsHaveDuty { get; set; }
        /// <summary>
        /// 经济损失（物品损坏）
        /// </summary>
        public Nullable<decimal> EconomicLoss { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string PersonIdcardno { get; set; }
        /// <summary>
        /// 遗失当事人姓名
        /// </summary>
        public string PersonName { get; set; }
        /// <summary>
        /// 图片上传
        /// </summary>
        public IList<CrmComplaintApplyFileIdResponse> Files { get; set; }

    }

    /// <summary>
    /// Uses public fields rather than properties, so property-only binding or serialization will
    /// skip them.
    /// </summary>
    public class CrmComplaintApplyFileIdResponse
    {
        /// <summary>
        /// GUID
        /// </summary>
        public string Id;
        /// <summary>
        /// Sits alongside Id; the shown code does not state how the two relate.
        /// </summary>
        public string ApplyFileId;
        /// <summary>
        /// 图片名称
        /// </summary>
        public string ApplyFileName;


        /// <summary>
        /// 携带文件支持类型
        /// </summary>
        public string FileSupportType;


        /// <summary>
        /// 携带文件支持位置(客户端计算机路径)
        /// </summary>
        public string FileNameWithClientPath;

        /// <summary>
        /// 文件大小
        /// </summary>
        public decimal fileSize;
    }
}
