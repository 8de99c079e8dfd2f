/*
 * Holds one package rule record as settable properties on top of BaseInfo, with no logic or
 * validation.
 */
namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    public class MdmPackageRuleInfo : BaseInfo
    {
        public string Id
        {
            get;
            set;
        }
        public string ExeOrgCode
        {
            get;
            set;
        }
        public string DestOrgCode
        {
            get;
            set;
        }
        public string PackageOrgCode
        {
            get;
            set;
        }
        /// <summary>
        /// Non-nullable long, so an unset VersionNoT reads as 0 rather than null.
        /// </summary>
        public long VersionNoT
        {
            get;
            set;
        }
        public string Status
        {
            get;
            set;
        }
    }
}
