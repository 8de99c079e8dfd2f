/*
 * Drives cascading address pickers on the application form. There are two sender address rows and
 * two recipient address rows, and each row has a province, a city and a town lookup. Expanding the
 * sender or recipient layout group fills all six of that side's lookups through MdmComBoxHelper.
 * Choosing a province then asks headlessNetHelper.getDistrict for its children and rebinds both
 * the city and the town lookup of that row, while choosing a city rebinds only the town lookup.
 * The code "c0000" skips the remote call and binds a fixed one-entry list whose CODE is "c0100".
 * Space-key handlers step focus through the waybill and segment text boxes, and Dispose releases
 * the designer components.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using NORRAREL.Framework.Client;
using NORRAREL.Framework.Core;
using C5.CRM.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.Common;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System.Collections;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.Mdm.Client.Service.NetHelper;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using DevExpress.XtraEditors;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// 新节点过滤单申请
    /// </summary>
    public partial class NewFrmHeadlessApply : FrmBase
    {
        #region  省市区县验证
        /// <summary>
        /// 发件省份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ccbOutProv1_EditValueChanged(object sender, EventArgs e)
        {
            // A null or empty selection returns without touching the city and town lookups, so
            // they keep whatever list they last held.
            if (ccbOutProv1.EditValue != null && !string.IsNullOrEmpty(ccbOutProv1.EditValue.ToString()))
            {
                // "c0000" is the code this form inserts at the head of every fetched list.
                // Choosing it here skips the server and binds local single-entry lists instead.
                if ("c0000".Equals(ccbOutProv1.EditValue.ToString()))
                {
                    // Both child lookups get a fresh one-entry list with CODE "c0100", so "c0000"
                    // is not offered in them. The final argument is true here, while the
                    // fetched-list path passes false.
                    ControlBindHelper.InitLookUpControl<ProvinceInfo>(ccbOutCity1, new List<ProvinceInfo>() { new ProvinceInfo() { CODE = "c0100", NAME = "市辖区" } }, new String[] { "CODE", "NAME" }, true);
                    // The town lookup gets its own list instance with the same single entry, built
                    // as AreaInfo while the city list above is built as ProvinceInfo.
                    ControlBindHelper.InitLookUpControl<AreaInfo>(ccbOutTown1, new List<AreaInfo>() { new AreaInfo() { CODE = "c0100", NAME = "市辖区" } }, new String[] { "CODE", "NAME" }, true);
                }
                else
                {
                    // The selected province code is the only query parameter sent, under the key
                    // "provinceCode".
                    var provincedic = new Dictionary<string, object>() { { "provinceCode", ccbOutProv1.EditValue.ToString() } };
                    // One request returns a single list that is bound to both the city and the
                    // town lookup below, so right after a province choice both show the same
                    // children of that province.
                    IList<AreaInfo> list = headlessNetHelper.getDistrict(provincedic);
                    // A null or empty reply leaves both lookups unchanged, so they go on showing
                    // the entries bound before this choice.
                    if (list != null && list.Count > 0)
                    {
                        // Putting the "c0000" entry first gives the city lookup an option that,
                        // when chosen, takes the "c0000" branch of ccbOutCity1_EditValueChanged.
                        // The returned list itself is changed, and that same instance then feeds
                        // both lookups.
                        list.Insert(0, new AreaInfo() { CODE = "c0000", NAME = "市辖区" });
                        ControlBindHelper.InitLookUpControl<AreaInfo>(ccbOutCity1, list, new String[] { "CODE", "NAME" }, false);
                        ControlBindHelper.InitLookUpControl<AreaInfo>(ccbOutTown1, list, new String[] { "CODE", "NAME" }, false);
                    }
                }
            }
        }
        /// <summary>
        /// 发件市
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ccbOutCity1_EditValueChanged(object sender, EventArgs e)
        {
            // The city handler mirrors the province handler one level down: a null or empty
            // selection does nothing, "c0000" binds a local list, and any other code fetches
            // children for the town lookup only.
            if (ccbOutCity1.EditValue != null && !string.IsNullOrEmpty(ccbOutCity1.EditValue.ToString()))
            {
                if ("c0000".Equals(ccbOutCity1.EditValue.ToString()))
                {
                    // The local entry is built as CityInfo rather than AreaInfo, but it carries
                    // the same CODE "c0100" that the province handler uses.
                    ControlBindHelper.InitLookUpControl<CityInfo>(ccbOutTown1, new List<CityInfo>() { new CityInfo() { CODE = "c0100", NAME = "市辖区" } }, new String[] { "CODE", "NAME" }, true);
                }
                else
                {
                    // The city code is sent under the same "provinceCode" key the province
                    // handlers use, and getDistrict receives no other parameter to tell the two
                    // levels apart.
                    var provincedic = new Dictionary<string, object>() { { "provinceCode", ccbOutCity1.EditValue.ToString() } };
                    IList<AreaInfo> list = headlessNetHelper.getDistrict(provincedic);
                    if (list != null && list.Count > 0)
                    {
                        list.Insert(0, new AreaInfo() { CODE = "c0000", NAME = "市辖区" });
                        // Only the town lookup is rebound, so the city list being chosen from
                        // stays intact. Example: picking any city other than "c0000" with a
                        // two-item reply gives the town lookup three entries, "c0000" at index 0
                        // followed by the reply's two.
                        ControlBindHelper.InitLookUpControl<AreaInfo>(ccbOutTown1, list, new String[] { "CODE", "NAME" }, false);
                    }
                }
            }
        }
        /// <summary>
        /// 发件省份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ccbOutProv2_EditValueChanged(object sender, EventArgs e)
        {
            // Same flow as ccbOutProv1_EditValueChanged, wired to the second sender row, so the
            // two sender rows hold independent city and town lists.
            if (ccbOutProv2.EditValue != null && !string.IsNullOrEmpty(ccbOutProv2.EditValue.ToString()))
            {
                if ("c0000".Equals(ccbOutProv2.EditValue.ToString()))
                {
                    ControlBindHelper.InitLookUpControl<ProvinceInfo>(ccbOutCity2, new List<ProvinceInfo>() { new ProvinceInfo() { CODE = "c0100", NAME = "市辖区" } }, new String[] { "CODE", "NAME" }, true);
                    ControlBindHelper.InitLookUpControl<AreaInfo>(ccbOutTown2, new List<AreaInfo>() { new AreaInfo() { CODE = "c0100", NAME = "市辖区" } }, new String[] { "CODE", "NAME" }, true);
                }
                else
                {
                    // Request for the second sender row's province; the reply feeds ccbOutCity2
                    // and ccbOutTown2 together.
                    var provincedic = new Dictionary<string, object>() { { "provinceCode", ccbOutProv2.EditValue.ToString() } };
                    IList<AreaInfo> list = headlessNetHelper.getDistrict(provincedic);
                    if (list != null && list.Count > 0)
                    {
                        list.Insert(0, new AreaInfo() { CODE = "c0000", NAME = "市辖区" });
                        ControlBindHelper.InitLookUpControl<AreaInfo>(ccbOutCity2, list, new String[] { "CODE", "NAME" }, false);
                        ControlBindHelper.InitLookUpControl<AreaInfo>(ccbOutTown2, list, new String[] { "CODE", "NAME" }, false);
                    }
                }
            }
        }
        /// <summary>
        /// 发件市
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ccbOutCity2_EditValueChanged(object sender, EventArgs e)
        {
            // Same flow as ccbOutCity1_EditValueChanged for the second sender row; only
            // ccbOutTown2 is rebound.
            if (ccbOutCity2.EditValue != null && !string.IsNullOrEmpty(ccbOutCity2.EditValue.ToString()))
            {
                if ("c0000".Equals(ccbOutCity2.EditValue.ToString()))
                {
                    // As in the first row, the "c0000" choice binds a one-entry CityInfo list with
                    // CODE "c0100" to the town lookup.
                    ControlBindHelper.InitLookUpControl<CityInfo>(ccbOutTown2, new List<CityInfo>() { new CityInfo() { CODE = "c0100", NAME = "市辖区" } }, new String[] { "CODE", "NAME" }, true);
                }
                else
                {
                    var provincedic = new Dictionary<string, object>() { { "provinceCode", ccbOutCity2.EditValue.ToString() } };
                    IList<AreaInfo> list = headlessNetHelper.getDistrict(provincedic);
                    if (list != null && list.Count > 0)
                    {
                        list.Insert(0, new AreaInfo() { CODE = "c0000", NAME = "市辖区" });
                        ControlBindHelper.InitLookUpControl<AreaInfo>(ccbOutTown2, list, new String[] { "CODE", "NAME" }, false);
                    }
                }
            }
        }
        /// <summary>
        /// 收件省份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ccbInProv1_EditValueChanged(object sender, EventArgs e)
        {
            // Recipient counterpart of ccbOutProv1_EditValueChanged for the first recipient row. A
            // province choice rebinds both ccbInCity1 and ccbInTown1 from one fetched list, or
            // from local "c0100" lists when "c0000" is chosen.
            if (ccbInProv1.EditValue != null && !string.IsNullOrEmpty(ccbInProv1.EditValue.ToString()))
            {
                if ("c0000".Equals(ccbInProv1.EditValue.ToString()))
                {
                    ControlBindHelper.InitLookUpControl<ProvinceInfo>(ccbInCity1, new List<ProvinceInfo>() { new ProvinceInfo() { CODE = "c0100", NAME = "市辖区" } }, new String[] { "CODE", "NAME" }, true);
                    ControlBindHelper.InitLookUpControl<AreaInfo>(ccbInTown1, new List<AreaInfo>() { new AreaInfo() { CODE = "c0100", NAME = "市辖区" } }, new String[] { "CODE", "NAME" }, true);
                }
                else
                {
                    // Only the province code travels to getDistrict; nothing marks the request as
                    // sender or recipient, so both sides get the same children for the same code.
                    var provincedic = new Dictionary<string, object>() { { "provinceCode", ccbInProv1.EditValue.ToString() } };
                    IList<AreaInfo> list = headlessNetHelper.getDistrict(provincedic);
                    if (list != null && list.Count > 0)
                    {
                        list.Insert(0, new AreaInfo() { CODE = "c0000", NAME = "市辖区" });
                        ControlBindHelper.InitLookUpControl<AreaInfo>(ccbInCity1, list, new String[] { "CODE", "NAME" }, false);
                        ControlBindHelper.InitLookUpControl<AreaInfo>(ccbInTown1, list, new String[] { "CODE", "NAME" }, false);
                    }
                }
            }
        }
        /// <summary>
        /// 收件市
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ccbInCity1_EditValueChanged(object sender, EventArgs e)
        {
            // Recipient counterpart of ccbOutCity1_EditValueChanged. Only ccbInTown1 is rebound,
            // and a null or empty reply leaves it as it was.
            if (ccbInCity1.EditValue != null && !string.IsNullOrEmpty(ccbInCity1.EditValue.ToString()))
            {
                if ("c0000".Equals(ccbInCity1.EditValue.ToString()))
                {
                    ControlBindHelper.InitLookUpControl<CityInfo>(ccbInTown1, new List<CityInfo>() { new CityInfo() { CODE = "c0100", NAME = "市辖区" } }, new String[] { "CODE", "NAME" }, true);
                }
                else
                {
                    var provincedic = new Dictionary<string, object>() { { "provinceCode", ccbInCity1.EditValue.ToString() } };
                    IList<AreaInfo> list = headlessNetHelper.getDistrict(provincedic);
                    if (list != null && list.Count > 0)
                    {
                        list.Insert(0, new AreaInfo() { CODE = "c0000", NAME = "市辖区" });
                        ControlBindHelper.InitLookUpControl<AreaInfo>(ccbInTown1, list, new String[] { "CODE", "NAME" }, false);
                    }
                }
            }
        }
        /// <summary>
        /// 收件省份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ccbInProv2_EditValueChanged(object sender, EventArgs e)
        {
            // Second recipient row, with the same steps as ccbInProv1_EditValueChanged but acting
            // on ccbInCity2 and ccbInTown2.
            if (ccbInProv2.EditValue != null && !string.IsNullOrEmpty(ccbInProv2.EditValue.ToString()))
            {
                if ("c0000".Equals(ccbInProv2.EditValue.ToString()))
                {
                    ControlBindHelper.InitLookUpControl<ProvinceInfo>(ccbInCity2, new List<ProvinceInfo>() { new ProvinceInfo() { CODE = "c0100", NAME = "市辖区" } }, new String[] { "CODE", "NAME" }, true);
                    ControlBindHelper.InitLookUpControl<AreaInfo>(ccbInTown2, new List<AreaInfo>() { new AreaInfo() { CODE = "c0100", NAME = "市辖区" } }, new String[] { "CODE", "NAME" }, true);
                }
                else
                {
                    var provincedic = new Dictionary<string, object>() { { "provinceCode", ccbInProv2.EditValue.ToString() } };
                    IList<AreaInfo> list = headlessNetHelper.getDistrict(provincedic);
                    if (list != null && list.Count > 0)
                    {
                        list.Insert(0, new AreaInfo() { CODE = "c0000", NAME = "市辖区" });
                        ControlBindHelper.InitLookUpControl<AreaInfo>(ccbInCity2, list, new String[] { "CODE", "NAME" }, false);
                        ControlBindHelper.InitLookUpControl<AreaInfo>(ccbInTown2, list, new String[] { "CODE", "NAME" }, false);
                    }
                }
            }
        }
        /// <summary>
        /// 收件市
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ccbInCity2_EditValueChanged(object sender, EventArgs e)
        {
            // City handler for the second recipient row. A "c0000" choice binds the one-entry
            // CityInfo list to ccbInTown2; any other code fetches a list and rebinds it.
            if (ccbInCity2.EditValue != null && !string.IsNullOrEmpty(ccbInCity2.EditValue.ToString()))
            {
                if ("c0000".Equals(ccbInCity2.EditValue.ToString()))
                {
                    ControlBindHelper.InitLookUpControl<CityInfo>(ccbInTown2, new List<CityInfo>() { new CityInfo() { CODE = "c0100", NAME = "市辖区" } }, new String[] { "CODE", "NAME" }, true);
                }
                else
                {
                    var provincedic = new Dictionary<string, object>() { { "provinceCode", ccbInCity2.EditValue.ToString() } };
                    IList<AreaInfo> list = headlessNetHelper.getDistrict(provincedic);
                    if (list != null && list.Count > 0)
                    {
                        list.Insert(0, new AreaInfo() { CODE = "c0000", NAME = "市辖区" });
                        ControlBindHelper.InitLookUpControl<AreaInfo>(ccbInTown2, list, new String[] { "CODE", "NAME" }, false);
                    }
                }
            }
        }
        /// <summary>
        /// 发件详情验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lcgOutPackInfo_Click(object sender, EventArgs e)
        {
            // This runs on every click of the group header but loads lists only while the group is
            // expanded. Collapsing the group leaves the lookups untouched, and each re-expand
            // reloads all six.
            if (lcgOutPackInfo.Expanded == true)
            {
                // Provinces, cities and towns are each loaded here without reference to one
                // another; only a later province or city choice narrows the lists through the
                // EditValueChanged handlers above. Reloading also replaces any list those handlers
                // bound earlier.
                MdmComBoxHelper.InitProvince(ccbOutProv1, new String[] { "CODE", "NAME" }, true);
                MdmComBoxHelper.InitProvince(ccbOutProv2, new String[] { "CODE", "NAME" }, true);
                MdmComBoxHelper.InitCity(ccbOutCity1, new String[] { "CODE", "NAME" }, true);
                MdmComBoxHelper.InitCity(ccbOutCity2, new String[] { "CODE", "NAME" }, true);
                MdmComBoxHelper.InitTown(ccbOutTown1, new String[] { "CODE", "NAME" }, true);
                MdmComBoxHelper.InitTown(ccbOutTown2, new String[] { "CODE", "NAME" }, true);
            }
        }
        /// <summary>
        /// 收件详情验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lcgInPackInfo_Click(object sender, EventArgs e)
        {
            // Recipient side of lcgOutPackInfo_Click: expanding the group reloads the province,
            // city and town lookups of both recipient rows.
            if (lcgInPackInfo.Expanded == true)
            {
                MdmComBoxHelper.InitProvince(ccbInProv1, new String[] { "CODE", "NAME" }, true);
                MdmComBoxHelper.InitProvince(ccbInProv2, new String[] { "CODE", "NAME" }, true);
                MdmComBoxHelper.InitCity(ccbInCity1, new String[] { "CODE", "NAME" }, true);
                MdmComBoxHelper.InitCity(ccbInCity2, new String[] { "CODE", "NAME" }, true);
                MdmComBoxHelper.InitTown(ccbInTown1, new String[] { "CODE", "NAME" }, true);
                MdmComBoxHelper.InitTown(ccbInTown2, new String[] { "CODE", "NAME" }, true);
            }
        }
        #endregion
        #region 信息填写



        /// <summary>
        /// 其他类型需要填写信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtCat1Label_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 空格切换到下一个运单号输入框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtBill_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // A sender that is not a TextEdit yields null, and the method then does nothing.
            TextEdit t = sender as TextEdit;

            // Only the Space key moves focus; other keys get no action here.
            if (e.KeyCode == Keys.Space && t != null)
            {
                // The box is recognised by its Name string, so renaming a designer control drops
                // its step. The checks are separate ifs, but a name matches at most one of them,
                // so each keypress moves focus at most once.
                if (t.Name == "txtBill1")
                {
                    txtBill2.Focus();
                }
                if (t.Name == "txtBill2")
                {
                    txtBill3.Focus();
                }
                if (t.Name == "txtBill3")
                {
                    txtBill4.Focus();
                }
                if (t.Name == "txtBill4")
                {
                    txtBill5.Focus();
                }
                if (t.Name == "txtBill5")
                {
                    txtBill6.Focus();
                }
                if (t.Name == "txtBill6")
                {
                    txtBill7.Focus();
                }
                if (t.Name == "txtBill7")
                {
                    txtBill8.Focus();
                }
                if (t.Name == "txtBill8")
                {
                    txtBill9.Focus();
                }
                if (t.Name == "txtBill9")
                {
                    txtBill10.Focus();
                }
                if (t.Name == "txtBill10")
                {
                    txtBill11.Focus();
                }
                if (t.Name == "txtBill11")
                {
                    txtBill12.Focus();
                }
                if (t.Name == "txtBill12")
                {
                    txtBill13.Focus();
                }
                if (t.Name == "txtBill13")
                {
                    txtBill14.Focus();
                }
                if (t.Name == "txtBill14")
                {
                    txtBill15.Focus();
                }
                if (t.Name == "txtBill15")
                {
                    txtBill16.Focus();
                }
                if (t.Name == "txtBill16")
                {
                    txtBill17.Focus();
                }
                // Last step of the chain, which runs txtBill1 through txtBill18 in order. No check
                // names txtBill18, so Space there leaves focus where it is.
                if (t.Name == "txtBill17")
                {
                    txtBill18.Focus();
                }
            }
        }
        /// <summary>
        /// 空格切换到下一个原单号输入框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Segment_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Same Space-to-advance pattern as txtBill_KeyDown, but the sender names and the focus
            // targets follow different naming schemes, so each pair must be read from the checks
            // below.
            TextEdit t = sender as TextEdit;

            if (e.KeyCode == Keys.Space && t != null)
            {
                // Sender names of the form "xgfdh1N_SegK" map onto the txtOne, Two, Three and
                // FourSegment boxes. The two names for 12 lead to txtOneSegment2 and
                // txtOneSegment3, and from 13 on each name advances one box further: 13_Seg1 goes
                // to txtTwoSegment1, on through 16_Seg2, which goes to txtFourSegment2.
                if (t.Name == "xgfdh12_Seg1")
                {
                    txtOneSegment2.Focus();
                }
                if (t.Name == "xgfdh12_Seg2")
                {
                    txtOneSegment3.Focus();
                }
                if (t.Name == "xgfdh13_Seg1")
                {
                    txtTwoSegment1.Focus();
                }
                if (t.Name == "xgfdh13_Seg2")
                {
                    txtTwoSegment2.Focus();
                }
                if (t.Name == "xgfdh14_Seg1")
                {
                    txtTwoSegment3.Focus();
                }
                if (t.Name == "xgfdh14_Seg2")
                {
                    txtThreeSegment1.Focus();
                }
                if (t.Name == "xgfdh15_Seg1")
                {
                    txtThreeSegment2.Focus();
                }
                if (t.Name == "xgfdh15_Seg2")
                {
                    txtThreeSegment3.Focus();
                }
                if (t.Name == "xgfdh16_Seg1")
                {
                    txtFourSegment1.Focus();
                }
                if (t.Name == "xgfdh16_Seg2")
                {
                    txtFourSegment2.Focus();
                }
                // This check compares against the control's own Name rather than a literal, so it
                // keeps matching if txtFourSegment2 is renamed. Space there moves to
                // txtFourSegment3, and no check names txtFourSegment3.
                if (t.Name == txtFourSegment2.Name)
                {
                    txtFourSegment3.Focus();
                }
            }
        }
        #endregion




        /// <summary>
        /// 重写Dispose方法
        /// </summary>
        /// <param name="disposing"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose. When disposing is
            // false, or when no components container was created, this step is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base call runs in every case, and last, after this form's own components have
            // been released.
            base.Dispose(disposing);
        }
    }
}
