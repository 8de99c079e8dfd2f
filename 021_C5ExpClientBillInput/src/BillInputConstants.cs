/*
 * Holds the fixed values used by bill entry: prompt texts, service result codes, increment-service
 * codes, configuration and parameter keys, column names and enums. It also has one helper that
 * copies a chosen sender-customer row into text boxes. Most members are consts, and C# copies a
 * const's value into each calling assembly at build time, so changing one means rebuilding the
 * callers. MessageData and FrmCooperation use static fields instead, and those are read at run
 * time. FillSendCustomer pairs the field names in BillUtilityResource with five editors by
 * position.
 */
namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// 录单提示信息
    /// </summary>
    public static class MessageData
    {
        /// <summary>
        /// These are plain static fields, not readonly, so an assignment at run time changes the
        /// text for every later reader.
        /// </summary>
        public static string NoInput_Bill = "运单号不能为空";
        public static string Error_Bill = "您输入的运单格式不正确";
        public static string Save_Bill_Success = "保存成功";
        public static string Save_Bill_Freeze = "运单已冻结，不能保存";
        public static string Update_Success = "修改成功";
        public static string InfoSaving = "正在保存，请稍候...";
        public static string IsSelected = "√";
        /// <summary>
        /// CashPay, MonthPay and ToPay are the texts "1", "2" and "3". Package also holds "2", so
        /// the value "2" on its own does not tell a pay code from a package code.
        /// </summary>
        public static string CashPay = "1";
        public static string MonthPay = "2";
        public static string ToPay = "3";
        public static string Package = "2";
        public static string HongKong = "香港";
        public static string Macau = "澳门";
        public static string Xinail = "台湾";
        /// <summary>
        /// Holds the same "D" as WaybillType.WaybillTypeConstantCodStart.
        /// </summary>
        public static string WaybillNo_CodPrintChange = "D";
        public static string SendName_Null = "寄件人不能为空";
        public static string SendCity_Null = "寄件地址市不能为空";
        public static string SendCity_Error = "寄件地址市输入格式不正确";
        public static string SendAddress_Null = "寄件地址不能为空";
        public static string SendPhoneAndTel_Null = "寄件人手机和电话不能都为空";
        public static string SendPhone_Error = "寄件人手机格式不正确";
        public static string SendTel_Error = "寄件人电话格式不正确";
        public static string SendPhone_Message_Null = "发送短信需填写寄件人手机";
        public static string SendCustomer_NoCollectionPower = "寄件客户没有代收货款权限";
        public static string ReceiveName_Null = "收件人不能为空";
        public static string ReceiveCity_Null = "收件地址市不能为空";
        public static string ReceiveCity_Error = "收件地址市输入格式不正确";
        public static string ReceiveAddress_Null = "收件地址不能为空";
        public static string ReceivePhone_Error = "收件人手机格式不正确";
        public static string ReceiveTel_Error = "收件人电话格式不正确";
        public static string ReceiverInternational = "收件地址为港澳台或境外，请在国际件页录入";
        public static string BillInputOperator_ReceiveAddressChanged = "收件地址已修改，请核对目的站";
        public static string DesOrg_Null = "目的站不能为空";
        public static string DesOrg_Error = "目的站输入不正确";
        public static string DesOrg_NoToPayPower = "目的站没有到付权限";
        public static string DesOrg_NoCollectionPower = "目的站没有代收货款权限";
        public static string DesOrg_NoPayAndCollectionPower = "目的站没有到付和代收货款权限";
        public static string DesOrg_ToPayUpper = "到付金额超过目的站上限：";
        public static string InputOrg_NoCollectionPower = "录入网点没有代收货款权限";
        public static string InputOrg_NoPayAndCollectionPower = "录入网点没有到付和代收货款权限";
        public static string Input_NoToPayPower = "录入网点没有到付权限";
        public static string NotInputOrg_InternalVerify = "非本网点运单，请内部核实";
        public static string Input_CollectionAmt = "请输入代收金额";
        public static string Input_ToPayAmt = "请输入到付金额";
        public static string Must_InputWeight = "请输入重量";
        public static string No_LanShou = "运单未揽收";
        public static string WaybillNo_NoTaking = "该运单没有揽收记录";
        public static string TakeUser_Null = "揽件员不能为空";
        public static string TakeUser_Error = "揽件员输入不正确";
        public static string TimeOut_Input = "运单已超过允许录入时间";
        public static string SupportFee_CannotInput = "不允许录入保价";
        public static string SupportFee_IsNotEmpty = "保价金额不能为空";
        public static string Collect_Money_Exist = "运单已有代收货款";
        public static string CodNo_Change = "代收单号不能修改";
        public static string DBill_NoSelect_Service = "代收单必须选择代收服务";
        public static string Only_7_DBill = "只能使用代收单录入代收货款";
        public static string Print_DBill = "请使用代收单打印";
        public static string Electronic_Bill_Must = "必须使用电子面单";
        public static string Electronic_Bill_Only = "只能使用电子面单";
        public static string GoosInfo_Remark_Error = "物品信息格式不正确：";
        public static string txtWeight_Error = "重量格式不正确";
        public static string txtLong_Error = "长度格式不正确";
        public static string txtWidth_Error = "宽度格式不正确";
        public static string txtHeight_Error = "高度格式不正确";
        public static string txtCount_Error = "件数格式不正确";
        public static string txtTransFee_Error = "运费格式不正确";
        public static string txtServiceFee_Error = "服务费格式不正确";
        public static string txtSupportFee_Error = "保价金额格式不正确";
        public static string txtCollectionAmt_Error = "代收金额格式不正确";
        public static string txtCollectionAmt_Zero = "代收金额必须大于0";
        public static string txtToPayAmt_Error = "到付金额格式不正确";
        public static string txtToPayAmt_Zero = "到付金额必须大于0";
    }

    /// <summary>
    /// 录单常量
    /// </summary>
    public static class ExpConstants
    {
        public const string CACHE_KEY_BILLINPUT = "CACHE_KEY_BILLINPUT";
        public const string CP = "CP";
        /// <summary>
        /// A const of an enum type is allowed because enum values are compile-time constants, so
        /// this level is baked into callers just like the string consts.
        /// </summary>
        public const NORRAREL.Framework.Core.PolicyEmnu LOG_LVL_ERROR = NORRAREL.Framework.Core.PolicyEmnu.DataAccess;
        public const string RESULT_NULL_ERROR = "服务返回为空";
    }

    /// <summary>
    /// 运单录入服务返回值（RetVal）
    /// </summary>
    public static class CommonConst
    {
        /// <summary>
        /// The codes run 0, 1, 2 and then jump to 10, so they are not a contiguous range and a
        /// simple bounds test cannot check them. Success is the text "true", not a bool, so it is
        /// matched as a string.
        /// </summary>
        public const int SERVICE_REUSLT_NONE = 0;
        public const int SERVICE_REUSLT_UPDATE = 1;
        public const int SERVICE_REUSLT_RE_INPUT = 2;
        public const int SERVICE_REUSLT_NEW = 10;
        public const string Success = "true";
    }

    /// <summary>
    /// 运单录入服务返回提示
    /// </summary>
    public static class Msg
    {
        public const string NO_INCREMENT_PRICE = "未取到增值服务价格";
        public const string RE_INPUT = "运单已录入，不能重复录入";
        public const string INPUT_PARAMETER_ERROR = "录入参数错误";
    }

    /// <summary>
    /// 导入结果
    /// </summary>
    public enum ReturnValue
    {
        /// <summary>
        /// Fail is 0, so default(ReturnValue) and any unassigned field of this type read as Fail.
        /// The members are declared out of numeric order, but their explicit values decide what
        /// they mean.
        /// </summary>
        Success = 1,
        Fail = 0,
        AlreadyExists = 2,
        InvalidParam = 3
    }

    /// <summary>
    /// 增值服务编码
    /// </summary>
    public static class IncrementConst
    {
        public const string EXP_COST = "EXP_COST";
        public const string PAY_ON_ARRIVE = "PAY_ON_ARRIVE";
        public const string KEEP_PRICE = "KEEP_PRICE";
        public const string COLLECT_MONEY = "COLLECT_MONEY";
        public const string BACKOUT_BILL = "BACKOUT_BILL";
    }

    /// <summary>
    /// 增值服务状态
    /// </summary>
    public static class StatusType
    {
        /// <summary>
        /// IDLE is the text "0", not a number.
        /// </summary>
        public const string IDLE = "0";
    }

    /// <summary>
    /// 本地录单上传状态
    /// </summary>
    public enum UploadBillInputStatus
    {
        /// <summary>
        /// Waitting is 0, the default, so a new status value reads as Waitting until it is set.
        /// </summary>
        Waitting = 0,
        UploadPass = 1,
        UploadFail = 2,
        UselessUpload = 3
    }

    /// <summary>
    /// 超时类型（def）
    /// </summary>
    public enum TimeOutType
    {
        /// <summary>
        /// No member has the value 0, so default(TimeOutType) is not a named member, and
        /// Enum.IsDefined returns false for it.
        /// </summary>
        GoodsType = 1,
        CodType = 2
    }

    /// <summary>
    /// 系统参数键
    /// </summary>
    public static class ServiceParam
    {
        public const string TimeOutInputDays = "TimeOutInputDays";
        public const string CodLeastFee = "CodLeastFee";
        public const string CollectionLeastFee = "CollectionLeastFee";
    }

    /// <summary>
    /// 机构表列名
    /// </summary>
    public static class OrgEntity
    {
        /// <summary>
        /// These are column names only. The "N" values that go with them are in IsCanPostPay and
        /// IsCanCollection below.
        /// </summary>
        public const string IsCanPostPay = "IS_CAN_POST_PAY";
        public const string IsCanCollection = "IS_CAN_COLLECTION";
    }

    /// <summary>
    /// 运单类型
    /// </summary>
    public static class WaybillType
    {
        /// <summary>
        /// 代收单号开头
        /// </summary>
        public const string WaybillTypeConstantCodStart = "D";
    }

    /// <summary>
    /// 录单类型
    /// </summary>
    public enum InputType
    {
        InputExpress = 1
    }

    /// <summary>
    /// 发件客户自动完成的列标题
    /// </summary>
    public static class BillUtility
    {
        /// <summary>
        /// These are display captions for the sender-customer auto-complete columns. The result
        /// field names they go with are in BillUtilityResource: for example, Mobile goes with
        /// AutoCompleteField_SendCustomerMobile, which is "Mobilephone".
        /// </summary>
        public const string Mobile = "手机";
        public const string CustomerName = "客户名称";
        public const string CustomerPhone = "联系电话";
        public const string CustomerAddress = "联系地址";
        public const string CustomerCode = "流水号";
        public const string CustomerPost = "邮编";

        /// <summary>
        /// 选中的发件客户行按列填到输入框，行中没有的列不改动输入框
        /// </summary>
        public static void FillSendCustomer(System.Data.DataRowView view, DevExpress.XtraEditors.TextEdit code, DevExpress.XtraEditors.TextEdit name,
            DevExpress.XtraEditors.TextEdit mobile, DevExpress.XtraEditors.TextEdit phone, DevExpress.XtraEditors.TextEdit address)
        {
            // Order matters, because columns[i] fills boxes[i], so this list must stay in the same
            // order as the boxes array. PostalCode is not in the list, so no postal-code box is
            // ever filled.
            string[] columns = { BillUtilityResource.AutoCompleteField_SendCustomerCode, BillUtilityResource.AutoCompleteField_SendCustomerName,
                BillUtilityResource.AutoCompleteField_SendCustomerMobile, BillUtilityResource.AutoCompleteField_SendCustomerPhone,
                BillUtilityResource.AutoCompleteField_SendCustomerAddress };
            DevExpress.XtraEditors.TextEdit[] boxes = { code, name, mobile, phone, address };
            for (int i = 0; i < columns.Length; i++)
            {
                // Only columns present in the row's table are copied. For a row with just Name and
                // Mobilephone, the name and mobile boxes change, and the code, phone and address
                // boxes keep their text. A null view throws at this line.
                if (view.Row.Table.Columns.Contains(columns[i]))
                {
                    // The as operator yields null for any value that is not a string, such as
                    // DBNull or a number, and that null is what gets assigned to the box.
                    boxes[i].Text = view[columns[i]] as string;
                }
            }
        }
    }

    /// <summary>
    /// 发件客户自动完成的列（查询结果的字段）
    /// </summary>
    public static class BillUtilityResource
    {
        /// <summary>
        /// These are the field names FillSendCustomer looks up. If one no longer matches a column
        /// in the query result, the Contains check fails and that box is silently left unfilled.
        /// </summary>
        public const string AutoCompleteField_SendCustomerMobile = "Mobilephone";
        public const string AutoCompleteField_SendCustomerName = "Name";
        public const string AutoCompleteField_SendCustomerPhone = "Phone";
        public const string AutoCompleteField_SendCustomerAddress = "Address";
        public const string AutoCompleteField_SendCustomerCode = "Code";
        public const string AutoCompleteField_SendCustomerPost = "PostalCode";
    }

    /// <summary>
    /// 录单配置键（SystemData / ExpBaseSetting.config）
    /// </summary>
    public static class ExpBaseSettings
    {
        public const string SETTING_BILLINPUTTIMEOUT = "BillInputTimeOut";
        public const string SUPPORTFEE_ON = "SupportFeeOn";
        public const string GETALLSENDERMSGID = "GetAllSenderMsgId";
        public const string GETRECEIVERMSGID = "GetReceiverMsgId";
        public const string GETBEFOREDELIVERYID = "GetBeforeDeliveryId";
        public const string GIS_SERVICE_ADDRESS = "GisServiceAddress";
        public const string SETTING_WB510_SEGMENT = "WB510Segment";

        /// <summary>
        /// Delegates to the framework class with the same simple name. The full namespace is needed
        /// because, inside this class, ExpBaseSettings names the local class itself.
        /// </summary>
        public static NORRAREL.Framework.Client.BaseConfig.ExpBaseSettings Instance()
        {
            return NORRAREL.Framework.Client.BaseConfig.ExpBaseSettings.Instance();
        }
    }

    /// <summary>
    /// 全局热键编号（WM_HOTKEY 的 WParam）
    /// </summary>
    public static class HotKeyProvider
    {
        public enum GlobalHotKeys
        {
            /// <summary>
            /// CtrlKHotKey1 is 1 and each later member is one more, so F1ChoosefrmFormKey is 5 and
            /// ReleaseChoosefrmFormKey is 24. Inserting a member in the middle shifts every number
            /// after it.
            /// </summary>
            CtrlKHotKey1 = 1, CtrlKHotKey2, CtrlKHotKey3, CtrlKHotKey4,
            F1ChoosefrmFormKey, F2ChoosefrmFormKey, F3ChoosefrmFormKey, F4ChoosefrmFormKey, F5ChoosefrmFormKey,
            F6YinGaoCreFormKey, Ctrl7ChoosefrmFormKey, Ctrl8ChoosefrmFormKey, Ctrl9ChoosefrmFormKey, Ctrl0ChoosefrmFormKey,
            CtrlSChoosefrmFormKey, CtrlRChoosefrmFormKey, CtrlLChoosefrmFormKey, CtrlJChoosefrmFormKey,
            Alt0ChoosefrmFormKey, Alt1ChoosefrmFormKey, Alt2ChoosefrmFormKey,
            ShiftCtrl2ChoosefrmFormKey, ShiftCtrl4ChoosefrmFormKey, ReleaseChoosefrmFormKey
        }
    }

    /// <summary>
    /// 合作点配置文件
    /// </summary>
    public static class FrmCooperation
    {
        /// <summary>
        /// Computed when the type is initialized, from the executable's start-up folder: for
        /// example, StartupPath\config\Cooperation.ini. Both are static fields, so they can still
        /// be reassigned later.
        /// </summary>
        public static string SettingsPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "config", "Cooperation.ini");
        public static string ConvertPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "config", "CooperationConvert.ini");
    }

    public static class BillInputConst { }
}

