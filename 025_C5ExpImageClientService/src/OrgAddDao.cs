/*
 * Persists OrgAddInfo objects into the T_MDM_ORG_ADD_INFO table of the database returned by
 * SQLiteFactory.BasicDataDB(), using parameterized SQL held in constant strings. Store is the
 * add-or-replace entry point: it tries Update first and falls back to Insert only when the update
 * reports fewer than one affected row. Insert and Update build the same set of 28 named parameters
 * from the object's properties, while Delete and FindById bind only the ID. The class keeps no
 * state of its own, and each method calls SQLiteFactory.BasicDataDB() itself, so the methods can
 * be called in any order.
 */
using System;
using C5.Mdm.Service.Contract;
using System.Data.SQLite;
using System.Data;

namespace C5.ExpImage.Client.Service
{
	class OrgAddDao
	{
		/// <summary>
		/// The column list and the VALUES list are matched by position, so the 28 columns and 28
		/// placeholders must stay in the same order. The placeholder names must also match the
		/// parameter names built in Insert.
		/// </summary>
		private const string INSERT_T_MDM_ORG_ADD_INFO = "INSERT INTO T_MDM_ORG_ADD_INFO(ID,ORG_ID,ADDRESS,POSTAL_CODE,FAX,MANAGER_NAME,MANAGER_PHONE,OTHER_CONTACT_INFO,CAN_AGENCY_FUND,AGENCY_FUND_UPPER,AGENCY_FUND_ORG,CAN_POST_PAY,POST_PAY_UPPER,POST_PAY_ORG,BALANCE,CREDIT_UPPER,MONEY_TYPE,SETTLEMENT_CENTER,VERSION_NO,ORG_WEBSITE,WAREHOUSE,STATUS,FIRST_ALARM_AMOUNT,SECOND_ALARM_AMOUNT,BALANCE_ALARM_CONTROL,ALARM_DATE,SETTLEMENT_ORG,ALARM_CONTROL) VALUES (@ID,@ORG_ID,@ADDRESS,@POSTAL_CODE,@FAX,@MANAGER_NAME,@MANAGER_PHONE,@OTHER_CONTACT_INFO,@CAN_AGENCY_FUND,@AGENCY_FUND_UPPER,@AGENCY_FUND_ORG,@CAN_POST_PAY,@POST_PAY_UPPER,@POST_PAY_ORG,@BALANCE,@CREDIT_UPPER,@MONEY_TYPE,@SETTLEMENT_CENTER,@VERSION_NO,@ORG_WEBSITE,@WAREHOUSE,@STATUS,@FIRST_ALARM_AMOUNT,@SECOND_ALARM_AMOUNT,@BALANCE_ALARM_CONTROL,@ALARM_DATE,@SETTLEMENT_ORG,@ALARM_CONTROL)";
		/// <summary>
		/// Every column except ID is overwritten, and ID appears only in the WHERE clause. Updating
		/// an object whose ID is not in the table therefore changes nothing, which is what lets
		/// Store fall through to Insert.
		/// </summary>
		private const string UPDATE_T_MDM_ORG_ADD_INFO = "UPDATE T_MDM_ORG_ADD_INFO SET ORG_ID=@ORG_ID,ADDRESS=@ADDRESS,POSTAL_CODE=@POSTAL_CODE,FAX=@FAX,MANAGER_NAME=@MANAGER_NAME,MANAGER_PHONE=@MANAGER_PHONE,OTHER_CONTACT_INFO=@OTHER_CONTACT_INFO,CAN_AGENCY_FUND=@CAN_AGENCY_FUND,AGENCY_FUND_UPPER=@AGENCY_FUND_UPPER,AGENCY_FUND_ORG=@AGENCY_FUND_ORG,CAN_POST_PAY=@CAN_POST_PAY,POST_PAY_UPPER=@POST_PAY_UPPER,POST_PAY_ORG=@POST_PAY_ORG,BALANCE=@BALANCE,CREDIT_UPPER=@CREDIT_UPPER,MONEY_TYPE=@MONEY_TYPE,SETTLEMENT_CENTER=@SETTLEMENT_CENTER,VERSION_NO=@VERSION_NO,ORG_WEBSITE=@ORG_WEBSITE,WAREHOUSE=@WAREHOUSE,STATUS=@STATUS,FIRST_ALARM_AMOUNT=@FIRST_ALARM_AMOUNT,SECOND_ALARM_AMOUNT=@SECOND_ALARM_AMOUNT,BALANCE_ALARM_CONTROL=@BALANCE_ALARM_CONTROL,ALARM_DATE=@ALARM_DATE,SETTLEMENT_ORG=@SETTLEMENT_ORG,ALARM_CONTROL=@ALARM_CONTROL WHERE(ID=@ID)";
		/// <summary>
		/// Rows are matched by ID alone. An ID with no row simply matches zero rows at the SQL
		/// level rather than raising an error.
		/// </summary>
		private const string DELETE_T_MDM_ORG_ADD_INFO = "DELETE FROM T_MDM_ORG_ADD_INFO WHERE (ID=@ID)";
		/// <summary>
		/// Counts matching rows instead of selecting them, so FindById yields a number such as 0 or
		/// 1, not an OrgAddInfo.
		/// </summary>
		private const string SELECT_BY_ID="SELECT COUNT(ID) FROM T_MDM_ORG_ADD_INFO WHERE (ID=@ID)";

