/*
 * Holds one record of station deployment settings as a plain mutable object. Every property only
 * reads or writes its private backing field, with no validation, defaults or derived values. There
 * is no constructor, so all string fields start as null and the three nullable fields start
 * without a value; callers must fill what they need and check for null when reading.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    public class ImageInputStationDeployInfo
    {
        private string id;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private string stationName;

        public string StationName
        {
            get { return stationName; }
            set { stationName = value; }
        }
        private string stationCode;

        public string StationCode
        {
            get { return stationCode; }
            set { stationCode = value; }
        }
        private string modifyUserName;

        public string ModifyUserName
        {
            get { return modifyUserName; }
            set { modifyUserName = value; }
        }
        private string modifyUserCode;

        public string ModifyUserCode
        {
            get { return modifyUserCode; }
            set { modifyUserCode = value; }
        }
        private string modifyStationName;

        public string ModifyStationName
        {
            get { return modifyStationName; }
            set { modifyStationName = value; }
        }
        private string modifyStationCode;

        public string ModifyStationCode
        {
            get { return modifyStationCode; }
            set { modifyStationCode = value; }
        }
        /// <summary>
        /// Nullable, so a record can carry no modification time; null is distinct from
        /// DateTime.MinValue, and nothing here sets it when other fields change.
        /// </summary>
        private DateTime? modifyTime;

        public DateTime? ModifyTime
        {
            get { return modifyTime; }
            set { modifyTime = value; }
        }
        private string deleteTag;

        public string DeleteTag
        {
            get { return deleteTag; }
            set { deleteTag = value; }
        }
        private string status;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        private string stationType;

        public string StationType
        {
            get { return stationType; }
            set { stationType = value; }
        }
        /// <summary>
        /// StationConfig and HeadConfig are nullable integers with no range check; null means
        /// unset, while 0 is a stored value in its own right.
        /// </summary>
        private int? stationConfig;

        public int? StationConfig
        {
            get { return stationConfig; }
            set { stationConfig = value; }
        }
        private int? headConfig;

        public int? HeadConfig
        {
            get { return headConfig; }
            set { headConfig = value; }
        }
    }
}