namespace C5.Exp.Client.Const
{
    /// <summary>
    /// 信息中心缓存键
    /// </summary>
    public static class InfoCenterData
    {
        /// <summary>
        /// This sits in the C5.Exp.Client.Const namespace, unlike the rest of this file, so callers
        /// must import that namespace to reach it.
        /// </summary>
        public const string WAYBILL_INFO = "WAYBILL_INFO";
        public const string CPUID = "31";
    }
}

namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// 服务模块名（ServiceInvoker 按此取服务地址）
    /// </summary>
    public static class ServerNames
    {
        public const string ExpService = "Exp";
    }

    /// <summary>
    /// 录单公共配置
    /// </summary>
    public static class CommonConfig
    {
        public const string DEVICE_TYPE_PC = "PC";
        public const string BillType_FT = "FT";
    }

    /// <summary>
    /// 行政区级别
    /// </summary>
    public enum DistrictLevel
    {
        /// <summary>
        /// The values rise as the area narrows, from COUNTRY at 0 to DISTRICT at 3, so a larger
        /// number means a finer level.
        /// </summary>
        COUNTRY = 0,
        PROVINCE = 1,
        CITY = 2,
        DISTRICT = 3
    }

    /// <summary>
    /// 本地配置键
    /// </summary>
    public static class ConfigKey
    {
        /// <summary>
        /// Because Expression is nested, the key is reached as ConfigKey.Expression.Language.
        /// </summary>
        public static class Expression
        {
            public const string Language = "Language";
        }
    }

    /// <summary>
    /// 系统参数键：查询接口私钥
    /// </summary>
    public static class StringId
    {
        public const string PublicKey = "PublicKey";
        public const string PublicKeyValue = "";
    }

    /// <summary>
    /// 客户中心查询返回的客户
    /// </summary>
    public class CusInfo
    {
        /// <summary>
        /// All four are strings, including the IS_ flags, so their values are compared as text.
        /// </summary>
        public string CUSTOMER_CODE { get; set; }
        public string CUSTOMER_NAME { get; set; }
        public string IS_CODE { get; set; }
        public string IS_AUDIT_PASS { get; set; }
    }
}

namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// 机构到付权限（机构表 canPostPay）
    /// </summary>
    public static class IsCanPostPay
    {
        /// <summary>
        /// Only the value "N" is named here, and there is no constant for any other value.
        /// </summary>
        public const string NoPostPay = "N";
    }

    /// <summary>
    /// 机构代收货款权限（机构表 canCollection）
    /// </summary>
    public static class IsCanCollection
    {
        public const string NoCollection = "N";
    }
}
