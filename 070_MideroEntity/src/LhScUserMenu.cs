/*
 * Describes one user's link to one menu, with user, station and application fields. It adds a
 * read-only application name derived from applicationId.
 */
namespace Midero.Entity
{
    using Midero.Utility;
    using System;

    public class LhScUserMenu : BaseRequestModel
    {
        public string applicationId { get; set; }

        /// <summary>
        /// Has no setter and is recomputed on every read. The comparison is ordinal and
        /// case-sensitive: "APPLICATION_ID_2" gives "APPLICATION_NAME_2". Null, a different case,
        /// or any other id falls through to "APPLICATION_NAME_OTHER".
        /// </summary>
        public string applicationName
        {
            get
            {
                if (applicationId == "APPLICATION_ID_1")
                {
                    return "APPLICATION_NAME_1";
                }
                else if (applicationId == "APPLICATION_ID_2")
                {
                    return "APPLICATION_NAME_2";
                }
                else return "APPLICATION_NAME_OTHER";
            }
        }

        /// <summary>
        /// This is a value type, so it holds DateTime.MinValue when never set.
        /// </summary>
        public DateTime createDate { get; set; }

        public string id { get; set; }

        public string menuId { get; set; }

        public string menuName { get; set; }

        public string remark { get; set; }

        public string stationCode { get; set; }

        public string stationName { get; set; }

        public string userCode { get; set; }

        public string userId { get; set; }

        public string userName { get; set; }
    }
}
