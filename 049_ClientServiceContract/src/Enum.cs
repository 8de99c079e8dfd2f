/*
 * Declares the shared enumerations of the client service contract: kinds of basic and material
 * data, download modes, numbered scan operation codes, customer upload status and user kinds. Many
 * members carry an EnumDescription attribute with a Chinese label. Most enums number their members
 * implicitly, by declaration order. OpCode and UserType give explicit numbers instead.
 */
namespace Client.Service.Contract
{
    using NORRAREL.Framework.Utility;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Values are implicit and start at 0 in declaration order, so EFFECTIVE_TYPE is 0 and
    /// CUSTOMDICT is 8. Inserting or reordering a member shifts every later number, which matters
    /// wherever these numbers are stored or sent.
    /// </summary>
    public enum BasicDataType
    {
        [EnumDescription("时效")]
        EFFECTIVE_TYPE,
        [EnumDescription("员工扩展")]
        EMP_EXT,
        [EnumDescription("数据字典")]
        DICT,
        [EnumDescription("组织机构")]
        ORG,
        [EnumDescription("行政区域")]
        DISTRICT,
        [EnumDescription("客户")]
        CUS,
        [EnumDescription("账户")]
        ACCOUNT,
        [EnumDescription("账户扩展")]
        ACCOUNTEXT,
        [EnumDescription("自定义数据字典")]
        CUSTOMDICT,
        /// <summary>
        /// Members from here on have no description and continue the numbering: AccountExt is 9,
        /// Dict is 18, District is 21 and Org is 27. Several differ from earlier members only by
        /// case, such as DICT (2) and Dict (18), so names must be matched exactly.
        /// </summary>
        AccountExt,
        Area,
        ComPricing,
        CusCommitment,
        Customer,
        Data_1020,
        Data_1027,
        Data_1031,
        Department,
        Dict,
        DictInfo,
        Dictionary,
        District,
        DistrictInfo,
        EffectiveType,
        Employee,
        LhSalesmanAccount,
        LhSalesmanAccountExt,
        Org,
        Organization,
        PrivateCustomer,
        PrivateCustomsArea,
        SalesmanAccount,
        TreeNode,
        YWCustomer
    }

    /// <summary>
    /// The explicit 3 and 4 equal what implicit numbering gives after Normal (2), so the values run
    /// 0 to 4 with no gaps.
    /// </summary>
    public enum DownloadVersionType
    {
        ReduceOne,
        All,
        Normal,
        RecentlyPage = 3,
        SmallPage = 4
    }

    /// <summary>
    /// Implicit values run 0 to 3 in declaration order, from MATERIEL to CUS_SEL_RELATION.
    /// </summary>
    public enum MatDataType
    {
        [EnumDescription("主物料")]
        MATERIEL,
        [EnumDescription("TD客户物料")]
        MATERIEL_TT,
        [EnumDescription("扩展物料")]
        MATERIEL_EXTEND,
        [EnumDescription("客户商家关系")]
        CUS_SEL_RELATION
    }

