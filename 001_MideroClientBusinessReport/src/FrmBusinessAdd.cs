/*
 * A data-entry form that builds one LhBrJournalInfo record and submits it through
 * LhBusinessReportBll. On load it fills the first-level and payment lookups from the cached system
 * dictionary, limits the selectable date and asks the business layer for a voucher number.
 * Choosing a first-level entry refills the second-level lookup. The chosen second-level entry's
 * canModifyCode decides whether the debit or the credit amount can be entered, and each amount
 * edit is echoed in labTotal as Chinese capital numerals. A successful save clears the amounts and
 * fetches the next voucher number, and closing the form calls the owning list form's select
 * handler.
 */
using Midero.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors.Controls;
using System.Text.RegularExpressions;
using Midero.BLL;
using NORRAREL.SecurityCenter.Core;
using Midero.Client.Common;

namespace Midero.Client.BusinessReport
{
    public partial class FrmBusinessAdd : FrmBase
    {
        /// <summary>
        /// Set true until the second-level lookup's value member, display member and column are set
        /// up the first time, so later refills only swap the data source and do not add the column
        /// again.
        /// </summary>
        private bool classbLoad = true;
        /// <summary>
        /// Every cached dictionary entry, loaded in Load and read again by the lookup handlers.
        /// Parent links are stored in the value field: roots carry "ALL", and children carry the
        /// parent's code.
        /// </summary>
        private List<TSysDict> list = new List<TSysDict>();
        private LhBusinessReportBll businessReportBll = new LhBusinessReportBll();

        public FrmBusinessAdd()
        {
            InitializeComponent();
        }

