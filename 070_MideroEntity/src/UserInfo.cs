namespace Midero.Entity
{
    /// <summary>
    /// 用户工号姓名
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// 工号
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// These properties are separate from code and name; nothing here copies one pair into the
        /// other, so each pair must be set on its own.
        /// </summary>
        public string UserCode { get; set; }
        public string UserName { get; set; }
    }
}
