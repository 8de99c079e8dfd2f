using System.Collections.Generic;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 查看问题件电话的结果
    /// Status：0 直接返回号码；-1 失败，提示 Message；-2 需短信验证，提示 Msg；-3 查看次数已到（VisitCount），须用户确认后短信验证
    /// </summary>
    public class IssueMobileInfo
    {
        public int Status { get; set; }

        public string Message { get; set; }

        public string Msg { get; set; }

        /// <summary>
        /// 登录用户的手机（接收验证码）
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 验证码发送到的手机，验证窗体显示
        /// </summary>
        public string UserMobile { get; set; }

        /// <summary>
        /// 已查看次数
        /// </summary>
        public int VisitCount { get; set; }

        /// <summary>
        /// 可查看的电话
        /// </summary>
        public List<string> MobileList { get; set; }

        /// <summary>
        /// 验证码（验证时提交）
        /// </summary>
        public string VerifyCode { get; set; }

        public string WaybillNo { get; set; }
    }
}
