/*
 * Fills up to five numbered goods slots on the search control from the entries in iGoodsList, and
 * makes the layout items of each filled slot visible. initGoodsInfo picks a branch by the exact
 * list count. Each branch copies the first N entries, in list order, into the numbered editors
 * (goods name, brand, big type, small type). It then sets the four layout items of slots 1 to N to
 * Always. The list must already be in iGoodsList when the method runs, since that field is its
 * only input. The method only writes text and shows slots; it never hides a slot or clears an
 * editor, so unused slots keep whatever text and visibility they had before.
 */
using System.Windows.Forms;
using C5.CRM.Service.Contract;
using C5.Mdm.Service.Contract;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Cef.Core;
using DevExpress.XtraGrid.Views.Base;

namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew
{
    /// <summary>
    /// 基础信息查询界面
    /// </summary>
    public partial class UcArbitrationOfficeBaseInfoSearch : UserControl
    {
        #region 共有方法:初始化物品信息

        /// <summary>
        /// Returns nothing; its only effects are the Text and Visibility assignments below. Each
        /// branch repeats all of the work of the smaller-count branches. A change to how a slot is
        /// filled or shown must therefore be made in every branch that covers that slot: slot 1
        /// appears in all five branches, slot 5 only in the last.
        /// </summary>
        private void initGoodsInfo()
        {
            // Every branch reassigns this variable from the list before reading it, so it serves
            // only as a cursor moving from entry to entry.
            AoGoodsInfo aoGoodsInfo = new AoGoodsInfo();
            // A null or empty list skips everything: no text is written and no layout item is
            // shown. A list with six or more entries matches none of the exact-count branches
            // below, so it fills no slot at all.
            if (null != iGoodsList && iGoodsList.Count > 0)
            {
                // Branches test the exact count, not a minimum. For a count of 3 only the third
                // branch runs: it fills slots 1 to 3 and shows their twelve layout items, while
                // slots 4 and 5 keep their previous text and visibility.
                if (iGoodsList.Count == 1)
                {
                    // List indexes are zero-based while the control suffixes are one-based, so
                    // entry 0 goes to slot 1. The count check guarantees every index read in a
                    // branch is in range.
                    aoGoodsInfo = iGoodsList[0];

                    // Slot 1 takes the name, brand, big-type and small-type text straight from the
                    // entry's fields, with no lookup or check; the Lp editors receive the category
                    // names as plain Text.
                    this.autoTxtGoodsName1.Text = aoGoodsInfo.goodsName;
                    this.txtBrandName1.Text = aoGoodsInfo.brandName;
                    this.LpGoodsBigType1.Text = aoGoodsInfo.goodsBigName;
                    this.LpGoodsSmallType1.Text = aoGoodsInfo.goodsSmallName;

                    // Items 38, 43, 44 and 45 form slot 1's row. The same four are set in every
                    // branch, so slot 1 is shown whenever the list has one to five entries.
                    this.layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem43.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else if (iGoodsList.Count == 2)
                {
                    // Slot 1 is filled exactly as in the single-entry branch, then entry 1 goes
                    // into slot 2.
                    aoGoodsInfo = iGoodsList[0];
                    #region 物品1

                    this.autoTxtGoodsName1.Text = aoGoodsInfo.goodsName;
                    this.txtBrandName1.Text = aoGoodsInfo.brandName;
                    this.LpGoodsBigType1.Text = aoGoodsInfo.goodsBigName;
                    this.LpGoodsSmallType1.Text = aoGoodsInfo.goodsSmallName;

                    #endregion
                    // Entry index 1 maps to the controls suffixed 2.
                    aoGoodsInfo = iGoodsList[1];
                    #region 物品2

                    // Slot 2's editors get the second entry's four fields in the same order as
                    // slot 1.
                    this.autoTxtGoodsName2.Text = aoGoodsInfo.goodsName;
                    this.txtBrandName2.Text = aoGoodsInfo.brandName;
                    this.LpGoodsBigType2.Text = aoGoodsInfo.goodsBigName;
                    this.LpGoodsSmallType2.Text = aoGoodsInfo.goodsSmallName;

                    #endregion
                    //物品1显示控制
                    this.layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // With item 38 above, these complete slot 1's row, the same set used in the
                    // single-entry branch.
                    this.layoutControlItem43.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    //物品2显示控制
                    this.layoutControlItem39.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // With item 39 above, items 46, 47 and 48 make up slot 2's row. Layout item
                    // numbers do not follow slot order, so keep each group of four together when
                    // editing the layout.
                    this.layoutControlItem46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem47.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem48.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else if (iGoodsList.Count == 3)
                {
                    // For three entries, the first two slots are filled exactly as in the
                    // two-entry branch before slot 3 is added.
                    aoGoodsInfo = iGoodsList[0];
                    #region 物品1

                    this.autoTxtGoodsName1.Text = aoGoodsInfo.goodsName;
                    this.txtBrandName1.Text = aoGoodsInfo.brandName;
                    this.LpGoodsBigType1.Text = aoGoodsInfo.goodsBigName;
                    this.LpGoodsSmallType1.Text = aoGoodsInfo.goodsSmallName;

                    #endregion
                    aoGoodsInfo = iGoodsList[1];
                    #region 物品2

                    this.autoTxtGoodsName2.Text = aoGoodsInfo.goodsName;
                    this.txtBrandName2.Text = aoGoodsInfo.brandName;
                    this.LpGoodsBigType2.Text = aoGoodsInfo.goodsBigName;
                    this.LpGoodsSmallType2.Text = aoGoodsInfo.goodsSmallName;

                    #endregion
                    // The third entry (index 2) feeds slot 3.
                    aoGoodsInfo = iGoodsList[2];
                    #region 物品3

                    // The four values are copied as they are, so whatever the entry holds,
                    // including empty names, is what slot 3 displays.
                    this.autoTxtGoodsName3.Text = aoGoodsInfo.goodsName;
                    this.txtBrandName3.Text = aoGoodsInfo.brandName;
                    this.LpGoodsBigType3.Text = aoGoodsInfo.goodsBigName;
                    this.LpGoodsSmallType3.Text = aoGoodsInfo.goodsSmallName;

                    #endregion
                    //物品1显示控制
                    this.layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // Rows already shown by an earlier call are set again here. Because of this,
                    // the result of each branch does not depend on which slots a previous call
                    // showed.
                    this.layoutControlItem43.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    //物品2显示控制
                    this.layoutControlItem39.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // Slot 2's row uses the same four items as in the two-entry branch.
                    this.layoutControlItem46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem47.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem48.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    //物品3显示控制
                    this.layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // With item 42 above, items 40, 50 and 51 make up slot 3's row in every branch
                    // that shows slot 3.
                    this.layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem50.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem51.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else if (iGoodsList.Count == 4)
                {
                    // Four entries fill slots 1 to 4 in list order, so reordering the list
                    // reorders the goods on screen.
                    aoGoodsInfo = iGoodsList[0];
                    #region 物品1

                    this.autoTxtGoodsName1.Text = aoGoodsInfo.goodsName;
                    this.txtBrandName1.Text = aoGoodsInfo.brandName;
                    this.LpGoodsBigType1.Text = aoGoodsInfo.goodsBigName;
                    this.LpGoodsSmallType1.Text = aoGoodsInfo.goodsSmallName;

                    #endregion
                    aoGoodsInfo = iGoodsList[1];
                    #region 物品2

                    this.autoTxtGoodsName2.Text = aoGoodsInfo.goodsName;
                    this.txtBrandName2.Text = aoGoodsInfo.brandName;
                    this.LpGoodsBigType2.Text = aoGoodsInfo.goodsBigName;
                    this.LpGoodsSmallType2.Text = aoGoodsInfo.goodsSmallName;

                    #endregion
                    aoGoodsInfo = iGoodsList[2];
                    #region 物品3

                    this.autoTxtGoodsName3.Text = aoGoodsInfo.goodsName;
                    this.txtBrandName3.Text = aoGoodsInfo.brandName;
                    this.LpGoodsBigType3.Text = aoGoodsInfo.goodsBigName;
                    this.LpGoodsSmallType3.Text = aoGoodsInfo.goodsSmallName;

                    #endregion
                    // The fourth entry (index 3) goes to slot 4, the last slot this branch fills.
                    aoGoodsInfo = iGoodsList[3];
                    #region 物品4

                    // Slot 4's editors carry suffix 4 and receive the same four fields as the
                    // other slots.
                    this.autoTxtGoodsName4.Text = aoGoodsInfo.goodsName;
                    this.txtBrandName4.Text = aoGoodsInfo.brandName;
                    this.LpGoodsBigType4.Text = aoGoodsInfo.goodsBigName;
                    this.LpGoodsSmallType4.Text = aoGoodsInfo.goodsSmallName;

                    #endregion
                    //物品1显示控制
                    this.layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem43.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    //物品2显示控制
                    this.layoutControlItem39.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem47.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem48.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    //物品3显示控制
                    this.layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem50.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem51.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    //物品4显示控制
                    this.layoutControlItem49.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem52.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else if (iGoodsList.Count == 5)
                {
                    // The five-entry branch is the widest case and the only one that touches slot
                    // 5. It fills all twenty editors.
                    aoGoodsInfo = iGoodsList[0];
                    #region 物品1

                    this.autoTxtGoodsName1.Text = aoGoodsInfo.goodsName;
                    this.txtBrandName1.Text = aoGoodsInfo.brandName;
                    this.LpGoodsBigType1.Text = aoGoodsInfo.goodsBigName;
                    this.LpGoodsSmallType1.Text = aoGoodsInfo.goodsSmallName;

                    #endregion
                    aoGoodsInfo = iGoodsList[1];
                    #region 物品2

                    this.autoTxtGoodsName2.Text = aoGoodsInfo.goodsName;
                    this.txtBrandName2.Text = aoGoodsInfo.brandName;
                    this.LpGoodsBigType2.Text = aoGoodsInfo.goodsBigName;
                    this.LpGoodsSmallType2.Text = aoGoodsInfo.goodsSmallName;

                    #endregion
                    aoGoodsInfo = iGoodsList[2];
                    #region 物品3

                    this.autoTxtGoodsName3.Text = aoGoodsInfo.goodsName;
                    this.txtBrandName3.Text = aoGoodsInfo.brandName;
                    this.LpGoodsBigType3.Text = aoGoodsInfo.goodsBigName;
                    this.LpGoodsSmallType3.Text = aoGoodsInfo.goodsSmallName;

                    #endregion
                    aoGoodsInfo = iGoodsList[3];
                    #region 物品4

                    this.autoTxtGoodsName4.Text = aoGoodsInfo.goodsName;
                    this.txtBrandName4.Text = aoGoodsInfo.brandName;
                    this.LpGoodsBigType4.Text = aoGoodsInfo.goodsBigName;
                    this.LpGoodsSmallType4.Text = aoGoodsInfo.goodsSmallName;

                    #endregion
                    // Index 4 is the highest index this method ever reads. The count check
                    // guarantees exactly five entries here, so the access is in range.
                    aoGoodsInfo = iGoodsList[4];
                    #region 物品5

                    // Slot 5's editors receive the fifth entry's fields in the same order as the
                    // other slots.
                    this.autoTxtGoodsName5.Text = aoGoodsInfo.goodsName;
                    this.txtBrandName5.Text = aoGoodsInfo.brandName;
                    this.LpGoodsBigType5.Text = aoGoodsInfo.goodsBigName;
                    this.LpGoodsSmallType5.Text = aoGoodsInfo.goodsSmallName;

                    #endregion
                    //物品1显示控制
                    this.layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem43.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    //物品2显示控制
                    this.layoutControlItem39.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem47.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem48.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    //物品3显示控制
                    this.layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem50.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem51.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    //物品4显示控制
                    this.layoutControlItem49.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem52.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    //物品5显示控制
                    this.layoutControlItem55.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // With item 55 above, items 41, 56 and 57 make up slot 5's row. After these
                    // lines, all twenty layout items of the five slots are visible.
                    this.layoutControlItem41.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem56.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
        }

        #endregion
    }
}
