/*
 * Carries the data of one station record as a mutable set of properties and extends CrmExtendInfo.
 * Each property reads and writes its own private backing field with no checks, conversion or
 * defaults. Whatever a caller or serializer assigns, including null or empty strings, is returned
 * unchanged. Most values are strings. Only the identifier, the display value and the two
 * timestamps are typed, and the nullable ones read null rather than a default when never set.
 */
using C5.CRM.Common;
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class BdStationInfo : CrmExtendInfo
    {
        /// <summary>
        /// Numeric identifier held as a non-nullable decimal, so a new instance reads 0 until it is
        /// assigned.
        /// </summary>
        private decimal stationId;
        public decimal StationId
        {
            get { return stationId; }
            set { stationId = value; }
        }
        /// <summary>
        /// Text code of the station, kept separately from the numeric StationId. Nothing here ties
        /// the two together or checks that they match.
        /// </summary>
        private string stationCode;
        public string StationCode
        {
            get { return stationCode; }
            set { stationCode = value; }
        }
        private string handlerName;
        public string HandlerName
        {
            get { return handlerName; }
            set { handlerName = value; }
        }
        private string handlerTel;
        public string HandlerTel
        {
            get { return handlerTel; }
            set { handlerTel = value; }
        }
        /// <summary>
        /// The name is spelled as it stands. Renaming the property would change the member name
        /// that any serializer or mapper binds to.
        /// </summary>
        private string adressAmply;
        public string AdressAmply
        {
            get { return adressAmply; }
            set { adressAmply = value; }
        }
        private string email;
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        private string msn;
        public string Msn
        {
            get { return msn; }
            set { msn = value; }
        }
        private string fax;
        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }
        private string queryTel;
        public string QueryTel
        {
            get { return queryTel; }
            set { queryTel = value; }
        }
        private string serveArea;
        public string ServeArea
        {
            get { return serveArea; }
            set { serveArea = value; }
        }
        private string stopArea;
        public string StopArea
        {
            get { return stopArea; }
            set { stopArea = value; }
        }
        /// <summary>
        /// Held as free text rather than DateTime, so no format is enforced and any string is
        /// accepted, even one that is not a date.
        /// </summary>
        private string serveDate;
        public string ServeDate
        {
            get { return serveDate; }
            set { serveDate = value; }
        }
        private string serveDay;
        public string ServeDay
        {
            get { return serveDay; }
            set { serveDay = value; }
        }
        private string especialServe;
        public string EspecialServe
        {
            get { return especialServe; }
            set { especialServe = value; }
        }
        private string remark;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// Nullable decimal: null means no value was supplied, which stays distinct from an
        /// explicit 0.
        /// </summary>
        private decimal? display;
        public decimal? Display
        {
            get { return display; }
            set { display = value; }
        }
        /// <summary>
        /// Nullable timestamp that stays null when unset rather than defaulting to
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? dredgeTime;
        public DateTime? DredgeTime
        {
            get { return dredgeTime; }
            set { dredgeTime = value; }
        }
        /// <summary>
        /// The service and daily handler name/phone pairs are independent strings, separate from
        /// HandlerName and HandlerTel. Nothing keeps them consistent.
        /// </summary>
        private string servehandleName;
        public string ServehandleName
        {
            get { return servehandleName; }
            set { servehandleName = value; }
        }
        private string servehandleTel;
        public string ServehandleTel
        {
            get { return servehandleTel; }
            set { servehandleTel = value; }
        }
        private string dailyhandleName;
        public string DailyhandleName
        {
            get { return dailyhandleName; }
            set { dailyhandleName = value; }
        }
        private string dailyhandleTel;
        public string DailyhandleTel
        {
            get { return dailyhandleTel; }
            set { dailyhandleTel = value; }
        }
        private string serveTel;
        public string ServeTel
        {
            get { return serveTel; }
            set { serveTel = value; }
        }
        /// <summary>
        /// Creation time, user and organisation for the station are stored in their own fields. The
        /// time is nullable, while the user and organisation identifiers are strings.
        /// </summary>
        private DateTime? createTimeStation;
        public DateTime? CreateTimeStation
        {
            get { return createTimeStation; }
            set { createTimeStation = value; }
        }
        private string createUserIdStation;
        public string CreateUserIdStation
        {
            get { return createUserIdStation; }
            set { createUserIdStation = value; }
        }
        private string createOrgIdStation;
        public string CreateOrgIdStation
        {
            get { return createOrgIdStation; }
            set { createOrgIdStation = value; }
        }
        private string stationOutname;
        public string StationOutname
        {
            get { return stationOutname; }
            set { stationOutname = value; }
        }

        /// <summary>
        /// The three picture fields are separate strings, and nothing here keeps them consistent
        /// with each other.
        /// </summary>
        private string stationpicShow;
        public string StationpicShow
        {
            get { return stationpicShow; }
            set { stationpicShow = value; }
        }
        private string stationpicBewrite;
        public string StationpicBewrite
        {
            get { return stationpicBewrite; }
            set { stationpicBewrite = value; }
        }
        private string stationpicName;
        public string StationpicName
        {
            get { return stationpicName; }
            set { stationpicName = value; }
        }
        /// <summary>
        /// SpecialArea, SelfArea, ServeArea and StopArea are separate free-text strings with no
        /// format or overlap check.
        /// </summary>
        private string specialArea;
        public string SpecialArea
        {
            get { return specialArea; }
            set { specialArea = value; }
        }
        private string selfArea;
        public string SelfArea
        {
            get { return selfArea; }
            set { selfArea = value; }
        }
 
    }
}
