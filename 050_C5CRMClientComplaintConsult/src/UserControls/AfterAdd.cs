namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 单据新增之后继续进行的功能
    /// </summary>
    public enum AfterAdd
    {
        /// <summary>
        /// 什么都不进行，清空所有信息
        /// </summary>
        Reset,
        /// <summary>
        /// 新增完成后进行继续进行编辑
        /// </summary>
        Edit
    }
    /// <summary>
    /// Members have no explicit values, so they run from 0 in listed order; inserting or reordering
    /// changes the stored or compared numbers.
    /// </summary>
    public enum EditStatus
    {
        Add,
        Edit,
        View,
        OnlyRead,
        None,
        /// <summary>修改（同 Edit）</summary>
        Modify = Edit
    }

    /// <summary>
    /// Front and Back both describe a back-office user; only Station is used at a branch.
    /// </summary>
    public enum UsePosition
    {
        /// <summary>
        /// 当前用户在后台，我要办理的维护界面出来
        /// </summary>
        Front,
        /// <summary>
        /// 当前用户在后台我的办件-我受理单据界面
        /// </summary>
        Back,
        /// <summary>
        /// 当前用户在网点
        /// </summary>
        Station,
        /// <summary>未指定</summary>
        Unknown,
        /// <summary>无</summary>
        None,
        /// <summary>前台</summary>
        FrontDesk,
        /// <summary>信息台</summary>
        InformationDeskTop,
        /// <summary>呼叫中心</summary>
        CallCenter,
        /// <summary>外呼</summary>
        OutCall,
        /// <summary>投诉</summary>
        Complaint,
        /// <summary>投诉咨询</summary>
        ComplaintConsult,
        /// <summary>网点</summary>
        Network,
        /// <summary>总部</summary>
        Headquarters,
        /// <summary>复核登记（总部）</summary>
        ReviewRegHeader,
        /// <summary>投诉查询（通知打开投诉处理）</summary>
        complaintQuery,
        /// <summary>前台工作台（同 Front）</summary>
        FormFront = Front
    }
}
