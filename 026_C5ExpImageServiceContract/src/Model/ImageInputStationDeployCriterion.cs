/*
 * Holds optional values for a station deployment record: station id, name and code, details of the
 * user and station that made a change, a modification time range, delete and status markers, a
 * station type and two nullable integer settings. Each property is a plain get/set pair over an
 * unprefixed private field, and nothing validates or links the members. Every member is a string
 * or a nullable type, so a new instance reads null throughout.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    public class ImageInputStationDeployCriterion
    {
        /// <summary>
        /// Id is a string in this class, unlike the int Id in the image input classes, so it keeps
        /// any text exactly as given.
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        private string id;

        public string StationName
        {
            get { return stationName; }
            set { stationName = value; }
        }
        private string stationName;
        public string StationCode
        {
            get { return stationCode; }
            set { stationCode = value; }
        }
        private string stationCode;

        /// <summary>
        /// The modifier details keep user name, user code, station name and station code as four
        /// separate strings; setting a code never fills in the matching name.
        /// </summary>
        public string ModifyUserName
        {
            get { return modifyUserName; }
            set { modifyUserName = value; }
        }
        private string modifyUserName;
        public string ModifyUserCode
        {
            get { return modifyUserCode; }
            set { modifyUserCode = value; }
        }
        private string modifyUserCode;
        public string ModifyStationName
        {
            get { return modifyStationName; }
            set { modifyStationName = value; }
        }
        private string modifyStationName;
        public string ModifyStationCode
        {
            get { return modifyStationCode; }
            set { modifyStationCode = value; }
        }
        private string modifyStationCode;

        /// <summary>
        /// ModifyStartTime and ModifyEndTime are stored independently, and nothing checks that the
        /// start comes before the end.
        /// </summary>
        public DateTime? ModifyStartTime
        {
            get { return modifyStartTime; }
            set { modifyStartTime = value; }
        }
        private DateTime? modifyStartTime;

        public DateTime? ModifyEndTime
        {
            get { return modifyEndTime; }
            set { modifyEndTime = value; }
        }
        private DateTime? modifyEndTime;

        /// <summary>
        /// DeleteTag and Status are strings here, while the send criterion uses nullable ints for
        /// similarly named members, so values cannot be copied between the two classes without
        /// conversion.
        /// </summary>
        public string DeleteTag
        {
            get { return deleteTag; }
            set { deleteTag = value; }
        }
        private string deleteTag;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        private string status;
        public string StationType
        {
            get { return stationType; }
            set { stationType = value; }
        }
        private string stationType;

        /// <summary>
        /// StationConfig and HeadConfig are nullable ints that accept any integer or null, with no
        /// range or link between them.
        /// </summary>
        public int? StationConfig
        {
            get { return stationConfig; }
            set { stationConfig = value; }
        }
        private int? stationConfig;
        public int? HeadConfig
        {
            get { return headConfig; }
            set { headConfig = value; }
        }
        private int? headConfig;
    }
}
