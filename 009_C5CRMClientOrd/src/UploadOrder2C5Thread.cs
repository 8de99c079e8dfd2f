/*
 * A TransThread bound to the supplied TransManagement that creates its own OrderManager when
 * constructed.
 */
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 2C5快运单线程
    /// </summary>
    public class UploadOrder2C5Thread : TransThread
    {
        private readonly OrderManager orderManager;

        public UploadOrder2C5Thread(TransManagement transManagement)
            : base(transManagement)
        {
            orderManager = new OrderManager();
        }

        /// <summary>
        /// transStatus and tag are passed by ref, so a step could replace the caller's values; this
        /// body leaves both unchanged.
        /// </summary>
        public override void DoSomeThing(int evt, ref TransStatus transStatus, ref object tag)
        {
        }
    }
}
