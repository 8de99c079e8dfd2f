/*
 * Declares five private delegate fields on the partial control: four take no arguments and one
 * takes a string.
 */
using System;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 事件的委托字段（事件访问器读写的私有委托）
    /// </summary>
    public partial class UcTTSComplaintBase
    {
        private Action alx;
        private Action aly;
        private Action alz;
        private Action<string> ama;
        private Action amb;
    }
}
