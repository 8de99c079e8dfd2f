/*
 * A serializable account record that holds balances, settlement totals, grouping, audit fields and
 * several raw codes, each paired with a read-only property that turns a code into display text.
 * The display properties read the raw fields on every get and store nothing, so they always
 * reflect the last value set. Enum-backed labels come from GetFieldText in the framework utility,
 * and the rest are fixed strings. A code that matches no case falls back to an empty string or a
 * fixed placeholder.
 */
using System;
using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    [Serializable]
    public class LhSalesmanAccount : BaseRequestModel
    {
        public string code { get; set; }
        public string id { get; set; }
        public string name { get; set; }
        public decimal empBalance { get; set; }
        public decimal empWarningFee { get; set; }
        public int userType { get; set; }
        public string User_type_name
        {
            get
            {
                // Only the seven listed UserType members map to a label. Any other integer returns
                // an empty string.
                switch (userType)
                {
                    case (int)UserType.CUSTOMER:
                        return UserType.CUSTOMER.GetFieldText();
                    case (int)UserType.EMP:
                        return UserType.EMP.GetFieldText();
                    case (int)UserType.ORG:
                        return UserType.ORG.GetFieldText();
                    case (int)UserType.Rookie:
                        return UserType.Rookie.GetFieldText();
                    case (int)UserType.JDCOM:
                        return UserType.JDCOM.GetFieldText();
                    case (int)UserType.PDDCOM:
                        return UserType.PDDCOM.GetFieldText();
                    case (int)UserType.SMALLREDBOOK:
                        return UserType.SMALLREDBOOK.GetFieldText();
                    default:
                        return "";
                }
            }
        }

        public string DirectName
        {
            get
            {
                // The label comes from extend4, the fourth extension field, rather than a field of
                // its own. Only "2" and "3" are recognised, so "1", null or any other value gives
                // an empty string.
                switch (extend4)
                {
                    case "2":
                        return "大客户直属";
                    case "3":
                        return "非直属";
                    default:
                        return "";
                }
            }
        }
        public string inService { get; set; }
        public string In_service_name
        {
            get
            {

                // If parsing fails, service is set to the enum's default, the member with value
                // zero. If OPEN or CLOSE is that zero member, a null or unparsable inService shows
                // that label instead of the stop-state fallback. Parsing is case-sensitive, and it
                // accepts numeric text even when no member has that value. Such a value matches
                // neither case and reaches the fallback.
                Enum.TryParse<AccountInService>(inService, out AccountInService service);
                switch (service)
                {
                    case AccountInService.OPEN:
                        return AccountInService.OPEN.GetFieldText();
                    case AccountInService.CLOSE:
                        return AccountInService.CLOSE.GetFieldText();
                }
                return "停止状态";
            }
        }
        public string status { get; set; }
        public DateTime createTime { get; set; }
        public string createOrgCode { get; set; }
        public string createOrgName { get; set; }
        public string createUserCode { get; set; }
        public string modifyOrgCode { get; set; }
        public string modifyUserCode { get; set; }
        public DateTime modifyTime { get; set; }
        public int deleteFlag { get; set; }
        public string Status_name
        {
            get
            {
                // The label is keyed on deleteFlag, not on status, which feeds
                // DataAuthorityType_name instead.
                switch (deleteFlag)
                {
                    case (int)StatusType.Enabled:
                        return StatusType.Enabled.GetFieldText();
                    case (int)StatusType.Disabled:
                        return StatusType.Disabled.GetFieldText();
                }
                return "未知状态";
            }
        }
        public string DataAuthorityType_name
        {
            get
            {
                // status is compared with the integer value of Active rendered as text. For
                // example, if that value is 1, only "1" yields the enabled label. Null, "Active"
                // or any other text yields the disabled label.
                if (status == AccountStatus.Active.GetIntType().ToString())
                {
                    return "启用";
                }
                else
                {
                    return "禁用";
                }
            }
        }
        public decimal versionNo { get; set; }
        public int settleType { get; set; }
        public string targetObjectCode { get; set; }
        public decimal totalDueCharges { get; set; }
        public decimal totalRealCharges { get; set; }
        public decimal totalDuePaid { get; set; }
        public decimal totalRealPaid { get; set; }
        public int ItemCount { get; set; }
        public string Target_object_Name { get; set; }
        public string SettleType1
        {
            get
            {
                // settleType is matched against two ChargeType members. Any other number gives the
                // unknown placeholder.
                switch (settleType)
                {
                    case (int)ChargeType.EXCEL_FILE:
                        return ChargeType.EXCEL_FILE.GetFieldText();
                    case (int)ChargeType.LOCAL_DATA:
                        return ChargeType.LOCAL_DATA.GetFieldText();
                }
                return "未知状态";
            }
        }
        public string extend1 { get; set; }
        public string extend2 { get; set; }
        public string extend3 { get; set; }
        public string extend4 { get; set; }
        public string extend5 { get; set; }
        public string groupCode { get; set; }
        public string groupName { get; set; }
        public int? deadLine { get; set; }
        public int? SettleType_Name { get; set; }

        public string SettleTypeName
        {
            get
            {
                // SettleType_Name is nullable. A null value matches neither case and returns the
                // unknown placeholder, just as an unlisted number does.
                var type = SettleType_Name;
                
                switch (type)
                {
                    case (int)ChargeType.EXCEL_FILE:
                        return ChargeType.EXCEL_FILE.GetFieldText();
                    case (int)ChargeType.LOCAL_DATA:
                        return ChargeType.LOCAL_DATA.GetFieldText();
                }
                return "未知状态";
            }
        }
        public int SettObjectCount { get; set; }
        public decimal RechargeMoney { get; set; }
        public string Remark { get; set; }
        public string CodeName
        {
            get
            {
                // Null parts concatenate as empty text. For example, code "A1" with a null name
                // gives "A1/".
                return code + "/" + name;
            }
        }
        public int noticeStatus { get; set; }

        public string oldGroupCode { get; set; }

        public string noticeStatusName
        {
            get
            {
                // Only 0 and 1 are meaningful. Any other value gives an empty string.
                if (noticeStatus == 0) { return "禁用"; }
                else if (noticeStatus == 1) { return "启用"; }
                else return "";
            }
        }
        public string devBillName { get; set; }

        public int devItemCount { get; set; }

        public string collectCode { get; set; }

        public string collectName { get; set; }

        public int collectCount { get; set; }

        public string CORPORATE { get; set; }

        public string corporateName
        {
            get
            {
                // The comparison is exact and case-sensitive, so "jt" or null yields "NA".
                if (CORPORATE == "JT") return "集团客户";
                else if (CORPORATE == "GF") return "管理员";
                else return "NA";
            }
        }



        public string settleMethod
        {
            get
            {
                // The label comes from the fifth extension field. Only "1" and "2" map to a label,
                // and everything else gives an empty string.
                if (extend5 == "1") return "大结款人";
                else if (extend5 == "2") return "分级结款人";
                else { return ""; }
            }
        }
    }
}
