/*
 * Shows one parcel case read-only. SetValue fills the controls from a ProblemApplyInfo, its
 * pictures and its report history, and SetValues does the same from an InsuredApplyInfo and its
 * pictures. Both turn the record's numeric state into display text through EnumDescription and
 * hand that text to SetStatusValue, which colours the status label. The complaint-type lookup is
 * built on the first SetValue call, using rights fetched for FunctonUrl, so that property is set
 * before then. Pictures go into the gallery through BaseCommon, which shares m_Image with the
 * click handler that opens a picture. The load button only raises DoClickEvent with the waybill
 * text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using C5.CRM.Client.Common.Control;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 快件信息
    /// 调阅副本使用
    /// </summary>
    public partial class UcExpressInformation : UcBaseControl
    {
        /// <summary>
        /// Stays true until SetValue has built the complaint-type list, so later SetValue calls
        /// skip the rebuild. SetValues reads this flag but does not clear it.
        /// </summary>
        private bool m_isInitialize = true;//是否已初始化控件
        /// <summary>
        /// Picture store shared by the BaseCommon gallery calls and the click handler. The handler
        /// reads its values in order, so that order decides which picture an index refers to.
        /// </summary>
        Dictionary<string, ImageCollectionInfo> m_Image = new Dictionary<string, ImageCollectionInfo>();
        /// <summary>
        /// Rights map returned by AuthManager for FunctonUrl. SetValue passes it to InitApplyType
        /// when it is not null.
        /// </summary>
        IDictionary<string, bool> m_fuctionRights;
        /// <summary>
        /// Backing store for FunctonUrl. Nothing else in this class reads it.
        /// </summary>
        private string jo;

        public UcExpressInformation()
        {
            // Builds the designer layout and wires the Load, load-button and gallery-click
            // handlers, so it must run before any SetValue call touches the controls.
            InitializeComponent();
        }
      
        //显示状态
        public void SetStatusValue(string status)
        {
            // The text is always shown as given, and only the colour depends on it. For example,
            // "正在处理" turns red, "处理结束" turns blue, and any text not listed falls to the default
            // green.
            this.lblProccessStatu.Text = status;

            switch (status)
            {
                case "正在处理":
                    this.lblProccessStatu.ForeColor = Color.Red;
                    break;
                case "处理结束":
                    this.lblProccessStatu.ForeColor = Color.Blue;
                    break;
                case "未投诉":
                    this.lblProccessStatu.ForeColor = Color.Green;
                    break;
                case "核查待终审":
                    this.lblProccessStatu.ForeColor = Color.Green;
                    break;
                case "终审待理赔审核":
                    this.lblProccessStatu.ForeColor = Color.Green;
                    break;
                case "回复中":
                    this.lblProccessStatu.ForeColor = Color.Blue;
                    break;
                case "核查结束":
                    this.lblProccessStatu.ForeColor = Color.Green;
                    break;
                case "正在回复":
                    this.lblProccessStatu.ForeColor = Color.Red;
                    break;
                default:
                    this.lblProccessStatu.ForeColor = Color.Green;
                    break;
            }
        }

        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="applyInfo"></param>
        /// <param name="list"></param>
        public void SetValue(ProblemApplyInfo applyInfo,IList<ProblemApplyPicInfo> list,IList<HistoryReportInfo> reportInfos)
        {
            //投诉类型
            if (m_isInitialize)
            {
                // Rights are queried only on this first pass. A change to FunctonUrl after that
                // has no effect on the type list.
                m_fuctionRights = AuthManager.HasFunctionRight(FunctonUrl);
                if (m_fuctionRights != null)
                {
                    //投诉类型
                    new ComBoxHelper().InitApplyType(this.ComplaintTypeEdit, false, m_fuctionRights);
                }
                else
                {
                    // Without a rights map, the list is built with null rights instead.
                    new ComBoxHelper().InitApplyType(this.ComplaintTypeEdit, false, null);
                }
                // Cleared so the next SetValue reuses the loaded list instead of rebuilding it.
                m_isInitialize = false;
            }
            //快件信息
            EnumDescription[] des =
                   EnumDescription.GetFieldTexts(typeof(ApplyState));
            // Scans every ApplyState description for the one whose value equals the record's
            // state. If none matches, SetStatusValue is never called and the label keeps its
            // earlier text, which at first is "未投诉" from the designer.
            foreach (EnumDescription enumDes in des)
            {
                if (enumDes.EnumValue == Convert.ToInt32(applyInfo.State))
                {
                    this.SetStatusValue(enumDes.EnumDisplayText);
                }
            }
            this.txtWaybillNo.Text = applyInfo.WaybillNo;
            // DateTime.ToString follows the current culture, so the date format depends on the
            // machine's regional settings.
            this.SendDate.Text = applyInfo.SendDate.ToString();
            this.txtStartStationCode.Text = applyInfo.SendStationId;
            this.txtStartStationName.Text = applyInfo.SendStationName;
            this.txtSendPeople.Text = applyInfo.SenderName;
            this.txtSendTelephoneNo.Text = applyInfo.SenderPhone;
            this.txtSendAddress.Text = applyInfo.SenderAddress;
            this.txtSendCompany.Text = applyInfo.SenderCompany;
            this.txtEndStationCode.Text = applyInfo.DestinationId;
            this.txtEndStationName.Text = applyInfo.DestinationName;
            this.txtReceiverName.Text = applyInfo.ReceiverName;
            this.txtReceiverPhone.Text = applyInfo.ReceiverPhone;
            this.txtReceiverAddress.Text = applyInfo.ReceiverAddress;
            this.txtReceiverCompany.Text = applyInfo.ReceiverCompany;
            this.GoodsType.EditValue = applyInfo.GoodsType;
            this.txtGoodsName.Text = applyInfo.GoodsName;
            // The round trip through double drops trailing zeros. A stored 1.50 therefore shows as
            // "1.5", and the same applies to worth and amount.
            this.txtWeight.Text = Convert.ToDouble(applyInfo.Weight).ToString();
            this.txtValue.Text = Convert.ToDouble(applyInfo.Worth).ToString();
            this.txtNo.Text = Convert.ToDouble(applyInfo.Amount).ToString();
            // A null flag is handled like false. The bill number is written only in the true
            // branch.
            if (applyInfo.IsTaobao != null && applyInfo.IsTaobao.Value == true)
            {
                this.lblIsTaobao.Text = "已淘宝";
                this.txtBillNumber.Text = applyInfo.TaobaoBillNumber;
                this.lblIsTaobao.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                this.lblIsTaobao.Text = "未淘宝";
                this.lblIsTaobao.ForeColor = System.Drawing.Color.Red;

            }
            // The insured amount is written only when the flag is true. Otherwise only the label
            // changes to "未保价" in red.
            if (applyInfo.IsInsurance != null && applyInfo.IsInsurance.Value == true)
            {
                this.lblInsuredradio.Text = "已保价";
                this.lblInsuredradio.ForeColor = System.Drawing.Color.Blue;
                this.txtIsInsurance.Text = Convert.ToDouble(applyInfo.InsuranceAmount).ToString();
            }
            else
            {
                this.lblInsuredradio.Text = "未保价";
                this.lblInsuredradio.ForeColor = System.Drawing.Color.Red;
            }
            // Same pattern as above: the valuables bill number is written only when IsValuables is
            // true.
            if (applyInfo.IsValuables != null && applyInfo.IsValuables.Value == true)
            {
                this.lblIsGoods.Text = "贵重物品";
                this.lblIsGoods.ForeColor = System.Drawing.Color.Blue;
                this.txtIsValuables.Text = applyInfo.ValuablesBillNumber;
            }
            else
            {
                this.lblIsGoods.Text = "非贵重物品";
                this.lblIsGoods.ForeColor = System.Drawing.Color.Red;
            }
            // AccidentParts only switches the label text and colour. No text box depends on it.
            if (applyInfo.AccidentParts != null && applyInfo.AccidentParts.Value == true)
            {
                this.lblIsAccident.Text = "车损理赔件";
                this.lblIsAccident.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                this.lblIsAccident.Text = "非车损理赔件";
                this.lblIsAccident.ForeColor = System.Drawing.Color.Red;
            }
           
            // For SUB_DEPARTMENT logins, both captions are renamed and the operation-station
            // fields are shown. All other logins see the applicant's station, code and name.
            if (AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
            {
                this.labelComplaint.Text = "投诉部门";
                this.labelFillStation.Text = "报告部门";
                this.txtComplaintName.Text = applyInfo.OperationStationName;
                this.txtComplaintCode.Text = applyInfo.OperationStationCode;
                this.txtComplaintPeople.Text = applyInfo.OperationUserName;
            }
            else
            {
                this.txtComplaintName.Text = applyInfo.ApplyerStationName;
                this.txtComplaintCode.Text = applyInfo.ApplyerStationId;
                this.txtComplaintPeople.Text = applyInfo.ApplyerName;
            }
            //如果责任网点编码和名称都为空，则网点有问题未判定，仍就为空
            if (!String.IsNullOrEmpty(applyInfo.LiabilityStationName) && !String.IsNullOrEmpty(applyInfo.LiabilityStationName))
            {
                // These three fields are written only when that check passes. Otherwise they keep
                // whatever they already held.
                this.txtNetworkStationCode.Text = applyInfo.LiabilityStationCode;
                this.txtNetworkStationName.Text = applyInfo.LiabilityStationName;
                this.txtAlipayAccount.Text = applyInfo.AlipayAccount;
            }
            this.txtClaimsMonery.Text = applyInfo.ClaimAmount.ToString();
            // Looks up the row whose "Value" column equals ApplyType as a string. A result of -1
            // means the type is not in the loaded list, so nothing is selected and the sub-type
            // list is not built.
            int index = this.ComplaintTypeEdit.Properties.GetDataSourceRowIndex("Value", applyInfo.ApplyType.ToString());
            if (index > -1)
            {
                this.ComplaintTypeEdit.ItemIndex = index;
                // The sub-type list is built for the found type before the sub-type lookup below.
                // That lookup searches cbbSmallType's data source, so it would find nothing if
                // this call moved after it.
                new ComBoxHelper().InitSmallApplyType(this.cbbSmallType, applyInfo.ApplyType.ToString(), true);
            }
            // When SmallApplyType prints as an empty string, the sub-type selection is skipped. A
            // value absent from the list also leaves the selection unchanged.
            if (!string.IsNullOrEmpty(applyInfo.SmallApplyType.ToString()))
            {
                int smallIndex = this.cbbSmallType.Properties.GetDataSourceRowIndex("Value", applyInfo.SmallApplyType.ToString());
                if (smallIndex > -1)
                {
                    this.cbbSmallType.ItemIndex = smallIndex;
                }
            }
            this.txtTelephoneNo.Text = applyInfo.ApplyerPhone;
            this.txtSelectDetail.Text = applyInfo.InquiryProcess;
            this.txtRemarks.Text = applyInfo.Remark;
            // The date of the first entry in the report history takes priority. A null or empty
            // list falls back to the record's ApplyDate.
            if (reportInfos != null && reportInfos.Count > 0)
            {
                this.txtApplyDate.Text = reportInfos[0].ReportDate.ToString();
            }
            else
            {
                this.txtApplyDate.Text = applyInfo.ApplyDate.ToString();
            }

            //图片信息
            new BaseCommon().SetGalleryControlPictureServer(this.galleryControl1, list, m_Image);
        }

        /// <summary>
        /// 图片点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControlGallery1_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // Runs before m_Image is read, so the code below works on whatever this call leaves in
            // the dictionary.
            new BaseCommon().GetGalleryControlPictureServer(this.galleryControl1, m_Image);
            List<ImageCollectionInfo> imageCollectionInfo = this.m_Image.Values.ToList();
            // With no stored pictures, the user sees a notice and no viewer opens.
            if (imageCollectionInfo.Count < 1)
            {
                CommonUI.ShowNoticeMessageBox("此票件没有图片");
                return;
            }
            int index = 0;
            // Matches the clicked item's Tag against each stored file name. If nothing matches,
            // index stays 0 and the first picture opens instead.
            int findIndex = imageCollectionInfo.FindIndex(p => p.FileName == e.Item.Tag.ToString());
            if (findIndex > -1)
            {
                index = findIndex;
            }
            FrmPictureShow f = new FrmPictureShow(imageCollectionInfo[index].Image);
            // The caption uses a 1-based number: the third stored picture (index 2) is titled with
            // the waybill number and "3 号图片".
            f.ShowEdit(imageCollectionInfo[index].Image, true, string.Format("{0} {1} 号图片", this.txtWaybillNo.Text, (index + 1)));
        }

        /// <summary>
        /// 功能地址
        /// </summary>
        public string FunctonUrl
        {
            // Read by SetValue on its first call to fetch rights, so it must be assigned
            // beforehand to take effect.
            get { return jo; }
            set { jo = value; }
        }

        private void UcExpressInformation_Load(object sender, EventArgs e)
        {
            // The goods-type list is filled here. SetValue and SetValues only set
            // GoodsType.EditValue, which picks an entry from this list.
            new ComBoxHelper().InitTypesGoods(GoodsType, false);
        }

        /// <summary>
        /// 加载快件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectWaybillNo_Click(object sender, EventArgs e)
        {
            // Passes whatever waybill text is shown. Loading the parcel is left to the
            // DoClickEvent subscriber.
            this.OnDoClickEvent(this.txtWaybillNo.Text);
        }

        private void OnDoClickEvent(string obj)
        {
            // With no subscriber, a click does nothing.
            if (this.DoClickEvent != null)
            {
                this.DoClickEvent(obj);
            }
        }
        /// <summary>
        /// Public delegate field that receives the waybill number. Assigning it replaces any
        /// earlier handler.
        /// </summary>
        public Action<string> DoClickEvent;

        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="applyInfo"></param>
        /// <param name="list"></param>
        public void SetValues(InsuredApplyInfo applyInfo, IList<InsuredPictureInfo> list)
        {
            //投诉类型
            if (m_isInitialize)
            {
                // A fixed type code is passed to this InitApplyType overload with null rights,
                // instead of the rights lookup SetValue uses.
                string insuredApplyType = "60";
                // m_isInitialize is not cleared here, so each SetValues call rebuilds the type
                // list while the flag is still true.
                new ComBoxHelper().InitApplyType(this.ComplaintTypeEdit, insuredApplyType, false, null);
            }
            //理赔处理过程信息不展示
            this.ucRewardPunishment1.bar2.Visible = false;
            //快件信息
            EnumDescription[] des =
                   EnumDescription.GetFieldTexts(typeof(InsuredState));
            // Same state-to-text matching as SetValue, but against the InsuredState descriptions.
            foreach (EnumDescription enumDes in des)
            {
                if (enumDes.EnumValue == Convert.ToInt32(applyInfo.State))
                {
                    this.SetStatusValue(enumDes.EnumDisplayText);
                }
            }
            this.txtWaybillNo.Text = applyInfo.WaybillNo;
            this.SendDate.Text = applyInfo.SendDate.ToString();
            this.txtStartStationCode.Text = applyInfo.SendStationId;
            this.txtStartStationName.Text = applyInfo.SendStationName;
            this.txtSendPeople.Text = applyInfo.SenderName;
            this.txtSendTelephoneNo.Text = applyInfo.SenderPhone;
            this.txtSendAddress.Text = applyInfo.SenderAddress;
            this.txtSendCompany.Text = applyInfo.SenderCompany;
            this.txtEndStationCode.Text = applyInfo.DestinationId;
            this.txtEndStationName.Text = applyInfo.DestinationName;
            this.txtReceiverName.Text = applyInfo.ReceiverName;
            this.txtReceiverPhone.Text = applyInfo.ReceiverPhone;
            this.txtReceiverAddress.Text = applyInfo.ReceiverAddress;
            this.txtReceiverCompany.Text = applyInfo.ReceiverCompany;
            this.GoodsType.EditValue = applyInfo.GoodsType;
            this.txtGoodsName.Text = applyInfo.GoodsName;
            this.txtWeight.Text = Convert.ToDouble(applyInfo.Weight).ToString();
            this.txtValue.Text = Convert.ToDouble(applyInfo.Worth).ToString();
            this.txtNo.Text = Convert.ToDouble(applyInfo.Amount).ToString();
            if (applyInfo.IsTaobao != null && applyInfo.IsTaobao.Value == true)
            {
                this.lblIsTaobao.Text = "已淘宝";
                this.txtBillNumber.Text = applyInfo.TaobaoBillNumber;
                this.lblIsTaobao.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                this.lblIsTaobao.Text = "未淘宝";
                this.lblIsTaobao.ForeColor = System.Drawing.Color.Red;

            }
            if (applyInfo.IsInsurance != null && applyInfo.IsInsurance.Value == true)
            {
                this.lblInsuredradio.Text = "已保价";
                this.lblInsuredradio.ForeColor = System.Drawing.Color.Blue;
                this.txtIsInsurance.Text = Convert.ToDouble(applyInfo.InsuranceAmount).ToString();
            }
            else
            {
               this.lblInsuredradio.Text = "未保价";
               this.lblInsuredradio.ForeColor = System.Drawing.Color.Red;
            }
            if (applyInfo.IsValuables != null && applyInfo.IsValuables.Value == true)
            {
                this.lblIsGoods.Text = "贵重物品";
                this.lblIsGoods.ForeColor = System.Drawing.Color.Blue;
                this.txtIsValuables.Text = applyInfo.ValuablesBillNumber;
            }
            else
            {
                this.lblIsGoods.Text = "非贵重物品";
                this.lblIsGoods.ForeColor = System.Drawing.Color.Red;

            }
            if (applyInfo.AccidentParts != null && applyInfo.AccidentParts.Value == true)
            {
                this.lblIsAccident.Text = "车损理赔件";
                this.lblIsAccident.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                this.lblIsAccident.Text = "非车损理赔件";
                this.lblIsAccident.ForeColor = System.Drawing.Color.Red;

            }
            // Same split by login station type as SetValue, but the first caption reads "理赔部门".
            if (AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
            {
                this.labelComplaint.Text = "理赔部门";
                this.labelFillStation.Text = "报告部门";
                this.txtComplaintName.Text = applyInfo.OperationStationName;
                this.txtComplaintCode.Text = applyInfo.OperationStationCode;
                this.txtComplaintPeople.Text = applyInfo.OperationUserName;
            }
            else
            {
                this.txtComplaintName.Text = applyInfo.ApplyerStationName;
                this.txtComplaintCode.Text = applyInfo.ApplyerStationId;
                this.txtComplaintPeople.Text = applyInfo.ApplyerName;
            }
            // This method has no liability-station step, so those three fields keep their current
            // text.
            this.txtClaimsMonery.Text = applyInfo.ClaimAmount.ToString();
            int index = this.ComplaintTypeEdit.Properties.GetDataSourceRowIndex("Value", applyInfo.ApplyType.ToString());
            if (index > -1)
            {
                this.ComplaintTypeEdit.ItemIndex = index;
                new ComBoxHelper().InitSmallApplyType(this.cbbSmallType, applyInfo.ApplyType.ToString(), true);
            }
            if (!string.IsNullOrEmpty(applyInfo.SmallApplyType.ToString()))
            {
                // Uses the sub-type list built just above when the main type was found. Otherwise
                // it searches whatever list cbbSmallType already holds.
                int smallIndex = cbbSmallType.Properties.GetDataSourceRowIndex("Value", applyInfo.SmallApplyType.ToString());
                if (smallIndex > -1)
                {
                    this.cbbSmallType.ItemIndex = smallIndex;
                }
            }
            this.txtTelephoneNo.Text = applyInfo.ApplyerPhone;
            this.txtSelectDetail.Text = applyInfo.InquiryProcess;
            this.txtRemarks.Text = applyInfo.Remark;
            // Always the record's ApplyDate, because this overload takes no report history.
            this.txtApplyDate.Text = applyInfo.ApplyDate.ToString();
            //图片信息
            new BaseCommon().SetGalleryControlPictureServer(this.galleryControl1, list, m_Image);
        }
    }
}
