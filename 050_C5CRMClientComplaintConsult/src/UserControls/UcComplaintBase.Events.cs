/*
 * Adds one private Action field to the UcComplaintBase partial class.
 */
using System;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 事件的委托字段（事件访问器读写的私有委托）
    /// </summary>
    public partial class UcComplaintBase
    {
        private Action aih;
    }
}
