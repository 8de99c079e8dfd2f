/*
 * Holds the numeric status codes and fixed strings that the image-input client shares with its
 * local tables and the server. The enum values mirror the status columns named in their summaries,
 * such as upload statuses 1, 3 and 6, so renumbering a member changes the stored value it stands
 * for. EnumUploadStatus.Success has the same value, 6, as InputState.UploadSuccess, so the two
 * match once both are cast to int. IncrementConst holds the names of the value-added service
 * codes, and MessageData holds the prompt texts for waybill input.
 */
namespace C5.ExpImage.Client.ImageInput
{
    /// <summary>
    /// 本地录单（T_IMAGE_INPUT_WAYBILL.UPLOAD_STATUS）状态
    /// </summary>
    public enum InputState
    {
        /// <summary>未上传（待上传）</summary>
        Fail = 1,
        /// <summary>上传失败（服务端拒绝，已记录失败信息）</summary>
        UploadFail = 3,
        /// <summary>已上传（清理旧数据时按 '6' 删除）</summary>
        UploadSuccess = 6
    }

    /// <summary>
    /// 录单上传结果
    /// </summary>
    public enum EnumUploadStatus
    {
        /// <summary>上传成功，与 InputState.UploadSuccess 同值</summary>
        Success = 6
    }

    /// <summary>
    /// 本地下载单（T_IMAGE_DOWNLOAD_WAYBILL.STATUS）状态
    /// </summary>
    public enum DownLoadBillStatus
    {
        /// <summary>未录入</summary>
        NoInput = 0
    }

    /// <summary>
    /// 下载单录入页状态
    /// </summary>
    public enum WaybillInputPageStatus
    {
        /// <summary>已录完（离开待录队列，按 '1' 统计已完成）</summary>
        Done = 1
    }

    /// <summary>
    /// 服务端分单明细状态
    /// </summary>
    public enum ServiceDownLoadDateStatus
    {
        /// <summary>录单完成</summary>
        Done = 4
    }

    /// <summary>
    /// 运单类型
    /// </summary>
    public enum WayBillType
    {
        /// <summary>实物单</summary>
        RealBill
    }

    /// <summary>
    /// 增值服务编码（服务端的编码值不在本项目中，取其名称）
    /// </summary>
    public static class IncrementConst
    {
        /// <summary>到付</summary>
        public const string PAY_ON_ARRIVE = "PAY_ON_ARRIVE";
        /// <summary>保价</summary>
        public const string KEEP_PRICE = "KEEP_PRICE";
        /// <summary>代收货款</summary>
        public const string COLLECT_MONEY = "COLLECT_MONEY";
    }

    /// <summary>
    /// 录单提示信息
    /// </summary>
    public static class MessageData
    {
        /// <summary>
        /// Unlike the IncrementConst values, these are static fields rather than constants, so
        /// callers read them at run time instead of having them compiled in.
        /// </summary>
        public static string Error_Bill = "您输入的运单格式不正确";
        public static string Save_Bill_Success = "保存成功";
        public static string SendCity_Null = "寄件地址市不能为空";
        public static string SendCountry_Null = "寄件地址区县不能为空";
        public static string ReceiveCity_Null = "收件地址市不能为空";
        public static string ReceiveCounty_Null = "收件地址区/县不能为空";
        public static string ReceiveAddress_Null = "收件地址不能为空";
        public static string DesOrg_Null = "目的站不能为空";
    }
}