        private void FrmBusinessAdd_Load(object sender, EventArgs e)
        {
            try
            {
                // The list has to be filled before the first-level EditValue is set below, because
                // that assignment raises the handler that filters this list for second-level rows.
                list = CacheBll.Instance.GetSysDicts().Values.ToList();
                List<TSysDict> listClassa = list.Where(infos => infos.value == "ALL" && infos.TypeName == "BusinessReport").ToList();
                if (listClassa != null && listClassa.Count > 0)
                {
                    listClassa = listClassa.OrderBy(l => l.displayorder).ToList();
                }

                DataTable dtClassa = new DataTable();
                dtClassa.Columns.Add("CODE");
                dtClassa.Columns.Add("NAME");
                // DefaultView.ToTable() returns a new table with the same two columns, and that
                // copy is the one bound to the lookup.
                DataTable dtaClassa = dtClassa.DefaultView.ToTable();

                foreach (TSysDict rows in listClassa)
                {
                    DataRow dr = dtaClassa.NewRow();
                    dr["CODE"] = rows.code;
                    dr["NAME"] = rows.name;
                    dtaClassa.Rows.Add(dr);
                }

                this.ccbClassa.Properties.DataSource = dtaClassa;
                this.ccbClassa.Properties.ValueMember = "CODE";
                this.ccbClassa.Properties.DisplayMember = "NAME";
                this.ccbClassa.Properties.Columns.Add(new LookUpColumnInfo("NAME", ""));

                if (dtaClassa.Rows.Count > 0)
                {
                    // Setting EditValue raises ccbClassa_EditValueChanged, so the second-level
                    // lookup and the debit/credit state are set here as a side effect. If the
                    // dictionary has no root entries, neither lookup gets a value.
                    this.ccbClassa.EditValue = dtaClassa.Rows[0]["CODE"];
                    this.ccbClassa.ItemIndex = 0;
                }

                // Payment methods are the dictionary entries whose value is "PAYMENTTYPE", ordered
                // by displayorder the same way as the first-level list.
                List<TSysDict> listPayment = list.Where(infos => infos.value == "PAYMENTTYPE" && infos.TypeName == "BusinessReport").ToList();
                if (listPayment != null && listPayment.Count > 0)
                {
                    listPayment = listPayment.OrderBy(l => l.displayorder).ToList();
                }

                DataTable dtPayment = new DataTable();
                dtPayment.Columns.Add("CODE");
                dtPayment.Columns.Add("NAME");
                DataTable dtaPayment = dtPayment.DefaultView.ToTable();

                foreach (TSysDict rows in listPayment)
                {
                    DataRow dr = dtaPayment.NewRow();
                    dr["CODE"] = rows.code;
                    dr["NAME"] = rows.name;
                    dtaPayment.Rows.Add(dr);
                }

                this.ccbPayment.Properties.DataSource = dtaPayment;
                this.ccbPayment.Properties.ValueMember = "CODE";
                this.ccbPayment.Properties.DisplayMember = "NAME";
                this.ccbPayment.Properties.Columns.Add(new LookUpColumnInfo("NAME", ""));

                if (dtaPayment.Rows.Count > 0)
                {
                    this.ccbPayment.EditValue = dtaPayment.Rows[0]["CODE"];
                    this.ccbPayment.ItemIndex = 0;
                }

                // After the 15th, only dates from the first of the current month are allowed.
                // Otherwise the previous month is still open. For example, on day 20, AddDays(1 -
                // 20) moves back 19 days to day 1. On day 10, the same step gives day 1, and
                // AddMonths(-1) then moves it to the first of the previous month.
                if (DateTime.Now.Day > 15)
                {
                    dtpHappen.MinDate = DateTime.Now.AddDays(1 - DateTime.Now.Day).Date;
                }
                else
                {
                    dtpHappen.MinDate = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddMonths(-1).Date;
                }
                dtpHappen.MaxDate = DateTime.Now;
                // MinDate and MaxDate are set before Value, so today always lies inside the range.
                // Setting Value also raises dtpHappen_ValueChanged, which writes the same
                // year-month text as the next line.
                dtpHappen.Value = DateTime.Now.Date;
                txtHappen.Text = DateTime.Now.Year + "-" + DateTime.Now.Month;
                txtHappen.ReadOnly = true;

                //获取单据号
                LhBrJournalCritertion berfore = new LhBrJournalCritertion();
                berfore.createOrgCode = AuthManager.AuthUserInfo.StationCode;
                // If no voucher number comes back, saving is switched off and the field shows a
                // notice instead of a number.
                string voucherNumber = businessReportBll.GetVoucherNumber(berfore);
                if (string.IsNullOrEmpty(voucherNumber))
                {
                    this.btnSave.Enabled = false;
                    this.txtVoucherNumber.Text = "无法获取单据号，不能保存！";
                }
                else
                {
                    this.txtVoucherNumber.Text = voucherNumber;
                    this.txtVoucherNumber.ReadOnly = true;
                }
                


            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Both amounts are normalised to two decimals only to test for the all-zero case.
                // For example, "0" and "0.0" both become "0.00". Text that cannot be parsed
                // throws, and the catch below reports it.
                string debtorAmount = decimal.Parse(txtDebtor.Text).ToString("#0.00");
                string loanAmount = decimal.Parse(txtLoan.Text).ToString("#0.00");
                if (debtorAmount == "0.00" && loanAmount == "0.00")
                {
                    CommonUI.ShowNoticeMessageBox("请输入金额！");
                    return;
                }

                LhBrJournalInfo saveInfo = new LhBrJournalInfo();
                saveInfo.createOrgCode = AuthManager.AuthUserInfo.StationCode;
                saveInfo.recorder = AuthManager.AuthUserInfo.UserCode;
                saveInfo.voucherNumber = txtVoucherNumber.Text;
                saveInfo.billCreateTime = dtpHappen.Value.ToString("yyyy-MM-dd HH:mm:ss");
                saveInfo.billCreateYearMonth = txtHappen.Text;
                // Each lookup value is read with ToString(). When the second-level lookup was
                // cleared to null because it had no rows, this throws, and the catch reports it.
                saveInfo.firstDegreeSubject = this.ccbClassa.EditValue.ToString();
                saveInfo.detailSubject = this.ccbClassb.EditValue.ToString();
                saveInfo.paymentWay = this.ccbPayment.EditValue.ToString();
                saveInfo.abstractInfo = txtAbstract.Text.Trim();
                saveInfo.debtorAmount = decimal.Parse(txtDebtor.Text);
                saveInfo.loanAmount = decimal.Parse(txtLoan.Text);
                string invPage = txtInvoicePage.Text;
                // An empty page field is stored as 0.
                if (!string.IsNullOrEmpty(invPage))
                {
                    saveInfo.invoicePage = int.Parse(txtInvoicePage.Text);
                }
                else
                {
                    saveInfo.invoicePage = 0;
                }
                string traceId = "";
                // On failure, the message box shows whatever text traceId holds after the call.
                bool isSaveOk = businessReportBll.AddBusinessReport(saveInfo,ref traceId);
                if (isSaveOk)
                {
                    CommonUI.ShowNoticeMessageBox("新增成功！");
                    // Only the amounts, the abstract and the page count are cleared. The date and
                    // the three lookups keep their values for the next entry.
                    this.txtLoan.Text = "0.00";
                    this.txtDebtor.Text = "0.00";
                    this.txtInvoicePage.Text = "0";
                    this.txtAbstract.Text = "";
                    //重新获取单据号
                    LhBrJournalCritertion berfore = new LhBrJournalCritertion();
                    berfore.createOrgCode = AuthManager.AuthUserInfo.StationCode;
                    string voucherNumber = businessReportBll.GetVoucherNumber(berfore);
                    if (string.IsNullOrEmpty(voucherNumber))
                    {
                        this.btnSave.Enabled = false;
                        this.txtVoucherNumber.Text = "无法获取单据号，不能保存！";
                    }
                    else
                    {
                        this.txtVoucherNumber.Text = voucherNumber;
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox(traceId);
                }


            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }



        /// <summary>
        /// Resets the same fields that a successful save clears. The voucher number is left as it
        /// is.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.txtLoan.Text = "0.00";
            this.txtDebtor.Text = "0.00";
            this.txtAbstract.Text = "";
            this.txtInvoicePage.Text = "0";
        }

        /// <summary>
        /// The debit and credit boxes use the same key filter with the same arguments.
        /// </summary>
        private void txtDebtor_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEditEvent.KeyPressDecimal(sender, e, 13, 2);
        }

