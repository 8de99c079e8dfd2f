namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 按钮权限实体类。
    /// </summary>
    public class ButtonPermissionsRespInfo
    {
        /// <summary>
        /// 新增工单，1-有权限，0-没有权限。
        /// </summary>
        public bool btnStationAdd { get; set; }

        /// <summary>
        /// 删除工单，1-有权限，0-没有权限。
        /// </summary>
        public bool btnStationDel { get; set; }

        /// <summary>
        /// 修改优先级，1-有权限，0-没有权限。
        /// </summary>
        public bool btnStationUpdTag { get; set; }

        /// <summary>
        /// 修改辅助标签，1-有权限，0-没有权限。
        /// </summary>
        public bool btnStationUpdAssist { get; set; }

        /// <summary>
        /// 修改工单类型，1-有权限，0-没有权限。
        /// </summary>
        public bool btnStationUpdType { get; set; }

        /// <summary>
        /// 公开工单新增，1-有权限，0-没有权限。
        /// </summary>
        public bool btnDeclare { get; set; }

        /// <summary>
        /// 审批工单公开，1-有权限，0-没有权限。
        /// </summary>
        public bool btnDeclareCheck { get; set; }

        /// <summary>
        /// 修改工单紧急度。
        /// </summary>
        public bool btnUrgent { get; set; }

        /// <summary>
        /// 协办工单处理。
        /// </summary>
        public bool btnApplyAssistance { get; set; }
    }
}
