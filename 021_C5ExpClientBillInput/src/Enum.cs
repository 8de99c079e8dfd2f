using NORRAREL.Framework.Utility;

namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// Operation code sent with a waybill entry request. The value 350 is the code itself, so
    /// changing it changes which operation is requested.
    /// </summary>
    public enum OpCodeType
    {
        /// <summary>
        /// 运单录入
        /// </summary>
        InputBill = 350
    }

    /// <summary>
    /// Codes returned for a bill entry call. Only Success (1) means the bill was stored.
    /// AlreadyInputBill (2) is also positive but means the number exists and the caller must switch
    /// to an update. Error (-1) and CanNotUpdateBill (-2) are negative, and NoData (10) and Md5Fail
    /// (5) are further non-success values, so a plain "greater than zero" test cannot stand for
    /// success.
    /// </summary>
    public enum RetValType
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 1,

        /// <summary>
        /// 网络层失败
        /// </summary>
        Error = -1,

        /// <summary>
        /// 运单号已存在，需要执行更新操作
        /// </summary>
        AlreadyInputBill = 2,

        /// <summary>
        /// 运单已被处理不能进行更新操作（入库后都不能进行修改）
        /// </summary>
        CanNotUpdateBill = -2,
        /// <summary>
        /// 客户编码找不到
        /// </summary>
        NoData = 10,
        /// <summary>
        /// MD5验证错误
        /// </summary>
        Md5Fail = 5,
    }

    /// <summary>
    /// 导入的Excel模块【可兼容当前第三方物流单导入】
    /// </summary>
    public enum BillInportType
    {
        /// <summary>
        /// 京东
        /// </summary>
        [EnumDescription("京东订单表v2.0")]
        JingDongV2 = 2,
        /// <summary>
        /// 阿里巴巴
        /// </summary>
        [EnumDescription("阿里巴巴订单表v3.0")]
        ALiBaBaV3 = 1,
        /// <summary>
        /// 默认
        /// </summary>
        [EnumDescription("默认订单表v2.0")]
        Default1V2 = 3,
        /// <summary>
        /// 默认订单表二
        /// </summary>
        [EnumDescription("默认订单表二v2.0")]
        Default2V2 = 4,
        /// <summary>
        /// 拍拍
        /// </summary>
        [EnumDescription("拍拍订单表v3.0")]
        PaiPaiV3 = 5,
        /// <summary>
        /// 淘宝
        /// </summary>
        [EnumDescription("淘宝订单表v3.0")]
        TaoBaoV3 = 6,
    }

    /// <summary>
    /// 区分是哪种录单设置
    /// </summary>
    public enum SetDataSources
    {
        /// <summary>
        /// 国内录单数据
        /// </summary>
        [EnumDescription("国内录单数据")]
        SetChinaDataSources = 1,

        /// <summary>
        /// 海外录单数据
        /// </summary>
        [EnumDescription("海外录单数据")]
        SetForeignDataSources = 2,


        /// <summary>
        /// 快递录单数据
        /// </summary>
        [EnumDescription("快递录单数据")]
        FastExpressDataSources = 3,
    }

    /// <summary>
    /// Tells which setup screen or data set a setting belongs to. The values 1 and 2 are the stored
    /// tags, so renumbering would mismatch settings that were already saved.
    /// </summary>
    public enum SetUpSoureceTag
    {
        /// <summary>
        /// 代付运费设置
        /// </summary>
        DaoFuSetup = 1,

       /// <summary>
        /// 小件物流费设置（或支持费设置）
        /// </summary>
        SupportFeeSetup = 2,
    }

    /// <summary>
    /// Entry state of an order row. Zero is the default of the enum, so a row that was never marked
    /// reads as NoInput.
    /// </summary>
    public enum BillInputType
    {
        /// <summary>
        /// 未录单
        /// </summary>
        NoInput = 0,

        /// <summary>
        /// 已录单
        /// </summary>
        AlreadyInput = 1
    }

    /// <summary>
    /// 对接GIS是否确认寄件成功
    /// </summary>
    public enum IsPostGisSuccessType
    {
        /// <summary>
        /// 未对接GIS
        /// </summary>
        NotPostGis = 0,
        /// <summary>
        /// Set when the map service confirmed the shipment. Its value 1 differs from NotPostGis
        /// (0), so code that only asks whether the service was contacted must test against 0, not
        /// against Yes.
        /// </summary>
        Yes = 1,
        /// <summary>
        /// The map service was contacted but did not confirm the shipment. Keep this value apart
        /// from NotPostGis (0), which means no call was made at all.
        /// </summary>
        No = 2,
    }

    /// <summary>
    /// 是否发送短信标记
    /// </summary>
    public enum IsSendMsg
    {
        /// <summary>
        /// 不需要发短信(揽件、签收、派件短信不发送) 
        /// </summary>
        DotSendMsg = 0,
        /// <summary>
        /// 发送签收短信，揽件，派件短信不发送
        /// </summary>
        SendQianShouMsg = 1,
        /// <summary>
        /// 派件短信发送，揽件，签件短信不发送
        /// </summary>
        SendPaiSongMsg = 2,
        /// <summary>
        /// 派件短信发送，签收短信，揽件短信不发送
        /// </summary>
        SendPaiAndQianMsg = 3,

        /// <summary>
        /// 发送揽件短信，签收，派件短信不发送
        /// </summary>
        SendLanShouMsg = 4,

        /// <summary>
        /// 发送揽件和签收成功短信，派件短信不发送
        /// </summary>
        SendLanAndQianMsg = 5,

        /// <summary>
        /// 发送揽件和派件
        /// </summary>
        SendLanAndPaiMsg = 6,
        /// <summary>
        /// 发送揽件、签收成功、派件短信
        /// </summary>
        SendAllMsg = 7
    }

    /// <summary>
    /// 增值服务
    /// </summary>
    public enum IsContainsIncrementService
    {
        /// <summary>
        /// 不含有增值服务
        /// </summary>
        [EnumDescription("不含有增值服务")]
        NoContainsIncrementService = 0,
        /// <summary>
        /// 含有增值服务
        /// </summary>
        [EnumDescription("含有增值服务")]
        ContainsIncrementService = 1
    }


	/// <summary>
        /// excel列
        /// </summary>
        public enum columnNo
        {

            /// <summary>
            /// 客户编码
            /// </summary>
            CustomerCode = 0,

            /// <summary>
            /// 正向运单号
            /// </summary>
            WayBillNo = 2,

            /// <summary>
            /// 收件人
            /// </summary>
            Recipients = 3,

            /// <summary>
            /// 详细地址 收件人
            /// </summary>
            ReAddress = 4,
            /// <summary>
            /// 收件人电话
            /// </summary>
            ReMoPhone = 5,
            /// <summary>
            /// 固定电话
            /// </summary>
            RePhone = 6,

            /// <summary>
            /// 发件人
            /// </summary>
            Send = 7,

            /// <summary>
            /// 发件人地址
            /// </summary>
            SeAddress = 8,

            /// <summary>
            /// 发件人电话
            /// </summary>
            SeMoPhone = 9,

            /// <summary>
            /// 发件人固定电话
            /// </summary>
            SePhone = 10,

            /// <summary>
            /// 重量规格
            /// </summary>
            Specifications = 15,

            /// <summary>
            /// 温度
            /// </summary>
            Temperature = 16,

            /// <summary>
            /// 运送距离
            /// </summary>
            Distance = 17,

            /// <summary>
            /// 是否易碎
            /// </summary>
            Fragile = 18,

            /// <summary>
            /// 精度
            /// </summary>
            Precision = 19,
            /// <summary>
            /// 约定送货时间
            /// </summary>
            ServedTime = 22
        }
}
