/*
 * Shows a single image in a form that holds one docked picture editor set to squeeze mode, and can
 * also open that form as a view inside the main window. The image constructor only stores the
 * image in PreviewImage and sets InsertAfterSelectedPage. The ShowEdit overloads are what put a
 * picture into the editor. The URL overload loads the picture asynchronously and, once loading
 * completes, hands a clone of it to the main form's preview on the UI thread.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Client.Common.SkinControl;
using System.Drawing;
using NORRAREL.Framework.Client.CoreManager;
using System.Threading;
using DevExpress.XtraEditors;

namespace C5.CRM.Client.Common.Control
{
    public partial class FrmPictureShow : FrmBase
    {
        public FrmPictureShow()
        {
            InitializeComponent();
        }


        public FrmPictureShow(Image image)
            : this()
        {
            this.PreviewImage = image;
            this.InsertAfterSelectedPage = true;
        }

        public FrmPictureShow(bool insertAfterSelectedPage)
            : this()
        {
            this.InsertAfterSelectedPage = insertAfterSelectedPage;
        }

        /// <summary>
        /// 显示指定的图片
        /// </summary>
        /// <param name="image"></param>
        public void ShowEdit(Image image)
        {
            // Only replaces the editor's picture; the form is neither shown nor added to the main
            // window by this overload.
            WaybillNoPicture.Image = image;
        }

        /// <summary>
        /// 显示指定的图片
        /// </summary>
        /// <param name="image"></param>
        public void ShowEdit(Image image, bool isMdiForm, string caption)
        {
            WaybillNoPicture.Image = image;
            if (isMdiForm)
            {
                FrmMainBase frmMain = FrmMainParent.GetFrmMain;
                // Invoke runs LoadView on the main form's thread and waits for it to finish, so
                // the call is marshalled correctly whichever thread called ShowEdit.
                frmMain.Invoke(new Action(() =>
                {
                    frmMain.LoadView(this, caption, 10);
                })); 
            }
        }

        /// <summary>
        /// 显示指定的图片
        /// </summary>
        /// <param name="url"></param>
        public void ShowEdit(string url, bool isMdiForm, string caption)
        {
            try
            {
                // LoadAsync returns at once and the picture arrives later, so the preview work
                // happens in the LoadCompleted handler rather than after this line.
                WaybillNoPicture.LoadAsync(url);
                WaybillNoPicture.LoadCompleted += new EventHandler((sender, e) =>
                     {
                         FrmMainBase frmMain = FrmMainParent.GetFrmMain;
                         // BeginInvoke queues the preview on the main form's thread without
                         // waiting; the preview receives a clone, a separate Image from the one
                         // the editor keeps.
                         frmMain.BeginInvoke(new ThreadStart(() =>
                             {
                                 if (WaybillNoPicture.Image != null)
                                     frmMain.InitMdiFormPreview(this, caption, (Image)WaybillNoPicture.Image.Clone());

                             }));
                     });

                if (isMdiForm)
                {
                    FrmMainBase frmMain = FrmMainParent.GetFrmMain;
                    frmMain.Invoke(new Action(() =>
                    {
                        frmMain.LoadView(this, caption, 10);
                    }));
                }
            }
            catch (System.Exception ex)
            {
            }
        }
    }
}
