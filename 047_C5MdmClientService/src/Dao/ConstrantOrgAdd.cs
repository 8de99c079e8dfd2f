/*
 * Defines the OrgAdd column names once and builds that table's parameterized SQL from them, keyed
 * by the DAO class name "OrgAddDao" in MdmDaoHelper.Strategies. Because the update and insert text
 * are generated from Columns, adding a name there changes both statements. The object bound to
 * those statements must then expose a member with the same name. STARTDATATIME has a constant but
 * is left out of Columns, so neither generated statement writes it.
 */
using System.Collections.Generic;

namespace C5.Mdm.Client.Service.Dao
{
    /// <summary>
    /// 网点地址信息的字段名（即 OrgAdd 表列名与绑定参数名）
    /// </summary>
    internal static class ConstrantOrgAdd
    {
        public const string Id = "Id";
        public const string OrgId = "OrgId";
        public const string Address = "Address";
        public const string PostalCode = "PostalCode";
        public const string Fax = "Fax";
        public const string ManagerName = "ManagerName";
        public const string ManagerPhone = "ManagerPhone";
        public const string OtherContactInfo = "OtherContactInfo";
        public const string CanAgencyFund = "CanAgencyFund";
        public const string AgencyFundUpper = "AgencyFundUpper";
        public const string AgencyFundOrgId = "AgencyFundOrgId";
        public const string CanPostPay = "CanPostPay";
        public const string PostPayUpper = "PostPayUpper";
        public const string PostPayOrgId = "PostPayOrgId";
        public const string Balance = "Balance";
        public const string CreditUpper = "CreditUpper";
        public const string MoneyType = "MoneyType";
        public const string SettlementCenterId = "SettlementCenterId";
        public const string VersionNo = "VersionNo";
        public const string OrgWebsite = "OrgWebsite";
        public const string WarehouseId = "WarehouseId";
        public const string Status = "Status";
        public const string FirstAlarmAmount = "FirstAlarmAmount";
        public const string SecondAlarmAmount = "SecondAlarmAmount";
        public const string BalanceAlarmControl = "BalanceAlarmControl";
        public const string AlarmDate = "AlarmDate";
        public const string SettlementOrgId = "SettlementOrgId";
        /// <summary>
        /// This name is not listed in Columns, so it stays out of both the UPDATE and the INSERT
        /// text.
        /// </summary>
        public const string STARTDATATIME = "STARTDATATIME";

        /// <summary>
        /// 列名（除 STARTDATATIME）
        /// </summary>
        internal static readonly string[] Columns = { Id, OrgId, Address, PostalCode, Fax, ManagerName, ManagerPhone, OtherContactInfo,
            CanAgencyFund, AgencyFundUpper, AgencyFundOrgId, CanPostPay, PostPayUpper, PostPayOrgId, Balance, CreditUpper, MoneyType,
            SettlementCenterId, VersionNo, OrgWebsite, WarehouseId, Status, FirstAlarmAmount, SecondAlarmAmount, BalanceAlarmControl,
            AlarmDate, SettlementOrgId };
    }

    public partial class MdmDaoHelper
    {
        /// <summary>
        /// 各DAO的SQL（按DAO类名取 SelectSql / UpdateSql / InsertSql）
        /// </summary>
        internal static readonly Dictionary<string, Dictionary<string, string>> Strategies = new Dictionary<string, Dictionary<string, string>>
        {
            { "OrgAddDao", new Dictionary<string, string>
                {
                    { "SelectSql", "SELECT COUNT(1) FROM OrgAdd WHERE Id=@Id" },
                    { "UpdateSql", "UPDATE OrgAdd SET " + string.Join(",", System.Array.ConvertAll(ConstrantOrgAdd.Columns, c => c + "=@" + c)) + " WHERE Id=@Id" },
                    { "InsertSql", "INSERT INTO OrgAdd(" + string.Join(",", ConstrantOrgAdd.Columns) + ") VALUES(@" + string.Join(",@", ConstrantOrgAdd.Columns) + ")" }
                }
            }
        };
    }
}
