/*
 * Finishes building the form's controls in code. It starts with the reply panel hosted by
 * layoutControl4: the common-phrase combo, numeric and text inputs registered with the
 * inputAllowProvider extenders, and a layout group whose items are placed row by row on a
 * 604-pixel-wide grid. It then sets up the outer layout group, the context menus and image lists
 * for the picture and voice lists, the tab pages, two web browser controls, and three lookup
 * buttons inside layoutControl2. Last, it sets form-level scaling and events, and closes each
 * component's batch initialization and suspended layout so that the settings take effect together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Security.Principal;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Client.Ord;
using C5.CRM.Client.PrePayment;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using C5.Mdm.Client.Service;
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Utility.Config;

namespace C5.CRM.Client.ComplaintConsult
{
    [PermissionSet (SecurityAction.Demand, Name = "FullTrust")]
    [ComVisibleAttribute (true)]
    [View ("/ComplaintConsult/FrmStationCompUpgradeProcess")]
    public partial class FrmStationCompUpgradeProcess : FrmBase
    {
        /// <summary>
        /// Every field used here must already hold a constructed instance before this runs; a null
        /// field throws NullReferenceException at its first property set. The method only assigns
        /// properties and subscribes handlers. Nothing is shown at runtime until the EndInit and
        /// ResumeLayout calls at its end, so it is meant to run once during form construction.
        /// </summary>
        private void InitializeComponentPart4 ()
        {

            // 
            // cbbCommonInfo
            // 
            this.inputAllowProvider9.SetMaxLength (cbbCommonInfo, 32767);
            // Each extender provider keeps its own table of per-control settings, so a limit set
            // through one provider is not seen by the others. The 32767 limit (Int16.MaxValue) is
            // therefore registered separately with each of providers 9, 8, 7 and 6.
            this.inputAllowProvider8.SetMaxLength (cbbCommonInfo, 32767);
            this.inputAllowProvider7.SetMaxLength (cbbCommonInfo, 32767);
            this.inputAllowProvider6.SetMaxLength (cbbCommonInfo, 32767);
            this.cbbCommonInfo.Name =                      "cbbCommonInfo";
            // The combo has no drop-down arrow until a Combo-type button is added. Without it, the
            // popup list could not be opened by mouse.
            this.cbbCommonInfo.Properties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton []
                                                            {
                                                              new DevExpress.XtraEditors.Controls.EditorButton (DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                                                            });
            // The popup shows at most 12 rows before it scrolls. Because PopupSizeable is false,
            // the user cannot drag the popup to a larger size.
            this.cbbCommonInfo.Properties.DropDownRows = 12;
            // With an empty NullText, a null EditValue shows as a blank box instead of a
            // placeholder caption.
            this.cbbCommonInfo.Properties.NullText = "";
            this.cbbCommonInfo.Properties.PopupSizeable = false;
            // Standard style lets the user type free text as well as pick a list entry, so the
            // edit value is not limited to items in the list.
            this.cbbCommonInfo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbCommonInfo.Size =                   new System.Drawing.Size (549, 20);
            this.cbbCommonInfo.StyleController =        this.layoutControl4;
            this.cbbCommonInfo.TabIndex =               4;
            // The handler is attached after all property assignments in this block, so it runs
            // only for edit-value changes made later, whether typed or picked from the list.
            this.cbbCommonInfo.EditValueChanged +=      new System.EventHandler (this.cbbCommonInfo_EditValueChanged);
            // 
            // txtEconomicLoss
            // 
            this.inputAllowProvider5.SetInputDataType (this.txtEconomicLoss, NORRAREL.Framework.Client.CoreManager.InputType.Numeric);
            // Together with the line above, the Numeric input type is registered with nine
            // providers: 5, 4, 6, 10, 7, 2, 1, 8 and 9. Each provider holds its own setting, so
            // every one of them gets the value.
            this.inputAllowProvider4.SetInputDataType (this.txtEconomicLoss, NORRAREL.Framework.Client.CoreManager.InputType.Numeric);
            this.inputAllowProvider6.SetInputDataType (this.txtEconomicLoss, NORRAREL.Framework.Client.CoreManager.InputType.Numeric);
            this.inputAllowProvider10.SetInputDataType (this.txtEconomicLoss, NORRAREL.Framework.Client.CoreManager.InputType.Numeric);
            this.inputAllowProvider7.SetInputDataType (this.txtEconomicLoss, NORRAREL.Framework.Client.CoreManager.InputType.Numeric);
            this.inputAllowProvider2.SetInputDataType (this.txtEconomicLoss, NORRAREL.Framework.Client.CoreManager.InputType.Numeric);
            this.inputAllowProvider1.SetInputDataType (this.txtEconomicLoss, NORRAREL.Framework.Client.CoreManager.InputType.Numeric);
            this.inputAllowProvider8.SetInputDataType (this.txtEconomicLoss, NORRAREL.Framework.Client.CoreManager.InputType.Numeric);
            this.inputAllowProvider9.SetInputDataType (this.txtEconomicLoss, NORRAREL.Framework.Client.CoreManager.InputType.Numeric);
            // The point matches the layout item lciEconomicLoss. Its item starts at x=0 and y=180.
            // Adding the 2-pixel group padding, the 2-pixel item padding, the 48-pixel caption and
            // the 5-pixel caption gap gives x=57. Adding the two paddings to y gives 184.
            this.txtEconomicLoss.Location =            new System.Drawing.Point (57, 184);
            this.inputAllowProvider2.SetMaxLength (this.txtEconomicLoss, 32767);
            this.inputAllowProvider1.SetMaxLength (this.txtEconomicLoss, 32767);
            this.inputAllowProvider5.SetMaxLength (this.txtEconomicLoss, 32767);
            this.inputAllowProvider4.SetMaxLength (this.txtEconomicLoss, 32767);
            this.inputAllowProvider7.SetMaxLength (this.txtEconomicLoss, 32767);
            this.inputAllowProvider6.SetMaxLength (this.txtEconomicLoss, 32767);
            this.inputAllowProvider9.SetMaxLength (this.txtEconomicLoss, 32767);
            this.inputAllowProvider8.SetMaxLength (this.txtEconomicLoss, 32767);
            this.inputAllowProvider10.SetMaxLength (this.txtEconomicLoss, 32767);
            this.txtEconomicLoss.Name =                "txtEconomicLoss";
            // Edit-time formatting treats the value as a number. Combined with the Numeric input
            // type, this keeps the amount numeric while it is being edited.
            this.txtEconomicLoss.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The width of 67 is the 124-pixel item width minus 4 pixels of item padding and the
            // 53 pixels taken by the caption and its gap.
            this.txtEconomicLoss.Size =           new System.Drawing.Size (67, 20);
            this.txtEconomicLoss.StyleController = this.layoutControl4;
            this.txtEconomicLoss.TabIndex =        2;
            // The handler runs on each change of the amount's edit value.
            this.txtEconomicLoss.EditValueChanged += new System.EventHandler (this.txtEconomicLoss_EditValueChanged);
            // 
            // txtPersonName
            // 
            this.inputAllowProvider5.SetInputDataType (this.txtPersonName, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            // Together with the line above, InputType.Energy is registered for this text edit with
            // the same nine providers that hold txtEconomicLoss's setting.
            this.inputAllowProvider4.SetInputDataType (this.txtPersonName, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            this.inputAllowProvider6.SetInputDataType (this.txtPersonName, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            this.inputAllowProvider10.SetInputDataType (this.txtPersonName, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            this.inputAllowProvider7.SetInputDataType (this.txtPersonName, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            this.inputAllowProvider2.SetInputDataType (this.txtPersonName, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            this.inputAllowProvider1.SetInputDataType (this.txtPersonName, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            this.inputAllowProvider8.SetInputDataType (this.txtPersonName, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            this.inputAllowProvider9.SetInputDataType (this.txtPersonName, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            // x=193 is the 124-pixel item start, plus 2 pixels of group padding, 2 pixels of item
            // padding, the 60-pixel auto-sized caption and the 5-pixel gap. y=184 follows as for
            // txtEconomicLoss.
            this.txtPersonName.Location =               new System.Drawing.Point (193,184);
            this.inputAllowProvider2.SetMaxLength (this.txtPersonName, 32767);
            this.inputAllowProvider1.SetMaxLength (this.txtPersonName, 32767);
            this.inputAllowProvider5.SetMaxLength (this.txtPersonName, 32767);
            this.inputAllowProvider4.SetMaxLength (this.txtPersonName, 32767);
            this.inputAllowProvider7.SetMaxLength (this.txtPersonName, 32767);
            this.inputAllowProvider6.SetMaxLength (this.txtPersonName, 32767);
            this.inputAllowProvider9.SetMaxLength (this.txtPersonName, 32767);
            this.inputAllowProvider8.SetMaxLength (this.txtPersonName, 32767);
            this.inputAllowProvider10.SetMaxLength (this.txtPersonName, 32767);
            this.txtPersonName.Name =                "txtPersonName";
            // The width of 130 is the 199-pixel item width minus 4 pixels of padding and the 65
            // pixels of caption plus gap.
            this.txtPersonName.Size =                new System.Drawing.Size (130, 20);
            this.txtPersonName.StyleController =     this.layoutControl4;
            // This box, txtEconomicLoss and txtPersonIdcardno all have TabIndex 2. WinForms orders
            // controls with equal TabIndex by their z-order in the parent.
            this.txtPersonName.TabIndex =             2;
            // 
            // txtPersonIdcardno
            // 
            this.inputAllowProvider5.SetInputDataType (this.txtPersonIdcardno, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            // Together with the line above, the identity number box gets the same Energy input
            // type as txtPersonName, across the same nine providers.
            this.inputAllowProvider4.SetInputDataType (this.txtPersonIdcardno, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            this.inputAllowProvider6.SetInputDataType (this.txtPersonIdcardno, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            this.inputAllowProvider10.SetInputDataType (this.txtPersonIdcardno, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            this.inputAllowProvider7.SetInputDataType (this.txtPersonIdcardno, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            this.inputAllowProvider2.SetInputDataType (this.txtPersonIdcardno, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            this.inputAllowProvider1.SetInputDataType (this.txtPersonIdcardno, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            this.inputAllowProvider8.SetInputDataType (this.txtPersonIdcardno, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            this.inputAllowProvider9.SetInputDataType (this.txtPersonIdcardno, NORRAREL.Framework.Client.CoreManager.InputType.Energy);
            // x=368 is the 323-pixel item start, plus 2 and 2 pixels of padding, the 36-pixel
            // caption and the 5-pixel gap.
            this.txtPersonIdcardno.Location =               new System.Drawing.Point (368, 184);
            this.inputAllowProvider2.SetMaxLength (this.txtPersonIdcardno, 32767);
            this.inputAllowProvider1.SetMaxLength (this.txtPersonIdcardno, 32767);
            this.inputAllowProvider5.SetMaxLength (this.txtPersonIdcardno, 32767);
            this.inputAllowProvider4.SetMaxLength (this.txtPersonIdcardno, 32767);
            this.inputAllowProvider7.SetMaxLength (this.txtPersonIdcardno, 32767);
            this.inputAllowProvider6.SetMaxLength (this.txtPersonIdcardno, 32767);
            this.inputAllowProvider9.SetMaxLength (this.txtPersonIdcardno, 32767);
            this.inputAllowProvider8.SetMaxLength (this.txtPersonIdcardno, 32767);
            this.inputAllowProvider10.SetMaxLength (this.txtPersonIdcardno, 32767);
            this.txtPersonIdcardno.Name =                "txtPersonIdcardno";
            // The width of 236 is the 281-pixel item width minus 4 pixels of padding and 41 pixels
            // of caption plus gap. This reaches the 604-pixel right edge of the group's inner
            // area.
            this.txtPersonIdcardno.Size =                new System.Drawing.Size (236, 20);
            this.txtPersonIdcardno.StyleController =     this.layoutControl4;
            this.txtPersonIdcardno.TabIndex =             2;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            // These 23 items tile the group in seven rows. Row tops are y=0, 26, 55, 79, 128, 180
            // and 204. The rows have heights 26, 29, 24, 49, 52, 24 and 26 (the evidence row is 52
            // high, with two 26-pixel buttons stacked on its right). Each row's item widths add up
            // to 604.
            this.layoutControlGroup4.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem []
                                                     {
                                                       this.layoutControlItem1,
                                                       this.layoutControlItem23,
                                                       this.layoutApplyComplete,
                                                       this.layoutControlItem35,
                                                       this.layoutControlItem39,
                                                       this.layoutControlItem31,
                                                       this.emptySpaceItem3,
                                                       this.emptySpaceItem4,
                                                       this.layoutControlItem42,
                                                       this.layoutControlItem49,
                                                       this.layoutComplaintAppeal,
                                                       this.layoutControlItem13,
                                                       this.layoutControlItem19,
                                                       this.lciUploadPic,
                                                       this.lciUploadVoice,
                                                       this.lciEconomicLoss,
                                                       this.lciPersonName,
                                                       this.lciPersonIdcardno,
                                                       this.layoutControlItem20,
                                                       this.emptySpaceItem2,
                                                       this.layoutControlItem28,
                                                       this.layoutControlItem37,
                                                       this.lciApplyEndType
                                                     });
            this.layoutControlGroup4.Location =          new System.Drawing.Point (0, 0);
            // The group's Name is "Root". Any lookup by Name must use that string, not the field
            // name layoutControlGroup4.
            this.layoutControlGroup4.Name =              "Root";
            // A padding of 2 on every side leaves an inner area of 604 by 230 within 608 by 234.
            // The bottom row, at y=204 with height 26, ends exactly at 230.
            this.layoutControlGroup4.Padding =           new DevExpress.XtraLayout.Utils.Padding (2, 2, 2, 2);
            this.layoutControlGroup4.Size =              new System.Drawing.Size (608, 234);
            this.layoutControlGroup4.TextVisible =       false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            // DevExpress ignores an appearance's ForeColor unless UseForeColor is set. Without
            // this flag the red caption would fall back to the default colour.
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.Control = this.cbbCommonInfo;
            // The common-phrase row starts at y=55, where the 29-pixel radio-button row that
            // begins at 26 ends. It spans the full 604-pixel width.
            this.layoutControlItem1.Location = new System.Drawing.Point (0, 55);
            this.layoutControlItem1.Name =     "layoutControlItem1";
            this.layoutControlItem1.Size =     new System.Drawing.Size (604, 24);
            this.layoutControlItem1.Text =     "常用语";
            this.layoutControlItem1.TextSize =  new System.Drawing.Size (48, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem23.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem23.Control = this.mtxtReplyContent;
            // The reply content row runs from y=79 to 128 (49 pixels). The evidence row starts
            // where it ends.
            this.layoutControlItem23.Location = new System.Drawing.Point (0, 79);
            this.layoutControlItem23.Name =     "layoutControlItem23";
            this.layoutControlItem23.Size =     new System.Drawing.Size (604, 49);
            this.layoutControlItem23.Text =     "回复内容";
            this.layoutControlItem23.TextSize = new System.Drawing.Size (48, 14);
            // 
            // layoutApplyComplete
            // 
            this.layoutApplyComplete.Control =           this.chkApplyComplete;
            // Bottom row from left to right: chkCallOk 0–62, chkCallNo 62–124, this item 124–198,
            // lciApplyEndType 198–328, layoutComplaintAppeal 328–402, btnLocalNote 402–465,
            // btnGroupChat 465–537, btnReply 537–604.
            this.layoutApplyComplete.Location =           new System.Drawing.Point (124, 204);
            this.layoutApplyComplete.Name =               "layoutApplyComplete";
            this.layoutApplyComplete.Size =               new System.Drawing.Size (74, 26);
            // The caption is hidden and the gap is 0, so the check box uses the item's full
            // 74-pixel width minus padding. The same pattern is used for layoutComplaintAppeal.
            this.layoutApplyComplete.TextAlignMode =      DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutApplyComplete.TextSize =           new System.Drawing.Size (0, 0);
            this.layoutApplyComplete.TextToControlDistance = 0;
            this.layoutApplyComplete.TextVisible =        false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control =             this.chkCallNo;
            // chkCallNo sits right after chkCallOk's 62-pixel item, in another 62-pixel slot.
            this.layoutControlItem35.Location =             new System.Drawing.Point (62, 204);
            this.layoutControlItem35.Name =                 "layoutControlItem35";
            this.layoutControlItem35.Size =                 new System.Drawing.Size (62, 26);
            this.layoutControlItem35.TextSize =             new System.Drawing.Size (0, 0);
            this.layoutControlItem35.TextVisible =          false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control =            this.btnReply;
            this.layoutControlItem39.Location =            new System.Drawing.Point (537, 204);
            // With Custom constraints and equal MinSize and MaxSize, the reply button's item stays
            // exactly 67 by 26 when the layout resizes.
            this.layoutControlItem39.MaxSize =             new System.Drawing.Size (67, 26);
            this.layoutControlItem39.MinSize =             new System.Drawing.Size (67, 26);
            this.layoutControlItem39.Name =                "layoutControlItem39";
            this.layoutControlItem39.Size =                new System.Drawing.Size (67, 26);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.TextSize =            new System.Drawing.Size (0, 0);
            this.layoutControlItem39.TextVisible =         false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control =             this.chkCallOk;
            this.layoutControlItem31.Location =             new System.Drawing.Point (0, 204);
            this.layoutControlItem31.Name =                 "layoutControlItem31";
            this.layoutControlItem31.Size =                 new System.Drawing.Size (62, 26);
            this.layoutControlItem31.TextSize =             new System.Drawing.Size (0, 0);
            this.layoutControlItem31.TextVisible =          false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            // The y=26 row is 78 empty + 150 rbtnHaveDuty + 152 rbtnNoDuty + 224 empty = 604
            // pixels. The empty items on both sides hold the two radio buttons in the middle.
            this.emptySpaceItem3.Location =      new System.Drawing.Point (380, 26);
            this.emptySpaceItem3.Name =          "emptySpaceItem3";
            this.emptySpaceItem3.Size =          new System.Drawing.Size (224, 29);
            this.emptySpaceItem3.TextSize =      new System.Drawing.Size (0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            // The left spacer is 78 pixels wide and 29 pixels high. Its height sets the row to end
            // at y=55.
            this.emptySpaceItem4.Location =      new System.Drawing.Point (0, 26);
            this.emptySpaceItem4.Name =          "emptySpaceItem4";
            this.emptySpaceItem4.Size =          new System.Drawing.Size (78, 29);
            this.emptySpaceItem4.TextSize =      new System.Drawing.Size (0, 0);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control =           this.rbtnHaveDuty;
            // The first radio button's item spans x=78 to 228. The second starts where this one
            // ends.
            this.layoutControlItem42.Location =           new System.Drawing.Point (78, 26);
            this.layoutControlItem42.Name =               "layoutControlItem42";
            this.layoutControlItem42.Size =               new System.Drawing.Size (150, 29);
            this.layoutControlItem42.TextSize =           new System.Drawing.Size (0, 0);
            this.layoutControlItem42.TextVisible =        false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control =            this.rbtnNoDuty;
            this.layoutControlItem49.Location =            new System.Drawing.Point (228, 26);
            this.layoutControlItem49.Name =                "layoutControlItem49";
            this.layoutControlItem49.Size =                new System.Drawing.Size (152, 29);
            this.layoutControlItem49.TextSize =            new System.Drawing.Size (0, 0);
            this.layoutControlItem49.TextVisible =         false;
            // 
            // layoutComplaintAppeal
            // 
            this.layoutComplaintAppeal.AllowHotTrack =          false;
            // The appeal check box sits between the end-type lookup, which ends at 328, and the
            // local-note button, which starts at 402.
            this.layoutComplaintAppeal.Control =                this.chkComplaintAppeal;
            this.layoutComplaintAppeal.Location =               new System.Drawing.Point (328, 204);
            this.layoutComplaintAppeal.Name =                   "layoutComplaintAppeal";
            this.layoutComplaintAppeal.Size =                   new System.Drawing.Size (74, 26);
            this.layoutComplaintAppeal.TextAlignMode =          DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutComplaintAppeal.TextSize =               new System.Drawing.Size (0, 0);
            this.layoutComplaintAppeal.TextToControlDistance =  0;
            this.layoutComplaintAppeal.TextVisible =            false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control =     this.lvPic;
            // Evidence row widths are 350 for the picture list, 153 for the voice list and 101 for
            // the upload buttons, totalling 604. All three start at y=128.
            this.layoutControlItem13.Location =     new System.Drawing.Point (0, 128);
            this.layoutControlItem13.Name =         "layoutControlItem13";
            // Only the picture list carries the row caption. The voice list's item hides its text,
            // so both lists share one caption.
            this.layoutControlItem13.Size =         new System.Drawing.Size (350, 52);
            this.layoutControlItem13.Text =         "举证材料";
            this.layoutControlItem13.TextSize =     new System.Drawing.Size (48, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control =             this.lvVoice;
            this.layoutControlItem19.Location =             new System.Drawing.Point (350, 128);
            this.layoutControlItem19.Name =                 "layoutControlItem19";
            this.layoutControlItem19.Size =                 new System.Drawing.Size (153, 52);
            this.layoutControlItem19.TextSize =             new System.Drawing.Size (0, 0);
            this.layoutControlItem19.TextVisible =          false;
            // 
            // lciUploadPic
            // 
            this.lciUploadPic.Control =           this.btnUploadPic;
            // The two upload buttons stack in the right column: pictures from y=128 to 154 and
            // voice from 154 to 180. Together they fill the 52-pixel height of the list items
            // beside them.
            this.lciUploadPic.Location =           new System.Drawing.Point (503, 128);
            this.lciUploadPic.Name =               "lciUploadPic";
            this.lciUploadPic.Size =               new System.Drawing.Size (101, 26);
            this.lciUploadPic.TextSize =           new System.Drawing.Size (0, 0);
            this.lciUploadPic.TextVisible =        false;
            // 
            // lciUploadVoice
            // 
            this.lciUploadVoice.Control =             this.btnUploadVoice;
            this.lciUploadVoice.Location =             new System.Drawing.Point (503, 154);
            this.lciUploadVoice.Name =                 "lciUploadVoice";
            this.lciUploadVoice.Size =                 new System.Drawing.Size (101, 26);
            this.lciUploadVoice.TextSize =             new System.Drawing.Size (0, 0);
            this.lciUploadVoice.TextVisible =          false;
            // 
            // lciEconomicLoss
            // 
            this.lciEconomicLoss.Control =                this.txtEconomicLoss;
            // The customization text matches the visible caption, so this item appears under the
            // same name in the layout customization window.
            this.lciEconomicLoss.CustomizationFormText =  "挽回金额";
            this.lciEconomicLoss.Location =                new System.Drawing.Point (0, 180);
            this.lciEconomicLoss.Name =                    "lciEconomicLoss";
            this.lciEconomicLoss.Size =                    new System.Drawing.Size (124, 24);
            this.lciEconomicLoss.Text =                    "挽回金额";
            // CustomSize keeps the caption exactly at its TextSize width of 48. The control
            // position of x=57 computed above depends on this.
            this.lciEconomicLoss.TextAlignMode =           DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciEconomicLoss.TextSize =                new System.Drawing.Size (48, 14);
            this.lciEconomicLoss.TextToControlDistance =   5;
            // 
            // lciPersonName
            // 
            this.lciPersonName.Control =                  this.txtPersonName;
            this.lciPersonName.CustomizationFormText =    "收派人姓名";
            this.lciPersonName.Location =                  new System.Drawing.Point (124, 180);
            // In Custom mode, a MaxSize width of 0 leaves width unconstrained while height is
            // capped at 24. The item can widen with the layout but cannot shrink below 119 pixels.
            this.lciPersonName.MaxSize =                   new System.Drawing.Size (0, 24);
            this.lciPersonName.MinSize =                   new System.Drawing.Size (119, 24);
            this.lciPersonName.Name =                      "lciPersonName";
            this.lciPersonName.Size =                      new System.Drawing.Size (199, 24);
            this.lciPersonName.SizeConstraintsType =       DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPersonName.Text =                      "收派人姓名";
            // AutoSize sizes the caption to its text. The stored TextSize width of 60 is what
            // gives the control its x=193 start.
            this.lciPersonName.TextAlignMode =             DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPersonName.TextSize =                  new System.Drawing.Size (60, 14);
            this.lciPersonName.TextToControlDistance =     5;
            // 
            // lciPersonIdcardno
            // 
            this.lciPersonIdcardno.Control =               this.txtPersonIdcardno;
            this.lciPersonIdcardno.CustomizationFormText = "身份证";
            // The item starts at 323, which is 124 plus lciPersonName's 199 pixels. Its 281-pixel
            // width carries the row to 604.
            this.lciPersonIdcardno.Location =               new System.Drawing.Point (323,180);
            this.lciPersonIdcardno.Name =                   "lciPersonIdcardno";
            this.lciPersonIdcardno.Size =                   new System.Drawing.Size (281, 24);
            this.lciPersonIdcardno.Text =                   "身份证";
            // A custom caption width of 36 pixels, plus the 5-pixel gap, fixes where the identity
            // number box begins.
            this.lciPersonIdcardno.TextAlignMode =          DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciPersonIdcardno.TextSize =               new System.Drawing.Size (36, 14);
            this.lciPersonIdcardno.TextToControlDistance =  5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control =           this.btnGroupChat;
            this.layoutControlItem20.Location =           new System.Drawing.Point (465, 204);
            this.layoutControlItem20.MaxSize =            new System.Drawing.Size (72, 26);
            this.layoutControlItem20.MinSize =            new System.Drawing.Size (72, 26);
            this.layoutControlItem20.Name =               "layoutControlItem20";
            this.layoutControlItem20.Size =               new System.Drawing.Size (72, 26);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize =           new System.Drawing.Size (0, 0);
            this.layoutControlItem20.TextVisible =        false;
            // The group-chat button's item is never shown. Its slot from 465 to 537 still appears
            // in the stored geometry of the bottom row.
            this.layoutControlItem20.Visibility =         DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            // The top row is btnHelp's 127-pixel item at x=0 followed by this 477-pixel spacer,
            // totalling 604.
            this.emptySpaceItem2.Location =      new System.Drawing.Point (127, 0);
            this.emptySpaceItem2.Name =          "emptySpaceItem2";
            this.emptySpaceItem2.Size =          new System.Drawing.Size (477, 26);
            this.emptySpaceItem2.TextSize =      new System.Drawing.Size (0, 0);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control =     this.btnHelp;
            this.layoutControlItem28.Location =     new System.Drawing.Point (0, 0);
            this.layoutControlItem28.Name =         "layoutControlItem28";
            this.layoutControlItem28.Size =         new System.Drawing.Size (127, 26);
            this.layoutControlItem28.TextSize =     new System.Drawing.Size (0, 0);
            this.layoutControlItem28.TextVisible =  false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control =            this.btnLocalNote;
            this.layoutControlItem37.Location =            new System.Drawing.Point (402, 204);
            // Min and Max equal to the size, with Custom constraints, fix the local-note button's
            // item at 63 by 26.
            this.layoutControlItem37.MaxSize =             new System.Drawing.Size (63, 26);
            this.layoutControlItem37.MinSize =             new System.Drawing.Size (63, 26);
            this.layoutControlItem37.Name =                "layoutControlItem37";
            this.layoutControlItem37.Size =                new System.Drawing.Size (63, 26);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.TextSize =            new System.Drawing.Size (0, 0);
            this.layoutControlItem37.TextVisible =         false;
            // 
            // lciApplyEndType
            // 
            this.lciApplyEndType.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            // As with the other red captions, the colour only takes effect because UseForeColor is
            // turned on.
            this.lciApplyEndType.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciApplyEndType.Control =       this.lueApplyEndType;
            this.lciApplyEndType.Location =       new System.Drawing.Point (198, 204);
            // A width of 0 in MaxSize leaves the width unconstrained. MinSize keeps the lookup's
            // item at least 130 pixels wide.
            this.lciApplyEndType.MaxSize =        new System.Drawing.Size (0, 24);
            this.lciApplyEndType.MinSize =        new System.Drawing.Size (130, 24);
            this.lciApplyEndType.Name =           "lciApplyEndType";
            this.lciApplyEndType.Size =           new System.Drawing.Size (130, 26);
            this.lciApplyEndType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciApplyEndType.Text =           "完结场景";
            this.lciApplyEndType.TextSize =       new System.Drawing.Size (48, 14);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            // Like layoutControlGroup4, this group hides its borders but keeps its indents.
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem []
                                                     {
                                                       this.layoutControlItem2
                                                     });
            this.layoutControlGroup1.Location =          new System.Drawing.Point (0,0);
            this.layoutControlGroup1.Name =              "layoutControlGroup1";
            this.layoutControlGroup1.Padding =           new DevExpress.XtraLayout.Utils.Padding (2,2,2,2);
            // The 1255 by 815 group matches xtraTabPage3's size. Its 2-pixel padding leaves 1251
            // by 811 for layoutControlItem2.
            this.layoutControlGroup1.Size =              new System.Drawing.Size (1255, 815);
            this.layoutControlGroup1.TextVisible =       false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control =     this.splitContainerControl1;
            this.layoutControlItem2.Location =     new System.Drawing.Point (0, 0);
            this.layoutControlItem2.Name =         "layoutControlItem2";
            this.layoutControlItem2.Size =         new System.Drawing.Size (1251, 811);
            this.layoutControlItem2.TextSize =     new System.Drawing.Size (0, 0);
            this.layoutControlItem2.TextVisible =  false;
            // 
            // lciAppealReport
            // 
            this.lciAppealReport.Location = new System.Drawing.Point (0,0);
            this.lciAppealReport.Name =     "lciAppealReport";
            this.lciAppealReport.Size =     new System.Drawing.Size (0,0);
            this.lciAppealReport.TextSize = new System.Drawing.Size (50,20);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cmsPic
            // 
            this.cmsPic.Items.AddRange (new System.Windows.Forms.ToolStripItem []
                                        {
                                          this.smiDeletePic,this.smiLookPic,this.smiClearAllPic
                                        });
            // The picture list's menu holds three items: delete, preview and clear.
            this.cmsPic.Name =             "cmsPic";
            this.cmsPic.Size =             new System.Drawing.Size (101, 70);
            // One handler receives clicks for all three picture menu items. It gets the clicked
            // item through the event arguments.
            this.cmsPic.ItemClicked +=     new System.Windows.Forms.ToolStripItemClickedEventHandler (this.cmsPic_ItemClicked);
            // 
            // smiDeletePic
            // 
            this.smiDeletePic.Name =      "smiDeletePic";
            this.smiDeletePic.Size =      new System.Drawing.Size (100, 22);
            this.smiDeletePic.Text =      "删除";
            // 
            // smiLookPic
            // 
            this.smiLookPic.Name =      "smiLookPic";
            this.smiLookPic.Size =      new System.Drawing.Size (100, 22);
            this.smiLookPic.Text =      "预览";
            // 
            // smiClearAllPic
            // 
            this.smiClearAllPic.Name =      "smiClearAllPic";
            this.smiClearAllPic.Size =      new System.Drawing.Size (100, 22);
            this.smiClearAllPic.Text =      "清空";
            // 
            // cmsVoice
            // 
            this.cmsVoice.Items.AddRange (new System.Windows.Forms.ToolStripItem []
                                          {
                                            this.smiDeleteVoice,this.smiListenVoice,this.smiClearAllVoice
                                          });
            this.cmsVoice.Name =             "cmsVoice";
            this.cmsVoice.Size =             new System.Drawing.Size (101, 70);
            // As with cmsPic, one handler serves the delete, listen and clear items of the voice
            // menu.
            this.cmsVoice.ItemClicked +=     new System.Windows.Forms.ToolStripItemClickedEventHandler (this.cmsVoice_ItemClicked);
            // 
            // smiDeleteVoice
            // 
            this.smiDeleteVoice.Name =      "smiDeleteVoice";
            this.smiDeleteVoice.Size =      new System.Drawing.Size (100, 22);
            this.smiDeleteVoice.Text =      "删除";
            // 
            // smiListenVoice
            // 
            this.smiListenVoice.Name =      "smiListenVoice";
            this.smiListenVoice.Size =      new System.Drawing.Size (100, 22);
            this.smiListenVoice.Text =      "试听";
            // 
            // smiClearAllVoice
            // 
            this.smiClearAllVoice.Name =      "smiClearAllVoice";
            this.smiClearAllVoice.Size =      new System.Drawing.Size (100, 22);
            this.smiClearAllVoice.Text =      "清空";
            // 
            // imgListPic
            // 
            this.imgListPic.ColorDepth =     System.Windows.Forms.ColorDepth.Depth8Bit;
            // Images added to this list are stored at 16 by 16 pixels with 8-bit colour depth,
            // whatever their original size.
            this.imgListPic.ImageSize =      new System.Drawing.Size (16, 16);
            this.imgListPic.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imgListVoice
            // 
            this.imgListVoice.ColorDepth =     System.Windows.Forms.ColorDepth.Depth8Bit;
            // The voice list's icons use the same 16-by-16, 8-bit settings as imgListPic.
            this.imgListVoice.ImageSize =      new System.Drawing.Size (16, 16);
            this.imgListVoice.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock =            System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location =         new System.Drawing.Point (0,0);
            this.xtraTabControl2.Name =             "xtraTabControl2";
            // The selected page is assigned before the pages are added, so the form opens on the
            // upgrade-handling page.
            this.xtraTabControl2.SelectedTabPage =  this.xtraTabPage3;
            this.xtraTabControl2.Size =             new System.Drawing.Size (1261, 844);
            this.xtraTabControl2.TabIndex =         2;
            this.xtraTabControl2.TabPages.AddRange (new DevExpress.XtraTab.XtraTabPage []
                                                    {
                                                      this.xtraTabPage3,
                                                      this.xtraTabPage5
                                                    });
            // The handler is subscribed only after the pages and the selection are set. Any page
            // changes raised during this setup do not reach it.
            this.xtraTabControl2.SelectedPageChanged +=new DevExpress.XtraTab.TabPageChangedEventHandler (this.xtraTabControl2_SelectedPageChanged);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add (this.layoutControl1);
            this.xtraTabPage3.Name =           "xtraTabPage3";
            this.xtraTabPage3.Size =           new System.Drawing.Size (1255, 815);
            this.xtraTabPage3.Text =           "升级投诉处理";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name =             "xtraTabPage5";
            // No child controls are added to this page here.
            this.xtraTabPage5.Size =             new System.Drawing.Size (1255, 815);
            this.xtraTabPage5.Text =              "工单其他信息";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add (this.webWayBillInfos);
            // This page hosts the webWayBillInfos browser, which is docked to fill it.
            this.xtraTabPage4.Name =           "xtraTabPage4";
            this.xtraTabPage4.Size =           new System.Drawing.Size (1255, 815);
            this.xtraTabPage4.Text =           "走件流程信息";
            // 
            // webWayBillInfos
            // 
            this.webWayBillInfos.Dock =       System.Windows.Forms.DockStyle.Fill;
            this.webWayBillInfos.Location =   new System.Drawing.Point (0,0);
            this.webWayBillInfos.MinimumSize = new System.Drawing.Size (20,20);
            this.webWayBillInfos.Name =       "webWayBillInfos";
            this.webWayBillInfos.Size =       new System.Drawing.Size (1255, 815);
            this.webWayBillInfos.TabIndex =   1;
            // 
            // webOtherInfo
            // 
            this.webOtherInfo.Dock =       System.Windows.Forms.DockStyle.Fill;
            this.webOtherInfo.Location =   new System.Drawing.Point(0, 0);
            this.webOtherInfo.MinimumSize = new System.Drawing.Size (20,20);
            this.webOtherInfo.Name =       "webOtherInfo";
            this.webOtherInfo.Size =       new System.Drawing.Size(1255, 815);
            this.webOtherInfo.TabIndex =   1;
            // 
            // btnFindCustomerTel
            // 
            this.btnFindCustomerTel.Location = new System.Drawing.Point (545, 26);
            this.btnFindCustomerTel.Name =     "btnFindCustomerTel";
            this.btnFindCustomerTel.Size =     new System.Drawing.Size (23, 22);
            // Taking its style from layoutControl2 places this button under that layout control's
            // appearance settings, not layoutControl4's.
            this.btnFindCustomerTel.StyleController = this.layoutControl2;
            this.btnFindCustomerTel.TabIndex =        409;
            this.btnFindCustomerTel.Text =            "查";
            // Clicking the button runs the customer-phone lookup handler.
            this.btnFindCustomerTel.Click +=         new System.EventHandler (this.btnFindCustomerTel_Click);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control =     this.btnFindCustomerTel;
            this.layoutControlItem38.Location =     new System.Drawing.Point (541,22);
            this.layoutControlItem38.Name =         "layoutControlItem38";
            this.layoutControlItem38.Size =         new System.Drawing.Size (27,26);
            this.layoutControlItem38.TextSize =     new System.Drawing.Size (0,0);
            this.layoutControlItem38.TextVisible =  false;
            // 
            // btnFindReceiveMobile
            // 
            this.btnFindReceiveMobile.Location = new System.Drawing.Point (773, 101);
            this.btnFindReceiveMobile.Name =     "btnFindReceiveMobile";
            this.btnFindReceiveMobile.Size =     new System.Drawing.Size (23, 22);
            this.btnFindReceiveMobile.StyleController = this.layoutControl2;
            this.btnFindReceiveMobile.TabIndex =        410;
            this.btnFindReceiveMobile.Text =            "查";
            // This lookup button has its own click handler.
            this.btnFindReceiveMobile.Click +=         new System.EventHandler (this.btnFindReceiveMobile_Click);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control =     this.btnFindReceiveMobile;
            this.layoutControlItem44.Location =     new System.Drawing.Point (769,97);
            this.layoutControlItem44.Name =         "layoutControlItem44";
            this.layoutControlItem44.Size =         new System.Drawing.Size (27,26);
            this.layoutControlItem44.TextSize =     new System.Drawing.Size (0,0);
            this.layoutControlItem44.TextVisible =  false;
            // 
            // txtFindOtherPhone
            // 
            this.txtFindOtherPhone.Location = new System.Drawing.Point (773, 26);
            this.txtFindOtherPhone.Name =     "txtFindOtherPhone";
            this.txtFindOtherPhone.Size =     new System.Drawing.Size (23, 22);
            this.txtFindOtherPhone.StyleController = this.layoutControl2;
            this.txtFindOtherPhone.TabIndex =        411;
            this.txtFindOtherPhone.Text =            "查";
            this.txtFindOtherPhone.Click +=         new System.EventHandler (this.txtFindOtherPhone_Click);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control =     this.txtFindOtherPhone;
            this.layoutControlItem45.Location =     new System.Drawing.Point (769,22);
            this.layoutControlItem45.Name =         "layoutControlItem45";
            this.layoutControlItem45.Size =         new System.Drawing.Size (27,26);
            this.layoutControlItem45.TextSize =     new System.Drawing.Size (0,0);
            this.layoutControlItem45.TextVisible =  false;

            //
            // FrmStationCompUpgradeProcess
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1261, 844);
            // The tab control is the form's only direct child added here. Everything else is
            // reached through its pages.
            this.Controls.Add(this.xtraTabControl2);
            this.Name = "FrmStationCompUpgradeProcess";
            this.Text = "FrmCompGeneralProcess";
            // The closing and load handlers are attached last, after all controls are configured.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmStationCompUpgradeProcess_FormClosing);
            this.Load += new System.EventHandler(this.FrmStationCompUpgradeProcess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerRequireReplyTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtOfficeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpgradeToNorrarelTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDutyStations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnStationIM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnProviceStationIM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtnStationOper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchTxtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCustomerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAgingTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBlacklist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOrderSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            // The group controls and the reply panel resume layout after their EndInit calls, in
            // the same way as the layout controls above them.
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.palReply)).EndInit();
            this.palReply.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            // layoutControl4 hosts the reply panel built at the start of this method. Its rows are
            // only arranged once layout resumes.
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueApplyEndType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCallOk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCallNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkComplaintAppeal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtxtReplyContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCommonInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEconomicLoss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonIdcardno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutApplyComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutComplaintAppeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUploadPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUploadVoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEconomicLoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPersonIdcardno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApplyEndType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAppealReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            // The two context menus resume layout after their items were added.
            this.cmsPic.ResumeLayout(false);
            this.cmsVoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            // The tab control and its pages resume layout after their children were configured.
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            // The form's own layout resumes last, after all child components have finished
            // initialization. Passing false defers the layout pass until the form is next laid
            // out, for example when it is shown.
            this.ResumeLayout(false);

        }
    }
}
