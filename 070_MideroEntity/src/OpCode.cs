using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 扫描代码
    /// </summary>
    public enum OpCode
    {
        #region 包、笼、车
        /// <summary>
        /// 建包签扫描
        /// </summary>
        [EnumDescription("建包签扫描")]
        建包签扫描 = 110,

        /// <summary>
        /// 装件入包扫描
        /// </summary>
        [EnumDescription("装件入包扫描")]
        装件入包扫描 = 111,

        /// <summary>
        /// 从包中删除扫描
        /// </summary>
        [EnumDescription("从包中删除扫描")]
        从包中删除扫描 = 112,

        /// <summary>
        /// 封包扫描
        /// </summary>
        [EnumDescription("封包扫描")]
        封包扫描 = 119,

        /// <summary>
        /// 建笼签扫描
        /// </summary>
        [EnumDescription("建笼签扫描")]
        建笼签扫描 = 120,

        /// <summary>
        /// 装件入笼扫描
        /// </summary>
        [EnumDescription("装件入笼扫描")]
        装件入笼扫描 = 121,

        /// <summary>
        /// 从笼中删除扫描
        /// </summary>
        [EnumDescription("从笼中删除扫描")]
        从笼中删除扫描 = 122,

        /// <summary>
        /// 封签扫描
        /// </summary>
        [EnumDescription("封签扫描")]
        封签扫描 = 129,

        /// <summary>
        /// 建车签扫描
        /// </summary>
        [EnumDescription("建车签扫描")]
        建车签扫描 = 130,

        /// <summary>
        /// 装件入车扫描
        /// </summary>
        [EnumDescription("装件入车扫描")]
        装件入车扫描 = 131,

        /// <summary>
        /// 从车中删除扫描
        /// </summary>
        [EnumDescription("从车中删除扫描")]
        从车中删除扫描 = 132,

        /// <summary>
        /// 建航空发货车签
        /// </summary>
        [EnumDescription("建航空发货车签")]
        建航空发货车签 = 135,

        /// <summary>
        /// 航空发货扫描
        /// </summary>
        [EnumDescription("航空发货扫描")]
        航空发货扫描 = 136,

        /// <summary>
        /// 封车扫描
        /// </summary>
        [EnumDescription("封车扫描")]
        封车扫描 = 139,

        /// <summary>
        /// 发车扫描
        /// </summary>
        [EnumDescription("发车扫描")]
        发车扫描 = 140,

        /// <summary>
        /// 留仓件入扫描
        /// </summary>
        [EnumDescription("留仓件入扫描")]
        留仓件入扫描 = 150,

        /// <summary>
        /// 留仓件出扫描
        /// </summary>
        [EnumDescription("留仓件出扫描")]
        留仓件出扫描 = 155,

        /// <summary>
        /// 到车扫描
        /// </summary>
        [EnumDescription("到车扫描")]
        到车扫描 = 160,

        /// <summary>
        /// 解封车扫描
        /// </summary>
        [EnumDescription("解封车扫描")]
        解封车扫描 = 170,

        /// <summary>
        /// 下车扫描
        /// </summary>
        [EnumDescription("下车扫描")]
        下车扫描 = 171,

        /// <summary>
        /// 建航空提货车签
        /// </summary>
        [EnumDescription("建航空提货车签")]
        建航空提货车签 = 175,

        /// <summary>
        /// 航空提货扫描
        /// </summary>
        [EnumDescription("航空提货扫描")]
        航空提货扫描 = 176,

        /// <summary>
        /// 解包签扫描
        /// </summary>
        [EnumDescription("解包签扫描")]
        解包签扫描 = 180,

        /// <summary>
        /// 拆包扫描
        /// </summary>
        [EnumDescription("拆包扫描")]
        拆包扫描 = 181,

        /// <summary>
        /// 抽件扫描
        /// </summary>
        [EnumDescription("抽件扫描")]
        抽件扫描 = 185,

        /// <summary>
        /// 解笼签扫描
        /// </summary>
        [EnumDescription("解笼签扫描")]
        解笼签扫描 = 190,

        /// <summary>
        /// 拆笼扫描
        /// </summary>
        [EnumDescription("拆笼扫描")]
        拆笼扫描 = 191,
        #endregion

        #region 问题件
        /// <summary>
        /// 问题件发布扫描
        /// </summary>
        [EnumDescription("问题件发布扫描")]
        问题件发布扫描 = 200,

        /// <summary>
        /// 问题件处理发出扫描
        /// </summary>
        [EnumDescription("问题件处理发出扫描")]
        问题件处理发出扫描 = 210,

        /// <summary>
        /// 通缉件发布扫描
        /// </summary>
        [EnumDescription("通缉件发布扫描")]
        通缉件发布扫描 = 220,

        /// <summary>
        /// 通缉件处理扫描
        /// </summary>
        [EnumDescription("通缉件处理扫描")]
        通缉件处理扫描 = 221,
        #endregion

        #region 交接
        /// <summary>
        /// 航空交接发出扫描
        /// </summary>
        [EnumDescription("航空交接发出扫描")]
        航空交接发出扫描1 = 230,
        /// <summary>
        /// 航空交接发出扫描
        /// </summary>
        [EnumDescription("航空交接发出扫描")]
        航空交接发出扫描2 = 231,

        /// <summary>
        /// 航空交接收入扫描
        /// </summary>
        [EnumDescription("航空交接收入扫描")]
        航空交接收入扫描1 = 235,
        /// <summary>
        /// 航空交接收入扫描
        /// </summary>
        [EnumDescription("航空交接收入扫描")]
        航空交接收入扫描2 = 236,
        #endregion

        #region 操作类
        /// <summary>
        /// 揽收扫描
        /// </summary>
        [EnumDescription("揽收扫描")]
        揽收扫描 = 310,

        /// <summary>
        /// 业务员收件
        /// </summary>
        [EnumDescription("业务员收件")]
        业务员收件 = 311,

        /// <summary>
        /// 底单扫描
        /// </summary>
        [EnumDescription("底单扫描")]
        底单扫描 = 320,

        /// <summary>
        /// 回单绑定扫描
        /// </summary>
        [EnumDescription("回单绑定扫描")]
        回单绑定扫描 = 330,

        /// <summary>
        /// 订单绑定扫描
        /// </summary>
        [EnumDescription("订单绑定扫描")]
        订单绑定扫描 = 331,

        /// <summary>
        /// 直客绑定
        /// </summary>
        [EnumDescription("直客绑定")]
        直客绑定 = 332,

        /// <summary>
        /// 代取件扫描
        /// </summary>
        [EnumDescription("代取件扫描")]
        代取件扫描 = 340,

        /// <summary>
        /// 地磅称重扫描
        /// </summary>
        [EnumDescription("地磅称重扫描")]
        地磅称重扫描1 = 510,
        /// <summary>
        /// 地磅称重扫描
        /// </summary>
        [EnumDescription("地磅称重扫描")]
        地磅称重扫描2 = 511,
        /// <summary>
        /// 地磅称重扫描
        /// </summary>
        [EnumDescription("地磅称重扫描")]
        地磅称重扫描3 = 512,
        /// <summary>
        /// 中转国际件收入扫描
        /// </summary>
        [EnumDescription("中转国际件收入扫描")]
        中转国际件收入扫描1 = 520,
        /// <summary>
        /// 中转国际件收入扫描
        /// </summary>
        [EnumDescription("中转国际件收入扫描")]
        中转国际件收入扫描2 = 521,
        #endregion

        #region 派件、换单、签收
        /// <summary>
        /// 派件扫描
        /// </summary>
        [EnumDescription("派件扫描")]
        派件扫描 = 710,

        /// <summary>
        /// 准备派送
        /// </summary>
        [EnumDescription("准备派送")]
        准备派送 = 711,

        /// <summary>
        /// 换单扫描
        /// </summary>
        [EnumDescription("换单扫描")]
        换单扫描 = 720,

        /// <summary>
        /// 国际件换单
        /// </summary>
        [EnumDescription("国际件换单")]
        国际件换单 = 729,

        /// <summary>
        /// 回单核销扫描
        /// </summary>
        [EnumDescription("回单核销扫描")]
        回单核销扫描 = 730,

        /// <summary>
        /// 正常签收录入扫描
        /// </summary>
        [EnumDescription("正常签收录入扫描")]
        正常签收录入扫描 = 740,

        /// <summary>
        /// 失败签收录入扫描
        /// </summary>
        [EnumDescription("失败签收录入扫描")]
        失败签收录入扫描 = 741,

        /// <summary>
        /// PDA正常签收扫描
        /// </summary>
        [EnumDescription("PDA正常签收扫描")]
        PDA正常签收扫描 = 745,

        /// <summary>
        /// PDA异常签收扫描
        /// </summary>
        [EnumDescription("PDA异常签收扫描")]
        PDA异常签收扫描 = 746,

        /// <summary>
        /// 签单返回扫描
        /// </summary>
        [EnumDescription("签单返回扫描")]
        签单返回扫描 = 750,
        #endregion

        #region 接口单
        /// <summary>
        /// 国际部出口件收入扫描
        /// </summary>
        [EnumDescription("国际部出口件收入扫描")]
        国际部出口件收入扫描 = 910,

        /// <summary>
        /// 国际部出口件发出扫描
        /// </summary>
        [EnumDescription("国际部出口件发出扫描")]
        国际部出口件发出扫描 = 920,

        /// <summary>
        /// 国际部进口揽收扫描
        /// </summary>
        [EnumDescription("国际部进口揽收扫描")]
        国际部进口揽收扫描 = 930,
        /// <summary>
        /// 航空安检扣件扫描
        /// </summary>
        [EnumDescription("航空安检扣件扫描")]
        航空安检扣件扫描 = 950,
        /// <summary>
        /// 海关扣件扫描
        /// </summary>
        [EnumDescription("海关扣件扫描")]
        海关扣件扫描 = 960,
        #endregion
    }
}
