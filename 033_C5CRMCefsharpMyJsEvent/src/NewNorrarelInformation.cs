using System;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// Popup message pushed to the client.
    /// </summary>
    [Serializable]
    public class NewNorrarelInformation
    {

        #region 请求参数
        /// <summary>
        ///消息ID
        /// </summary>
        public string FormId { get; set; }

        /// <summary>
        ///消息类型
        /// </summary>
        public string MsgType { get; set; }

        /// <summary>
        ///是否拦截
        /// </summary>
        public int NeedClose { get; set; }

        /// <summary>
        ///弹窗显示时间
        /// </summary>
        public int CloseTime { get; set; }

        /// <summary>
        ///主标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        ///副标题
        /// </summary>
        public string DetailTitle { get; set; }

        /// <summary>
        ///简要内容
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        ///是否消息中心是否可点击 1为可点击
        /// </summary>
        public int MsgCenterUrl { get; set; }

        /// <summary>
        ///是否有跳转方式
        /// </summary>
        public int forwardType { get; set; }

        /// <summary>
        ///跳转地址Web的url或者本地跳转的路径
        /// </summary>
        public string forwardValue { get; set; }

        /// <summary>
        /// Passed through as a string; this class does not check or load it.
        /// </summary>
        public string musicname { get; set; }

        /// <summary>
        /// 多条签收信息
        /// 都是拦截的消息
        /// </summary>
        public object[] Append { get; set; }//返回结果集 
        #endregion
    }
}
