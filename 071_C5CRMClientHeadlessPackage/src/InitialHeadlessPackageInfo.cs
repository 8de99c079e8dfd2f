/*
 * Plain data holder for one record: string ids, nullable integer codes, and creation and update
 * audit fields. It has no behavior of its own, so any defaults come only from the property types.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Client.HeadlessPackage
{
    public class InitialHeadlessPackageInfo
    {
        private IList<ApplyPicInfo> pic;

        public string id { get; set; }

        public string orderNumber { get; set; }

        /// <summary>
        /// type, findPlace, status and deleteTag are int?, so a value that was never set stays null
        /// instead of reading as 0.
        /// </summary>
        public int? type { get; set; }

        public int? findPlace { get; set; }

        public string findPlaceInformation { get; set; }

        public int? status { get; set; }

        /// <summary>
        /// createTime and updateTime are non-nullable DateTime, so an unset value reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime createTime { get; set; }

        public string createUserCode { get; set; }

        public string createUserName { get; set; }

        public string createStationCode { get; set; }

        public string createStationName { get; set; }

        public DateTime updateTime { get; set; }

        public string updateUserCode { get; set; }

        public string updateUserName { get; set; }

        public string updateStationCode { get; set; }

        public string updateStationName { get; set; }

        public string remark { get; set; }

        public int? deleteTag { get; set; }
    }
}
