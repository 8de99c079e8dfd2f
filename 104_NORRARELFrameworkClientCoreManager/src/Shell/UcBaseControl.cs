/*
 * Base class for business user controls: it passes progress display on to the FrmBase that hosts
 * it and loads its data once the control has loaded outside the designer. The host form is either
 * assigned directly or found by walking up from the control.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 业务用户控件基类
    /// </summary>
    public class UcBaseControl : XtraUserControl
    {
        private FrmBase frmBase;

        /// <summary>
        /// 所在窗体（未设定时为控件所在的 FrmBase）
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        public FrmBase FrmBase
        {
            // A value that was set directly wins. Otherwise FindForm is used, which gives null
            // before the control is on a form or when the form is not a FrmBase.
            get { return frmBase ?? FindForm() as FrmBase; }
            set { frmBase = value; }
        }

        /// <summary>
        /// 加载控件数据，控件加载时调用
        /// </summary>
        public virtual void InitControlData()
        {
        }

        public void ShowProgress()
        {
            // These progress calls do nothing when no FrmBase can be found.
            if (FrmBase != null)
                FrmBase.ShowProgress();
        }

        public void ShowProgress(string caption)
        {
            if (FrmBase != null)
                FrmBase.ShowProgress(caption);
        }

        public void HideProgress()
        {
            if (FrmBase != null)
                FrmBase.HideProgress();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped at design time so the data-loading code does not run inside the designer.
            if (!DesignMode)
                InitControlData();
        }
    }
}
