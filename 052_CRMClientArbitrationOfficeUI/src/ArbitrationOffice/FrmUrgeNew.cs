/*
 * Collects one urge request for a work order: a target station, content of up to 500 characters,
 * up to six optional images, and flags for whether image and audio evidence are required. The
 * chosen station is held as its name in the text box and its code in the box's Tag; any edit of
 * the text clears the Tag, so saving needs a pick from the autocomplete list or one of the two
 * fill buttons. Gallery images collected by clicking or dropping files are kept in u_Image. On
 * submit the form validates the input, asks the server how many urges already exist for this order
 * and station, uploads the images, builds an AoUrgeInfo and passes it to the UrgeSave subscriber,
 * closing with OK only when that returns true.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C5.Mdm.Client.Service;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility.Common;
using NORRAREL.SecurityCenter.Core;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C5.CRM.Client.Common;

namespace ArbitrationOffice
{
	public partial class FrmUrgeNew : FrmBase
	{
		/// <summary>
		/// Supplies the apply id only when ProblemApplyInfo has none.
		/// </summary>
		public LiabilitysInfo LiabilitysInfo { get; set; }
		/// <summary>
		/// First source of the apply id, the two preset stations and the apply source.
		/// </summary>
		public A_ProblemApply ProblemApplyInfo { get; set; }

		/// <summary>
		/// Scratch list rebuilt on each drop from the attached images plus the new files, then
		/// handed to SaveCallBackHandle to redraw the gallery.
		/// </summary>
		private List<ImageCollectionInfo> urgeImageList = new List<ImageCollectionInfo>();
		/// <summary>
		/// Images currently attached. Its count enforces the six-image cap, and btnSave_Click reads
		/// its keys as file paths for validation and size checks.
		/// </summary>
		private Dictionary<string, ImageCollectionInfo> u_Image = new Dictionary<string, ImageCollectionInfo>();
		/// <summary>
		/// Base service address, read once when the form is built; request paths are appended to
		/// it.
		/// </summary>
		string strUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;


		public FrmUrgeNew(LiabilitysInfo info, A_ProblemApply proInfo)
		{
			InitializeComponent();
			LiabilitysInfo = info;
			ProblemApplyInfo = proInfo;
		}

		/// <summary>
		/// The subscriber does the actual save; its return value decides whether the form closes.
		/// </summary>
		public delegate bool HandleUrgeSave(AoUrgeInfo item, object sender, EventArgs e);

		public event HandleUrgeSave UrgeSave;
		public bool OnHandleUrgeSave(AoUrgeInfo item, object sender, EventArgs e)
		{
			// Calls the subscriber directly with no null check, so a subscriber must be attached
			// before the user can submit.
			return UrgeSave(item, sender, e);
		}


		private void galleryControl1_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
		{

		}

		private void galleryControl2_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens the image viewer and editor with a limit of six; changes come back through
				// PictureUrgeBackHandler.
				new BaseCommon().PictureShowEdit(galleryControl2, u_Image, 6, false, null, this.PictureUrgeBackHandler);
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}

		void PictureUrgeBackHandler(bool result, object sender, Control control)
		{
			// Redraws the gallery from u_Image after the editor closes.
			new BaseCommon().SaveCallBackHandle(result, sender, control as GalleryControl, u_Image);
		}

		private void galleryControl2_DragDrop(object sender, DragEventArgs e)
		{
			try
			{
				int maxPic = 6;//最多图片数
				// A full gallery rejects any drop before the dropped data is read.
				if (u_Image.Count == maxPic)
				{
					CommonUI.ShowNoticeMessageBox(string.Format("最多只能添加{0}张图片！", maxPic));
					return;
				}

				// Cleared and refilled so the redraw below gets the old images followed by the new
				// ones.
				urgeImageList.Clear();//清空上次的数据

				foreach (var item in u_Image.Values)//加入之前的数据
				{
					urgeImageList.Add(item);

				}


				string[] p = (string[])e.Data.GetData(DataFormats.FileDrop);//要添加的文件路径

				if (p != null)
				{
					// Example: 4 images attached and 3 files dropped gives 7, above 6, so none of
					// the dropped files is added.
					if (p.Length + u_Image.Count > maxPic)
					{
						CommonUI.ShowNoticeMessageBox(string.Format("最多只能添加{0}张图片！", maxPic));
						return;
					}

					// GetAddPicture receives u_Image by reference and returns the newly added
					// images.
					urgeImageList.AddRange(new BaseCommon().GetAddPicture(p, ref u_Image));


					if (urgeImageList == null)
					{
						urgeImageList = new List<ImageCollectionInfo>();
						return;
					}

					new BaseCommon().SaveCallBackHandle(true, urgeImageList, galleryControl2, u_Image);

					if (galleryControl2.Gallery.Groups[0].Items.Count > 0)
					{
						// Checks the last gallery item, the one at index urgeImageList.Count - 1.
						galleryControl2.Gallery.Groups[0].Items[urgeImageList.Count - 1].Checked = true;
					}
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}

		private void galleryControl2_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				// Only file drops get the Copy effect; any other data keeps no effect, so no drop
				// is delivered for it.
				e.Effect = DragDropEffects.Copy;
			}
		}

		private void FrmUrgeNew_Load(object sender, EventArgs e)
		{
			AutoCompleteHelper.InitUnUsedStationAutoComplete(this.txtStationName, null); //3.11被归责网点取销权限限制

			// Presets the applicant station. Text is set before Tag because the text change clears
			// Tag through txtStationName_EditValueChanged.
			if (this.ProblemApplyInfo != null && !string.IsNullOrEmpty(this.ProblemApplyInfo.ApplyerStationId) && !string.IsNullOrEmpty(this.ProblemApplyInfo.ApplyerStationName))
			{
				this.txtStationName.Text = this.ProblemApplyInfo.ApplyerStationName;
				this.txtStationName.Tag = this.ProblemApplyInfo.ApplyerStationId;

			}
		}

		/// <summary>
		/// Progress callback for ValidatePicture: result tells whether image number index is large;
		/// any earlier progress message is hidden first.
		/// </summary>
		private void HandleProcess(object result, object index)
		{
			HideProgress();
			var isLarge = (bool)result;
			if (isLarge)
			{
				ShowProgress(string.Format("第{0}张图片大于{1}KB,正在压缩中！", index, ImageConfiguration.ImageLenght));
			}
		}

		/// <summary>
		/// Posts applyId and liabilityStationCode to the urge detail endpoint. Returns null for no
		/// response, a status other than "0", or an exception; the caller then aborts the save. The
		/// id argument is not sent.
		/// </summary>
		private IList<AoUrgeInfo> GetUrgeDetailByLiaId(string id,string liabilityStationCode,string ApplyId)
		{
			try
			{
				IList<AoUrgeInfo> lst = new List<AoUrgeInfo>();
				string url = strUrl + "arbitrageUrge/findDetailListPAndStation";
				JObject jobj = new JObject();
				jobj["applyId"] = ApplyId;
				jobj["liabilityStationCode"] = liabilityStationCode;
				BodyResponse<DataBody<AoUrgeInfo>> data = EncryptHttpHelper.OpenHttpRequest<DataBody<AoUrgeInfo>, JObject>(url, jobj);
				if (data == null || (data != null && data.status != "0"))
				{
					return null;
				}
				if (data != null)
				{
					lst = data.Data.items;
				}
				return lst;
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
				return null;
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// A null Tag means no station has been confirmed since the text last changed.
			if (this.txtStationName.Tag == null)
			{
				CommonUI.ShowNoticeMessageBox("请选择被督办网点！");
				this.TxtUrgeDesc.Focus();
				return;
			}

			if (string.IsNullOrEmpty(TxtUrgeDesc.Text.Trim()))
			{
				CommonUI.ShowNoticeMessageBox("督办内容不能为空");
				TxtUrgeDesc.Focus();
				return;
			}
			// The length is measured after trimming, so 500 characters pass and 501 are refused.
			if (TxtUrgeDesc.Text.Trim().Length > 500)
			{
				CommonUI.ShowNoticeMessageBox("督办内容长度有误，请确认");
				TxtUrgeDesc.Focus();
				return;
			}

			//获取工单id
			var apyId = "";
			// The apply id comes from ProblemApplyInfo when set, otherwise from LiabilitysInfo,
			// otherwise it stays empty.
			if (ProblemApplyInfo != null && ProblemApplyInfo.Id != null && ProblemApplyInfo.Id != "")
			{
				apyId = ProblemApplyInfo.Id;
			}
			else
			{
				apyId = LiabilitysInfo != null ? LiabilitysInfo.ApplyId : "";
			}

			if (string.IsNullOrEmpty(apyId))
			{
				CommonUI.ShowErrorMessageBox("未获取到工单信息，请重新打开督办界面！");
				return;
			}
			if (CommonUI.ShowQuestionMessageBox("确认提交督办数据吗？") != DialogResult.Yes) return;
			// From here every early return turns the button back on.
			btnSave.Enabled = false;

			List<PictureInfo> lstPic = null;
			List<string> lstSelect = new List<string>();
			// lstSelect receives the attached image paths; ValidatePicture fills lstPic with the
			// pictures to upload.
			if (galleryControl2.Gallery.Groups[0].Items.Count > 0 && u_Image.Count > 0)
			{
				lstSelect.AddRange(u_Image.Keys.ToList());
				string msg = null;
				//验证图片
				if (new BaseCommon().ValidatePicture("", ref msg, ref lstPic, lstSelect, this.HandleProcess) == false)
				{
					CommonUI.ShowNoticeMessageBox(msg);
					btnSave.Enabled = true;
					return;
				}
			}
            //验证图片大小是否超出1M
            if (lstSelect != null && lstSelect.Count > 0)
            {
                for (var i = 0; i < lstSelect.Count; i++)
                {
                    var fileName = lstSelect[i];
                    FileInfo info = new FileInfo(fileName);

                    // Example: a 1.5 MB file has 1572864 bytes, more than 1048576, so the save
                    // stops.
                    if (info.Length > 1048576)//1M = 1024*1024
                    {
                        CommonUI.ShowMessageBox("图片大小不能大于1M！");
                        btnSave.Enabled = true;
                        return;
                    }
                }

            }

			var lst = GetUrgeDetailByLiaId(null, this.txtStationName.Tag.ToString(), apyId);
			if (lst == null)
			{
				btnSave.Enabled = true;
				return;
			}
			// Two or more earlier urges for this order and station block a new one.
			if (lst.Count > 0 && lst.Count>=2)
			{
				CommonUI.ShowNoticeMessageBox("当前网点已超过督办次数，督办失败！");
				btnSave.Enabled = true;
				return;
			}
			// A single earlier urge blocks the save while its UrgeState is 2.
			if(lst.Count == 1 && lst[0].UrgeState==2)
			{
				CommonUI.ShowNoticeMessageBox("此工单当前网点存在未回复督办，督办失败！");
				btnSave.Enabled = true;
				return;
			}

			List<LiabilityReplyPicInfo> lstbases = new List<LiabilityReplyPicInfo>();//保存返回的图片信息对象

			var cout = 0;
			// Each picture is uploaded in turn; an upload exception stops the save, and only
			// responses with status "0" are counted and kept.
			if (lstPic != null)
			{
				//上传图片
				foreach (var item in lstPic)
				{
					var fastUrl = "";
					var extenstion = Path.GetExtension(item.FileName);
					try
					{
						//调用上传图片数据接口
						fastUrl = new PictureHelpercs().SendData(item.FileName);
					}
					catch (Exception)
					{
						CommonUI.ShowNoticeMessageBox("提交凭证图片失败!");
						btnSave.Enabled = true;
						return;
					}

					if (fastUrl != "")
					{
						var mesgage = JsonConvert.DeserializeObject<MessageBody>(fastUrl);


						if (mesgage != null && mesgage.status == "0")
						{

							cout++;
							var bodys = mesgage.data;
							LiabilityReplyPicInfo incidentBase = new LiabilityReplyPicInfo();
							//必填 图片URL地址
							incidentBase.PictureAddress = bodys.url;
							incidentBase.FastUrl = bodys.fastUrl;
							incidentBase.PictureSize = Convert.ToDecimal(bodys.fileSize);

							incidentBase.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
							incidentBase.DeleteTag = "N";

							lstbases.Add(incidentBase);
						}
					}
				}
				// All uploads must succeed: with 3 pictures and 2 successes, cout is 2 and the
				// save stops.
				if (lstPic.Count != cout)
				{
					CommonUI.ShowNoticeMessageBox("图片上传失败，请稍后重试或联系管理员！");
					btnSave.Enabled = true;
					return;
				}
			}

			string fastUrls = "";
			// Joins the stored URLs with commas, for example a, b and c become "a,b,c".
			if (lstbases.Count > 0)
			{
				foreach (var item in lstbases)
				{
					if (string.IsNullOrEmpty(fastUrls))
					{
						fastUrls += item.FastUrl;
					}
					else
					{
						fastUrls = fastUrls + "," + item.FastUrl;
					}

				}

			}




			var aoUrgeInfo = new AoUrgeInfo();
			aoUrgeInfo.ApplyId = apyId;
			aoUrgeInfo.LiabilityStationCode = this.txtStationName.Tag.ToString();
			aoUrgeInfo.LiabilityStationName = this.txtStationName.Text;
			// Each checkbox maps to "Y" when checked and "N" otherwise.
			if (this.checkBox1.Checked)
				aoUrgeInfo.NeedPic = "Y";//必填选项
			else
				aoUrgeInfo.NeedPic = "N";//必填选项
			if (this.checkBox2.Checked)
				aoUrgeInfo.NeedAudio = "Y";//必填选项
			else
				aoUrgeInfo.NeedAudio = "N";//必填选项
			if (this.ProblemApplyInfo != null)
				aoUrgeInfo.ApplySource = this.ProblemApplyInfo.ApplySource;//工单来源

			// UrgePics is left unset when no image was uploaded.
			if (fastUrls != "")
			{
				aoUrgeInfo.UrgePics = fastUrls;
			}
			aoUrgeInfo.Content = TxtUrgeDesc.Text.Trim();

			// Only a true result from the subscriber sets the OK result and closes the dialog;
			// false lets the user retry.
			if (OnHandleUrgeSave(aoUrgeInfo, sender, e)) this.DialogResult = DialogResult.OK;
			else
			{
				btnSave.Enabled = true;
			}
		}

		private void txtStationName_ItemSelected(object obj)
		{
			try
			{
				// The autocomplete passes the picked row, read here by its CODE, NAME and TYPE
				// columns.
				var row = obj as DataRowView;
				if (row != null)
				{
					// Triggers are off while the text is rewritten from the selected row. They are
					// turned back on once the text is written, also when the pick is refused.
					txtStationName.TriggersEnabled = false;
					// These two codes are refused and leave no station selected.
					if (row["CODE"].ToString() == "999999" || row["CODE"].ToString() == "999998")
					{
						this.txtStationName.Text = string.Empty;
						this.txtStationName.Tag = null;
						txtStationName.TriggersEnabled = true;
						return;
					}
					// Text is written before Tag, since the text change clears Tag.
					this.txtStationName.Text = row["NAME"].ToString();
					this.txtStationName.Tag = row["CODE"].ToString();
					txtStationName.TriggersEnabled = true;


					//虚拟网点操作提示
					if (row["TYPE"] != null && row["TYPE"].ToString() == "VIRTUAL_ORG")
					{
						// Clearing here does not return, so the branch check below still runs on
						// the same row.
						CommonUI.ShowNoticeMessageBox("当前网点为虚拟组织，无法认可，请填写正确的责任网点");
						this.txtStationName.Text = string.Empty;
						this.txtStationName.Tag = null;
					}


					//被归责网点取销限制3.11:被责任网点必须为分部级别
					if (!OrgDataService.OrgIsBranch(row["CODE"].ToString()))
					{
						// Runs when OrgIsBranch returns false for the picked code; the selection
						// is cleared.
						CommonUI.ShowNoticeMessageBox("您选择的被督办网点类型为分部，请重新选择！");
						this.txtStationName.Text = string.Empty;
						this.txtStationName.Tag = null;
						return;
					}
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}

		private void txtStationName_EditValueChanged(object sender, EventArgs e)
		{
			// Any change to the text drops the stored code, so a stale code cannot be submitted
			// with edited text.
			this.txtStationName.Tag = null;
		}

		//上报
		private void btn_send_Click(object sender, EventArgs e)
		{
			// Same fill as on load: the applicant station, set only when both its id and name are
			// present.
			if (this.ProblemApplyInfo != null && !string.IsNullOrEmpty(this.ProblemApplyInfo.ApplyerStationId) && !string.IsNullOrEmpty(this.ProblemApplyInfo.ApplyerStationName))
			{
				this.txtStationName.Text = this.ProblemApplyInfo.ApplyerStationName;
				this.txtStationName.Tag = this.ProblemApplyInfo.ApplyerStationId;

			}
		}

		//责任
		private void btn_recive_Click(object sender, EventArgs e)
		{
			// Fills the liability station from the work order when both its code and name are
			// present.
			if (this.ProblemApplyInfo != null && !string.IsNullOrEmpty(this.ProblemApplyInfo.LiabilityStationCode) && !string.IsNullOrEmpty(this.ProblemApplyInfo.LiabilityStationName))
			{
				this.txtStationName.Text = this.ProblemApplyInfo.LiabilityStationName;
				this.txtStationName.Tag = this.ProblemApplyInfo.LiabilityStationCode;

			}
		}
	}
}
