/*
 * Stacks a station selector over a send-range panel and forwards each StationDataInfo that the
 * selector raises through DoDetailsEvent to the panel's SetData.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.IOC;
using C5.Common;

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 网点派送范围统计
    /// </summary>
    [View("/InformationSearch/FrmStation")]
    public class FrmStation : FrmBase
    {
        private System.ComponentModel.IContainer components;
        private UcStationInfoSelect ucStationInfoSelect1;
        private UcSendRangeSelect ucSendRangeSelect1;

        public FrmStation()
        {
            InitializeComponent();

            // This must come after InitializeComponent, which creates both controls; before that
            // call, both fields are null.
            ucStationInfoSelect1.DoDetailsEvent += new Action<StationDataInfo>(ucSendRangeSelect1.SetData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Fill panel is added before the Top selector because docking runs in reverse add
        /// order, which lets the selector claim its 225 px strip first.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucStationInfoSelect1 = new UcStationInfoSelect();
            this.ucSendRangeSelect1 = new UcSendRangeSelect();
            this.SuspendLayout();
            // 
            // ucStationInfoSelect1
            // 
            this.ucStationInfoSelect1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucStationInfoSelect1.Font = new System.Drawing.Font("DefaultFontFamily", 9F);
            this.ucStationInfoSelect1.FrmBase = null;
            this.ucStationInfoSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucStationInfoSelect1.Name = "ucStationInfoSelect1";
            this.ucStationInfoSelect1.Size = new System.Drawing.Size(863, 225);
            this.ucStationInfoSelect1.TabIndex = 0;
            // 
            // ucSendRangeSelect1
            // 
            this.ucSendRangeSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSendRangeSelect1.Font = new System.Drawing.Font("DefaultFontFamily", 9F);
            this.ucSendRangeSelect1.FrmBase = null;
            this.ucSendRangeSelect1.Location = new System.Drawing.Point(0, 225);
            this.ucSendRangeSelect1.Name = "ucSendRangeSelect1";
            this.ucSendRangeSelect1.Size = new System.Drawing.Size(863, 302);
            this.ucSendRangeSelect1.TabIndex = 1;
            // 
            // FrmStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 527);
            this.Controls.Add(this.ucSendRangeSelect1);
            this.Controls.Add(this.ucStationInfoSelect1);
            this.Name = "FrmStation";
            this.Text = "FrmStation";
            this.ResumeLayout(false);
        }
    }
}
