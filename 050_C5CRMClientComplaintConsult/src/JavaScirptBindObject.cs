/*
 * Holds a complaint detail string and a callback; calling GetComplaintInfo runs the callback if
 * one is set.
 */
using System;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// JavaScirpt 注入对象
    /// </summary>
    public class JavaScirptBindObject
    {
        #region PublicShareEvent 公开共享事件

        /// <summary>
        /// 加载投诉信息事件
        /// </summary>
        public Action LoadComplaintInfo { get; set; }

        #endregion

        #region PublicShareAttribute 公开共享属性

        /// <summary>
        /// 投诉问题详细信息
        /// </summary>
        public string ComplaintProblemInfo { get; set; }

        #endregion

        #region InterfaceMethod 接口方法

        /// <summary>
        /// 获取投诉信息
        /// </summary>
        /// <returns></returns>
        public string GetComplaintInfo()
        {
            // The return value is always an empty string, so any data has to be passed through the
            // property or the callback, not through the result.
            LoadComplaintInfo?.Invoke();
            return "";
        }

        #endregion
    }
}
