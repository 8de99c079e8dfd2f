/*
 * Event handlers and submission logic for the form that adds or edits a problem-item application.
 * Radio groups and key filters switch fields on or off, clear them, and restrict what can be typed
 * into them. The picture buttons and galleries open a shared image editor over the waybill and
 * package image dictionaries. ArbitrationHandle validates those pictures and builds a single
 * request object. It then sends the request either to the insured-problem service or, through
 * Insert, to the arbitration service, which may ask the user to confirm and resend. On success it
 * clears the images and the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using NORRAREL.Framework.Client.CoreManager;

using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.Service;
using C5.Common;
using C5.CRM.Client.Common;
using C5.Mdm.Service.Contract;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.Net;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Utility;
using CRM.Service.ArbitrationOffice.Contract.IService;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;


namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 功能说明：新增及修改问题件待处理
    /// </summary>
    public partial class UcAddOrUpdateArbitration : UcBaseControl
    {
        #region 页面属性事件
        private void Taobaoradio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 enables the bill-number box; any other index disables it and empties it, so
            // a value typed earlier cannot be submitted with a non-zero choice.
            if (Taobaoradio.SelectedIndex == 0)
            {
                txtBillNumber.Enabled = true;
            }
            else 
            { 
                txtBillNumber.Enabled = false;
                txtBillNumber.Text = string.Empty;
            }
        }

        private void Insuredradio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 enables the insurance box; any other index relies on the complaint type's
            // remark to decide which fields are shown.
            if (Insuredradio.SelectedIndex == 0)
            {
                txtIsInsurance.Enabled = true;
                // The complaint types are reloaded with the response-type code, and the station
                // and Alipay fields are hidden, only when defaultAddress equals
                // CouldBoughtInsured.isInsured.
                if (defaultAddress == CouldBoughtInsured.isInsured)
                {
                    string insuredCode = CouldBoughtInsured.responseType;
                    ComBoxHelper.InitApplyType(ComplaintType, insuredCode, false);
                    
                    lalStation.Visible = false;
                    txtResponsStation.Visible = false;
                    txtResponsStationName.Visible = false;
                    lalAlipayAccount.Visible = false;
                    txtAlipayAccount.Visible = false;

                    //保险
                    if (m_Retval == 1)
                    {
                        // When m_Retval is 1 the insurance amount is filled from goodValue and
                        // locked, so the user cannot edit it.
                        txtIsInsurance.Text = goodValue.ToString();
                        txtIsInsurance.Enabled = false;
                    }   
                }
            }
            else 
            {
                //动态去掉显示应责点、赔偿金额
                string remark = CommonDataService.FindApplyRemark(ComplaintType.ConvertEditValueToString());
                // If the remark lookup returns null or empty, nothing in this branch runs, and the
                // insurance box keeps its previous state.
                if (!string.IsNullOrEmpty(remark))
                {
                    // Convert.ToInt32 throws on a remark that is not numeric. A remark of 0 shows
                    // the station, claim-amount and Alipay fields; any other number hides them and
                    // clears their text, so hidden values are not sent.
                    if (Convert.ToInt32(remark) == 0)
                    {
                        lalStation.Visible = true;
                        lalClaimAmount.Visible = true;
                        txtClaimAmount.Visible = true;
                        txtResponsStation.Visible = true;
                        txtResponsStationName.Visible = true;
                        lalAlipayAccount.Visible = true;
                        txtAlipayAccount.Visible = true;
                    }
                    else 
                    {
                        lalStation.Visible = false;
                        lalClaimAmount.Visible = false;
                        txtClaimAmount.Visible = false;
                        txtResponsStation.Visible = false;
                        txtResponsStationName.Visible = false;
                        txtClaimAmount.Text = string.Empty;
                        txtResponsStation.Text = string.Empty;
                        txtResponsStationName.Text = string.Empty;
                        lalAlipayAccount.Visible = false;
                        txtAlipayAccount.Visible = false;
                        txtAlipayAccount.Text = string.Empty;
                    } 

                    if (defaultAddress == CouldBoughtInsured.isInsured)
                    {
                        // Reloads the complaint types without the response-type code, undoing the
                        // filtered list loaded in the index-0 branch.
                        ComBoxHelper.InitApplyType(ComplaintType, false);
                    } 

                    // Leaving index 0 always locks and empties the insurance amount.
                    txtIsInsurance.Enabled = false;
                    txtIsInsurance.Text = string.Empty;
                }              
            }
        }

        private void Goodsradio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern as the other radios: index 0 enables the valuables box, while any other
            // index disables and clears it.
            if (Goodsradio.SelectedIndex == 0)
            {
                txtIsValuables.Enabled = true;
            }
            else 
            {
                txtIsValuables.Enabled = false; 
                txtIsValuables.Text = string.Empty;
            }
        }

        private void OnDoArbitrationUpdateEvent()
        {
            // Raises the ih delegate only when something has subscribed, which avoids a null
            // invocation.
            if (ih != null)
            {
                ih();
            }
        }

        private void txtSelectDetail_TextChanged(object sender, EventArgs e)
        {
            // This only warns; the text is not truncated. The warning repeats on every further
            // change while the text stays over 500 characters.
            if (!UtilityHelper.CheckCharLength(txtSelectDetail.Text, 500))
            {
                CommonUI.ShowNoticeMessageBox("问题件明细的字数已超过限制字数500");
            }
        }

        private void btnSelectWaybillNo_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure: empty input, then the literal
            // twelve-character number, then the waybill barcode format. Only input that passes all
            // three reaches DoClickEvent.
            if (string.IsNullOrEmpty(txtWaybillNo.Text))
            {
                CommonUI.ShowNoticeMessageBox("请输入单号");
            }
            else if (txtWaybillNo.Text == "111111111111")
            {
                CommonUI.ShowNoticeMessageBox("非正常单号，请输入真实单号");
            }
            else if (BarcodeHelper.Vaildate(txtWaybillNo.Text, BarCodeType.WayBill) == false)
            {
                CommonUI.ShowNoticeMessageBox("单号格式不对");
            }
            else
            {
                OnDoClickEvent(txtWaybillNo.Text);
            }
        }

        private void OnDoClickEvent(string obj)
        {
            // Subscribers receive the waybill number exactly as typed; with no subscriber the
            // click does nothing.
            if (DoClickEvent != null)
            {
                DoClickEvent(obj);
            }
        }

        private void txtWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            String str = txtWeight.Text; 
            // By default only the digits 0 to 9 are accepted. Backspace is re-allowed below so the
            // user can still delete.
            e.Handled = ((e.KeyChar < '0') || (e.KeyChar > '9'));    
           
            if (e.KeyChar == '\b') 
            {
                e.Handled = false;
            }

            // A decimal point is accepted only when the box is not empty and holds no punctuation
            // yet. For example, "12" followed by "." gives "12.", but a second "." after "12.5" is
            // blocked because '.' counts as punctuation.
            if (e.KeyChar == '.') 
            { 
                if (str == "") 
                { 
                    e.Handled = true;  
                    return; 
                } 

                foreach (char cc in str) 
                {
                    if (char.IsPunctuation(cc))              
                    { 
                        e.Handled = true;  
                        return; 
                    } 
                }
                   e.Handled = false;  
            } 
        }

        private void txtNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits only, and blocks further digits once the text is longer than 5
            // characters. At 5 characters one more digit is still allowed, so the box holds at
            // most 6 digits. Backspace is always allowed.
            e.Handled = ((e.KeyChar < '0') || (e.KeyChar > '9') || txtNo.Text.Length > 5); 

            if (e.KeyChar == '\b')
            {
                e.Handled = false;
            }         
        }

        /// <summary>
        /// 输入保险金额限制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtIsInsurance_KeyPress(object sender, KeyPressEventArgs e)
        {           
            // The amount rules for this box live in DataValidation.Control rather than in this
            // handler.
            DataValidation.Control(txtIsInsurance, e);
        }

        private void txtWorth_KeyPress(object sender, KeyPressEventArgs e)
        {
            String str = txtWorth.Text;
            // Same rule as txtWeight_KeyPress: digits, backspace, and a single decimal point that
            // cannot come first.
            e.Handled = ((e.KeyChar < '0') || (e.KeyChar > '9'));

            if (e.KeyChar == '\b')
            {
                e.Handled = false;
            }

            if (e.KeyChar == '.')
            {
                if (str == "")
                {
                    e.Handled = true;
                    return;
                }

                foreach (char cc in str)
                {
                    if (char.IsPunctuation(cc))
                    {
                        e.Handled = true;
                        return;
                    }
                }
                e.Handled = false;
            }                    
        }

        private void txtBillNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only ASCII letters, ASCII digits and backspace pass; every other character,
            // including spaces and non-ASCII letters, is swallowed.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') ||
                (e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                e.KeyChar == '\b')
            {
                //这是允许输入的字符
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void btnPictureSelect1_Click(object sender, EventArgs e)
        {
            // In update mode, the first press while the button still shows its initial caption
            // clears the image dictionary. It also sets isUpdateAllowAddPicture, so that new
            // pictures replace the stored ones instead of being added to them.
            if (isUpdate && btnPictureSelect1.Text == "添加图片(限3张)")
            {
                ClearImageDict();
                isUpdateAllowAddPicture = true;
            }

            // Opens the editor on the waybill gallery with no clicked item. Saved changes come
            // back through PictureBackHandler.
            BaseCommon.PictureShowEdit(galleryControl1, m_WaybillImage, ImageConfiguration.LimitWaybillNum,IsReadOnly,null,new SaveImageCallBack(PictureBackHandler));
        }

        private void btnPackageBrowse_Click(object sender, EventArgs e)
        {
            // The same editor is used for package pictures, with the package limit and gallery.
            BaseCommon.PictureShowEdit(galleryControl2, m_PackageImage, ImageConfiguration.LimitPackageNum,IsReadOnly,null,new SaveImageCallBack(PictureBackHandler));
        }

        /// <summary>
        /// 显示照片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControlGallery1_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // Builds a renamed copy of the waybill images, numbered in the dictionary's
            // enumeration order. For example, three images become the keys 1.jpg, 2.jpg and 3.jpg,
            // with the same Image objects. The editor therefore receives sequential names rather
            // than the stored keys.
            Dictionary<string, ImageCollectionInfo> dic = new Dictionary<string, ImageCollectionInfo>();
            int pictureNo = 0;
            foreach (KeyValuePair<string, ImageCollectionInfo> dd in m_WaybillImage)
            {
                pictureNo++;
                dic.Add((pictureNo + ".jpg"), new ImageCollectionInfo
                {
                    FileName = pictureNo + ".jpg",
                    FilePath = pictureNo + ".jpg",
                    Image = dd.Value.Image
                });
            }
            // Passes the clicked item e so the editor opens on that picture. The copy is passed,
            // not m_WaybillImage itself.
            BaseCommon.PictureShowEdit(galleryControl1, dic, ImageConfiguration.LimitWaybillNum, IsReadOnly, e, new SaveImageCallBack(PictureBackHandler));
        }

        private void galleryControlGallery2_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // Unlike the waybill gallery, the package dictionary is passed as is, without
            // renaming.
            BaseCommon.PictureShowEdit(galleryControl2, m_PackageImage, ImageConfiguration.LimitPackageNum, IsReadOnly, e, new SaveImageCallBack(PictureBackHandler));
        }

        private void txtIsValuables_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same character rule as txtBillNumber_KeyPress: ASCII letters, ASCII digits and
            // backspace only.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') ||
                (e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                e.KeyChar == '\b')
            {
                //这是允许输入的字符
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 判断货物类型如果为贵重物品则选择是
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GoodsTypeEdit_TextChanged(object sender, EventArgs e)
        {
            // Looks up the goods type name for the selected value. When the name equals the
            // literal compared here, the valuables radio and box are switched on. Otherwise the
            // radio is set to index 1 and the box is disabled and cleared.
            if (CommonDataService.FindTypesGoodById(GoodsTypeEdit.ConvertEditValueToString()) == "贵重物品")
            {
                Goodsradio.SelectedIndex = 0;
                this.txtIsValuables.Enabled = true;
            }
            else
            {
                Goodsradio.SelectedIndex = 1;
                this.txtIsValuables.Enabled = false;
                this.txtIsValuables.Text = string.Empty;
            }
        }

        public void SetXtraTabPage2Visible()
        {
            // Removes the second tab page from the tab control instead of hiding it.
            xtraTabControl1.TabPages.Remove(xtraTabPage2);
        }

        #endregion

        #region 方法
        private void BindEvent()
        {
            // The waybill box is registered for both waybill and work-bill barcode types. Each
            // station-code box is paired with the box that receives its station name.
            dataValidation = DataValidation.DefaultMode();            
            dataValidation.ValidationControl(BarCodeType.WayBill, txtWaybillNo, "单号输入有误");
            dataValidation.ValidationControl(BarCodeType.WorkBill, txtWaybillNo, "单号输入有误");
            dataValidation.ValidationControl(BarCodeType.StationId, txtSendStationCode, "编码输入有误", txtSendStationName);
            dataValidation.ValidationControl(BarCodeType.StationId, txtEndStationCode, "编码输入有误", txtEndStationName);
            dataValidation.ValidationControl(BarCodeType.StationId, txtResponsStation, "编码输入有误", txtResponsStationName);
            // Each call adds another subscription to CheckEvent and ReturnEvent, so calling this
            // method more than once would run the handlers more than once.
            dataValidation.CheckEvent += new CheckEventHandle(CheckHandle);
            dataValidation.ReturnEvent += new ReturnEventHandle(ReturnHandle);            
        }

        public void ArbitrationHandle(ProblemApplyInfo problemApplyInfo)
        {
            try
            {
                //添加S文件
                List<string> allpic = new List<string>();
                // Waybill and package picture keys are merged into one list, so a single
                // validation pass covers both sets.
                allpic.AddRange(m_WaybillImage.Keys.ToList());
                if (m_PackageImage.Keys.Count > 0)
                {
                    allpic.AddRange(m_PackageImage.Keys.ToList());
                }

                string errinfo = null;
                List<PictureInfo> sFileList = null;
                // When m_Retval is 1 the insured picture rules apply; otherwise the regular rules
                // apply. On failure, errinfo holds the message and nothing is sent. sFileList
                // receives the picture data that goes into the request.
                if (m_Retval == 1)
                {
                    if (!BaseCommon.InsuredValidatePicture(problemApplyInfo.WaybillNo, ref errinfo, ref sFileList, allpic, HandleProcess))
                    {
                        CommonUI.ShowNoticeMessageBox(errinfo);
                        return;
                    }
                }  
                else
                {
                    if (!BaseCommon.ValidatePicture(problemApplyInfo.WaybillNo, ref errinfo, ref sFileList, allpic, HandleProcess))
                    {
                        CommonUI.ShowNoticeMessageBox(errinfo);
                        return;
                    }
                }

                // The finally block hides progress on every exit path, including the early returns
                // and exceptions.
                ShowProgress("正在新增问题件...");

                // Picture metadata is stamped with the logged-in user's station and login name.
                ProblemApplyPicInfo pcppicInfo = new ProblemApplyPicInfo()
                {
                    PictureType = PictureType.ApplyAttach,
                    ApplyId = problemApplyInfo.Id,
                    ReportStation = AuthManager.AuthUserInfo.StationId,
                    DeleteTag = "0",
                    CreateStationCode = AuthManager.AuthUserInfo.StationId,
                    CreateUserCode = AuthManager.AuthUserInfo.LoginName
                };

                //问题件历史表
                HistoryReportInfo reportIfo = GetHistoryInfo(problemApplyInfo.Id);
                // Copies the historyId field onto the apply info after the history record is
                // built.
                problemApplyInfo.HistoryId = historyId;

                ProblemAReportRequestInfo information = new ProblemAReportRequestInfo
                {
                    PictureDataInfos = sFileList,
                    HistoryReportInfo = reportIfo
                };

                ResponseMessage<ProblemAReportResponseInfo> responseMessage;
                bool insuredHandled = false;

                // A null IsInsurance skips the insured branch and falls through to the regular
                // insert.
                if (problemApplyInfo.IsInsurance != null)
                {
                    // The insured service is used only when the apply is flagged as insured and
                    // defaultAddress equals CouldBoughtInsured.isInsured; otherwise the regular
                    // arbitration insert runs.
                    if ((bool)problemApplyInfo.IsInsurance && defaultAddress == CouldBoughtInsured.isInsured)//保险
                    {
                        InsuredApplyInfo iai = EntityConvert.Convert<InsuredApplyInfo, ProblemApplyInfo>(problemApplyInfo);
                        InsuredPictureInfo ipi = EntityConvert.Convert<InsuredPictureInfo, ProblemApplyPicInfo>(pcppicInfo);

                        // A state of 11 is rewritten to 8 before sending; every other state is
                        // sent unchanged.
                        if (iai.State == 11)
                        {
                            iai.State = 8;
                        }

                        iai.Single_Time = this.SingleTime;

                        information.InsuredApplyInfo = iai;
                        information.InsuredPictureInfo = ipi;

                        // Null properties are left out of the JSON, so only the insured parts and
                        // the shared picture and history data are sent.
                        string request = JsonConvert.SerializeObject(information, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                        responseMessage = JsonConvert.DeserializeObject<ResponseMessage<ProblemAReportResponseInfo>>(
                        ServiceInvoker.Invoke<IInsuredProblemService, string>(im => im.InsuredProblemInsert(request), ModuleName.CRM));

                        // A failed business result stops here, so images and form values are kept
                        // for another attempt.
                        if (!BaseCommon.HandleBusinessRetval(responseMessage))
                        {
                            return;
                        }
                        // Marks the insured path as done so the regular insert below is skipped.
                        insuredHandled = true;
                    }
                    
                }

                if (!insuredHandled)
                {
                    information.ProblemApplyInfo = problemApplyInfo;
                    information.ProblemApplyPicInfo = pcppicInfo;
                    // Only the regular path attaches the problem apply, its picture info and the
                    // automatic-temp info to the request.
                    AutomaticTempInfo automaticTemp=GetTempInfo(problemApplyInfo);
                    information.AutomaticTempInfo = automaticTemp;
                    if (!Insert(information))
                    {
                        return;
                    }
                }

                CommonUI.ShowNoticeMessageBox("新增问题件成功！");

                // Images and form values are cleared only after a successful insert, and focus
                // returns to the bill-number box for the next entry.
                m_WaybillImage.Clear();
                m_PackageImage.Clear();

                ClearValue();

                txtBillNumber.Focus();
            }
            catch (Exception ex)
            {
                // Any exception, including one from the service calls, is shown by the UI handler
                // instead of propagating.
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        bool Insert(ProblemAReportRequestInfo info, int force = 0)
        {
            // force records how far the user has confirmed: 0 on the first call, 1 after
            // confirming code 5, and 2 after confirming code 20.
            info.Force = force;
            string request = JsonConvert.SerializeObject(info, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            ResponseMessage<ProblemAReportResponseInfo> responseMessage = JsonConvert.DeserializeObject<ResponseMessage<ProblemAReportResponseInfo>>(
                    ServiceInvoker.Invoke<IArbitrationProblemService, string>(im => im.AReportString(request), ModuleName.CRM));
            // A null deserialized response is reported as a service exception and counts as
            // failure.
            if (responseMessage == null)
            {
                CommonUI.ShowNoticeMessageBox("服务异常");
                return false;
            }
            else if(responseMessage.RetVal != 0)
            {
                // Code 5 asks for confirmation only on the first attempt. If the user confirms,
                // the same request is resent with force 1. For example: force 0 returns 5, Yes
                // resends with force 1. If that attempt returns 20, Yes resends with force 2. If
                // it returns 5 again, the message is shown and false is returned.
                if(responseMessage.RetVal == 5 && force == 0)
                {
                    if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(responseMessage.FailMessage))
                    {
                        // Answering No falls through to return false without showing any further
                        // message.
                        return Insert(info, 1);
                    }
                }
                else if(responseMessage.RetVal == 20 && force != 2)
                {
                    if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(responseMessage.FailMessage))
                    {
                        return Insert(info, 2);
                    }
                }
                else
                {
                    // Any other failure shows the service message. If the response names a station
                    // code, that code is put into the responsible-station box, and its name is
                    // filled in when the lookup finds one.
                    CommonUI.ShowNoticeMessageBox(responseMessage.FailMessage);
                    if(!string.IsNullOrEmpty(responseMessage.Code))
                    {
                        txtResponsStation.Text = responseMessage.Code;
                        string stationName = OrgDataService.FindOrgName(txtResponsStation.Text);
                        if(!string.IsNullOrEmpty(stationName))
                        {
                            txtResponsStationName.Text = stationName;
                        }
                    }
                }
                return false;
            }
            return true;
        }

        #endregion
    }
}
