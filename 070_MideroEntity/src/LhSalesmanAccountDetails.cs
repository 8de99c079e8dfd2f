/*
 * Holds one salesman account detail record as plain serializable properties, with two read-only
 * properties that turn stored codes into display text. User_type_name casts the integer userType
 * to UserType and switches on it. FeeTypeName compares the feeType string against FeeType member
 * names in turn. Both take the text from EnumDescription.GetFieldText for the matched member, and
 * both give an empty string when nothing matches, so neither property throws for unknown codes.
 */
using System;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 业务员账户明细表(中转)
    /// </summary>
    [Serializable]
    public class LhSalesmanAccountDetails
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 统一订单号
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 快递单号
        /// </summary>
        public string billNo { get; set; }
        /// <summary>
        /// 费用类型
        /// </summary>
        public string feeType { get; set; }
        /// <summary>
        /// 收件时间
        /// </summary>
        public DateTime? beginTime { get; set; }
        /// <summary>
        /// 签收时间
        /// </summary>
        public DateTime? endTime { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? createTime { get; set; }
        /// <summary>
        /// 件数
        /// </summary>
        public int pcs { get; set; }
        /// <summary>
        /// 应收（减）
        /// </summary>
        public decimal dueCharges { get; set; }
        /// <summary>
        /// 实收（减）
        /// </summary>
        public decimal realCharges { get; set; }
        /// <summary>
        /// 应付（加）
        /// </summary>
        public decimal duePaid { get; set; }
        /// <summary>
        /// 实付（加）
        /// </summary>
        public decimal realPaid { get; set; }
        /// <summary>
        /// 上一次账户余额
        /// </summary>
        public decimal lastAccountBalance { get; set; }
        /// <summary>
        /// 下一次账户余额
        /// </summary>
        public decimal nextAccountBalance { get; set; }
        public string createOrgCode { get; set; }
        public string createUserCode { get; set; }
        public int deleteFlag { get; set; }
        public long versionNo { get; set; }
        public string remark { get; set; }
        public string Extend2 { get; set; }
        public string Name { get; set; }
        public string createUserName { get; set; }
        /// <summary>
        /// Kept as a raw int; only User_type_name interprets it, by casting it to UserType.
        /// </summary>
        public int userType { get; set; }
        public string User_type_name
        {
            get
            {
                string str;
                // Casting an int to an enum never throws in C#, even for a number with no named
                // member, so unknown values reach the switch and are handled by its default
                // branch.
                UserType fee = (UserType)userType;
                switch (fee)
                {
                    case UserType.CUSTOMER:
                        str= EnumDescription.GetFieldText(UserType.CUSTOMER);
                        break;
                    case UserType.EMP:
                        str=EnumDescription.GetFieldText(UserType.EMP);
                        break;
                    case UserType.ORG:
                        str=EnumDescription.GetFieldText(UserType.ORG);
                        break;
                    case UserType.Rookie:
                        str=EnumDescription.GetFieldText(UserType.Rookie);
                        break;
                    case UserType.PDDCOM:
                        str=EnumDescription.GetFieldText(UserType.PDDCOM);
                        break;
                    case UserType.JDCOM:
                        str=EnumDescription.GetFieldText(UserType.JDCOM);
                        break;
                    // Any userType outside the six listed cases ends here, for example a value
                    // with no UserType member, and shows as an empty name rather than an error.
                    default:
                        str="";
                        break;
                }
                return str;
            }
        }
        /// <summary>
        /// Derived on each read from feeType, so it always reflects the current code and is never
        /// stored separately.
        /// </summary>
        public string FeeTypeName
        {
            get
            {
                string str;
                // Checked first because calling Equals on a null feeType would throw a
                // NullReferenceException.
                if (feeType == null)
                {
                    str = "";
                }
                else if (feeType.Equals(FeeType.Fee_002.ToString()))
                {
                    str = EnumDescription.GetFieldText(FeeType.Fee_002);
                }
                else if (feeType.Equals(FeeType.Fee_001.ToString()))
                {
                    str = EnumDescription.GetFieldText(FeeType.Fee_001);
                }
                else if (feeType.Equals(FeeType.FEE_003.ToString()))
                {
                    str = EnumDescription.GetFieldText(FeeType.FEE_003);
                }
                else if (feeType.Equals(FeeType.Fee_004.ToString()))
                {
                    str = EnumDescription.GetFieldText(FeeType.Fee_004);
                }
                else if (feeType.Equals(FeeType.FEE_005.ToString()))
                {
                    str = EnumDescription.GetFieldText(FeeType.FEE_005);
                }
                else if (feeType.Equals(FeeType.FEE_006.ToString()))
                {
                    str = EnumDescription.GetFieldText(FeeType.FEE_006);
                }
                else if (feeType.Equals(FeeType.FEE_007.ToString()))
                {
                    str = EnumDescription.GetFieldText(FeeType.FEE_007);
                }
                else
                {
                    str = "";
                }
                return str;
            }
        }

    }
}
