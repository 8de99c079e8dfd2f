/*
 * Shows a headless-package detail through the base form and adds a grid bound to the package's
 * subjoin list, which stays unbound when no info is given.
 */
namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// 带补录件的无头件详情(下方列出补录信息 subjoinList)
    /// </summary>
    public partial class FrmHeadlessInfoDetailEx : FrmHeadlessInfoDetail
    {
        public FrmHeadlessInfoDetailEx()
        {
            InitializeComponentEx();
        }

        public FrmHeadlessInfoDetailEx(HeadlessPackageInfo info) : base(info, null)
        {
            InitializeComponentEx();
            if (info != null)
            {
                gridSubjoin.DataSource = info.subjoinList;
            }
        }
    }
}
