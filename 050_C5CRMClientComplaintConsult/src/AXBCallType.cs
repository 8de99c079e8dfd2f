using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 后台管理系统-AXB模块-  通话记录表（TX_ComplaintConsult_AXB_CALL_RECORDS）类型列（CALL_TYPE）
    /// </summary>
    public enum AXBCallType
    {
        /// <summary>
        /// 主叫A过来的
        /// </summary>
        [EnumDescription("主叫")]
        AtoB=0,         
        /// <summary>
        /// B过来的
        /// </summary>
        [EnumDescription("被叫")]
        BtoA=1,
        /// <summary>
        /// 短信发送
        /// </summary>
        [EnumDescription("短信发送")]
        MsgSend=2,
        /// <summary>
        /// 短信接收
        /// </summary>
        [EnumDescription("短信接收")]
        MsgRecive=3,
        /// <summary>
        /// 虚拟号呼叫ABC,被拦截
        /// </summary>
        [EnumDescription("呼叫拦截")]
        CallShut=4,
        /// <summary>
        /// 虚拟号发送相关短信,被拦截
        /// </summary>
        [EnumDescription("短信拦截")]
        MsgShut=5, 
         
    }
}
