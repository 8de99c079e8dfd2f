/*
 * Supplies the system-parameter key for the notice service base address, plus relative action
 * paths for listing, inserting, deleting, modifying and importing notices.
 */
namespace Midero.BLL
{
    /// <summary>
    /// 减免通知接口：地址的系统参数名和各方法路径
    /// </summary>
    public static class LhUltraZoneConst
    {
        /// <summary>减免通知服务地址（系统参数）</summary>
        public const string NoticeAddress = "LH_NOTICE_ADDRESS";

        public const string GetNoticesUrlAction = "notice/getNotices";
        public const string InsertUrlAction = "notice/insert";
        public const string DeleteUrlAction = "notice/delete";
        public const string modifyUrlAction = "notice/modify";
        public const string importUrlAction = "notice/import";
    }
}
