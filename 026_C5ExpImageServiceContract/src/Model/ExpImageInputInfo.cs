/*
 * Bundles an ImageShowInfo and an ExpWaybillInputInfo with one boolean flag. Both references stay
 * null until set.
 */
namespace C5.ExpImage.Service.Contract.Model
{
    public class ExpImageInputInfo
    {
        public ImageShowInfo ImageShowInfo { get; set; }
        public ExpWaybillInputInfo ExpWaybillInputInfo { get; set; }
        /// <summary>
        /// 是否是取件可解析
        /// </summary>
        public bool IsTaking { get; set; }
    }
}
