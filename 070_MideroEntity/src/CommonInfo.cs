namespace Midero.Entity
{
    /// <summary>
    /// Only exportLetter is held; 1 exports the letter, 2 cancels it, and an unset value stays 0.
    /// </summary>
    public class CommonInfo
    {
        /// <summary>
        /// 是否导出信函(1导信函 2取消导信函)
        /// </summary>
        public int exportLetter { get; set; }

    }
}
