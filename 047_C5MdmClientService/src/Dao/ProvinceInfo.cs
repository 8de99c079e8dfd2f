namespace C5.Mdm.Client.Service.Dao
{
    /// <summary>
    /// 国际地区（省/城市）信息
    /// </summary>
    public class ProvinceInfo
    {
        public string Id { get; set; }

        /// <summary>
        /// 上级ID
        /// </summary>
        public string Pid { get; set; }

        public string Scode { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// 英文名
        /// </summary>
        public string Ename { get; set; }

        public string Spost { get; set; }

        public string Epost { get; set; }

        /// <summary>
        /// 类型：P 省，C 城市
        /// </summary>
        public string Tcode { get; set; }
    }
}
