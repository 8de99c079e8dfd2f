using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using C5.CRM.Service.Contract.CRM_Ord_Service.orddatamodel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Cefsharp.MyJsEvent;
using NORRAREL.Framework.Client.FileHelper;

namespace C5.CRM.Client.ComplaintConsult
{
public partial class FrmCompUpgradeProcess
{
    private void InitializeComponentPart13()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCompUpgradeProcess));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            this.inputAllowProvider20.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider24.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider17.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider37.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider70.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider7.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider74.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider10.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider9.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider71.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider12.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider11.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider49.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider72.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider14.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider13.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider69.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider26.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider16.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider15.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider18.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider25.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider61.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider28.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider41.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider42.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider31.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider58.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider39.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider40.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider8.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider62.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider33.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider59.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider36.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider35.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider60.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider38.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider34.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider63.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider55.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider43.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider27.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider64.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider30.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider29.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider57.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider50.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider44.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider54.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider47.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider48.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider53.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider45.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider46.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider56.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider32.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider73.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider77.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider52.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider93.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider94.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider82.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider81.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider91.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider90.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider79.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider83.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider85.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider92.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider5.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider89.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider88.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider87.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider86.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider80.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider84.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider2.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider95.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider3.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider1.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider76.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider4.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider96.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider75.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider78.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider6.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider51.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            //
            // txtReceiverTel
            //
            this.txtReceiverTel.Location = new System.Drawing.Point(647, 101);
            this.inputAllowProvider90.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider58.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider52.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider54.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider93.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider55.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider56.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider51.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider92.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider91.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider53.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider94.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider89.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider57.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider61.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider88.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider73.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider71.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider72.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider76.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider75.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider69.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider70.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider78.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider77.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider67.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider80.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider79.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider87.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider68.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider81.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider65.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider66.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider84.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider83.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider63.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider86.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider64.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider62.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider59.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider85.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider60.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider82.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider74.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider20.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider50.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider21.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider22.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider19.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider96.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider17.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider18.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider15.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider16.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider13.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider14.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider24.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider11.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider9.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider10.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider49.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider12.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider23.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider6.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider25.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider26.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider47.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider48.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider45.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider46.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider43.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider44.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider41.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider42.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider39.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider40.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider95.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider38.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider28.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider30.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider29.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider32.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider27.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider34.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider33.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider36.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider35.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider31.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider37.SetMaxLength(this.txtReceiverTel, 32767);
            this.txtReceiverTel.Name = "txtReceiverTel";
            this.txtReceiverTel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtReceiverTel.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, "", null, null, true)});
            this.txtReceiverTel.Size = new System.Drawing.Size(122, 22);
            this.txtReceiverTel.StyleController = this.layoutControl2;
            this.txtReceiverTel.TabIndex = 13;
            this.txtReceiverTel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtReceiverTel_ButtonClick);
            //
            // atxtOfficeCode
            //
            this.inputAllowProvider60.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider65.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider66.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider12.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider11.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider14.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider9.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider13.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider64.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider44.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider50.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider49.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider41.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider42.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider63.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider10.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider7.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider8.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider68.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider67.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider5.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider6.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider3.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider4.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider70.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider69.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider1.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider2.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider43.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider46.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider45.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider39.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider40.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider16.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider52.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider59.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider21.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider23.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider19.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider26.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider20.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider62.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider61.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider17.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider25.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider18.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider57.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider58.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider28.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider27.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider15.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider30.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider51.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider37.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider38.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider35.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider36.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider54.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider24.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider53.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider34.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider31.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider32.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider56.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider55.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider29.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider33.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider22.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider48.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider83.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider94.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider87.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider91.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider92.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider79.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider80.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider82.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider93.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider47.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider81.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider77.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider84.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider78.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider90.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider72.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider71.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider95.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider96.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider89.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider73.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider74.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider85.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider76.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider75.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider86.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.inputAllowProvider88.SetInputDataType(this.atxtOfficeCode, NORRAREL.Framework.Client.CoreManager.InputType.整数);
            this.atxtOfficeCode.ItemCount = 0;
            this.atxtOfficeCode.Location = new System.Drawing.Point(261, 98);
            this.inputAllowProvider47.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider48.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider54.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider88.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider93.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider53.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider94.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider90.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider51.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider52.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider89.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider50.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider92.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider91.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider87.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider49.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider69.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider56.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider72.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider71.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider74.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider73.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider67.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider68.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider76.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider75.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider78.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider65.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider66.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider63.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider64.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider85.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider61.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider80.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider79.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider59.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider60.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider82.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider81.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider70.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider84.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider57.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider58.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider83.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider86.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider55.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider62.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider77.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider13.SetMaxLength(this.atxtOfficeCode, 105);
            this.inputAllowProvider46.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider20.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider17.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider18.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider15.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider16.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider96.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider14.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider11.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider12.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider19.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider9.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider7.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider8.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider5.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider6.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider3.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider4.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider1.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider2.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider45.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider10.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider22.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider95.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider24.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider43.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider44.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider41.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider42.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider40.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider37.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider38.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider35.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider36.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider33.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider39.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider31.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider23.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider34.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider26.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider25.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider28.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider21.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider27.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider30.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider29.SetMaxLength(this.atxtOfficeCode, 32767);
            this.inputAllowProvider32.SetMaxLength(this.atxtOfficeCode, 32767);
            this.atxtOfficeCode.Name = "atxtOfficeCode";
            this.atxtOfficeCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtOfficeCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtOfficeCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtOfficeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject26, "", null, null, true)});
            this.atxtOfficeCode.SelectAll = false;
            this.atxtOfficeCode.SelectItem = null;
            this.atxtOfficeCode.SelectValue = null;
            this.atxtOfficeCode.Size = new System.Drawing.Size(104, 20);
            this.atxtOfficeCode.StyleController = this.layoutControl2;
            this.atxtOfficeCode.TabIndex = 393;
            this.atxtOfficeCode.TriggersEnabled = true;
            this.atxtOfficeCode.ItemSelected += new System.Action<object>(this.atxtOfficeCode_ItemSelected);
            this.atxtOfficeCode.EditValueChanged += new System.EventHandler(this.atxtOfficeCode_EditValueChanged);
            //
            // btnCompanyApply
            //
            this.btnCompanyApply.Location = new System.Drawing.Point(578, 300);
            this.btnCompanyApply.Name = "btnCompanyApply";
            this.btnCompanyApply.Size = new System.Drawing.Size(89, 22);
            this.btnCompanyApply.StyleController = this.layoutControl2;
            this.btnCompanyApply.TabIndex = 25;
            this.btnCompanyApply.Text = "企业申请延期";
            this.btnCompanyApply.Click += new System.EventHandler(this.btnCompanyApply_Click);
            //
            // layoutControlGroup2
            //
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27,
            this.layoutControlItem34,
            this.layoutControlItem8,
            this.layoutControlItem21,
            this.layoutControlItem25,
            this.emptySpaceItem1,
            this.layoutControlItem43,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem51,
            this.lciStationInfos,
            this.layoutControlItem3,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem22,
            this.layoutControlItem41,
            this.layoutControlItem4,
            this.layoutControlItem14,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem7,
            this.layoutControlItem50,
            this.layoutControlItem36,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem2,
            this.layoutControlItem40,
            this.layoutControlItem45,
            this.layoutControlItem33,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem13,
            this.lciCompanyApply,
            this.layoutBlacklist,
            this.emptySpaceItem10,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutOrderSource,
            this.layoutControlItem35,
            this.layoutControlItem44,
            this.layoutControlItem53});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(800, 874);
            this.layoutControlGroup2.TextVisible = false;
            //
            // layoutControlItem27
            //
            this.layoutControlItem27.Control = this.btnUpdate;
            this.layoutControlItem27.Location = new System.Drawing.Point(388, 296);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(58, 26);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            //
            // layoutControlItem34
            //
            this.layoutControlItem34.Control = this.btnRecall;
            this.layoutControlItem34.Location = new System.Drawing.Point(446, 296);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(58, 26);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            //
            // layoutControlItem8
            //
            this.layoutControlItem8.AppearanceItemCaption.BorderColor = System.Drawing.Color.Red;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseBorderColor = true;
            this.layoutControlItem8.Control = this.txtComplaintContent;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 171);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 101);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(129, 101);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(367, 101);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "受理内容";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem21
            //
            this.layoutControlItem21.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem21.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem21.Control = this.txtCustomerName;
            this.layoutControlItem21.Location = new System.Drawing.Point(194, 22);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(171, 24);
            this.layoutControlItem21.Text = "客户姓名";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem25
            //
            this.layoutControlItem25.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem25.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem25.Control = this.searchTxtWaybillNo;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem25.Text = "运单号";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(60, 14);
            //
            // emptySpaceItem1
            //
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 296);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(148, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem43
            //
            this.layoutControlItem43.Control = this.btnCollection;
            this.layoutControlItem43.Location = new System.Drawing.Point(306, 296);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(82, 26);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            //
            // layoutControlItem47
            //
            this.layoutControlItem47.Control = this.btnSetMyPhone;
            this.layoutControlItem47.Location = new System.Drawing.Point(224, 296);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(82, 26);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            //
            // layoutControlItem48
            //
            this.layoutControlItem48.Control = this.btnListenTape;
            this.layoutControlItem48.Location = new System.Drawing.Point(504, 296);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(70, 26);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            //
            // layoutControlItem51
            //
            this.layoutControlItem51.Control = this.btnCliamApprove;
            this.layoutControlItem51.Location = new System.Drawing.Point(148, 296);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(76, 26);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            //
            // lciStationInfos
            //
            this.lciStationInfos.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("添加责任", "", DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, true, null, "add", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("问题申报审核", "", DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, true, null, "agree", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("驳回申诉", "", DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, true, null, "undo", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("删除", "", DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, true, null, "delete", -1)});
            this.lciStationInfos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlGroup6});
            this.lciStationInfos.Location = new System.Drawing.Point(0, 322);
            this.lciStationInfos.Name = "lciStationInfos";
            this.lciStationInfos.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lciStationInfos.Size = new System.Drawing.Size(796, 548);
            this.lciStationInfos.Text = " ";
            this.lciStationInfos.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroup5_CustomButtonClick);
    }
}
}
