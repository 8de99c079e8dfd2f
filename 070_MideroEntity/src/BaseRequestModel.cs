/*
 * Provides the shared base for request models. It stores a module name and a menu name as raw
 * strings. On read, a value that matches the name of a ModelType or MenuNameType member is turned
 * into that member's text from EnumDescription.GetFieldText. Values that match no listed member
 * come back unchanged, and null or empty ones come back as an empty string. The constructor stamps
 * every instance, including derived ones such as VcrQueryEntity, with the system version number
 * held in CacheEntity at that moment.
 */
using Midero.Cache;


namespace Midero.Entity
{
    /// <summary>
    /// 请求内容的基类模型
    /// </summary>
    public class BaseRequestModel
    {
        /// <summary>
        /// 模块名称
        /// </summary>
        private string _moduleName { get; set; }
        /// <summary>
        /// 模块名称
        /// </summary>
        public string moduleName {
            // Works as a chain of exact comparisons: the stored string is tested against each
            // listed ModelType member name produced by ToString(), and a match returns that
            // member's field text. Because the getter returns the translated form, writing a value
            // and reading it back are not symmetric: setting "System" reads back
            // GetFieldText(ModelType.System), not "System".
            get
            {
                // Null and empty are folded together into "", so callers never get null from this
                // property. This test has to come first, since calling Equals on a null
                // _moduleName would throw a NullReferenceException.
                if (string.IsNullOrEmpty(_moduleName)) { return ""; }
                else if (_moduleName.Equals(ModelType.System.ToString()))
                {
                    // string.Equals(string) is ordinal and case-sensitive, so only the exact
                    // member name matches; "system" or " System" falls through to the final branch
                    // and is returned as is.
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(ModelType.System);
                }
                else if (_moduleName.Equals(ModelType.Financial.ToString()))
                {
                    // Each branch compares against a different member name of the same enum, and
                    // enum member names are unique, so at most one branch can match and their
                    // order does not change the result.
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(ModelType.Financial);
                }
                else if (_moduleName.Equals(ModelType.Warehouse.ToString()))
                {
                    // The enum value is passed to GetFieldText directly rather than parsed from
                    // the stored string, so each name-to-text pairing depends on the branch naming
                    // the same member in both its test and its return.
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(ModelType.Warehouse);
                }
                else if (_moduleName.Equals(ModelType.Data.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(ModelType.Data);
                }
                else if (_moduleName.Equals(ModelType.Download.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(ModelType.Download);
                }
                else if (_moduleName.Equals(ModelType.SecurityCenter.ToString()))
                {
                    // ModelType.SecurityCenter is a different enum member from the
                    // MenuNameType.SecurityCenter tested in menuName; the two properties translate
                    // independently.
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(ModelType.SecurityCenter);
                }
                else return _moduleName;
            }
            // The setter stores the value untouched, without checking it against ModelType, so any
            // string including null is accepted; translation happens again on every read.
            set
            {
                this._moduleName = value;
            }
        }

        /// <summary>
        /// 菜单名称
        /// </summary>
        private string _menuName { get; set; }
        /// <summary>
        /// 菜单名称
        /// </summary>
        public string menuName
        {
            // Follows the same pattern as moduleName but over MenuNameType: the stored string is
            // compared in turn with each listed member name, and a match returns that member's
            // field text. A MenuNameType member without a branch here is returned as its raw name,
            // as is any text that equals none of the listed names.
            get
            {
                // Same guard as in moduleName: it maps null and empty to "" and must precede the
                // Equals calls, which would throw on a null _menuName.
                if (string.IsNullOrEmpty(_menuName)) { return ""; }
                else if (_menuName.Equals(MenuNameType.SystemAccount.ToString()))
                {
                    // Worked case: after menuName = "SystemAccount", a read returns
                    // GetFieldText(MenuNameType.SystemAccount). After menuName = "systemaccount",
                    // the case-sensitive comparison fails on every branch and the read returns
                    // "systemaccount".
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.SystemAccount);
                }
                else if (_menuName.Equals(MenuNameType.SystemBillParam.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.SystemBillParam);
                }
                else if (_menuName.Equals(MenuNameType.SystemFormula.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.SystemFormula);
                }
                else if (_menuName.Equals(MenuNameType.FinancialAccountDetail.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialAccountDetail);
                }
                else if (_menuName.Equals(MenuNameType.FinancialAdjust.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialAdjust);
                }
                else if (_menuName.Equals(MenuNameType.FinancialAdjustAudit.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialAdjustAudit);
                }
                else if (_menuName.Equals(MenuNameType.FinancialBill.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialBill);
                }
                else if (_menuName.Equals(MenuNameType.FinancialC5.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialC5);
                }
                else if (_menuName.Equals(MenuNameType.FinancialDelivery.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialDelivery);
                }
                else if (_menuName.Equals(MenuNameType.FinancialDeliveryAudit.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialDeliveryAudit);
                }
                else if (_menuName.Equals(MenuNameType.FinancialDeliveryPrice.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialDeliveryPrice);
                }
                else if (_menuName.Equals(MenuNameType.FinancialDetail.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialDetail);
                }
                else if (_menuName.Equals(MenuNameType.FinancialFixAudit.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialFixAudit);
                }
                else if (_menuName.Equals(MenuNameType.FinancialFixSet.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialFixSet);
                }
                else if (_menuName.Equals(MenuNameType.FinancialMobile.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialMobile);
                }
                else if (_menuName.Equals(MenuNameType.FinancialReBill.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialReBill);
                }
                else if (_menuName.Equals(MenuNameType.FinancialSubQuery.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialSubQuery);
                }
                else if (_menuName.Equals(MenuNameType.FinancialUltraZone.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialUltraZone);
                }
                else if (_menuName.Equals(MenuNameType.FinancialUltraZoneAudit.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialUltraZoneAudit);
                }
                else if (_menuName.Equals(MenuNameType.WarehouseIn.ToString()))
                {
                    // Warehouse entries follow the financial ones, but since every branch tests a
                    // distinct name, the grouping only aids reading; a name is matched wherever
                    // its branch sits.
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.WarehouseIn);
                }
                else if (_menuName.Equals(MenuNameType.WarehouseOut.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.WarehouseOut);
                }
                else if (_menuName.Equals(MenuNameType.WarehousePrice.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.WarehousePrice);
                }
                else if (_menuName.Equals(MenuNameType.WarehouseManage.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.WarehouseManage);
                }
                else if (_menuName.Equals(MenuNameType.WarehouseInOutQuery.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.WarehouseInOutQuery);
                }
                else if (_menuName.Equals(MenuNameType.BaseDataDownload.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.BaseDataDownload);
                }
                else if (_menuName.Equals(MenuNameType.SecurityCenter.ToString()))
                {
                    // The string "SecurityCenter" is matched by both getters, each against its own
                    // enum, so the two labels come from different enum members and need not be the
                    // same text.
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.SecurityCenter);
                }
                else if (_menuName.Equals(MenuNameType.FinancialBindingSettCode.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FinancialBindingSettCode);
                }
                else if (_menuName.Equals(MenuNameType.InExpress.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.InExpress);
                }
                else if (_menuName.Equals(MenuNameType.InExpressCompare.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.InExpressCompare);
                }
                else if (_menuName.Equals(MenuNameType.AboardNoSend.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.AboardNoSend);
                }
                else if (_menuName.Equals(MenuNameType.SendDispatchNoSign.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.SendDispatchNoSign);
                }
                else if (_menuName.Equals(MenuNameType.OutExpressCompare.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.OutExpressCompare);
                }
                else if (_menuName.Equals(MenuNameType.SingleEntry.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.SingleEntry);
                }
                else if (_menuName.Equals(MenuNameType.SingleQuery.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.SingleQuery);
                }
                else if (_menuName.Equals(MenuNameType.ReturnQuery.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.ReturnQuery);
                }
                else if (_menuName.Equals(MenuNameType.ReturnAuditQuery.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.ReturnAuditQuery);
                }
                else if (_menuName.Equals(MenuNameType.CODPrice.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.CODPrice);
                }
                else if (_menuName.Equals(MenuNameType.FeedBack.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.FeedBack);
                }
                else if (_menuName.Equals(MenuNameType.CODAudit.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.CODAudit);
                }
                else if (_menuName.Equals(MenuNameType.CODCreate.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.CODCreate);
                }
                else if (_menuName.Equals(MenuNameType.CodMonitoring.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.CodMonitoring);
                }
                else if (_menuName.Equals(MenuNameType.Business.ToString()))
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.Business);
                }
                else if (_menuName.Equals(MenuNameType.Printer.ToString()))
                {
                    // Printer is the last listed member; a stored value that gets past this
                    // branch, whether an unlisted MenuNameType name or arbitrary text, is returned
                    // exactly as stored.
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MenuNameType.Printer);
                }

                else return _menuName;
            }
            // Like moduleName's setter, this stores the raw value with no validation. Every read
            // repeats the full comparison chain, so reading menuName costs up to one Equals call
            // per listed member.
            set
            {
                this._menuName = value;
            }
        }

        /// <summary>
        /// 操作名称 防止IIS 安全过滤器拦截
        /// </summary>
        public string actionName { get; set; }
        /// <summary>
        ///日志版本号
        /// </summary>
        public long versionNoLog { get; set; }
        /// <summary>
        ///全量版本号
        /// </summary>
        public long defaultVersionNo { get; set; }

        /// <summary>
        /// Plain settable string with no default and no logic, so it stays null until assigned.
        /// </summary>
        public string defaultString { get; set; }
        
        /// <summary>
        ///系统版本号
        /// </summary>
        public string sysVersionNo { get; set; }

        /// <summary>
        /// Runs for derived models too, since constructors such as VcrQueryEntity's implicitly call
        /// this base constructor first, so sysVersionNo is already set when the derived constructor
        /// body runs.
        /// </summary>
        public BaseRequestModel()
        {
            // Copies the current CacheEntity.SysVersionNo reference. Strings are immutable, so a
            // later change to the cached value does not alter models already built. Callers may
            // still overwrite sysVersionNo afterwards through its public setter.
            sysVersionNo = CacheEntity.SysVersionNo;
        }
    }
}
