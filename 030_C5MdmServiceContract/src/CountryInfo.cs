/*
 * Plain data holder for one country: a code, a name and an English name.
 */
namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 国家
    /// </summary>
    public class CountryInfo
    {
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>英文名称</summary>
        public string EnName { get; set; }
    }
}