        private void txtLoan_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEditEvent.KeyPressDecimal(sender, e, 13, 2);
        }

        private void txtDebtor_EditValueChanged(object sender, EventArgs e)
        {
            MemonyCapital(txtDebtor);
        }

        private void txtLoan_EditValueChanged(object sender, EventArgs e)
        {
            MemonyCapital(txtLoan);
        }

        /// <summary>
        /// Shared by both amount boxes, so labTotal always shows the box that was edited last. Text
        /// that is empty or does not parse leaves the label unchanged.
        /// </summary>
        private void MemonyCapital(DevExpress.XtraEditors.TextEdit textEdit)
        {
            string amount = textEdit.Text;
            decimal value;
            if (!string.IsNullOrEmpty(amount) && decimal.TryParse(amount, out value))
            {
                // Text that is not a number, such as a lone "." while typing, is skipped above.
                string result = ConvertToChinese(value);
                // When the converted text has neither of the two fractional-unit characters, the
                // amount is a whole number, and the closing character is appended.
                if (!string.IsNullOrEmpty(result) && result.IndexOf("分") == -1 && result.IndexOf("角") == -1)
                {
                    labTotal.Text = result + "整";
                }
                else
                {
                    labTotal.Text = result;
                }
            }
        }

        private string ConvertToChinese(decimal number)
        {
            // The custom format places a letter after each digit of the integer part and after the
            // two decimal places. These letters mark the digit positions, and the minus sign stays
            // in front for negatives.
            string chineseNumber = number.ToString("#L#E#D#C#K#E#D#C#J#E#D#C#I#E#D#C#H#E#D#C#G#E#D#C#F#E#D#C#.0B0A");
            // Removes leading zeros and marker letters. Each run of zeros becomes a single zero
            // before a non-zero digit or is dropped before a group marker, a decimal point or the
            // end. Group markers stay where a whole group is zero.
            string pointOne = Regex.Replace(chineseNumber, @"((?<=-|^)[^1-9]*)|((?'z'0)[0A-E]*((?=[1-9])|(?'-z'(?=[F-L\.]|$))))|((?'b'[F-L])(?'z'0)[0A-L]*((?=[1-9])|(?'-z'(?=[\.]|$))))", "${b}${z}");
            // Every remaining character is looked up in the table by its distance from '-', so the
            // minus sign, the point, the digits and the marker letters each become one Chinese
            // character.
            string pointTwo = Regex.Replace(pointOne, ".", m => "负元空零壹贰叁肆伍陆柒捌玖空空空空空空空分角拾佰仟万亿兆京垓秭穰"[m.Value[0] - '-'].ToString());
            return pointTwo;
        }

