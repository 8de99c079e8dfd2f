using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace C5.CRM.Client.MassDetection
{
	public class UcUpgradeComplaint : UserControl
	{
		private IContainer components;

		private TextEdit txtComplaintSource;

		private TextEdit txtBigProblem;

		private TextEdit txtAcceptType;

		private TextEdit txtSmallProblem;

		private TextEdit textEdit2;

		private LabelControl labelControl2;

		private TextEdit textEdit1;

		private LabelControl labelControl1;

		private LabelControl labelControl42;

		private LabelControl labelControl60;

		private LabelControl labelControl55;

		private TextEdit txtCustomerName;

		private LabelControl labelControl41;

		private LabelControl labelControl123;

		private TextEdit txtWaybillNo;

		private TextEdit txtTelephone;

		private LabelControl labelControl45;

		private MemoEdit txtComplaintContent;

		private LabelControl labelControl43;

		private LabelControl labelControl138;

		private LabelControl lblComplaint;

		private RadioGroup rgSex;

		private MemoEdit txtUndone;

		private LabelControl labelControl4;

		private MemoEdit txtReject;

		private LabelControl labelControl3;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UcUpgradeComplaint()
		{
			InitializeComponent();
		}

		protected bool DesignMode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			txtComplaintSource = new DevExpress.XtraEditors.TextEdit();
			txtBigProblem = new DevExpress.XtraEditors.TextEdit();
			txtAcceptType = new DevExpress.XtraEditors.TextEdit();
			txtSmallProblem = new DevExpress.XtraEditors.TextEdit();
			textEdit2 = new DevExpress.XtraEditors.TextEdit();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			textEdit1 = new DevExpress.XtraEditors.TextEdit();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			labelControl42 = new DevExpress.XtraEditors.LabelControl();
			labelControl60 = new DevExpress.XtraEditors.LabelControl();
			labelControl55 = new DevExpress.XtraEditors.LabelControl();
			txtCustomerName = new DevExpress.XtraEditors.TextEdit();
			labelControl41 = new DevExpress.XtraEditors.LabelControl();
			labelControl123 = new DevExpress.XtraEditors.LabelControl();
			txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
			txtTelephone = new DevExpress.XtraEditors.TextEdit();
			labelControl45 = new DevExpress.XtraEditors.LabelControl();
			txtComplaintContent = new DevExpress.XtraEditors.MemoEdit();
			labelControl43 = new DevExpress.XtraEditors.LabelControl();
			labelControl138 = new DevExpress.XtraEditors.LabelControl();
			lblComplaint = new DevExpress.XtraEditors.LabelControl();
			rgSex = new DevExpress.XtraEditors.RadioGroup();
			txtUndone = new DevExpress.XtraEditors.MemoEdit();
			labelControl4 = new DevExpress.XtraEditors.LabelControl();
			txtReject = new DevExpress.XtraEditors.MemoEdit();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)txtComplaintSource.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtBigProblem.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtAcceptType.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtSmallProblem.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtCustomerName.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtWaybillNo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtTelephone.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtComplaintContent.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)rgSex.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtUndone.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtReject.Properties).BeginInit();
			SuspendLayout();
			txtComplaintSource.Enabled = false;
			txtComplaintSource.Location = new System.Drawing.Point(60, 67);
			txtComplaintSource.Name = "txtComplaintSource";
			txtComplaintSource.Size = new System.Drawing.Size(144, 20);
			txtComplaintSource.TabIndex = 336;
			txtBigProblem.Enabled = false;
			txtBigProblem.Location = new System.Drawing.Point(60, 25);
			txtBigProblem.Name = "txtBigProblem";
			txtBigProblem.Size = new System.Drawing.Size(144, 20);
			txtBigProblem.TabIndex = 334;
			txtAcceptType.Enabled = false;
			txtAcceptType.Location = new System.Drawing.Point(60, 4);
			txtAcceptType.Name = "txtAcceptType";
			txtAcceptType.Size = new System.Drawing.Size(144, 20);
			txtAcceptType.TabIndex = 333;
			txtSmallProblem.Enabled = false;
			txtSmallProblem.Location = new System.Drawing.Point(60, 46);
			txtSmallProblem.Name = "txtSmallProblem";
			txtSmallProblem.Size = new System.Drawing.Size(144, 20);
			txtSmallProblem.TabIndex = 335;
			textEdit2.Enabled = false;
			textEdit2.Location = new System.Drawing.Point(60, 109);
			textEdit2.Name = "textEdit2";
			textEdit2.Size = new System.Drawing.Size(362, 20);
			textEdit2.TabIndex = 332;
			labelControl2.Location = new System.Drawing.Point(8, 114);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new System.Drawing.Size(48, 14);
			labelControl2.TabIndex = 331;
			labelControl2.Text = "接收时间";
			textEdit1.Enabled = false;
			textEdit1.Location = new System.Drawing.Point(60, 88);
			textEdit1.Name = "textEdit1";
			textEdit1.Size = new System.Drawing.Size(362, 20);
			textEdit1.TabIndex = 330;
			labelControl1.Location = new System.Drawing.Point(8, 94);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new System.Drawing.Size(48, 14);
			labelControl1.TabIndex = 329;
			labelControl1.Text = "处理反馈";
			labelControl42.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl42.Location = new System.Drawing.Point(8, 8);
			labelControl42.Name = "labelControl42";
			labelControl42.Size = new System.Drawing.Size(48, 14);
			labelControl42.TabIndex = 320;
			labelControl42.Text = "接收类型";
			labelControl60.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl60.Location = new System.Drawing.Point(8, 50);
			labelControl60.Name = "labelControl60";
			labelControl60.Size = new System.Drawing.Size(48, 14);
			labelControl60.TabIndex = 321;
			labelControl60.Text = "小问题";
			labelControl55.Location = new System.Drawing.Point(224, 72);
			labelControl55.Name = "labelControl55";
			labelControl55.Size = new System.Drawing.Size(48, 14);
			labelControl55.TabIndex = 327;
			labelControl55.Text = "投诉来源";
			txtCustomerName.Enabled = false;
			txtCustomerName.Location = new System.Drawing.Point(278, 25);
			txtCustomerName.Name = "txtCustomerName";
			txtCustomerName.Size = new System.Drawing.Size(144, 20);
			txtCustomerName.TabIndex = 316;
			labelControl41.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl41.Location = new System.Drawing.Point(236, 8);
			labelControl41.Name = "labelControl41";
			labelControl41.Size = new System.Drawing.Size(36, 14);
			labelControl41.TabIndex = 322;
			labelControl41.Text = "姓名:";
			labelControl123.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl123.Location = new System.Drawing.Point(224, 31);
			labelControl123.Name = "labelControl123";
			labelControl123.Size = new System.Drawing.Size(48, 14);
			labelControl123.TabIndex = 326;
			labelControl123.Text = "投诉性别";
			txtWaybillNo.Enabled = false;
			txtWaybillNo.Location = new System.Drawing.Point(278, 4);
			txtWaybillNo.Name = "txtWaybillNo";
			txtWaybillNo.Size = new System.Drawing.Size(144, 20);
			txtWaybillNo.TabIndex = 315;
			txtTelephone.Enabled = false;
			txtTelephone.Location = new System.Drawing.Point(278, 46);
			txtTelephone.Name = "txtTelephone";
			txtTelephone.Size = new System.Drawing.Size(144, 20);
			txtTelephone.TabIndex = 318;
			labelControl45.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl45.Location = new System.Drawing.Point(224, 50);
			labelControl45.Name = "labelControl45";
			labelControl45.Size = new System.Drawing.Size(48, 14);
			labelControl45.TabIndex = 325;
			labelControl45.Text = "投诉电话";
			txtComplaintContent.Enabled = false;
			txtComplaintContent.Location = new System.Drawing.Point(60, 130);
			txtComplaintContent.Name = "txtComplaintContent";
			txtComplaintContent.Size = new System.Drawing.Size(362, 78);
			txtComplaintContent.TabIndex = 319;
			labelControl43.Location = new System.Drawing.Point(8, 72);
			labelControl43.Name = "labelControl43";
			labelControl43.Size = new System.Drawing.Size(48, 14);
			labelControl43.TabIndex = 324;
			labelControl43.Text = "反馈人";
			labelControl138.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl138.Location = new System.Drawing.Point(8, 27);
			labelControl138.Name = "labelControl138";
			labelControl138.Size = new System.Drawing.Size(48, 14);
			labelControl138.TabIndex = 323;
			labelControl138.Text = "大问题";
			lblComplaint.Appearance.ForeColor = System.Drawing.Color.Black;
			lblComplaint.Location = new System.Drawing.Point(8, 162);
			lblComplaint.Name = "lblComplaint";
			lblComplaint.Size = new System.Drawing.Size(48, 14);
			lblComplaint.TabIndex = 328;
			lblComplaint.Text = "投诉内容";
			rgSex.Enabled = false;
			rgSex.Location = new System.Drawing.Point(278, 66);
			rgSex.Name = "rgSex";
			rgSex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			rgSex.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			rgSex.Properties.Appearance.Options.UseBackColor = true;
			rgSex.Properties.Appearance.Options.UseFont = true;
			rgSex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			rgSex.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[2]
			{
				new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "男"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "女")
			});
			rgSex.Size = new System.Drawing.Size(108, 27);
			rgSex.TabIndex = 317;
			txtUndone.Enabled = false;
			txtUndone.Location = new System.Drawing.Point(60, 260);
			txtUndone.Name = "txtUndone";
			txtUndone.Size = new System.Drawing.Size(362, 47);
			txtUndone.TabIndex = 339;
			labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl4.Location = new System.Drawing.Point(9, 274);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new System.Drawing.Size(48, 14);
			labelControl4.TabIndex = 340;
			labelControl4.Text = "未完结...";
			txtReject.Enabled = false;
			txtReject.Location = new System.Drawing.Point(60, 211);
			txtReject.Name = "txtReject";
			txtReject.Size = new System.Drawing.Size(362, 46);
			txtReject.TabIndex = 337;
			labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl3.Location = new System.Drawing.Point(9, 225);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new System.Drawing.Size(48, 14);
			labelControl3.TabIndex = 338;
			labelControl3.Text = "驳回原因";
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(txtUndone);
			Controls.Add(labelControl4);
			Controls.Add(txtReject);
			Controls.Add(labelControl3);
			Controls.Add(txtComplaintSource);
			Controls.Add(txtBigProblem);
			Controls.Add(txtAcceptType);
			Controls.Add(txtSmallProblem);
			Controls.Add(textEdit2);
			Controls.Add(labelControl2);
			Controls.Add(textEdit1);
			Controls.Add(labelControl1);
			Controls.Add(labelControl42);
			Controls.Add(labelControl60);
			Controls.Add(labelControl55);
			Controls.Add(txtCustomerName);
			Controls.Add(labelControl41);
			Controls.Add(labelControl123);
			Controls.Add(txtWaybillNo);
			Controls.Add(txtTelephone);
			Controls.Add(labelControl45);
			Controls.Add(txtComplaintContent);
			Controls.Add(labelControl43);
			Controls.Add(labelControl138);
			Controls.Add(lblComplaint);
			Controls.Add(rgSex);
			Name = "UcUpgradeComplaint";
			Size = new System.Drawing.Size(431, 311);
			((System.ComponentModel.ISupportInitialize)txtComplaintSource.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtBigProblem.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtAcceptType.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtSmallProblem.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEdit2.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtCustomerName.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtWaybillNo.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtTelephone.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtComplaintContent.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)rgSex.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtUndone.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtReject.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
