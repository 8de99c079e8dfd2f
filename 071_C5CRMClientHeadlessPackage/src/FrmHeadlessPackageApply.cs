/*
 * Implements a DevExpress data-entry form for applying a headless package, built on FrmBase. One
 * constructor can store an InitialHeadlessPackageInfo for the form to use. When the form loads
 * outside the designer, it fills the find-place lookup from the FindPlaceStatus enum. Each change
 * of that lookup rearranges the layout: choices 1 to 3 show one shared place item, relabeled per
 * choice and bound to txtPlaceInfo, and choice 4 swaps in lciSpelocal instead. Dispose releases
 * the designer component container before handing off to the base form.
 */
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.DataContract;
using C5.Common.Client;
using C5.Common.DataContract;
using C5.Common.Service.Contract;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core.UIExtensions;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.SecurityCenter.Core.Contract;

namespace C5.CRM.Client.HeadlessPackage
{
    public partial class FrmHeadlessPackageApply : FrmBase
    {
        /// <summary>
        /// Package data given to the form; it stays null when the parameterless constructor is
        /// used, because only the second constructor assigns it, and nothing in this file reads it.
        /// </summary>
        private InitialHeadlessPackageInfo packageInfo = null;

        /// <summary>
        /// Container for non-visual designer components; Dispose releases it only when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The fields from here down are the designer's controls and layout items, created by
        /// InitializeComponent; most keep their generated names, and only a few of them are used by
        /// the code below.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.TextEdit txtOrderNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtCreateStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LookUpEdit luBigProblem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit8;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit7;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit6;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit5;
        private DevExpress.XtraEditors.TextEdit txtPlaceInfo;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        /// <summary>
        /// Lookup whose EditValue drives luFindplace_EditValueChanged; it is filled from
        /// FindPlaceStatus in the Load handler.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit luFindplace;
        private DevExpress.XtraEditors.LookUpEdit luSmallProblem;
        private DevExpress.XtraEditors.LookUpEdit luBrand;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// Fixed anchor in the layout: whichever place item is shown gets inserted directly to its
        /// right.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        /// <summary>
        /// Shared layout item for choices 1 to 3; its caption text, caption color and hosted
        /// control are reset on each of those choices.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciPlaceInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit11;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit9;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private System.Windows.Forms.RadioButton rbPositive;
        private DevExpress.XtraEditors.TextEdit textEdit24;
        private DevExpress.XtraEditors.TextEdit textEdit25;
        private DevExpress.XtraEditors.TextEdit textEdit26;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private DevExpress.XtraEditors.TextEdit textEdit22;
        private DevExpress.XtraEditors.TextEdit textEdit23;
        private DevExpress.XtraEditors.TextEdit textEdit18;
        private DevExpress.XtraEditors.TextEdit textEdit19;
        private DevExpress.XtraEditors.TextEdit textEdit20;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private System.Windows.Forms.RadioButton rbInversion;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit36;
        private DevExpress.XtraEditors.TextEdit textEdit37;
        private DevExpress.XtraEditors.TextEdit textEdit38;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit textEdit33;
        private DevExpress.XtraEditors.TextEdit textEdit34;
        private DevExpress.XtraEditors.TextEdit textEdit35;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit textEdit30;
        private DevExpress.XtraEditors.TextEdit textEdit31;
        private DevExpress.XtraEditors.TextEdit textEdit32;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit textEdit27;
        private DevExpress.XtraEditors.TextEdit textEdit28;
        private DevExpress.XtraEditors.TextEdit textEdit29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.TextEdit textEdit41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.TextEdit textEdit42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.TextEdit textEdit45;
        private DevExpress.XtraEditors.TextEdit textEdit44;
        private DevExpress.XtraEditors.TextEdit textEdit43;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit19;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit18;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit17;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.TextEdit textEdit47;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit24;
        private DevExpress.XtraEditors.TextEdit textEdit46;
        private DevExpress.XtraEditors.TextEdit textEdit39;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit23;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit22;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit21;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.TextEdit textEdit48;
        private DevExpress.XtraEditors.TextEdit textEdit40;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit27;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit26;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit25;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraEditors.TextEdit textEdit49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraEditors.TextEdit textEdit52;
        private DevExpress.XtraEditors.TextEdit textEdit51;
        private DevExpress.XtraEditors.TextEdit textEdit50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.Controls.ImageSlider imageSlider1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        /// <summary>
        /// Layout item shown only for choice 4; choices 1 to 3 hide it to the customization list.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciSpelocal;

