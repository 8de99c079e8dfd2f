/*
 * Describes one stored phrase entry: its text fields, the station, user and time of creation and
 * of the last update, int flags, a version and an ordering number, all as plain auto-properties.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 常用话术实体类
    /// </summary>
    public class UsefulExpressionsRespInfo
    {
        public string name { get; set; }
        public string referred { get; set; }
        public string createStationCode { get; set; }
        public string createStationName { get; set; }
        /// <summary>
        /// Both create and update times are strings, so no date format is enforced here.
        /// </summary>
        public string createTime { get; set; }
        public string createUserCode { get; set; }
        public string createUserName { get; set; }
        /// <summary>
        /// deleteTag and isPublish hold flag-like values as ints, and an unset object reads 0.
        /// </summary>
        public int deleteTag { get; set; }
        public string deptCode { get; set; }
        public string deptName { get; set; }
        public int id { get; set; }
        public int isPublish { get; set; }
        public string keyWord { get; set; }
        public int oftenlevel { get; set; }
        public string remark { get; set; }
        public int serialNo { get; set; }
        public string shortcutWord { get; set;}
        public string sourceId { get; set;}
        public string sourceName { get; set; }
        public string typeCode { get; set; }
        public string updateStationCode { get; set; }
        public string updateStationName { get; set; }
        public string updateTime { get; set; }
        public string updateUserCode { get; set; }
        public string updateUserName { get; set; }
        /// <summary>
        /// versionNo stays 0 when the object is built without it.
        /// </summary>
        public int versionNo { get; set; }
    }
}
