/*
 * Defines one enum of exception-handling policy names: seven layer-based ones first, then names
 * used by callers. No member sets an explicit value, so each takes its declaration index starting
 * at zero.
 */
namespace NORRAREL.Framework.Core
{
    /// <summary>
    /// 异常处理方式
    /// </summary>
    public enum PolicyEmnu
    {
        //表示层异常处理
        Presentation,
        //业务逻辑层异常处理
        Business,
        //Wcf业务服务层异常处理
        WcfService,
        //数据访问层异常处理
        DataAccess,
        /// <summary>
        /// Core is 4, MvcControl 5 and Default 6. These values hold only while nothing is inserted
        /// above them.
        /// </summary>
        Core,
        MvcControl,
        Default,
        // 调用方使用的其他策略名（追加在末尾，已有成员的值不变）
        BASE_POLICY,
        BusinessPolicy,
        BussionNonePolicy,
        BussionPolicy,
        /// <summary>
        /// CORE is a separate member from Core, as LOG and Log are, because member names are
        /// case-sensitive.
        /// </summary>
        CORE,
        CallEx,
        Client,
        DataAccessPolicy,
        DefaultPolicy,
        DllPolicy,
        Exception,
        ExceptionShieldAndThrow,
        Global,
        GlobalPolicy,
        LOG,
        Log,
        LogOnly,
        LogOnlyPolicy,
        LogPolicy,
        MdmClient,
        None,
        NotifyAndLog,
        OnlyMessage,
        Policy,
        SHOW,
        SOAP,
        SaveExceptionPolicy,
        Service,
        ServicePolicy,
        Throw,
        UI,
        UILayerPolicy,
        UIPolicy,
        UIShow,
        UI_Layer,
        UI_POLICY,
        UserInterfacePolicy,
        WebServiceClientWCF,
        WinForm,
        /// <summary>
        /// _Default, Default and DefaultPolicy are three distinct members with different values.
        /// </summary>
        _Default,
        Policy1
    }
}