        /// <summary>
        /// Example: for an object whose Id is not yet stored, Update matches zero rows and returns
        /// 0, and 0 &lt; 1 sends the object to Insert. When the Id exists, Update returns 1 and no
        /// insert happens. The update and the insert are separate calls, so the choice rests on the
        /// row count seen at the moment Update runs.
        /// </summary>
        public void Store(OrgAddInfo obj)
        {
            if (Update(obj) < 1)
            {
                Insert(obj);
            }
        }

		/// <summary>
		/// Returns whatever ExecuteNonQuery reports for the insert statement. It does not look for
		/// an existing row with the same Id first, so callers that need add-or-replace behaviour go
		/// through Store.
		/// </summary>
		public int Insert(OrgAddInfo obj)
		{
			// Parameters bind to the SQL by name, but the assignments below address them by index.
			// The position of each entry in this array must therefore match the index used for its
			// property.
			SQLiteParameter[] parameters = {
			           	new SQLiteParameter("@ID",DbType.String),
			           	new SQLiteParameter("@ORG_ID",DbType.String),
			           	new SQLiteParameter("@ADDRESS",DbType.String),
			           	new SQLiteParameter("@POSTAL_CODE",DbType.String),
			           	new SQLiteParameter("@FAX",DbType.String),
			           	new SQLiteParameter("@MANAGER_NAME",DbType.String),
			           	new SQLiteParameter("@MANAGER_PHONE",DbType.String),
			           	new SQLiteParameter("@OTHER_CONTACT_INFO",DbType.String),
			           	new SQLiteParameter("@CAN_AGENCY_FUND",DbType.String),
			           	new SQLiteParameter("@AGENCY_FUND_UPPER",DbType.String),
			           	new SQLiteParameter("@AGENCY_FUND_ORG",DbType.String),
			           	new SQLiteParameter("@CAN_POST_PAY",DbType.String),
			           	new SQLiteParameter("@POST_PAY_UPPER",DbType.String),
			           	new SQLiteParameter("@POST_PAY_ORG",DbType.String),
			           	new SQLiteParameter("@BALANCE",DbType.String),
			           	new SQLiteParameter("@CREDIT_UPPER",DbType.String),
			           	new SQLiteParameter("@MONEY_TYPE",DbType.String),
			           	new SQLiteParameter("@SETTLEMENT_CENTER",DbType.String),
			           	new SQLiteParameter("@VERSION_NO",DbType.String),
			           	new SQLiteParameter("@ORG_WEBSITE",DbType.String),
			           	new SQLiteParameter("@WAREHOUSE",DbType.String),
			           	new SQLiteParameter("@STATUS",DbType.String),
			           	new SQLiteParameter("@FIRST_ALARM_AMOUNT",DbType.String),
			           	new SQLiteParameter("@SECOND_ALARM_AMOUNT",DbType.String),
			           	new SQLiteParameter("@BALANCE_ALARM_CONTROL",DbType.String),
			           	new SQLiteParameter("@ALARM_DATE",DbType.String),
			           	new SQLiteParameter("@SETTLEMENT_ORG",DbType.String),
			           	new SQLiteParameter("@ALARM_CONTROL",DbType.String),
			           };
			// Each index maps one property to its parameter. Adding a column needs a matching
			// entry in the SQL string, in this array, and in the assignments here and in Update.
			parameters[0].Value = obj.Id;
			parameters[1].Value = obj.OrgId;
			parameters[2].Value = obj.Address;
			parameters[3].Value = obj.PostalCode;
			parameters[4].Value = obj.Fax;
			parameters[5].Value = obj.ManagerName;
			parameters[6].Value = obj.ManagerPhone;
			parameters[7].Value = obj.OtherContactInfo;
			parameters[8].Value = obj.CanAgencyFund;
			parameters[9].Value = obj.AgencyFundUpper;
			parameters[10].Value = obj.AgencyFundOrgId;
			parameters[11].Value = obj.CanPostPay;
			parameters[12].Value = obj.PostPayUpper;
			parameters[13].Value = obj.PostPayOrgId;
			parameters[14].Value = obj.Balance;
			parameters[15].Value = obj.CreditUpper;
			parameters[16].Value = obj.MoneyType;
			parameters[17].Value = obj.SettlementCenterId;
			parameters[18].Value = obj.VersionNo;
			parameters[19].Value = obj.OrgWebsite;
			parameters[20].Value = obj.WarehouseId;
			parameters[21].Value = obj.Status;
			parameters[22].Value = obj.FirstAlarmAmount;
			parameters[23].Value = obj.SecondAlarmAmount;
			parameters[24].Value = obj.BalanceAlarmControl;
			parameters[25].Value = obj.AlarmDate;
			parameters[26].Value = obj.SettlementOrgId;
			parameters[27].Value = null;
			// The statement runs through the shared helper on the basic-data database, and its
			// return value is passed straight back to the caller.
			return SQLiteFactory.BasicDataDB().ExecuteNonQuery(INSERT_T_MDM_ORG_ADD_INFO, parameters);
		}

