/*
 * Shows a claim's attachment pictures in ten picture editors, two slots for each of five
 * attachment types, and lets the user replace or remove them. On load, a pool thread hands the
 * work back to the UI thread, which downloads each existing attachment into the first free slot of
 * its type. Clicking a slot opens the shared picture editor. Its callback uploads a newly chosen
 * file or clears the slot, and keeps the Images dictionary in step with what each slot shows.
 * Saving checks required pictures for some claim states, releases every bitmap and raises BtnSave.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using C5.Common.Client;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// 添加图片
    /// </summary>
    public partial class FrmAddImage : FrmBase
    {
        /// <summary>
        /// 图片
        /// </summary>
        public Dictionary<string, ClaimAttachInfo> Images = new Dictionary<string, ClaimAttachInfo>();

        /// <summary>
        /// Leaves PrePaymentInfo null, so the load step fetches no existing pictures; the public
        /// field must be assigned before the user clicks a slot or saves, since both read it.
        /// </summary>
        public FrmAddImage()
        {
            InitializeComponent();
        }

        public FrmAddImage(PrePaymentInfo info)
        {
            // The attachments of this claim are loaded into the slots when the form's Load event
            // runs.
            PrePaymentInfo = info;
            InitializeComponent();
        }

        private void FrmAddImage_Load(object sender, EventArgs e)
        {
            if (PrePaymentInfo != null)
            {
                // SetMaxThreads caps the whole process's thread pool at five worker and five I/O
                // threads, not just this form's work; the loading itself is one queued work item.
                ThreadPool.SetMaxThreads(5, 5);
                // InitPic runs off the UI thread and receives PrePaymentInfo as its state object.
                ThreadPool.QueueUserWorkItem(InitPic, PrePaymentInfo);
            }
        }

        /// <summary>
        /// 初始化图片
        /// </summary>
        /// <param name="obj"></param>
        private void InitPic(object obj)
        {
            try
            {
                // Every slot gets the same handler; picClick tells the slots apart through sender.
                picSend1.Click += picClick;
                picSend2.Click += picClick;
                picCard1.Click += picClick;
                picCard2.Click += picClick;
                picCharg1.Click += picClick;
                picCharg2.Click += picClick;
                picBook1.Click += picClick;
                picBook2.Click += picClick;
                picValue1.Click += picClick;
                picValue2.Click += picClick;

                PrePaymentInfo info = obj as PrePaymentInfo;
                // With no attachments the slots stay empty and show the blank NullText set in the
                // designer.
                if (info != null && info.ClaimAttachInfos != null && info.ClaimAttachInfos.Count > 0)
                {
                    // InitPic runs on a pool thread, so the loading is queued to the UI thread
                    // with BeginInvoke; the downloads in SetImage therefore also run on the UI
                    // thread.
                    if (InvokeRequired)
                    {
                        this.BeginInvoke(new ThreadStart(() =>
                        {
                            foreach (ClaimAttachInfo item in info.ClaimAttachInfos)
                            {
                                // Attachment types map to slots as 1 send, 2 charg, 3 value, 4
                                // book, 5 card; PictureBackHandler writes the same numbers back.
                                // Other types get no slot.
                                if (item.AttachmentType == 1)
                                {
                                    // SetImage sets Tag, so a non-null Tag means the first slot is
                                    // taken. Two type 1 attachments fill picSend1 then picSend2. A
                                    // third goes to picSend2 again, where SetImage's Images.Add
                                    // throws on the existing key and its catch takes over.
                                    if (picSend1.Properties.Tag == null)
                                    {
                                        SetImage(picSend1, item);
                                        // Properties.Name gets the waybill number plus caption and
                                        // index; the control's own Name, which Images and
                                        // PictureBackHandler key on, is unchanged.
                                        picSend1.Properties.Name = info.WaybillNo + "发件底单图片1";
                                    }
                                    else
                                    { 
                                        SetImage(picSend2, item);
                                        picSend2.Properties.Name = info.WaybillNo + "发件底单图片2";
                                    }
                                }
                                else if (item.AttachmentType == 5)
                                {
                                    if (picCard1.Properties.Tag == null)
                                    {
                                        SetImage(picCard1, item);
                                        picCard1.Properties.Name = info.WaybillNo + "证件图片1";
                                    }
                                    else
                                    { 
                                        SetImage(picCard2, item);
                                        picCard2.Properties.Name = info.WaybillNo + "证件图片2";
                                    }
                                }
                                else if (item.AttachmentType == 2)
                                {
                                    if (picCharg1.Properties.Tag == null)
                                    {
                                        SetImage(picCharg1, item);
                                        picCharg1.Properties.Name = info.WaybillNo + "交易图片1";
                                    }
                                    else
                                    { 
                                        SetImage(picCharg2, item);
                                        picCharg2.Properties.Name = info.WaybillNo + "交易图片2";
                                    }
                                }
                                else if (item.AttachmentType == 4)
                                {
                                    if (picBook1.Properties.Tag == null)
                                    {
                                        SetImage(picBook1, item);
                                        picBook1.Properties.Name = info.WaybillNo + "委托书图片1";
                                    }
                                    else
                                    {
                                        SetImage(picBook2, item);
                                        picBook2.Properties.Name = info.WaybillNo + "委托书图片2";
                                    }
                                   
                                }
                                else if (item.AttachmentType == 3)
                                {
                                    if (picValue1.Properties.Tag == null)
                                    {
                                        SetImage(picValue1, item);
                                        picValue1.Properties.Name = info.WaybillNo + "价值证明图片1";
                                    }
                                    else
                                    {
                                        SetImage(picValue2, item); 
                                        picValue2.Properties.Name = info.WaybillNo + "价值证明图片2"; 
                                    }
                                }
                            }
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                // Only errors raised on the pool thread before queuing reach this log; the queued
                // work runs later on the UI thread.
                Logger.Write("先行赔付InitPic错误" + ex);
            }
        }

        /// <summary>
        /// 图片单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void picClick(object sender, EventArgs e)
        {
            try
            {
                // A non-null Tag means the slot holds a saved attachment, which is opened for
                // editing; otherwise the editor opens empty so a new picture can be picked.
                PictureEdit pic = sender as PictureEdit;
                if (pic != null && pic.Properties.Tag != null)
                {
                    // A slot whose download failed has a Tag but no Image, so editing is refused
                    // until the picture is reloaded.
                    if (pic.Image == null)
                    {
                        CommonUI.ShowMessageBox("该图片加载失败,请右键刷新加载正常后修改");
                        return;
                    }
                    ClaimAttachInfo attach = pic.Properties.Tag as ClaimAttachInfo;
                    // GetImageById is called with the attachment and claim identifiers before the
                    // editor opens; a false result stops here without opening it.
                    if(!PrePaymentHttpHelper.GetImageById(new ClaimAttachRequestInfo() { Id = attach.Id, WaybillNo = PrePaymentInfo.WaybillNo,BigProblemId = PrePaymentInfo.BigProblemId, ClaimId = attach.ClaimId }))
                    { 
                        return;
                    }
                    Dictionary<string, CommonImageCollectionInfo> dic = new Dictionary<string, CommonImageCollectionInfo>();

                    // The loop runs once: pageIndex 1 passes and pageRow 1 gives the single key
                    // 图片1, holding the shown image with its URL as both name and path.
                    for (int pageIndex = 1, pageRow = 1; pageIndex <= 1; pageIndex++, pageRow += 1)
                    {
                        dic.Add(string.Format("图片{0}", pageRow), new CommonImageCollectionInfo() { FileName = attach.AttachmentUrl, FilePath = attach.AttachmentUrl, Image = pic.Image });

                    }
                    // The gallery is named after the PictureEdit, so PictureBackHandler can find
                    // the slot through control.Name.
                    GalleryControl temp = new GalleryControl { Name = pic.Name };
                    CommonImageBase.PictureShowEdit(temp, dic, 1, false, null, PictureBackHandler);
                }
                else
                {
                    GalleryControl temp = new GalleryControl();
                    // An empty collection opens the editor with nothing loaded; the chosen file
                    // comes back through PictureBackHandler.
                    temp.Name = pic.Name;
                    Dictionary<string, CommonImageCollectionInfo> tempdic = new Dictionary<string, CommonImageCollectionInfo>();
                    CommonImageBase.PictureShowEdit(temp, tempdic, 1, false, null, PictureBackHandler);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 图片回调函数
        /// <param name="result"></param>
        /// <param name="sender"></param>
        /// <param name="control"></param>
        /// </summary>
        private void PictureBackHandler(bool result, object sender, Control control)
        {
            try
            {
                if (control != null)
                {
                    // Starts as a fresh attachment for an empty slot; for a filled slot the Tag
                    // replaces it, so the type set in the switch is written onto that existing
                    // object.
                    ClaimAttachInfo info = new ClaimAttachInfo();
                    // The editor's picture list arrives as sender and is kept in the list field.
                    list = sender as List<CommonImageCollectionInfo>;
                    // control.Name is the PictureEdit name given in picClick; a name outside the
                    // ten cases leaves info as a new attachment with its default type.
                    switch (control.Name)
                    {
                        case "picSend1":
                            if (picSend1.Properties.Tag != null)
                            {
                                info = picSend1.Properties.Tag as ClaimAttachInfo;
                            }
                            info.AttachmentType = 1;
                            break;
                        case "picSend2":
                            if (picSend2.Properties.Tag != null)
                            {
                                info = picSend2.Properties.Tag as ClaimAttachInfo;
                            }
                            info.AttachmentType = 1;
                            break;
                        case "picCard1":
                            if (picCard1.Properties.Tag != null)
                            {
                                info = picCard1.Properties.Tag as ClaimAttachInfo;
                            }
                            info.AttachmentType = 5;
                            break;
                        case "picCard2":
                            if (picCard2.Properties.Tag != null)
                            {
                                info = picCard2.Properties.Tag as ClaimAttachInfo;
                            }
                            info.AttachmentType = 5;
                            break;
                        case "picCharg1":
                            if (picCharg1.Properties.Tag != null)
                            {
                                info = picCharg1.Properties.Tag as ClaimAttachInfo;
                            }
                            info.AttachmentType = 2;
                            break;
                        case "picCharg2":
                            if (picCharg2.Properties.Tag != null)
                            {
                                info = picCharg2.Properties.Tag as ClaimAttachInfo;
                            }
                            info.AttachmentType = 2;
                            break;
                        case "picBook1":
                            if (picBook1.Properties.Tag != null)
                            {
                                info = picBook1.Properties.Tag as ClaimAttachInfo;
                            }
                            info.AttachmentType = 4;
                            break;
                        case "picBook2":
                            if (picBook2.Properties.Tag != null)
                            {
                                info = picBook2.Properties.Tag as ClaimAttachInfo;
                            }
                            info.AttachmentType = 4;
                            break;
                        case "picValue1":
                            if (picValue1.Properties.Tag != null)
                            {
                                info = picValue1.Properties.Tag as ClaimAttachInfo;
                            }
                            info.AttachmentType = 3;
                            break;
                        case "picValue2":
                            if (picValue2.Properties.Tag != null)
                            {
                                info = picValue2.Properties.Tag as ClaimAttachInfo;
                            }
                            info.AttachmentType = 3;
                            break;
                    }
                    // A non-empty list means a picture was chosen; an empty or missing list means
                    // the user removed the picture.
                    if (list != null && list.Count > 0)
                    {
                        // The first path equals the stored URL when the existing attachment came
                        // back unchanged, so nothing is uploaded; this return also skips disposing
                        // the gallery and BringToFront.
                        if (list[0].FilePath == info.AttachmentUrl)
                        {
                            return;
                        }
                        // Uploads the local file of the first picture only, passing the customer
                        // phone from PrePaymentInfo.
                        PFUploadFileResponseInfo responseInfo = new ComplaintHelper().UploadImageFile(list[0].FilePath, PrePaymentInfo.CustomerTel);
                        if (responseInfo != null)
                        {
                            // The new attachment takes its URL and Id from the upload response and
                            // keeps the slot's type, so it replaces the old entry in Images under
                            // the same control name.
                            ClaimAttachInfo attach = new ClaimAttachInfo();
                            attach.AttachmentUrl = responseInfo.AttachmentUrl;
                            attach.ClaimId = PrePaymentInfo.Id;//默认值为制单后返回ID
                            attach.Id = responseInfo.Id;
                            attach.AttachmentType = info.AttachmentType;
                            // Removed before adding because Dictionary.Add throws on an existing
                            // key.
                            if (Images.ContainsKey(control.Name))
                            {
                                Images.Remove(control.Name);
                            }
                            Images.Add(control.Name, attach);
                            // Searches child controls recursively by name; the slot is updated
                            // only when exactly one match is found.
                            Control[] ctrols = Controls.Find(control.Name, true);
                            if (ctrols.Length == 1)
                            {
                                PictureEdit pe = (PictureEdit)ctrols[0];
                                if (pe.Image != null)
                                {
                                    // The old bitmap is disposed before the editor's new one is
                                    // assigned, and Tag then points at the uploaded attachment so
                                    // a later click edits it.
                                    pe.Image.Dispose();
                                }
                                pe.Image = list[0].Image;
                                pe.Properties.Tag = attach;
                            }
                        }
                        else
                        {
                            // When the upload returns null, the picked bitmap is disposed and the
                            // list emptied, leaving the slot as it was.
                            list[0].Image.Dispose();
                            list.Clear();
                        }
                    }
                    else
                    {
                        // Removal only affects slots that have an Images entry; the bitmap is
                        // disposed and Tag cleared, so a later click opens the editor empty.
                        if (Images.ContainsKey(control.Name))
                        {
                            Images.Remove(control.Name);
                            Control[] ctrols = Controls.Find(control.Name, true);
                            if (ctrols.Length == 1)
                            {
                                PictureEdit pe = (PictureEdit)ctrols[0];
                                pe.Image.Dispose();
                                pe.Image = null;
                                pe.Properties.Tag = null;
                            }
                        }
                    }
                    // The gallery built in picClick is disposed once its result is applied, and
                    // the form is brought to the front.
                    control.Dispose();
                    BringToFront();
                }
            }
            catch (Exception)
            {
                // Any exception in the handler is reported to the user as an upload failure.
                CommonUI.ShowErrorMessageBox("上传图片失败");
            }

        }

        private void SetImage(PictureEdit control, ClaimAttachInfo info)
        {
            try
            {
                // Tag is set first, so the slot counts as taken for InitPic's first-free check and
                // as holding an attachment in picClick even when the download below fails.
                control.Properties.Tag = info;
                string imagePath = "";
                if (info != null)
                {
                    imagePath += info.AttachmentUrl;
                }
                if (imagePath != null)
                {
                    ImageHttpHelper imageHttpHelper = new ImageHttpHelper();
                    // GetNetImage downloads the picture from the attachment URL on the calling
                    // thread.
                    control.Image = imageHttpHelper.GetNetImage(imagePath);

                    // Images is keyed by the PictureEdit control name, such as picCard1; a key
                    // already present makes Add throw, which the catch below handles.
                    Images.Add(control.Name, info);
                }
            }
            catch
            {
                // NullText shows while the slot has no image, so a failed download displays this
                // text while Tag still holds the attachment.
                control.Properties.NullText = "图片加载失败";
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Claim states 5, 60 and 10 require at least one picture and at least one of the two
            // card pictures before saving; other states save without these checks.
            if (PrePaymentInfo.ClaimState == 5 || PrePaymentInfo.ClaimState == 60 || PrePaymentInfo.ClaimState == 10)
            {
                if (Images.Count == 0)
                {
                    CommonUI.ShowMessageBox( "图片不能为空");
                    return;
                }
                // Checks by control name, so a card picture counts whether it sits in the first or
                // the second card slot.
                if ((!Images.ContainsKey("picCard1") && !Images.ContainsKey("picCard2")))
                {
                    CommonUI.ShowMessageBox( "证件图片必须至少上传一张");
                    return;
                }
            }

            // Every slot's bitmap is released before BtnSave is raised; afterwards the slots show
            // no pictures, while Images still holds the attachment records.
            CollectionImage(picBook1);
            CollectionImage(picSend1);
            CollectionImage(picSend2);
            CollectionImage(picCard1);
            CollectionImage(picCard2);
            CollectionImage(picCharg1);
            CollectionImage(picCharg2);
            CollectionImage(picBook2);
            CollectionImage(picValue1);
            CollectionImage(picValue2);
            GC.Collect();
            // Invokes the event directly, so at least one handler must be attached or this call
            // throws.
            BtnSave();
        }

        public event Action BtnSave;

        /// <summary>
        /// Raises BtnSave only when a handler is attached.
        /// </summary>
        private void OnBtnSave()
        {
            if (BtnSave != null)
            {
                BtnSave();
            }
        }

        /// <summary>
        /// Supplies WaybillNo, BigProblemId, Id, CustomerTel and ClaimState to the load, click,
        /// upload and save steps.
        /// </summary>
        public PrePaymentInfo PrePaymentInfo;
        /// <summary>
        /// Holds the most recent picture list returned by the editor callback.
        /// </summary>
        private List<CommonImageCollectionInfo> list =
            new List<CommonImageCollectionInfo>();

        /// <summary>
        /// 释放图片
        /// </summary>
        /// <param name="pe"></param>
        private void CollectionImage(PictureEdit pe)
        {
            // The image is detached before it is disposed, so the control never holds a disposed
            // bitmap; an empty slot is left as it is.
            Image img = pe.Image;
            pe.Image = null;
            if (img != null)
            {
                img.Dispose();
            }
        }

        /// <summary>
        /// Releases all ten bitmaps when the form closes, following the same steps as saving, then
        /// forces a garbage collection.
        /// </summary>
        private void FrmAddImage_FormClosing(object sender, FormClosingEventArgs e)
        {
            //释放资源图片
            CollectionImage(picBook1);
            CollectionImage(picSend1);
            CollectionImage(picSend2);
            CollectionImage(picCard1);
            CollectionImage(picCard2);
            CollectionImage(picCharg1);
            CollectionImage(picCharg2);
            CollectionImage(picBook2);
            CollectionImage(picValue1);
            CollectionImage(picValue2);
            GC.Collect();
        }
    }
}
