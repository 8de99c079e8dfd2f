using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 后台管理系统-AXB模块-  通话记录表（TX_ComplaintConsult_AXB_CALL_RECORDS）来源列的值（SOURCE_TYPE）
    /// </summary>
    public enum AXBSourceType
    {
        /// <summary>
        /// 行者通话A打B,功能拨打，来源是鼎信通
        /// </summary>
        [EnumDescription("行者通话")]
        BtoA=1,
        /// <summary>
        /// 工业手机ABC呼叫工业手机号，工业手机A打C,工业手机B打C 来源是行者
        /// </summary>
        [EnumDescription("工业手机")]
        AtoB=2,
        /// <summary>
        /// 联通数据
        /// </summary>
        [EnumDescription("联通小号")]
        LT = 3, 
    }
}