        /// <summary>
        /// Builds the designer controls through InitializeComponent; packageInfo stays null on this
        /// path.
        /// </summary>
        public FrmHeadlessPackageApply()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so all controls exist before the package data
        /// is stored.
        /// </summary>
        public FrmHeadlessPackageApply(InitialHeadlessPackageInfo packageInfo)
            : this()
        {
            this.packageInfo = packageInfo;
        }

        /// <summary>
        /// 1：上门（寻址没找到该地址）2：营业部   3：小件员 4：公司网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void luFindplace_EditValueChanged(object sender, EventArgs e)
        {
            // The unboxing cast expects EditValue to hold an int-valued box; a null EditValue,
            // with nothing selected, makes the cast throw a NullReferenceException before any case
            // runs.
            switch ((int)luFindplace.EditValue)
            {
                case 1:
                    // Cases 1 to 4 share the slot to the right of lciCount. Each one first hides
                    // the other item to the customization list, then restores its own item there,
                    // so only one of the two place fields is in the layout at a time.
                    lciSpelocal.HideToCustomization();
                    // RestoreFromCustomization puts the item back beside lciCount. Because the
                    // matching case-4 branch hides this item first, repeated switches never stack
                    // the two place items side by side.
                    lciPlaceInfo.RestoreFromCustomization(lciCount, DevExpress.XtraLayout.Utils.InsertType.Right);
                    // Only choice 1 paints the caption red. Choices 2 and 3 set it back to black,
                    // so picking 1 and then 3 turns the caption red and then black again, with no
                    // leftover color.
                    lciPlaceInfo.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
                    lciPlaceInfo.Text = "上门地点";
                    // Each of choices 1 to 3 binds the same txtPlaceInfo editor. Only the caption
                    // differs between them, so any text already typed stays in place when the user
                    // moves between these three choices.
                    lciPlaceInfo.Control = txtPlaceInfo;
                    break;
                case 2:
                    lciSpelocal.HideToCustomization();
                    lciPlaceInfo.RestoreFromCustomization(lciCount, DevExpress.XtraLayout.Utils.InsertType.Right);
                    lciPlaceInfo.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
                    lciPlaceInfo.Text = "营 业 部";
                    lciPlaceInfo.Control = txtPlaceInfo;
                    break;
                case 3:
                    lciSpelocal.HideToCustomization();
                    lciPlaceInfo.RestoreFromCustomization(lciCount, DevExpress.XtraLayout.Utils.InsertType.Right);
                    lciPlaceInfo.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
                    lciPlaceInfo.Text = "小 件 员";
                    lciPlaceInfo.Control = txtPlaceInfo;
                    break;
                // Choice 4 leaves lciPlaceInfo's caption, color and control as the last choice set
                // them. This does no harm: those values are hidden with the item, and choices 1 to
                // 3 set all of them again before it reappears.
                case 4:
                    lciPlaceInfo.HideToCustomization();
                    lciSpelocal.RestoreFromCustomization(lciCount, DevExpress.XtraLayout.Utils.InsertType.Right);
                    break;
                // Any other value leaves the layout as it stands, so whichever place item was last
                // shown stays visible.
                default:
                    break;
            }
        }


        /// <summary>
        /// The DesignMode guard stops the enum binding from running while the form is open in the
        /// Visual Studio designer.
        /// </summary>
        private void FrmHeadlessPackageApply_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // Fills luFindplace with the FindPlaceStatus values. The change handler acts only
                // on integer values 1 to 4, so any other enum value falls through to its default
                // branch and changes nothing.
                EnumBindHelper.InitLookUpEdit(luFindplace, typeof(FindPlaceStatus), false);
            }
        }

        /// <summary>
        /// Standard Windows Forms dispose pattern: managed components are released only on the
        /// disposing path, and the base class always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, as on the finalizer path, the components container is left
            // alone, because its objects may already have been finalized.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on both paths, so the form's own handle and its child controls
            // are released whether or not components existed.
            base.Dispose(disposing);
        }
    }
}