        private void dtpHappen_ValueChanged(object sender, EventArgs e)
        {
            // The month is not zero-padded, so month 3 gives a text ending in "-3". This text is
            // saved as billCreateYearMonth.
            txtHappen.Text = dtpHappen.Value.Year + "-" + dtpHappen.Value.Month;
        }

        private void ccbClassa_EditValueChanged(object sender, EventArgs e)
        {
            classaEditValueChange();
         
        }

        private void classaEditValueChange()
        {
            // Children are the entries whose value equals this code. The list is the same cached
            // list that Load filled.
            string classaValue = this.ccbClassa.EditValue.ToString();

            List<TSysDict> listClassb = list.Where(infos => infos.TypeName == "BusinessReport" && infos.value == classaValue).ToList();
            if (listClassb != null && listClassb.Count > 0)
            {
                listClassb = listClassb.OrderBy(l => l.value).ToList();
            }

            DataTable dtClassb = new DataTable();
            dtClassb.Columns.Add("CODE");
            dtClassb.Columns.Add("NAME");
            DataTable dtaClassb = dtClassb.DefaultView.ToTable();

            foreach (TSysDict rows in listClassb)
            {
                DataRow dr = dtaClassb.NewRow();
                dr["CODE"] = rows.code;
                dr["NAME"] = rows.name;
                dtaClassb.Rows.Add(dr);
            }
            this.ccbClassb.Properties.DataSource = dtaClassb;


            // The column setup runs once. Adding the LookUpColumnInfo on every refill would repeat
            // the column.
            if (classbLoad)
            {
                this.ccbClassb.Properties.ValueMember = "CODE";
                this.ccbClassb.Properties.DisplayMember = "NAME";
                this.ccbClassb.Properties.Columns.Add(new LookUpColumnInfo("NAME", ""));
                classbLoad = false;
            }

            if (dtaClassb.Rows.Count > 0)
            {
                // Picking the first row raises ccbClassb_EditValueChanged, which in turn sets the
                // debit/credit fields.
                this.ccbClassb.EditValue = dtaClassb.Rows[0]["CODE"];
                this.ccbClassb.ItemIndex = 0;
            }
            else
            {
                this.ccbClassb.EditValue = null;
            }

        }

        private void ccbClassb_EditValueChanged(object sender, EventArgs e)
        {
            string classbCode = Convert.ToString(this.ccbClassb.EditValue);
            // Dictionary value "1" leaves only the debit box open and zeroes and hides the credit
            // box. Value "2" does the opposite. Any other value, or no match, leaves both boxes as
            // they were.
            string canModifyCode = list.Where(infos => infos.TypeName == "BusinessReport" && infos.code == classbCode).Select(infos => infos.canModifyCode).FirstOrDefault();
            if (canModifyCode == "1")
            {
                this.txtLoan.Text = "0.00";
                this.txtLoan.ReadOnly = true;
                this.txtLoan.Visible = false;
                this.txtDebtor.ReadOnly = false;
                this.txtDebtor.Visible = true;
            }
            else if (canModifyCode == "2")
            {
                this.txtDebtor.Text = "0.00";
                this.txtDebtor.ReadOnly = true;
                this.txtDebtor.Visible = false;
                this.txtLoan.ReadOnly = false;
                this.txtLoan.Visible = true;
            }
        }

        private void FrmBusinessAdd_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The cast expects the owner to be a FrmBusinessReportList. With no owner, or an owner
            // of another type, this line throws.
            FrmBusinessReportList appFrm = (FrmBusinessReportList)this.Owner;
            appFrm.btnSelect_Click(null, null);
            this.Close();
        }
    }
}
