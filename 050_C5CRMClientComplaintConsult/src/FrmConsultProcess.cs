/*
 * Shows a consult user control that fills the whole window, with the window title supplied by the
 * caller. A caller passes a complaint problem record to ProcessConsult, which loads the consult by
 * the record's Id into the control and then calls its ButtonMgr.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.ComplaintConsult
{
  public class FrmConsultProcess : NORRAREL.Framework.Client.CoreManager.FrmBase
  {
    /// <summary>
    /// 允许设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private UserControls.UcConsult ucConsult1;

    public FrmConsultProcess(String caption)
    {
      InitializeComponent();
      // Set after InitializeComponent so the caller's caption replaces the designer's default
      // title.
      this.Text = caption;
    }


    public void ProcessConsult(ComplaintProblemInfo complaintProblemInfo)
    {
      // Only the record's Id is used; a null record throws here.
      ucConsult1.GetConsultById(complaintProblemInfo.Id);
      ucConsult1.ButtonMgr();
    }

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows 窗体设计器生成的代码

    /// <summary>
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
      this.ucConsult1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcConsult();
      this.SuspendLayout();
      // 
      // ucConsult1
      // 
      this.ucConsult1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucConsult1.Font = new System.Drawing.Font("幼圆", 9F);
      this.ucConsult1.Location = new System.Drawing.Point(0, 0);
      this.ucConsult1.Name = "ucConsult1";
      this.ucConsult1.Size = new System.Drawing.Size(580, 238);
      this.ucConsult1.TabIndex = 15;
      // 
      // FrmConsultProcess
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(580, 238);
      this.Controls.Add(this.ucConsult1);
      this.Name = "FrmConsultProcess";
      this.Text = "投诉沟通";
      this.ResumeLayout(false);

    }

    #endregion
  }
}
