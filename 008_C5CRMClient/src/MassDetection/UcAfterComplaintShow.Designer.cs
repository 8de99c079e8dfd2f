using C5.CRM.Client.ComplaintConsult.UserControls;
using System.Drawing;

namespace C5.CRM.Client.MassDetection
{
    partial class UcAfterComplaintShow
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ucComplaintRelatedStation1=new UcComplaintRelatedStation();
            ucComplaintRejectUndoInfo1=new UcComplaintRejectUndoInfo();
            SuspendLayout();
            // 
            // ucComplaintRelatedStation1
            // 
            ucComplaintRelatedStation1.Dock=System.Windows.Forms.DockStyle.Top;
            ucComplaintRelatedStation1.Font=new Font("宋体",9F);
            ucComplaintRelatedStation1.Location=new Point(0,0);
            ucComplaintRelatedStation1.Name="ucComplaintRelatedStation1";
            ucComplaintRelatedStation1.Size=new Size(601,100);
            ucComplaintRelatedStation1.TabIndex=287;
            // 
            // ucComplaintRejectUndoInfo1
            // 
            ucComplaintRejectUndoInfo1.AutoScroll=true;
            ucComplaintRejectUndoInfo1.Dock=System.Windows.Forms.DockStyle.Fill;
            ucComplaintRejectUndoInfo1.Font=new Font("宋体",9F);
            ucComplaintRejectUndoInfo1.Location=new Point(0,100);
            ucComplaintRejectUndoInfo1.Name="ucComplaintRejectUndoInfo1";
            ucComplaintRejectUndoInfo1.Size=new Size(601,172);
            ucComplaintRejectUndoInfo1.TabIndex=288;
            // 
            // UcAfterComplaintShow
            // 
            AutoScaleDimensions=new SizeF(6F,12F);
            AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(ucComplaintRejectUndoInfo1);
            Controls.Add(ucComplaintRelatedStation1);
            Name="UcAfterComplaintShow";
            Size=new Size(601,272);
            ResumeLayout(false);
        }

        #endregion
        protected UcComplaintRelatedStation ucComplaintRelatedStation1;
        private UcComplaintRejectUndoInfo ucComplaintRejectUndoInfo1;

    }
}
