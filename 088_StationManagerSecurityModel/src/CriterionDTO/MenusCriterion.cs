/*
 * Carries three values for a menu query: an application id, a department flag and a head value.
 * Each sits behind a plain get/set property with no checks. The strings stay null and IsDepartment
 * stays false until a caller sets them.
 */
using System;

namespace StationManager.Security.Model.CriterionDTO
{
    [Serializable]
    public class MenusCriterion
    {
        string applicationId;
        bool isDepartment;
        string headValue;
        public string ApplicationId
        {
            get
            {
                return applicationId;
            }
            set
            {
                applicationId = value;
            }
        }

        public bool IsDepartment
        {
            get
            {
                return isDepartment;
            }
            set
            {
                isDepartment = value;
            }
        }

        public string head
        {
            get
            {
                return headValue;
            }
            set
            {
                headValue = value;
            }
        }
    }
}
