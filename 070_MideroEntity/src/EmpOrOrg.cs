/*
 * Describes an employee-or-organization entry by code and name, and turns its numeric type into
 * display text. EmpOrOrgEquality lets collections treat entries with equal Code and Name as one.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    [Serializable]
    public class EmpOrOrg
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int Org_Type { get; set; }
        public string Org_Type_Code { get; set; }

        /// <summary>
        /// Computed on each read. Each OrgType case returns the description of a UserType member;
        /// for example, Branch yields the ORG text.
        /// </summary>
        public String Org_Type_Name
        {
            get
            {
                switch (this.Org_Type)
                {
                    case (int)OrgType.Customer:
                        return EnumDescription.GetFieldText(UserType.CUSTOMER);
                    case (int)OrgType.Employee:
                        return EnumDescription.GetFieldText(UserType.EMP);
                    case (int)OrgType.Branch:
                        return EnumDescription.GetFieldText(UserType.ORG);
                    case (int)OrgType.Rookie:
                        return EnumDescription.GetFieldText(UserType.Rookie);
                    default:
                        // Numbers outside the four cases give an empty string instead of throwing.
                        return "";
                }
            }
        }
    }
    [Serializable]
    public class EmpOrOrgEquality : IEqualityComparer<EmpOrOrg>
    {
        public bool Equals(EmpOrOrg x, EmpOrOrg y)
        {
            return x.Code == y.Code && x.Name == y.Name;
        }

        public int GetHashCode(EmpOrOrg obj)
        {
            if (obj == null)
            {
                return 0;
            }
            else
            {
                // EmpOrOrg does not override ToString, so all non-null entries hash alike and
                // matching falls to Equals on Code and Name.
                return obj.ToString().GetHashCode();
            }
        }
    }
}
