using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 打单机品牌
    /// </summary>
    public enum PrinterBrand
    {
        /// <summary>
        /// ZaoDa/早打
        /// </summary>
        [EnumDescription("ZaoDa/早打")]
        Zaoda = 1,

        /// <summary>
        /// QiRui/启锐
        /// </summary>
        [EnumDescription("QiRui/启锐")]
        Qirui = 2,

        /// <summary>
        /// HP/惠普
        /// </summary>
        [EnumDescription("HP/惠普")]
        HP = 3,

        /// <summary>
        /// Epson/爱普生
        /// </summary>
        [EnumDescription("Epson/爱普生")]
        Epson,

        /// <summary>
        /// Canon/佳能
        /// </summary>
        [EnumDescription("Canon/佳能")]
        c,

        /// <summary>
        /// brother/兄弟
        /// </summary>
        [EnumDescription("brother/兄弟")]
        brother,

        /// <summary>
        /// Lenovo/联想
        /// </summary>
        [EnumDescription("Lenovo/联想")]
        Lenovo,

        /// <summary>
        /// Fuji Xerox/富士施乐
        /// </summary>
        [EnumDescription("Fuji Xerox/富士施乐")]
        Fuji,

        /// <summary>
        /// Ricoh/理光
        /// </summary>
        [EnumDescription("Ricoh/理光")]
        Ricoh,

        /// <summary>
        /// Samsung/三星
        /// </summary>
        [EnumDescription("Samsung/三星")]
        Samsung,

        /// <summary>
        /// Deli/得力
        /// </summary>
        [EnumDescription("Deli/得力")]
        Deli,

        /// <summary>
        /// OKI KONICA MINOLTA/柯尼卡美能达
        /// </summary>
        [EnumDescription("OKI KONICA MINOLTA/柯尼卡美能达")]
        OKI,

        /// <summary>
        /// GPRINTER PANTUM/奔图
        /// </summary>
        [EnumDescription("GPRINTER PANTUM/奔图")]
        GPRINTER,

        /// <summary>
        /// AURORA/震旦
        /// </summary>
        [EnumDescription("AURORA/震旦")]
        AURORA,

        /// <summary>
        /// 加普威
        /// </summary>
        [EnumDescription("加普威")]
        JIA,

        /// <summary>
        /// Fujifilm/富士
        /// </summary>
        [EnumDescription("Fujifilm/富士")]
        Fujifilm,

        /// <summary>
        /// Toshiba/东芝
        /// </summary>
        [EnumDescription("Toshiba/东芝")]
        Toshiba,

        /// <summary>
        /// Kyocera/京瓷
        /// </summary>
        [EnumDescription("Kyocera/京瓷")]
        Kyocera,

        /// <summary>
        /// 其他
        /// </summary>
        [EnumDescription("其他")]
        Other
    }
}
