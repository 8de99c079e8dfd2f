using System.Collections.Generic;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// News item. attachments is null when the key is absent.
    /// </summary>
    public class OANewsInfo
    {
        /// <summary>
        /// 发布部门
        /// </summary>
        public string deptName { get; set; }

        /// <summary>
        /// 发布时间
        /// </summary>
        public string publishTime { get; set; }

        /// <summary>
        /// 附件集合
        /// </summary>
        public List<OAAttachmentInfo> attachments { get; set; }

        /// <summary>
        /// String id, compared as text.
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 要闻标题
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// 要闻类别名称
        /// </summary>
        public string categoryName { get; set; }

        /// <summary>
        /// 板块id
        /// </summary>
        public string categoryId { get; set; }

        /// <summary>
        /// 展示范围（集团要闻、片区要闻、分公司要闻）[0:集团;1:片区;2:分公司]
        /// </summary>
        public string module { get; set; }

        /// <summary>
        /// 0：文本1：超文本
        /// </summary>
        public string contentType { get; set; }

        /// <summary>
        /// 要闻内容
        /// </summary>
        public string content { get; set; }
    }
}
