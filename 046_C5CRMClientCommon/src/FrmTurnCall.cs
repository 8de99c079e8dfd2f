/*
 * Dialog for transferring a call. On load it fills the lookup from the "CallTurnList" setting, a
 * ';'-separated list of "key,text" pairs, and selects the first entry. Choosing an entry copies
 * its key into the text box, where the user can still edit it. The button stores that text as
 * TurnNumber and the selected key as TurnType, then sets DialogResult to OK.
 */
using C5.CRM.Client.Config;
using C5.Common.Client;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;


namespace C5.CRM.Client.Common
{
    public partial class FrmTurnCall : XtraForm
    {
        public FrmTurnCall()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 转移的号码
        /// </summary>
        public string TurnNumber { get; set; }
        /// <summary>
        /// 转移类型 0：转呼叫中心座席  1：转预约组
        /// </summary>
        public int TurnType { get; set; }
        
        private void btnTurnCall_Click(object sender, EventArgs e)
        {
            TurnNumber = txtTurn.Text;
            // Convert.ToInt32 turns a null EditValue into 0. So with no entry selected, TurnType
            // is 0.
            TurnType = Convert.ToInt32(cmbTrunType.EditValue);            
            DialogResult = DialogResult.OK;
        }

        private void FrmTurnCall_Load(object sender, EventArgs e)
        {
            try
            {
                this.BindTurnCall();
            }
            catch (Exception ex)
            {
                // If binding fails, the lookup is left empty and the error is handled, but the
                // form still opens.
                cmbTrunType.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.Default);
            }
        }

        /// <summary>
        /// 绑定码表
        /// </summary>
        private void BindTurnCall()
        {
            cmbTrunType.Properties.NullText = string.Empty;
            cmbTrunType.Properties.Columns.Clear();
            // For example, "0,A;1,B;" splits into "0,A", "1,B" and a final empty piece.
            string[] arrCallTurnList = CRMSettings.Instance().GetString("CallTurnList").Split(';');
            List<EnumComBoxInfo> callTurnList = new List<EnumComBoxInfo>();
            if (arrCallTurnList.Length > 0)
            {
                // The loop always skips the last piece. A pair written after the final ';' is
                // therefore never listed, so the setting must end with ';'.
                for (int i = 0; i < arrCallTurnList.Length - 1; i++)
                {
                    if (!string.IsNullOrEmpty(arrCallTurnList[i].Trim()))
                    {
                        EnumComBoxInfo temp = new EnumComBoxInfo();
                        // A non-numeric key, or a piece with no comma, throws here.
                        // FrmTurnCall_Load catches it.
                        temp.Key = Convert.ToInt32(arrCallTurnList[i].Split(',')[0]);
                        temp.Value = arrCallTurnList[i].Split(',')[1];
                        callTurnList.Add(temp);
                    }
                }
            }
            cmbTrunType.Properties.DataSource = callTurnList;
            cmbTrunType.Properties.ValueMember = "Key";
            cmbTrunType.Properties.DisplayMember = "Value";
            cmbTrunType.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));
            if(callTurnList.Count > 0)
            {
                // Selecting the first entry raises EditValueChanged, which fills txtTurn with that
                // entry's key.
                cmbTrunType.EditValue = callTurnList[0].Key;
                cmbTrunType.ItemIndex = 0;
            }                       
        }

        private void cmbTrunType_EditValueChanged(object sender, EventArgs e)
        {
            // The text box gets the numeric key, not the display text.
            txtTurn.Text = Convert.ToString(cmbTrunType.EditValue);
        }
    }
}
