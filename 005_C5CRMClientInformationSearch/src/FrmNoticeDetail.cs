/*
 * Hosts a docked notice-details control; SelectNewDetail hands that control an id to load, which
 * works only after the constructor has created it.
 */
namespace C5.CRM.Client.InformationSearch
{
    using C5.CRM.Service.Contract.Model;
    using System.Windows.Forms;
    using NORRAREL.Framework.Client.CoreManager;

    [View("/InformationSearch/FrmNoticeDetail")]
    public partial class FrmNoticeDetail : FrmBase
    {
        public FrmNoticeDetail()
        {
            InitializeComponent();
        }

        public void SelectNewDetail(int newId)
        {
            // Only NewId is set here; every other field of the info object keeps its default
            // value.
            this.ucIntNoticeDetails1.SetData(new IntNoticeInfo { NewId = newId });
        }
    }
}
