namespace Midero.Entity
{
    /// <summary>
    /// Signals only whether tasks exist, not which tasks or how many.
    /// </summary>
    public class LhNotice
    {
        /// <summary>
        /// 只用于判断是否有任务
        /// </summary>
        public string info;
        /// <summary>
        /// 0代表为无任务 1代表有任务
        /// </summary>
        public int type;
    }
}
