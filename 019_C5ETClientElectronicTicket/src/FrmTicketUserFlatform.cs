/*
 * Lets users query ticket detail records from the CRM ticket service page by page, colours the
 * status column, and exports the query result to Excel. The Load handler creates the service proxy
 * and wires the platform control's query button, pager, cell drawing and export button, so none of
 * these respond before the form has loaded. A query makes the pager reload, which uses
 * PagerControl_LoadData to fetch the page. The rows it returns have their phone numbers masked by
 * EncryPhoneNumber before they are shown.
 */
using C5.ET.Client.ElectronicTicket.BaseData;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using C5.ET.Service.ElectronicTicket.Contract.IService;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;

namespace C5.ET.Client.ElectronicTicket
{
    [View("/ElectronicTicket/FrmTicketUserFlatform")]
    public partial class FrmTicketUserFlatform : FrmBase
    {
        /// <summary>
        /// Assigned in the Load handler, not in the constructor; every handler below depends on
        /// Load having run first.
        /// </summary>
        ITiketSourceService tiketSourceService;

        public FrmTicketUserFlatform()
        {
            InitializeComponent();
        }

        private void FrmTicketUserFlatform_Load(object sender, EventArgs e)
        {
            tiketSourceService = ServiceProxyFactory.Create<ITiketSourceService>("CRM");
            ucTicketPlatform1.btnSelect += new Action<object, EventArgs>(btnQuery_Click);
            ucTicketPlatform1.PagerControl.LoadData += new PagerControl.LoadDataEventHandler(PagerControl_LoadData);
            ucTicketPlatform1.GridView.CustomDrawCell += GridView_CustomDrawCell;
            ucTicketPlatform1.SimpleButton.Click += btn_Exprot;
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Exprot(object sender, EventArgs e)
        {
            // The progress indicator is hidden on both the success path and the error path; the
            // empty-result notice appears after it is hidden.
            ShowProgress();
            var criterion = ucTicketPlatform1.SetQueryCondition();
            try
            {
                // The export takes its criterion from SetQueryCondition rather than from the
                // pager's criterion. It orders rows oldest first by creation time, while the page
                // query sorts newest first.
                IList<TicketDetailInfo> dt = tiketSourceService.ExporTicketDetailInfos(criterion).OrderBy(p => p.TicketCreateTime).ToArray();
                HideProgress();
                if (dt.Count <= 0)
                {
                    CommonUI.ShowNoticeMessageBox("没有导出数据");
                    return;
                }
                DataExport.TicketDetailDataToExcel(dt, "抵用券详细信息");
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 修改状态列颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Four appearances are built on every cell paint; each sets only the foreground colour
            // and leaves the background colours empty.
            DevExpress.Utils.AppearanceDefault redAppearance = new DevExpress.Utils.AppearanceDefault(System.Drawing.Color.Red, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
            DevExpress.Utils.AppearanceDefault blueAppearance = new DevExpress.Utils.AppearanceDefault(System.Drawing.Color.Blue, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
            DevExpress.Utils.AppearanceDefault greenAppearance = new DevExpress.Utils.AppearanceDefault(System.Drawing.Color.Green, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
            DevExpress.Utils.AppearanceDefault mediumAppearance = new DevExpress.Utils.AppearanceDefault(System.Drawing.Color.MediumOrchid, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
            // Only the colStatus column is recoloured, and DBNull cells keep their default look.
            // Status 0 is green, 2 is blue, 3, 5 and 6 are red, and every other value, including 1
            // and 4, is MediumOrchid.
            if (e.Column.Name == "colStatus" && e.CellValue != DBNull.Value)
            {
                switch (Convert.ToInt32(e.CellValue))
                {
                    case 0:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, greenAppearance);
                        break;
                    case 2:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blueAppearance);
                        break;
                    case 3:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, redAppearance);
                        break;
                    case 5:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, redAppearance);
                        break;
                    case 6:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, redAppearance);
                        break;
                    default:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, mediumAppearance);
                        break;
                }
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object PagerControl_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                var criterion = ucTicketPlatform1.TicketDetailCriterion;
                // The order is fixed to TICKET_CREATE_TIME descending so the newest tickets come
                // first; the page index and page size come from the pager.
                var pageCri = new PageCriterion<TicketDetailCriterion>
                {
                    PageSize = pageSize,
                    PageIndex = pageIndex,
                    Criterion = criterion,
                    OrderField = "TICKET_CREATE_TIME",
                    OrderType = OrderType.Desc
                };
                var data = tiketSourceService.TicketDetailFindPage(pageCri);
                // The total reported by the service lets the pager work out its page count.
                totalRecords = data.TotalRecords;
                for (int i = 0; i < data.DataBody.Count; i++)
                {
                    // Masking is applied to the returned objects before binding, so this path
                    // gives the grid only masked numbers.
                    data.DataBody[i].CustomerMobilePhone = EncryPhoneNumber(data.DataBody[i].CustomerMobilePhone);
                }
                return data.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // On failure the error is shown, and the pager receives zero records and no data.
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            ShowProgress();
            // The pager fetches the rows through its LoadData handler, PagerControl_LoadData,
            // which reads the control's current TicketDetailCriterion.
            ucTicketPlatform1.PagerControl.ReLoadData();
            HideProgress();
        }

        /// <summary>
        /// 配置手机号碼中间3位*
        /// </summary>
        /// <param name="number"></param>
        /// <param name="inum"></param>
        /// <returns></returns>
        string EncryPhoneNumber(string number, int inum = 3)
        {
            // Null or empty input returns null.
            if (string.IsNullOrEmpty(number))
                return null;
            var numArr = number.ToCharArray();
            // The masked span is centred. For an 11-digit number, index = 5 and sIndex = 5 - 3/2 =
            // 4, so positions 4 to 6 become stars and 13812345678 becomes 1381***5678.
            int index = number.Length / 2;
            int sIndex = index - inum / 2;
            for (int i = 0; i < inum; i++)
            {
                numArr[sIndex + i] = '*';
            }
            return new string(numArr);
        }
    }
}
