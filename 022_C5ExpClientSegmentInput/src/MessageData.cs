/*
 * Holds the user-facing Chinese prompt texts for this module as public static string fields. They
 * cover an empty or malformed waybill number, save and update results, and empty, malformed or
 * too-long sender and receiver address parts. They also cover duplicate waybills or entries,
 * frozen or missing data, print selection, and editing data that has not yet been uploaded.
 */
namespace C5.Exp.Client.SegmentInput
{
    /// <summary>
    /// Code reads the fields through the class name. The empty public constructor creates no state,
    /// since every field is static.
    /// </summary>
    public class MessageData
    {
        public MessageData()
        {
            
        }

        /// <summary>
        /// The fields are static but not readonly, so an assignment anywhere changes the text for
        /// every later reader in the process.
        /// </summary>
        public static string NoInput_Bill = "运单号不能为空";
        public static string Error_Bill = "您输入的运单格式不正确";
        public static string Save_Bill_Success = "保存成功";
        public static string Update_Success = "修改成功";
        public static string Update_Fail = "修改失败，请稍后再试";
        public static string SendCity_Null = "寄件地址市不能为空";
        public static string SendCountry_Null = "寄件地址区县不能为空";
        public static string SendName_Null = "寄件人不能为空";
        public static string SendCity_Error = "寄件地址市输入格式不正确";
        public static string SendCityOrCountry_Error = "寄件地址市或区县输入格式不正确";
        public static string SendCountry_Error = "寄件地址区县输入格式不正确";
        public static string SendAddress_Null = "寄件地址不能为空";
        public static string SendAddress_TooLong = "寄件地址信息过长";
        public static string ReceiveCity_Null = "收件地址市不能为空";
        public static string ReceiveCounty_Null = "收件地址区/县不能为空";
        public static string ReceiveCity_Error = "收件地址市输入格式不正确";
        public static string ReceiveCityOrCounty_Error = "收件地址市或区/县输入格式不正确";
        public static string ReceiveCounty_Error = "收件地址区/县输入格式不正确";
        public static string ReceiveAddress_Null = "收件地址不能为空";
        public static string ReceiveAddress_TooLong = "收件地址信息过长";
        public static string No_Active_Materia = "运单号不是激活物料";
        public static string Again_BillNo = "运单号重复";
        public static string Again_Input = "重复录单";
        public static string Save_Bill_Freeze = "数据已冻结";
        public static string No_Data = "数据不存在，不能修改数据";
        public static string Choose_Print_Data = "请选择需要打印数据";
        public static string No_Change_Data = "数据还未上传，当前无法修改！";
    }
}
