/*
 * Holds the filter values for a station and role query as seven string properties. Each property
 * reads and writes its own private field with no validation. Unlike the other criterion classes
 * beside it, it carries no Serializable attribute.
 */
namespace StationManager.Security.Model.CriterionDTO
{
    public class QueryCriterion
    {
        string stationCode;
        string roleId;
        string roleName;
        /// <summary>
        /// P3 through P6 are generic slots whose meaning is not fixed here. Like the other fields
        /// they stay null until set, and any string, empty included, is stored as given.
        /// </summary>
        string p3;
        string p4;
        string p5;
        string p6;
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

        public string RoleId
        {
            get
            {
                return roleId;
            }

            set
            {
                roleId = value;
            }
        }

        public string RoleName
        {
            get
            {
                return roleName;
            }

            set
            {
                roleName = value;
            }
        }

        public string P3
        {
            get
            {
                return p3;
            }

            set
            {
                p3 = value;
            }
        }

        public string P4
        {
            get
            {
                return p4;
            }

            set
            {
                p4 = value;
            }
        }

        public string P5
        {
            get
            {
                return p5;
            }

            set
            {
                p5 = value;
            }
        }

        public string P6
        {
            get
            {
                return p6;
            }

            set
            {
                p6 = value;
            }
        }
    }
}
