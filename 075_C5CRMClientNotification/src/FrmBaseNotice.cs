/*
 * Notice forms share one read-only grid that fills the window; a subclass such as FrmFines only
 * sets its title, and whatever DataTable is assigned to DtNotice appears in that grid.
 */
using System.Data;
using System.Windows.Forms;

namespace C5.CRM.Client.Notification
{
    /// <summary>
    /// 通知窗体基类：通知线程按类型名创建，交给它通知数据后显示
    /// </summary>
    public class FrmBaseNotice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created and added in the base constructor, which runs before a subclass constructor such
        /// as FrmFines sets Text.
        /// </summary>
        protected readonly DataGridView gvNotice = new DataGridView();
        private DataTable dtNotice;

        public FrmBaseNotice()
        {
            gvNotice.Dock = DockStyle.Fill;
            gvNotice.ReadOnly = true;
            gvNotice.AllowUserToAddRows = false;
            Controls.Add(gvNotice);
            StartPosition = FormStartPosition.CenterScreen;
            Size = new System.Drawing.Size(640, 400);
        }

        /// <summary>
        /// 通知数据
        /// </summary>
        public DataTable DtNotice
        {
            get { return dtNotice; }
            set
            {
                // Field and grid source are set together, so the getter returns the table being
                // displayed; assigning null empties the grid.
                dtNotice = value;
                gvNotice.DataSource = value;
            }
        }
    }

    /// <summary>
    /// 登录通知：罚款
    /// </summary>
    public class FrmFines : FrmBaseNotice
    {
        public FrmFines()
        {
            Text = "罚款通知";
        }
    }
}
