/*
 * Groups four criterion strings behind plain properties: station code, application id, type and
 * model. Each property stores whatever value it receives, null included. The class is not marked
 * serializable.
 */
using System;

namespace StationManager.Security.Model.CriterionDTO
{
    public class ScConfigCritertion
    {
        string stationCode;
        string appId;
        /// <summary>
        /// Type and Model are free-form strings; nothing here limits them to a set of values or
        /// checks them against each other.
        /// </summary>
        string type;
        string model;
        /// <summary>
        /// 站点编码
        /// </summary>
        public string StationCode
        {
            get
            {
                return stationCode;
            }

            set
            {
                stationCode = value;
            }
        }
        /// <summary>
        /// 应用系统编码
        /// </summary>
        public string AppId
        {
            get
            {
                return appId;
            }

            set
            {
                appId = value;
            }
        }

        public string Type
        {
            get
            {
                return type;
            }

            set
            {
                type = value;
            }
        }

        public string Model
        {
            get
            {
                return model;
            }

            set
            {
                model = value;
            }
        }
    }
}
