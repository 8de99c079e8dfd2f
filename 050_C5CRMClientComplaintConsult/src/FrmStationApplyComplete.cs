/*
 * Shows a complaint apply-end page in a docked user control and, when the window closes, turns the
 * outcome left in that control's static fields into this form's DialogResult and two string
 * properties; clearStaticApplyVarious resets that shared static state.
 */
using System;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using C5.CRM.Client.Service;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract;
using NORRAREL.Framework.Data;
using C5.CRM.Cefsharp;
using C5.CRM.Common;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using C5.CRM.Client.Config;
using NORRAREL.WDGJ.Client.CommonBusiness.Common;
using C5.CRM.Cefsharp.MyJsEvent;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmStationApplyComplete : FrmBase
    {
        public FrmStationApplyComplete()
        {
            InitializeComponent();
            base.StartPosition = FormStartPosition.CenterScreen;
            // Runs after InitializeComponent because ucComplaintApplyEnd1 exists only once that
            // method has created it.
            selectPageToShow();
        }

        /// <summary>
        /// 申请完结类型
        /// </summary>
        public int ApplyEndType { get; set; }
        /// <summary>
        /// 选择哪个申请完结模版
        /// </summary>
        private void selectPageToShow()
        {
            // ApplyEndType is assigned 1 right before the check, so ShowPage runs on every
            // construction whatever a caller later assigns.
            ApplyEndType = 1;
            if (ApplyEndType == 1)
            {
                ucComplaintApplyEnd1.ShowPage();
            }
        }

        /// <summary>
        /// 申请完结回访内容（委托前台下发）
        /// </summary>
        public string ComplaintApplyReplyContent { get; set; }
        /// <summary>
        /// 投诉申请完结数据（委托前台下发）
        /// </summary>
        public string ComplaintApplyConfirmJson { get; set; }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmStationApplyComplete_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both outputs are emptied first, so a close that is not a submit leaves them empty
            // rather than holding earlier values.
            ComplaintApplyConfirmJson = string.Empty;
            ComplaintApplyReplyContent = string.Empty;
            // The outcome comes from static members shared by every UcComplaintApplyEnd; only the
            // exact text "Submit" counts, and null, empty or any other value falls to Cancel.
            if (!string.IsNullOrEmpty(UcComplaintApplyEnd.CancelOrSubmit) && UcComplaintApplyEnd.CancelOrSubmit.Equals("Submit"))
            {
                ComplaintApplyConfirmJson = UcComplaintApplyEnd.ComplaintApplyConfirmJson;
                // Example: static reply content "done" becomes "  【申请完结信息】：done", with two leading
                // spaces.
                ComplaintApplyReplyContent = "  【申请完结信息】：" + UcComplaintApplyEnd.ComplaintApplyReplyContent;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 清理静态
        /// </summary>
        public void clearStaticApplyVarious()
        {
            // The static values outlive this form, so a leftover "Submit" would make a later close
            // report OK with old data unless this runs first.
            UcComplaintApplyEnd.ComplaintApplyConfirmJson = string.Empty;
            UcComplaintApplyEnd.ComplaintApplyReplyContent = string.Empty;
            UcComplaintApplyEnd.CancelOrSubmit = string.Empty;
        }
    }
}