		public int Update(OrgAddInfo obj)
		{
			// Kept identical to the Insert array so that each index refers to the same property in
			// both methods.
			SQLiteParameter[] parameters = {
			           	new SQLiteParameter("@ID",DbType.String),
			           	new SQLiteParameter("@ORG_ID",DbType.String),
			           	new SQLiteParameter("@ADDRESS",DbType.String),
			           	new SQLiteParameter("@POSTAL_CODE",DbType.String),
			           	new SQLiteParameter("@FAX",DbType.String),
			           	new SQLiteParameter("@MANAGER_NAME",DbType.String),
			           	new SQLiteParameter("@MANAGER_PHONE",DbType.String),
			           	new SQLiteParameter("@OTHER_CONTACT_INFO",DbType.String),
			           	new SQLiteParameter("@CAN_AGENCY_FUND",DbType.String),
			           	new SQLiteParameter("@AGENCY_FUND_UPPER",DbType.String),
			           	new SQLiteParameter("@AGENCY_FUND_ORG",DbType.String),
			           	new SQLiteParameter("@CAN_POST_PAY",DbType.String),
			           	new SQLiteParameter("@POST_PAY_UPPER",DbType.String),
			           	new SQLiteParameter("@POST_PAY_ORG",DbType.String),
			           	new SQLiteParameter("@BALANCE",DbType.String),
			           	new SQLiteParameter("@CREDIT_UPPER",DbType.String),
			           	new SQLiteParameter("@MONEY_TYPE",DbType.String),
			           	new SQLiteParameter("@SETTLEMENT_CENTER",DbType.String),
			           	new SQLiteParameter("@VERSION_NO",DbType.String),
			           	new SQLiteParameter("@ORG_WEBSITE",DbType.String),
			           	new SQLiteParameter("@WAREHOUSE",DbType.String),
			           	new SQLiteParameter("@STATUS",DbType.String),
			           	new SQLiteParameter("@FIRST_ALARM_AMOUNT",DbType.String),
			           	new SQLiteParameter("@SECOND_ALARM_AMOUNT",DbType.String),
			           	new SQLiteParameter("@BALANCE_ALARM_CONTROL",DbType.String),
			           	new SQLiteParameter("@ALARM_DATE",DbType.String),
			           	new SQLiteParameter("@SETTLEMENT_ORG",DbType.String),
			           	new SQLiteParameter("@ALARM_CONTROL",DbType.String),
			           };
			parameters[0].Value = obj.Id;
			parameters[1].Value = obj.OrgId;
			parameters[2].Value = obj.Address;
			parameters[3].Value = obj.PostalCode;
			parameters[4].Value = obj.Fax;
			parameters[5].Value = obj.ManagerName;
			parameters[6].Value = obj.ManagerPhone;
			parameters[7].Value = obj.OtherContactInfo;
			parameters[8].Value = obj.CanAgencyFund;
			parameters[9].Value = obj.AgencyFundUpper;
			parameters[10].Value = obj.AgencyFundOrgId;
			parameters[11].Value = obj.CanPostPay;
			parameters[12].Value = obj.PostPayUpper;
			parameters[13].Value = obj.PostPayOrgId;
			parameters[14].Value = obj.Balance;
			parameters[15].Value = obj.CreditUpper;
			parameters[16].Value = obj.MoneyType;
			parameters[17].Value = obj.SettlementCenterId;
			parameters[18].Value = obj.VersionNo;
			parameters[19].Value = obj.OrgWebsite;
			parameters[20].Value = obj.WarehouseId;
			parameters[21].Value = obj.Status;
			parameters[22].Value = obj.FirstAlarmAmount;
			parameters[23].Value = obj.SecondAlarmAmount;
			parameters[24].Value = obj.BalanceAlarmControl;
			parameters[25].Value = obj.AlarmDate;
			parameters[26].Value = obj.SettlementOrgId;
			parameters[27].Value = null;
			// A result of 0 means no row carried obj.Id; Store relies on that value to trigger
			// Insert.
			return SQLiteFactory.BasicDataDB().ExecuteNonQuery(UPDATE_T_MDM_ORG_ADD_INFO, parameters);
		}

		/// <summary>
		/// The result of the delete is discarded, so the caller cannot tell whether a row was
		/// actually removed.
		/// </summary>
		public void Delete(OrgAddInfo obj)
		{
			SQLiteParameter[] parameters = {
			           	new SQLiteParameter("@ID",DbType.String),
			           };
			// Only obj.Id is read; the object's other properties play no part in the delete.
			parameters[0].Value = obj.Id;
			SQLiteFactory.BasicDataDB().ExecuteNonQuery(DELETE_T_MDM_ORG_ADD_INFO, parameters);
		}

		/// <summary>
		/// Only obj.Id is read, and the other properties are ignored. The method reports how many
		/// rows carry that ID rather than loading the row.
		/// </summary>
		public int FindById(OrgAddInfo obj)
		{
			SQLiteParameter[] parameters = {
			           	new SQLiteParameter("@ID",DbType.String),
			           };
			parameters[0].Value = obj.Id;
			// Convert.ToInt32 turns the scalar COUNT result into an int. COUNT always yields a
			// number, so the result is 0 when no row has that ID.
			return Convert.ToInt32(SQLiteFactory.BasicDataDB().ExecuteScalar(SELECT_BY_ID,parameters));
		}
	}
}
