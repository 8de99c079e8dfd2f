/*
 * Builds the headless-package request object from the form's fields, and handles the radio choice,
 * image collection and start of the matching step. GetInfo reads many controls, including 18
 * waybill boxes, four groups of three segment boxes, sender and receiver details and two
 * packing-material groups. It also reads the images held in m_HeadlessPackageImage. Those images
 * are filled by drag-and-drop or by the shared image editor through PictureBackHandler, and the
 * `list` field is shared between those paths. btnMatch_Click checks the two label boxes before
 * running RunMatch on a background task.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C5.Common.Client;
using C5.CRM.Service.Contract;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Ribbon.Gallery;
using C5.CRM.Client.Common;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.HeadlessPackage
{
    public partial class NewFrmHeadlessApply : FrmBase
    {

        /// <summary>
        ///  获取用户填写信息，封装实体类
        /// </summary>
        /// <returns></returns>
        public HeadlessPackageInfo GetInfo()
        {
            // Fields are copied only when their control has text, so blank inputs leave the
            // entity's defaults in place. Returns null if any collected image re-encodes to more
            // than 2 MB, so callers must handle a null result.
            HeadlessPackageInfo Info = new HeadlessPackageInfo();

            Info.orderNumber = txtOrderNum.Text;

            #region 清单匹配

            SingleFaceInfo entity = new SingleFaceInfo();

            // Joins all 18 waybill boxes in order into one string, and each empty box becomes
            // seven zeros so later entries keep their position. For example, if only txtBill1
            // holds "1234567", the result is "1234567" followed by 17 groups of "0000000".
            string endberVal = string.Empty;
            //运单一
            if (string.IsNullOrEmpty(txtBill1.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill1.Text;
            //运单二
            if (string.IsNullOrEmpty(txtBill2.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill2.Text;
            //运单三
            if (string.IsNullOrEmpty(txtBill3.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill3.Text;
            //运单四
            if (string.IsNullOrEmpty(txtBill4.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill4.Text;
            //运单五
            if (string.IsNullOrEmpty(txtBill5.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill5.Text;
            //运单六
            if (string.IsNullOrEmpty(txtBill6.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill6.Text;
            //运单七
            if (string.IsNullOrEmpty(txtBill7.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill7.Text;
            //运单八
            if (string.IsNullOrEmpty(txtBill8.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill8.Text;
            //运单九
            if (string.IsNullOrEmpty(txtBill9.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill9.Text;
            //运单十
            if (string.IsNullOrEmpty(txtBill10.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill10.Text;
            //运单十一
            if (string.IsNullOrEmpty(txtBill11.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill11.Text;
            //运单十二
            if (string.IsNullOrEmpty(txtBill12.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill12.Text;
            //运单十三
            if (string.IsNullOrEmpty(txtBill13.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill13.Text;
            //运单十四
            if (string.IsNullOrEmpty(txtBill14.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill14.Text;
            //运单十五
            if (string.IsNullOrEmpty(txtBill15.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill15.Text;
            //运单十六
            if (string.IsNullOrEmpty(txtBill16.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill16.Text;
            //运单十七
            if (string.IsNullOrEmpty(txtBill17.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill17.Text;
            //运单十八
            if (string.IsNullOrEmpty(txtBill18.Text))
                endberVal += "0000000";
            else
                endberVal += txtBill18.Text;

            // Concatenates four groups of three segment boxes, again putting "0000000" in place of
            // each empty box.
            string tagcode = string.Empty;

            if (!string.IsNullOrEmpty(txtOneSegment1.Text))
                tagcode += txtOneSegment1.Text;
            else
                tagcode += "0000000";
            if (!string.IsNullOrEmpty(txtOneSegment2.Text))
                tagcode += txtOneSegment2.Text;
            else
                tagcode += "0000000";
            if (!string.IsNullOrEmpty(txtOneSegment3.Text))
                tagcode += txtOneSegment3.Text;
            else
                tagcode += "0000000";
            // A '*' goes between each group of three segments, giving three separators in all,
            // with none at the end. With every box empty the result is four runs of 21 zeros
            // joined by '*', 87 characters long.
            tagcode += "*";
            if (!string.IsNullOrEmpty(txtTwoSegment1.Text))
                tagcode += txtTwoSegment1.Text;
            else
                tagcode += "0000000";
            if (!string.IsNullOrEmpty(txtTwoSegment2.Text))
                tagcode += txtTwoSegment2.Text;
            else
                tagcode += "0000000";
            if (!string.IsNullOrEmpty(txtTwoSegment3.Text))
                tagcode += txtTwoSegment3.Text;
            else
                tagcode += "0000000";
            tagcode += "*";
            if (!string.IsNullOrEmpty(txtThreeSegment1.Text))
                tagcode += txtThreeSegment1.Text;
            else
                tagcode += "0000000";
            if (!string.IsNullOrEmpty(txtThreeSegment2.Text))
                tagcode += txtThreeSegment2.Text;
            else
                tagcode += "0000000";
            if (!string.IsNullOrEmpty(txtThreeSegment3.Text))
                tagcode += txtThreeSegment3.Text;
            else
                tagcode += "0000000";
            tagcode += "*";
            if (!string.IsNullOrEmpty(txtFourSegment1.Text))
                tagcode += txtFourSegment1.Text;
            else
                tagcode += "0000000";
            if (!string.IsNullOrEmpty(txtFourSegment2.Text))
                tagcode += txtFourSegment2.Text;
            else
                tagcode += "0000000";
            if (!string.IsNullOrEmpty(txtFourSegment3.Text))
                tagcode += txtFourSegment3.Text;
            else
                tagcode += "0000000";
            // The segment string goes to threeCode and the waybill string to residualWaybillNo.
            entity.threeCode = tagcode;
            entity.residualWaybillNo = endberVal;

            //发件人姓名
            if (!string.IsNullOrEmpty(txtSenderName.Text))
                entity.senderName = txtSenderName.Text;
            //发件人电话
            if (!string.IsNullOrEmpty(txtSenderTel.Text))
                entity.senderPhone = txtSenderTel.Text;
            // Sender and receiver fields follow the same rule: each is set only when its control
            // is non-empty, otherwise the entity keeps its default.
            if (!string.IsNullOrEmpty(ccbSendProv.Text))
                entity.senderProvince = ccbSendProv.Text;
            if (!string.IsNullOrEmpty(ccbSendCity.Text))
                entity.senderCity = ccbSendCity.Text;
            if (!string.IsNullOrEmpty(ccbSendTown.Text))
                entity.senderArea = ccbSendTown.Text;
            if (!string.IsNullOrEmpty((txtSendAddress.Text)))
                entity.senderAddress = txtSendAddress.Text;
            if (!string.IsNullOrEmpty(txtReciverName.Text))
                entity.receiverName = txtReciverName.Text;
            if (!string.IsNullOrEmpty(txtReciverTel.Text))
                entity.receiverPhone = txtReciverTel.Text;
            //省
            if (!string.IsNullOrEmpty(ccbReciveProv.Text))
                entity.receiverProvince = ccbReciveProv.Text;
            //市
            if (!string.IsNullOrEmpty(ccbReciveCity.Text))
                entity.receiverCity = ccbReciveCity.Text;
            //镇
            if (!string.IsNullOrEmpty(ccbReciveTown.Text))
                entity.receiverArea = ccbReciveTown.Text;
            //收件人地址
            if (!string.IsNullOrEmpty(txtReciveAddress.Text))
                entity.receiverAddress = txtReciveAddress.Text;

            #endregion

            // The order-matching entity is attached before the packing sections are built; those
            // sections only become part of Info further down.
            Info.hpSingleSurfaceInfoEntity = entity;

            #region  收件包材

            PackingInfo RecivePackingInfo = new PackingInfo();

            // packageType 0 marks the receiving-side packing record; the sending-side record below
            // uses 1.
            RecivePackingInfo.packageType = 0;

            if (!string.IsNullOrEmpty(txtInProduct.Text))
                RecivePackingInfo.category = txtInProduct.Text;

            if (!string.IsNullOrEmpty(ccbInProv1.Text))
                RecivePackingInfo.grownProvince = ccbInProv1.Text;
            if (!string.IsNullOrEmpty(ccbInCity1.Text))
                RecivePackingInfo.grownCity = ccbInCity1.Text;
            if (!string.IsNullOrEmpty(ccbInTown1.Text))
                RecivePackingInfo.grownArea = ccbInTown1.Text;
            if (!string.IsNullOrEmpty(txtInAddress1.Text))
                RecivePackingInfo.grownAddress = txtInAddress1.Text;
            if (!string.IsNullOrEmpty(txtInCompany.Text))
                RecivePackingInfo.companyName = txtInCompany.Text;
            if (!string.IsNullOrEmpty(ccbInProv2.Text))
                RecivePackingInfo.producerProvince = ccbInProv2.Text;
            if (!string.IsNullOrEmpty(ccbInCity2.Text))
                RecivePackingInfo.producerCity = ccbInCity2.Text;
            if (!string.IsNullOrEmpty(ccbInTown2.Text))
                RecivePackingInfo.producerArea = ccbInTown2.Text;
            if (!string.IsNullOrEmpty(txtInAddress2.Text))
                RecivePackingInfo.producerAddress = txtInAddress2.Text;
            if (!string.IsNullOrEmpty(txtInTel.Text))
                RecivePackingInfo.phoneNumber = txtInTel.Text;

            #endregion

            #region  发件包材

            PackingInfo SendPackingInfo = new PackingInfo();

            // Sending-side packing record, packageType 1; it is filled from the ccbOut/txtOut
            // controls.
            SendPackingInfo.packageType = 1;

            if (!string.IsNullOrEmpty(txtInProduct.Text))
                SendPackingInfo.category = txtInProduct.Text;
            if (!string.IsNullOrEmpty(ccbOutProv1.Text))
                SendPackingInfo.grownProvince = ccbOutProv1.Text;
            if (!string.IsNullOrEmpty(ccbOutCity1.Text))
                SendPackingInfo.grownCity = ccbOutCity1.Text;
            if (!string.IsNullOrEmpty(ccbOutTown1.Text))
                SendPackingInfo.grownArea = ccbOutTown1.Text;
            if (!string.IsNullOrEmpty(txtOutAddress1.Text))
                SendPackingInfo.grownAddress = txtOutAddress1.Text;

            if (!string.IsNullOrEmpty(ccbOutProv2.Text))
                SendPackingInfo.producerProvince = ccbOutProv2.Text;
            if (!string.IsNullOrEmpty(ccbOutCity2.Text))
                SendPackingInfo.producerCity = ccbOutCity2.Text;
            if (!string.IsNullOrEmpty(ccbOutTown2.Text))
                SendPackingInfo.producerArea = ccbOutTown2.Text;
            if (!string.IsNullOrEmpty(txtOutAddress2.Text))
                SendPackingInfo.producerAddress = txtOutAddress2.Text;
            if (!string.IsNullOrEmpty(txtOutTel.Text))
                SendPackingInfo.phoneNumber = txtOutTel.Text;

            if (!string.IsNullOrEmpty(txtOutCompany.Text))
                SendPackingInfo.companyName = txtOutCompany.Text;

            #endregion

            //网点编码
            Info.CreateStationCode = AuthManager.AuthUserInfo.StationCode;
            //网点名称
            Info.CreateStationName = AuthManager.AuthUserInfo.StationName;
            //用户工号
            Info.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
            //用户名称
            Info.CreateUserName = AuthManager.AuthUserInfo.UserName;
            //重量
            Info.Weight = Convert.ToDouble(txtWeight.Text);
            //数量
            Info.Qty = Convert.ToInt32(txtNumber.Text);
            //物品特征
            Info.ItemCharacter = txtRemark.Text;
            //手机号
            Info.ClaimPhone = txtCreateUserTel.Text.Trim();

            // Convert.ToInt32 of a null EditValue gives 0, while the Weight and Qty conversions
            // above throw FormatException on empty or non-numeric text. Those boxes must therefore
            // hold numbers before GetInfo is called.
            Info.TypeId = Convert.ToInt32(cbbGoodsType.EditValue);

            Info.HeadlessPackageTypeName = cbbGoodsType.Text.Trim();

            // A packing record is sent only if its layout group is expanded. The sending record is
            // added first, then the receiving one.
            List<PackingInfo> list = new List<PackingInfo>();

            //判断左侧是否展开
            if (lcgOutPackInfo.Expanded)
            {
                list.Add(SendPackingInfo);
            }
            //判断右侧是否展开
            if (lcgInPackInfo.Expanded)
            {
                list.Add(RecivePackingInfo);
            }
            // When neither group is expanded, hpSidePackageInfoEntities is never assigned and
            // keeps its default.
            if (list.Count > 0)
            {
                Info.hpSidePackageInfoEntities = list;
            }

            //查询网点类型
            if (radioGroup1.SelectedIndex == 0)
            {
                // Option 0 sets findTache to "SMT005" and sends txtCat1Label trimmed, or null when
                // it is blank.
                Info.findTache = "SMT005";
                Info.tagNumber = string.IsNullOrEmpty(txtCat1Label.Text.Trim()) ? null : txtCat1Label.Text.Trim();
            }
            else if (radioGroup1.SelectedIndex == 1)
            {
                Info.findTache = "SMT010";
                // Option 1 sets findTache to "SMT010". tagNumber is set only when txtCat2Label is
                // non-blank and not the literal "牌号"; otherwise it is left unassigned. With any
                // other selection neither findTache nor tagNumber is touched.
                if (!string.IsNullOrEmpty(txtCat2Label.Text.Trim()) && txtCat2Label.Text.Trim() != "牌号")
                {
                    Info.tagNumber = txtCat2Label.Text.Trim();
                }
            }

            #region  保存图片

            // Each collected image is re-encoded as JPEG and turned into a Base64 string, in the
            // dictionary's enumeration order.
            List<string> base64String = new List<string>();

            foreach (var item in m_HeadlessPackageImage.Values)
            {
                // The image is loaded again from FilePath rather than taken from the stored Image,
                // so the file must still exist at that path.
                System.Drawing.Image img = System.Drawing.Image.FromFile(item.FilePath);

                using (MemoryStream ms = new MemoryStream())
                {
                    // The 2 MB limit applies to the JPEG-encoded size, not to the file on disk. A
                    // file accepted at drop time can therefore still be rejected here.
                    img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                    // 2097152 bytes is 2 × 1024 × 1024.
                    if (ms.Length > 2097152)
                    {
                        CommonUI.ShowNoticeMessageBox(string.Format("文件:〖{0}〗超过2MB", item.FileName));
                        // One oversized image aborts the whole call, and any strings already built
                        // are dropped.
                        return null;
                    }

                    Byte[] bytes = new Byte[ms.Length];
                    // Save leaves the stream position at the end, so it is reset to 0. Without
                    // this, Read would return nothing and the array would stay all zeros.
                    ms.Position = 0;
                    ms.Read(bytes, 0, (int)ms.Length);
                    ms.Close();

                    //返回Base64字符串
                    base64String.Add(Convert.ToBase64String(bytes));

                }
            }

            #endregion

            // imageStream is always assigned. It is an empty list when no images were collected.
            Info.imageStream = base64String;

            return Info;
        }

        /// <summary>
        /// Keeps the two label boxes mutually exclusive. The box for the unselected option is
        /// cleared and disabled, so GetInfo and btnMatch_Click only see text in the active one.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup1.SelectedIndex == 0)
            {
                txtCat2Label.Text = string.Empty;
                //卡车编号/车辆识别号
                this.lciUnCar.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;

                // Option 0 also turns the lciUnCar caption red; option 1 sets it back to black.
                txtCat1Label.Enabled = true;
                txtCat2Label.Enabled = false;
            }
            else if (radioGroup1.SelectedIndex == 1)
            {
                txtCat1Label.Text = string.Empty;
                this.lciUnCar.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;

                txtCat1Label.Enabled = false;
                txtCat2Label.Enabled = true;
            }
        }

        /// <summary>
        ///鼠标进入控件的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControl1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //判断拖拽的是否为文件 
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;//允许拷贝文件到控件中 
        }

        /// <summary>
        /// 放下文件时调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControl1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Drops are refused outright once eight images are held.
            if (m_HeadlessPackageImage.Count == 8)
            {
                CommonUI.ShowNoticeMessageBox("上传失败，最多只能上传8张！"); return;
            }

            string[] fileNames = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);//获取拖拽过来的文件路径 
            if (fileNames != null)
            {
                // A drop that would go past eight is rejected as a whole, not partly accepted. For
                // example, 6 held plus 3 dropped makes 9, so no file is added.
                if (fileNames.Length + m_HeadlessPackageImage.Count > 8)
                {
                    CommonUI.ShowNoticeMessageBox("上传失败，最多只能上传8张！"); return;
                }
                foreach (string p in fileNames)
                {

                    // The file length is read before the try block, so the 2 MB check uses the
                    // size on disk.
                    FileInfo source = new FileInfo(p);
                    long a = source.Length;
                    try
                    {
                        // The image is loaded before the size and duplicate checks. A non-image
                        // file throws here, and the catch below reports it.
                        System.Drawing.Image img = System.Drawing.Image.FromFile(p);

                        if (a > 2097152)
                        {
                            CommonUI.ShowMessageBox("文件超过2M,无法读取！");
                            continue;
                        }
                        // The dictionary is keyed by full file path, so the same path dropped
                        // twice is skipped with a message.
                        if (m_HeadlessPackageImage.Keys.Contains(p))
                        {
                            CommonUI.ShowMessageBox("文件已存在！"); continue;
                        }

                        CommonImageCollectionInfo CommonImageCollection = new CommonImageCollectionInfo();
                        CommonImageCollection.Image = img;
                        CommonImageCollection.FilePath = p;
                        // FileName is the text after the last backslash in the path.
                        CommonImageCollection.FileName = p.Split('\\').Last();

                        m_HeadlessPackageImage.Add(p, CommonImageCollection);
                        // New entries are also appended to the shared `list` field, the same field
                        // PictureBackHandler replaces with the list it receives.
                        list.Add(CommonImageCollection);
                    }
                    catch
                    {
                        // The catch takes any exception from the block, not only a failed image
                        // load, and shows the non-image message for all of them.
                        CommonUI.ShowNoticeMessageBox("文件非图片格式,无法读取！");
                    }
                }

                // The gallery refresh runs after the loop even if every file was skipped. It
                // passes the shared list and the image dictionary.
                CommonImageBase.SaveCallBackHandle(true, list, galleryControl1, m_HeadlessPackageImage);

                // Marks as checked the item in the first gallery group at index list.Count - 1,
                // but only when that group has items.
                if (galleryControl1.Gallery.Groups[0].Items.Count > 0)
                    galleryControl1.Gallery.Groups[0].Items[list.Count - 1].Checked = true;
            }
        }

        /// <summary>
        /// 添加按钮浏览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddImage_Click(object sender, EventArgs e)
        {
            // Opens the shared image editor on the same dictionary, passing 8, the same count the
            // drag-and-drop path caps at. The result comes back through PictureBackHandler.
            CommonImageBase.PictureShowEdit(this.galleryControl1, m_HeadlessPackageImage, 8, false, null, PictureBackHandler);
        }

        /// <summary>
        /// 添加图片回掉事件
        /// </summary>
        /// <param name="result"></param>
        /// <param name="sender"></param>
        /// <param name="control"></param>
        private void PictureBackHandler(bool result, object sender, Control control)
        {
            if (control != null)
            {
                // A null control means nothing is stored. Otherwise `list` becomes the returned
                // list, or null if sender is not a List<CommonImageCollectionInfo>, and the
                // gallery and dictionary are updated.
                list = sender as List<CommonImageCollectionInfo>;
                CommonImageBase.SaveCallBackHandle(result, sender, control as DevExpress.XtraBars.Ribbon.GalleryControl, m_HeadlessPackageImage);
            }
        }

        /// <summary>
        /// 图片控件菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControl1_Gallery_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            // Builds a separate dictionary for the viewer, keyed "正面1", "正面2" and so on in the
            // enumeration order of m_HeadlessPackageImage. Three held images give keys 正面1 to 正面3.
            Dictionary<string, CommonImageCollectionInfo> images = new Dictionary<string, CommonImageCollectionInfo>();
            int i = 0;
            foreach (var par in m_HeadlessPackageImage)
            {
                i++;
                // Each entry is a new info object, but Image is a reference copy, so the viewer
                // and the form share the same Image instances.
                images.Add(string.Format("正面{0}", i), new CommonImageCollectionInfo()
                {
                    FileName = par.Value.FileName,
                    FilePath = par.Value.FilePath,
                    Image = par.Value.Image,
                });
            }

            // Unlike btnAddImage_Click, this passes 5 and the click arguments, and still routes
            // results through PictureBackHandler into m_HeadlessPackageImage.
            CommonImageBase.PictureShowEdit(this.galleryControl1, images, 5, false, e,  PictureBackHandler);
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the action on the form's UI thread. Invoke blocks the calling thread until the
        /// action finishes; when already on the UI thread, the action runs directly.
        /// </summary>
        public void UIInvoke(Action action)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(action);
            }
            else
            {
                action();
            }
        }
        
        /// <summary>
        /// 普货清单匹配
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMatch_Click(object sender, EventArgs e)
        {
            // Clears txtBills and txtOther before validating, so they are empty even if validation
            // fails.
            txtBills.Text = string.Empty;
            txtOther.Text = string.Empty;
            // Blank is judged on the trimmed text, but IsValidateTagnumber receives the untrimmed
            // text. Each box is checked only when it has content.
            if (!string.IsNullOrEmpty(txtCat1Label.Text.Trim()) && !IsValidateTagnumber(txtCat1Label.Text))
            {
                CommonUI.ShowMessageBox("车辆识别号必须是长度为10的字母或者数字，请重新输入！");
                return;
            }
            if (!string.IsNullOrEmpty(txtCat2Label.Text.Trim()) && !IsValidateTagnumber(txtCat2Label.Text))
            {
                CommonUI.ShowMessageBox("车辆识别号必须是长度为10的字母或者数字，请重新输入！");
                return;
            }
            // The button is disabled before the background task starts so a second click cannot
            // start another match; nothing in this method enables it again.
            this.btnMatch.Enabled = false;

            // RunMatch runs on a thread-pool thread, so any control access inside it has to go
            // through UIInvoke.
            Task.Factory.StartNew(new Action(RunMatch));
        }
    }
}
