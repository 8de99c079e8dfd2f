/*
 * Adds six private delegate fields to the UcComplaintBaseCommon partial class, one of them taking
 * a ComplaintProcessStatus, plus the protected CurrentModelName property.
 */
using System;
using C5.CRM.Common;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 事件的委托字段（事件访问器读写的私有委托）
    /// </summary>
    public partial class UcComplaintBaseCommon
    {
        private Action<ComplaintProcessStatus> anm;
        private Action ann;
        private Action ano;
        private Action anp;
        private Action anq;
        private Action anr;

        /// <summary>
        /// 当前模板名称（未选模板时为空）
        /// </summary>
        protected string CurrentModelName { get; set; }
    }
}
