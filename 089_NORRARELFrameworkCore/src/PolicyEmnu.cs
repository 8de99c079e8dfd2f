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
        /// Values are implicit, so inserting or reordering members renumbers Core onward.
        /// </summary>
        Core,
        MvcControl,
        /// <summary>
        /// Default is 6.
        /// </summary>
        Default
    }
}