    /// <summary>
    /// Codes are explicit and mix hex and decimal, but they rise steadily, for example 0x6e = 110,
    /// 0x6f = 111 and 120. Casting an integer missing from this list still yields an OpCode, but
    /// that value has no name or description.
    /// </summary>
    public enum OpCode
    {
        [EnumDescription("建包签扫描")]
        建包签扫描 = 0x6e,
        [EnumDescription("装件入包扫描")]
        装件入包扫描 = 0x6f,
        [EnumDescription("从包中删除扫描")]
        从包中删除扫描 = 0x70,
        [EnumDescription("封包扫描")]
        封包扫描 = 0x77,
        [EnumDescription("建笼签扫描")]
        建笼签扫描 = 120,
        [EnumDescription("装件入笼扫描")]
        装件入笼扫描 = 0x79,
        [EnumDescription("从笼中删除扫描")]
        从笼中删除扫描 = 0x7a,
        [EnumDescription("封签扫描")]
        封签扫描 = 0x81,
        [EnumDescription("建车签扫描")]
        建车签扫描 = 130,
        [EnumDescription("装件入车扫描")]
        装件入车扫描 = 0x83,
        [EnumDescription("从车中删除扫描")]
        从车中删除扫描 = 0x84,
        [EnumDescription("建航空发货车签")]
        建航空发货车签 = 0x87,
        [EnumDescription("航空发货扫描")]
        航空发货扫描 = 0x88,
        [EnumDescription("封车扫描")]
        封车扫描 = 0x8b,
        [EnumDescription("发车扫描")]
        发车扫描 = 140,
        [EnumDescription("留仓件入扫描")]
        留仓件入扫描 = 150,
        [EnumDescription("留仓件出扫描")]
        留仓件出扫描 = 0x9b,
        [EnumDescription("到车扫描")]
        到车扫描 = 160,
        [EnumDescription("解封车扫描")]
        解封车扫描 = 0xaa,
        [EnumDescription("下车扫描")]
        下车扫描 = 0xab,
        [EnumDescription("建航空提货车签")]
        建航空提货车签 = 0xaf,
        [EnumDescription("航空提货扫描")]
        航空提货扫描 = 0xb0,
        [EnumDescription("解包签扫描")]
        解包签扫描 = 180,
        [EnumDescription("拆包扫描")]
        拆包扫描 = 0xb5,
        [EnumDescription("抽件扫描")]
        抽件扫描 = 0xb9,
        [EnumDescription("解笼签扫描")]
        解笼签扫描 = 190,
        [EnumDescription("拆笼扫描")]
        拆笼扫描 = 0xbf,
        [EnumDescription("问题件发布扫描")]
        问题件发布扫描 = 200,
        [EnumDescription("问题件处理发出扫描")]
        问题件处理发出扫描 = 210,
        [EnumDescription("通缉件发布扫描")]
        通缉件发布扫描 = 0xdc,
        [EnumDescription("通缉件处理扫描")]
        通缉件处理扫描 = 0xdd,
        /// <summary>
        /// This member and the next share one description but have codes 230 and 231. A lookup from
        /// description to code cannot choose between them, so callers must use the member or the
        /// number.
        /// </summary>
        [EnumDescription("航空交接发出扫描")]
        航空交接发出扫描1 = 230,
        [EnumDescription("航空交接发出扫描")]
        航空交接发出扫描2 = 0xe7,
        [EnumDescription("航空交接收入扫描")]
        航空交接收入扫描1 = 0xeb,
        [EnumDescription("航空交接收入扫描")]
        航空交接收入扫描2 = 0xec,
        [EnumDescription("揽收扫描")]
        揽收扫描 = 0x136,
        [EnumDescription("业务员收件")]
        业务员收件 = 0x137,
        [EnumDescription("底单扫描")]
        底单扫描 = 320,
        [EnumDescription("回单绑定扫描")]
        回单绑定扫描 = 330,
        [EnumDescription("订单绑定扫描")]
        订单绑定扫描 = 0x14b,
        [EnumDescription("直客绑定")]
        直客绑定 = 0x14c,
        [EnumDescription("代取件扫描")]
        代取件扫描 = 340,
        /// <summary>
        /// Three members share this description with codes 510, 511 and 0x200 = 512.
        /// </summary>
        [EnumDescription("地磅称重扫描")]
        地磅称重扫描1 = 510,
        [EnumDescription("地磅称重扫描")]
        地磅称重扫描2 = 0x1ff,
        [EnumDescription("地磅称重扫描")]
        地磅称重扫描3 = 0x200,
        [EnumDescription("中转国际件收入扫描")]
        中转国际件收入扫描1 = 520,
        [EnumDescription("中转国际件收入扫描")]
        中转国际件收入扫描2 = 0x209,
        [EnumDescription("派件扫描")]
        派件扫描 = 0x2c6,
        [EnumDescription("准备派送")]
        准备派送 = 0x2c7,
        [EnumDescription("换单扫描")]
        换单扫描 = 720,
        [EnumDescription("国际件换单")]
        国际件换单 = 0x2d9,
        [EnumDescription("回单核销扫描")]
        回单核销扫描 = 730,
        [EnumDescription("正常签收录入扫描")]
        正常签收录入扫描 = 740,
        [EnumDescription("失败签收录入扫描")]
        失败签收录入扫描 = 0x2e5,
        [EnumDescription("PDA正常签收扫描")]
        PDA正常签收扫描 = 0x2e9,
        [EnumDescription("PDA异常签收扫描")]
        PDA异常签收扫描 = 0x2ea,
        [EnumDescription("签单返回扫描")]
        签单返回扫描 = 750,
        [EnumDescription("国际部出口件收入扫描")]
        国际部出口件收入扫描 = 0x38e,
        [EnumDescription("国际部出口件发出扫描")]
        国际部出口件发出扫描 = 0x398,
        [EnumDescription("国际部进口揽收扫描")]
        国际部进口揽收扫描 = 0x3a2,
        [EnumDescription("航空安检扣件扫描")]
        航空安检扣件扫描 = 0x3b6,
        [EnumDescription("海关扣件扫描")]
        海关扣件扫描 = 0x3c0
    }

    /// <summary>
    /// WaitUpload is 0, the enum default, so a status that is never set reads as waiting for
    /// upload.
    /// </summary>
    public enum CustomerStatus
    {
        [EnumDescription("待上传")]
        WaitUpload,
        [EnumDescription("上传成功")]
        UploadSuccess,
        [EnumDescription("上传失败")]
        UploadError
    }

    /// <summary>
    /// Numbering starts at 1, so default(UserType), which is 0, matches no member. An unset value
    /// can therefore be told apart from ORG.
    /// </summary>
    public enum UserType
    {
        [EnumDescription("分部")]
        ORG = 1,
        [EnumDescription("客户")]
        CUSTOMER = 2,
        [EnumDescription("业务员")]
        EMP = 3
    }
}
