/*
 * Displays waybill images in a gallery and binds common-phrase drop-downs for the station
 * urge-express form, and saves a changed target station. Images are kept in a dictionary keyed by
 * URL: a null value marks a network load still in progress, and the load's completion handler
 * replaces that placeholder with the loaded image and adds a thumbnail to the gallery. Before the
 * image preview opens, the click handler downloads any gallery item not yet in the dictionary so
 * the preview can show it. BindOftenLanguageConfig picks between this form's station-based phrase
 * binding and the shared helper, depending on the message source.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Permissions;
using System.Windows.Forms;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.Common.Control;
using C5.CRM.Client.PrePayment;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SecurityCenter = NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.ExtendControl;
using NORRAREL.Framework.Client.Net;
using NORRAREL.WDGJ.Client.CommonBusiness;
using Common = C5.Common;

#endregion

#pragma warning disable 612
#pragma warning restore 612

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 网点催件
    /// </summary>
    public partial class FrmStationUrgeExpressProcess : FrmBase
    {
        /// <summary>
        /// 设置GalleryControl图片
        /// </summary>
        public static void SetGalleryControlPictureServer<T>(GalleryControl c, IList<string> list,
                                                             Dictionary<string, ImageCollectionInfo> imageDict)
        {
            // A null or empty URL list returns before the clear, so the gallery keeps its current
            // items.
            if (list != null && list.Count > 0)
            {
                (c.Gallery).Groups[0].Items.Clear();
                // The group has already been cleared, so a null dictionary leaves the gallery
                // empty.
                if (imageDict != null)
                {
                    foreach (var url in list)
                    {
                        ImageCollectionInfo imageCollectionInfo;
                        // A key that is present is either a finished image or the null placeholder
                        // of a load still in progress.
                        if (imageDict.ContainsKey(url))
                        {
                            imageCollectionInfo = imageDict[url];
                            // Null entries are skipped because the pending load adds its own
                            // gallery item when it completes.
                            if (imageCollectionInfo == null || imageCollectionInfo.Image == null)
                            {
                                continue;
                            }

                            // The Tag holds the URL, and the click handler later matches it
                            // against ImageCollectionInfo.FileName.
                            var galleryItem = new GalleryItem()
                            {
                                Tag = url,
                                Image = CommonImageThumbnailHelper.Default.CreateThumbnail(imageDict[url].Image, 208)
                            };
                            c.Gallery.Groups[0].Items.Add(galleryItem);
                        }
                        else
                        {
                            //网络加载图片
                            LoadPictureAsync(c, imageDict, url, list.Count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 图片异步加载
        /// </summary>
        /// <param name="c">图片容器</param>
        /// <param name="imageDict">图片字典</param>
        /// <param name="url">图片url</param>
        private static void LoadPictureAsync(GalleryControl c, Dictionary<string, ImageCollectionInfo> imageDict,
                                             string url, int count)
        {
            // The PictureEdit is never placed on the form; it serves only as the asynchronous
            // image loader.
            var picture = new PictureEdit();
            //有Add没有Remove 载入图片的picture.LoadCompleted无法执行 只能放在此处了
            imageDict.Add(url, null);
            picture.LoadAsync(url);
            picture.LoadCompleted += new EventHandler((sender, e) =>
            {
                // The null placeholder is removed first so that the Add further down does not hit
                // an existing key.
                if (imageDict.ContainsKey(url)) imageDict.Remove(url);
                // On a failed load the placeholder is already gone, so no item is added and a
                // later call will request the URL again.
                if (picture.Image == null) return;

                // The thumbnail and the stored image are each made from a clone of the loaded
                // image, so they do not share the PictureEdit's instance.
                var galleryItem = new GalleryItem()
                {
                    Tag = url,
                    Image = CommonImageThumbnailHelper.Default.CreateThumbnail((Image)picture.Image.Clone(), 208)
                };
                // FileName and FilePath are both set to the URL; FileName is the value the click
                // handler uses to find the clicked image.
                var imageType = new ImageCollectionInfo()
                {
                    FileName = galleryItem.Tag.ToString(),
                    FilePath = galleryItem.Tag.ToString(),
                    Image = (Image)picture.Image.Clone()
                };

                imageDict.Add(url, imageType);

                c.Gallery.Groups[0].Items.Add(galleryItem);
                // Runs once the dictionary holds as many entries as the list had URLs. For
                // example, with 3 URLs and 3 entries, the first item is checked; the scroll bar
                // becomes automatic only when there are more than 5 items.
                if (count == imageDict.Count && c.Gallery.Groups[0].Items.Count > 0)
                {
                    c.Gallery.Groups[0].Items[0].Checked = true;
                    if (c.Gallery.Groups[0].Items.Count > 5)
                        c.Gallery.ShowScrollBar = ShowScrollBar.Auto;
                }
            });
        }


        /// <summary>
        /// 绑定常用语配置
        /// </summary>
        /// <param name="oftenlevel">常用语级别</param>
        public void BindOftenLanguageConfig(int oftenlevel)
        {
            //物流举证控件加载不一样
            if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟平台物流举证"))
            {
                // The logistics-evidence source uses this form's station overload, which also
                // filters by ComplaintProblemInfo.Extend1, and it sets the isWuliuJuZheng flag for
                // the rest of the form.
                InitOftenLanguageConfig(cbbCommonInfo, SecurityCenter.AuthManager.AuthUserInfo.StationId, oftenlevel);
                isWuliuJuZheng = true;
            }
            else
            {
                //物流举证之外的菜鸟投诉控件加载
                CrmComboBoxHelper.InitOftenLanguageConfig(cbbCommonInfo, SecurityCenter.AuthManager.AuthUserInfo.StationId, oftenlevel);
            }
        }

        /// <summary>
        /// 通过留言来源绑定常用语配置
        /// </summary>
        /// <param name="lookUpEdit">下拉父对象</param>
        /// <param name="oftenlevel">常用语级别</param>
        /// <param name="complaintSourceName">留言来源</param>
        public static void InitOftenLanguageConfig(LookUpEdit lookUpEdit, int oftenlevel, string complaintSourceName)
        {
            try
            {
                lookUpEdit.Properties.NullText = String.Empty;
                // Clearing the columns stops repeated binds from stacking duplicate REFERRED
                // columns, since one is added on each successful bind.
                lookUpEdit.Properties.Columns.Clear();
                //绑定常用语
                DataTable table = CrmBaseDataService.FindOftenLanguageConfig();
                DataTable table2 = null;
                if (table != null)
                {
                    DataView view = new DataView(table);
                    // Keeps only rows at the given level whose REFERRED contains the source name.
                    // For example, level 2 with source "A" gives "OFTENLEVEL=2 AND REFERRED LIKE
                    // '%A%'".
                    view.RowFilter = String.Format("OFTENLEVEL={0} AND REFERRED LIKE '%{1}%' ", oftenlevel, complaintSourceName);
                    // With no matches, table2 stays null, and the else branch clears the data
                    // source.
                    if (view.Count > 0)
                    {
                        table2 = view.ToTable();
                    }
                }

                if (table2 != null && table2.Rows.Count > 0)
                {
                    // A blank row is appended at the end so the user can choose an empty value.
                    DataRow dr = table2.NewRow();
                    dr["NAME"] = String.Empty;
                    dr["REFERRED"] = String.Empty;
                    table2.Rows.Add(dr);
                    lookUpEdit.Properties.DataSource = table2;
                    lookUpEdit.Properties.DisplayMember = "REFERRED";
                    lookUpEdit.Properties.ValueMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("REFERRED", "常用语"));
                }
                else
                {
                    // table2 is null or has no rows here, so any previously bound phrase list is
                    // replaced.
                    lookUpEdit.Properties.DataSource = table2;
                }
            }
            catch (Exception ex)
            {
                // On any failure the drop-down is left with no data before the error is reported.
                lookUpEdit.Properties.DataSource = null;
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 通过网点Id绑定常用语配置
        /// </summary>
        /// <param name="lookUpEdit">下拉父对象</param>
        /// <param name="stationId">网点Id</param>
        /// <param name="oftenlevel">常用语级别</param>
        public void InitOftenLanguageConfig(LookUpEdit lookUpEdit, string stationId, int oftenlevel)
        {
            try
            {
                lookUpEdit.Properties.NullText = String.Empty;
                lookUpEdit.Properties.Columns.Clear();
                //绑定常用语
                DataTable table = null;
                // The Extend1 value picks the phrase subset, and "1000002721" shares the "506002"
                // subset.
                if ("506002".Equals(ComplaintProblemInfo.Extend1) || "1000002721".Equals(ComplaintProblemInfo.Extend1))
                {
                    DataView dataView = CrmBaseDataService.FindOftenLanguageByStation(stationId, oftenlevel).DefaultView;
                    // The pattern has no trailing %, so it matches only REFERRED values that end
                    // with the code.
                    dataView.RowFilter = "REFERRED LIKE '%506002'";

                    DataTable dt = dataView.ToTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The code is removed from the display text and the result trimmed, so
                        // "text 506002" is shown as "text".
                        dt.Rows[i]["REFERRED"] = dt.Rows[i]["REFERRED"].ToString().Replace("506002", "").Trim();
                    }

                    table = dt;
                }
                else if ("508001".Equals(ComplaintProblemInfo.Extend1))
                {
                    DataView dataView = CrmBaseDataService.FindOftenLanguageByStation(stationId, oftenlevel).DefaultView;
                    dataView.RowFilter = "REFERRED LIKE '%508001'";

                    DataTable dt = dataView.ToTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["REFERRED"] = dt.Rows[i]["REFERRED"].ToString().Replace("508001", "").Trim();
                    }

                    table = dt;
                }
                else
                {
                    DataTable table2 = CrmBaseDataService.FindOftenLanguageByStation(stationId, oftenlevel);
                    DataView dataView = table2.DefaultView;
                    // The default case excludes phrases that end with either code, so phrases for
                    // the special cases never appear here.
                    dataView.RowFilter = "REFERRED NOT LIKE '%508001' AND REFERRED NOT LIKE '%506002'";
                    table = dataView.ToTable();
                }

                if (table != null)
                {
                    // The blank selection row is added to a copy of the filtered table before it
                    // is bound.
                    table = table.Copy();
                    DataRow dr = table.NewRow();
                    dr["NAME"] = String.Empty;
                    dr["REFERRED"] = String.Empty;
                    table.Rows.Add(dr);
                    lookUpEdit.Properties.DataSource = table;
                    lookUpEdit.Properties.ValueMember = "NAME";
                    lookUpEdit.Properties.DisplayMember = "REFERRED";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("REFERRED", "常用语"));
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 通过留言来源绑定常用语配置
        /// </summary>
        /// <param name="lookUpEdit">下拉父对象</param>
        /// <param name="oftenlevel">常用语级别</param>
        /// <param name="complaintSourceName">留言来源</param>
        /// <param name="bigProblemId">问题大类ID</param>
        public static void InitOftenLanguageConfig(LookUpEdit lookUpEdit, int oftenlevel, string complaintSourceName,
                                                   string bigProblemId)
        {
            //通过问题大类ID绑定常用语
            try
            {
                lookUpEdit.Properties.NullText = String.Empty;
                lookUpEdit.Properties.Columns.Clear();
                //绑定常用语
                DataTable table = CrmBaseDataService.FindOftenLanguageConfig();
                DataTable table2 = null;
                if (table != null)
                {
                    DataView view = new DataView(table);
                    // Both the source name and the problem category ID must appear as substrings
                    // of REFERRED.
                    view.RowFilter = String.Format(
                        "OFTENLEVEL={0} AND REFERRED LIKE '%{1}%' AND REFERRED LIKE '%{2}%' ", oftenlevel,
                        complaintSourceName, bigProblemId);

                    if (view.Count > 0)
                    {
                        table2 = view.ToTable();
                    }
                }

                if (table2 != null && table2.Rows.Count > 0)
                {
                    // The blank selection row is added only for the logistics-evidence source with
                    // one of the listed category IDs; other matches bind without an empty choice.
                    if (complaintSourceName == "菜鸟平台物流举证" &&
                        (bigProblemId == "1025003" || bigProblemId == "1029001" || bigProblemId == "1025004" ||
                         bigProblemId == "1026002" || bigProblemId == "506002" || bigProblemId == "508001" || bigProblemId == "1000004488"))
                    {
                        DataRow dr = table2.NewRow();
                        dr["NAME"] = String.Empty;
                        dr["REFERRED"] = String.Empty;
                        table2.Rows.Add(dr);
                    }

                    lookUpEdit.Properties.DataSource = table2;
                    lookUpEdit.Properties.DisplayMember = "REFERRED";
                    lookUpEdit.Properties.ValueMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("REFERRED", "常用语"));
                }
                else
                {
                    // table2 is null or empty here, so the earlier list is cleared.
                    lookUpEdit.Properties.DataSource = table2;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 图片点击事件(放大图片)
        /// </summary>
        private void galleryImageListInfo_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // Fills dicImage with any gallery images it lacks, so the preview can include them.
            GetGalleryControlPictureServer(galleryImageListInfo, dicImage);
            // Null placeholders for loads still in progress are left out of the preview list.
            List<ImageCollectionInfo> list = dicImage.Values.Where(v => v != null).ToList();
            if (list.Count < 1)
            {
                CommonUI.ShowNoticeMessageBox("有效图片过少,不能预览！");
                return;
            }
            int showIndex = 0;
            //找出选中的image
            int index = list.FindIndex((a) => a.FileName == e.Item.Tag.ToString());
            if (index > -1)
                showIndex = index;
            var frm = new FrmPictureShow(list[showIndex].Image);
            // The title shows the waybill number and a 1-based position, so an index of 2 gives
            // "图3".
            frm.ShowEdit(list[showIndex].Image, true, $"{txtWaybillNo.Text}图{showIndex + 1}");
        }

        /// <summary>
        /// 获取GalleryControl的所有图片
        /// </summary>
        public static void GetGalleryControlPictureServer(GalleryControl c, Dictionary<string, ImageCollectionInfo> imageDict)
        {
            // Downloads run one after another and block the calling thread until each response
            // arrives.
            if (c.Gallery.Groups[0].Items.Count > 0)
            {
                foreach (GalleryItem item in c.Gallery.Groups[0].Items)
                {
                    // An item is skipped when its URL already has an entry, including a null
                    // placeholder.
                    if (item.Tag != null && !imageDict.ContainsKey(item.Tag.ToString()))
                    {
                        HttpWebRequest request = null;
                        Stream stream = null;
                        try
                        {
                            request = (HttpWebRequest)WebRequest.Create(item.Tag.ToString());
                            using (stream = request.GetResponse().GetResponseStream())
                            {
                                Image image = Image.FromStream(stream);
                                // The entry added to the dictionary is read back from the shared
                                // ImageCollectionInfo instance right after SetValue fills it.
                                ImageCollectionInfo.CreateInstance.SetValue(item.Tag.ToString(), item.Tag.ToString(), image);
                                imageDict.Add(item.Tag.ToString(), ImageCollectionInfo.Instance.GetCollectionInfo);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed download is reported, and the loop moves on to the next
                            // item.
                            CommonUI.HandleUIException(ex);
                        }
                        finally
                        {
                            if (request != null)
                            {
                                // The request is aborted and the stream closed in the finally
                                // block, whether the download succeeded or failed.
                                request.Abort();
                                request = null;
                            }
                            if (stream != null)
                            {
                                stream.Close();
                                stream.Dispose();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks that a target station was chosen, then sends an update carrying only the
        /// complaint Id, the new station code and name, and the old station code.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // A null Tag rejects the entry even when text was typed, since the station code
                // comes from the Tag.
                if (autotxtCuipieceStation.Tag == null)
                {
                    CommonUI.ShowMessageBox("请选择催件网点，手输无效");
                    return;
                }

                if (string.IsNullOrEmpty(autotxtCuipieceStation.Text))
                {
                    CommonUI.ShowMessageBox("请选择催件网点，催件网点不能为空");
                    return;
                }

                // A new object is sent so that the update carries only these fields, not the whole
                // loaded complaint.
                ComplaintProblemInfo complaint = new ComplaintProblemInfo();
                complaint.Id = ComplaintProblemInfo.Id;
                complaint.ObjectiveStationCode = autotxtCuipieceStation.Tag != null
                    ? autotxtCuipieceStation.Tag.ToString()
                    : null;
                complaint.ObjectiveStationName = this.autotxtCuipieceStation.Text;//获取目标单位名
                // The old target station code is sent in Extend3 so the service has both the old
                // and new values.
                complaint.Extend3 = this.ComplaintProblemInfo.ObjectiveStationCode;//获取旧的目标单位编号

                try
                {
                    // A service failure is caught here and reported, so the success message is
                    // skipped; the form's own ComplaintProblemInfo keeps its old station code
                    // either way.
                    ServiceInvoker.Invoke<IConsultQueryReminderService>(p => p.UpdateCuiJianOrg(complaint), "CRM");
                    CommonUI.ShowMessageBox("修改成功");
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
