/*
 * Records the result of a field inspection plan: which quality items were found, whether the
 * station is named (点名), who actually inspected and when. ShowEdit fills the header from the plan,
 * registers the form with the main window and builds a vertical grid of quality items from a
 * stored procedure. The grid's radio groups and check editors feed their choices into
 * qualitySmallTypeInfos through event handlers, and that list is the state shared with saving.
 * btnSave_Click validates the header, builds a new plan object and, if the station is named, a
 * rollcall record, then sends all three to IFieldInspectionService in one call. ShowEdit must run
 * before saving, because saving reads the plan Id and station code it stores.
 */
using C5.Common;

using C5.CRM.Client.Common;

using C5.CRM.Common.Enum;

using C5.CRM.Service.Contract.IService;

using C5.CRM.Service.Contract.Model;

using C5.Mdm.Client.Service;

using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.Data;

using System.Drawing;

using System.Windows.Forms;

using DevExpress.Utils;

using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Controls;

using DevExpress.XtraEditors.Repository;

using DevExpress.XtraVerticalGrid;

using DevExpress.XtraVerticalGrid.Rows;

using NORRAREL.Framework.Client.CoreManager;

using NORRAREL.Framework.Client.DataAccess;

using NORRAREL.Framework.Client.Net;

using NORRAREL.SecurityCenter.Core;

 

 

namespace CRM.Client.FieldInspection

{

    /// <summary>

    /// 现场稽查登记VIew

    /// </summary>

    [View("/FieldInspection/FrmFieldinspectionRegisterInfo")]

    public class FrmFieldinspectionRegisterInfo : FrmBase

    {

        private readonly List<DateEditController> dateEditControllers = new List<DateEditController>();

        #region 属性

        /// <summary>

        /// 现场稽查属性

        /// </summary>

        public FieldinspectionPlanInfo FieldinspectionPlanInfo { get; set; }

        /// <summary>

        /// 现场稽查标杆站点属性

        /// </summary>

        public FieldinspectionRollcallInfo fieldinspectionRollcallInfo { get; set; }

        /// <summary>

        /// 现场稽查详细

        /// </summary>

        public FieldinspectionDetalsInfo fieldinspectionDetalsInfo { get; set; }

        /// <summary>

        /// 现场稽查投诉与质量反馈问题单属性

        /// </summary>

        public ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        /// <summary>

        /// 表格数据集赋值

        /// </summary>

        public QualityAcceptQuery QualityAcceptQuery;

        public DataTable dataTable;

        /// <summary>
        /// Quality items the user has chosen, kept up to date by radioEdit_EditValueChanged and
        /// checkEdit_CheckedChanged. btnSave_Click sends this list to the service as it stands. The
        /// radio handler keeps at most one entry per MidTypeId. The check handler keeps at most one
        /// entry per SmallTypeId.
        /// </summary>
        private List<QualitySmallTypeInfo> qualitySmallTypeInfos = new

            List<QualitySmallTypeInfo>();

        /// <summary>
        /// Running score total that checkEdit_CheckedChanged lowers by an item's SmallTypeScore
        /// when that item is unchecked.
        /// </summary>
        private int sumScore;

        /// <summary>
        /// Default item rows that SetInsertSmallList merges into qualitySmallTypeInfos when the
        /// first rollcall option (是) is selected. Matched rows are removed from this table as it
        /// goes.
        /// </summary>
        private System.Data.DataTable tempDt;

        /// <summary>
        /// Item rows read by IsHaveMidCheck and IsHaveMidRadio. Each row needs a MidTypeID and a
        /// Score of the form "part|part", because both checks index the two pieces after splitting
        /// on '|'.
        /// </summary>
        private System.Data.DataTable flagDt;

        /// <summary>
        /// Same role as tempDt, but SetInsertSmallList uses it when the second rollcall option (否)
        /// is selected.
        /// </summary>
        private System.Data.DataTable tempDtNo;

        private string complaintProblemId;

        /// <summary>
        /// Plan Id captured in ShowEdit. btnSave_Click reads this field for the Id because it
        /// replaces the FieldinspectionPlanInfo property with a new object.
        /// </summary>
        private string fieldinspectionPlanID;

         

        #endregion 属性

 

        /// <summary>

        /// 获取当前时间

        /// </summary>

        /// <returns>时间</returns>

        private static DateTime GetDateTime()

        {

            // Every default date in the form and the rollcall RegisterTime come from here, so they
            // follow CoreTime.GetSystemTime rather than each caller reading a clock itself.
            return Convert.ToDateTime(CoreTime.GetSystemTime);

        }

 

        #region 初始化

        /// <summary>

        /// 现场稽查计划信息

        /// </summary>

        public FrmFieldinspectionRegisterInfo()

        {

            // Creates the controls and wires the Save click, Load, FormClosing and ItemSelected
            // handlers. The quality grid stays empty until InitVGridControl runs from ShowEdit.
            InitializeComponent();

        }

        #endregion 初始化

         

        #region 方法

 

        #region 初始化显示

 

 

        /// <summary>

        /// 初始化表格行

        /// </summary>

        /// <param name="vGridControl">表格</param>

        public void InitVGridControl(VGridControl vGridControl)

        {

            // Rows are added to the grid only after the loop, so an exception leaves no category
            // rows visible. Repository items already registered stay in vGridControl, and the
            // error goes to HandleException.
            try

            {

                // One row per quality small type, with the columns MidName, SmallName, Score,
                // MidTypeId, the small-type id and the display mode.
                DataTable dt = FindSmallMiddType().Tables[0];

                DataView dataView = new DataView(dt);

                // Distinct MidName values in order of first appearance. Each one becomes a
                // category row, which is why bo is sized to this count.
                DataTable dtName = dataView.ToTable(true, new String[] { "MidName" });

                // br holds the child rows of the category currently being built, and is replaced
                // inside each mode branch.
                BaseRow[] br = new BaseRow[0];//一类颗粒

                BaseRow[] bo = new BaseRow[dtName.Rows.Count];//一类颗粒小类

                int index = 0;//记录大类在表格中的行数

                int rowNameNumber = 1;//大类在界面中显示的序号

                foreach (DataRow dataRow in dtName.Rows)

                {

                    CategoryRow parentRow = new CategoryRow();

                    // Captions are numbered from 1 and drop the 大类 suffix, so a third distinct
                    // name "ABC大类" is shown as "3、ABC".
                    parentRow.Properties.Caption = rowNameNumber + "、" + dataRow["MidName"].ToString().Replace("大类", "");

                    //一类颗粒小类

                    DataRow[] drs = dt.Select(string.Format("MidName='{0}'", dataRow["MidName"]));

                    // The display mode is read from the group's first row, and the whole group is
                    // treated alike. drs is never empty, because the name came from this same
                    // table. Mode 1 builds one radio list for the group.
                    if (Convert.ToInt32(((DataRow)drs.GetValue(0))[QualitySmallType.Top_Radio_Check]) == 1)

                    {

                        // Mode 1: a single radio group holds every small type of the category as
                        // an item. Each item's value is the SmallTypeId and its caption is
                        // SmallName, so the user picks only one item per category.
                        RepositoryItemRadioGroup radioEdit = new RepositoryItemRadioGroup();

                        radioEdit.Columns = 1;

                        EditorRow editorRow = new EditorRow();

                        foreach (DataRow drInfo in drs)

                        {

                            editorRow = new EditorRow();

                            editorRow.Properties.FieldName = "SmallName";

                            br = new BaseRow[1];

                            radioEdit.Items.Add(new RadioGroupItem(drInfo[QualitySmallType.SmallType_SmallTypeId], drInfo["SmallName"].ToString()));

                            // Tag is overwritten on each pass, so it ends holding the Score of the
                            // group's last row. Name is set to MidTypeId, which the radio handler
                            // and IsHaveMidRadio read back.
                            radioEdit.Tag = drInfo["Score"];

                            radioEdit.Name = drInfo["MidTypeId"].ToString();

                            vGridControl.RepositoryItems.Add(radioEdit);

                            radioEdit.EditValueChanged += new EventHandler(this.radioEdit_EditValueChanged);

                        }

                        // Only the EditorRow created on the last pass is kept. It becomes the
                        // category's single child row and carries the radio group.
                        br.SetValue(editorRow, 0);

                        // Twenty pixels per item so every radio item is visible; a group of 4
                        // items gives a row 80 pixels high.
                        editorRow.Height = drs.Length * 20;

                        editorRow.Properties.RowEdit = radioEdit;

                    }

                    if (Convert.ToInt32(((DataRow)drs.GetValue(0))[QualitySmallType.Top_Radio_Check]) == 2)

                    {

                        // Mode 2: one EditorRow per small type, each with its own check editor, so
                        // several items in a category can be ticked.
                        int rowIndex = 0;

                        br = new BaseRow[drs.Length];

                        foreach (DataRow drInfo in drs)

                        {

                            EditorRow editorRow = new EditorRow();

                            editorRow.Properties.FieldName = "SmallName";

                            RepositoryItemCheckEdit checkEdit = new RepositoryItemCheckEdit();

                            checkEdit.NullStyle = StyleIndeterminate.Unchecked;

                            checkEdit.Caption = drInfo["SmallName"].ToString();

                            // The editor's properties carry the row's data for
                            // checkEdit_CheckedChanged: Tag holds the SmallTypeId, Name holds the
                            // Score and NullText holds the MidTypeId. Changing what is stored here
                            // breaks the Convert.ToInt32 calls in that handler and the lookup in
                            // IsHaveMidCheck.
                            checkEdit.Tag = drInfo[QualitySmallType.SmallType_SmallTypeId];

                            checkEdit.Name = drInfo["Score"].ToString();

                            checkEdit.NullText = drInfo["MidTypeId"].ToString();

                            //绑定事件

                            checkEdit.CheckedChanged += new EventHandler(checkEdit_CheckedChanged);

                            editorRow.Properties.RowEdit = checkEdit;

                            br.SetValue(editorRow, rowIndex);

                            checkEdit.GlyphAlignment = HorzAlignment.Near;

                            rowIndex++;

                        }

                    }

 

                    // In mode 2, br holds one row per small type; in mode 1 it holds the single
                    // radio row.
                    parentRow.ChildRows.AddRange(br);

                    // index and rowNameNumber advance together, so category n sits at bo[n-1] and
                    // is captioned with n.
                    bo.SetValue(parentRow, index);

 

                    index += 1;

                    rowNameNumber += 1;

                }

                // All categories are added at once, after every group has been built.
                vGridControl.Rows.AddRange(bo);

                vGridControl.RecordWidth = 1200;

            }

            catch (Exception ex)

            {

                // 异常信息写入日志

                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);

            }

        }

 

        /// <summary>

        /// 复选框改变事件

        /// </summary>

        /// <param name="sender">sender复选框</param>

        /// <param name="e">事件参数</param>

        private void checkEdit_CheckedChanged(object sender, EventArgs e)

        {

            // The existing entry is found by SmallTypeId, which is read from the editor's Tag.
            QualitySmallTypeInfo q = qualitySmallTypeInfos.Find((o) => { return o.SmallTypeId == Convert.ToInt32(((CheckEdit)sender).Properties.Tag); });

            CheckEdit c = sender as CheckEdit;

            if (c == null)

            {

                return;

            }

            // Unchecking removes the item's entry and subtracts its score from sumScore.
            if (c.Checked == false && q != null)

            {

                qualitySmallTypeInfos.Remove(q);

                sumScore -= q.SmallTypeScore;

            }

 

            // Checking adds an entry only if none exists yet. For example, Tag 12, Name "5" and
            // NullText "3" give SmallTypeId 12, score 5 and MidTypeId 3. CheckFlag "1" marks a
            // user choice, while SetInsertSmallList adds defaults with "0".
            if (q == null && c.Checked == true)

            {

                QualitySmallTypeInfo qualitySmallTypeInfo = new QualitySmallTypeInfo();

                qualitySmallTypeInfo.SmallTypeId = Convert.ToInt32(c.Properties.Tag);

                qualitySmallTypeInfo.SmallTypeScore = Convert.ToInt32(c.Properties.Name);

                qualitySmallTypeInfo.MidTypeId = Convert.ToInt32(c.Properties.NullText);

                qualitySmallTypeInfo.SmallTypeName = c.Properties.Caption;

                qualitySmallTypeInfo.CheckFlag = Convert.ToString(1);

                qualitySmallTypeInfos.Add(qualitySmallTypeInfo);

            }

        }

 

        /// <summary>

        /// 判断该类是否是不能存在的复选框质量点

        /// </summary>

        /// <param name="checkEdit">复选框控件</param>

        /// <returns>true：不存在冲突  false：存在冲突</returns>

        private bool IsHaveMidCheck(CheckEdit checkEdit)

        {

            // Clone copies only the schema, so this local table starts empty and collects the
            // flagDt rows that conflict. This local tempDt hides the field of the same name.
            DataTable tempDt = flagDt.Clone();

            string typeId = checkEdit.Properties.NullText;

            List<string> Ids = new List<string>();

            ///判断flag表中该行不能存在的颗粒

            foreach (DataRow dr in flagDt.Rows)

            {

                // Only flagDt rows belonging to this editor's category are examined; the editor's
                // NullText holds that MidTypeId.
                if (dr[QualitySmallType.SmallType_MidTypeID].ToString() == typeId)

                {

                    string[] score = dr["Score"].ToString().Split('|');

                    foreach (DataRow dr2 in flagDt.Rows)

                    {

                        string[] score2 = dr2["Score"].ToString().Split('|');

                        // Compares every flagDt row with this row. Scores "A|1" and "A|2" share
                        // the first piece but differ in the second, so the row is a conflict.
                        // "A|1" against "A|1" is recorded in Ids instead.
                        if (score[0] == score2[0] && score[1] != score2[1])

                        {

                            DataRow dr1 = tempDt.NewRow();

                            dr1.ItemArray = dr2.ItemArray;

                            tempDt.Rows.Add(dr1);

                        }

                        if (score[0] == score2[0] && score[1] == score2[1])

                        {

                            Ids.Add(dr2[QualitySmallType.SmallType_MidTypeID].ToString());

                        }

                    }

                }

            }

 

            ///判断集合表里是否有存在不能共存的颗粒

            foreach (DataRow drTemp in tempDt.Rows)

            {

                // Returns false as soon as any chosen item has the MidTypeId of a conflicting row.
                // Returns true otherwise, including when no flagDt row matches the category.
                for (int i = 0; i < qualitySmallTypeInfos.Count; i++)

                {

                    if (drTemp[QualitySmallType.SmallType_MidTypeID].ToString() == qualitySmallTypeInfos[i].MidTypeId.ToString())

                    {

                        return false;

                    }

                }

            }

            return true;

        }

 

 

        /// <summary>

        /// 单选项改变

        /// </summary>

        /// <param name="sender">sender单选项控件</param>

        /// <param name="e">事件参数</param>

        private void radioEdit_EditValueChanged(object sender, EventArgs e)

        {

            RadioGroup radioGroup = sender as RadioGroup;

            if (radioGroup == null)

            {

                return;

            }

            // SelectedIndex -1 means no selection, and the category's current entry is then left
            // unchanged.
            if (radioGroup.SelectedIndex != -1)

            {

                // The previous choice for this category is dropped first; the group's Name holds
                // the MidTypeId.
                QualitySmallTypeInfo q = qualitySmallTypeInfos.Find((o) => { return o.MidTypeId == Convert.ToInt32(radioGroup.Properties.Name); });

                if (q != null)

                {

                    qualitySmallTypeInfos.Remove(q);

                }

 

                // The selection is read from radioGroup.Text and converted to the SmallTypeId.
                // Switching from item 7 to item 9 in category 3 removes the entry (7, 3) and adds
                // (9, 3). SmallTypeScore is not set on this path.
                if (qualitySmallTypeInfos.Find((o) => { return o.SmallTypeId == Convert.ToInt32(radioGroup.Text); }) == null)

                {

                    QualitySmallTypeInfo qualitySmallTypeInfo = new QualitySmallTypeInfo();

                    qualitySmallTypeInfo.SmallTypeId = Convert.ToInt32(radioGroup.Text);

                    qualitySmallTypeInfo.MidTypeId = Convert.ToInt32(radioGroup.Properties.Name);

                    qualitySmallTypeInfo.CheckFlag = Convert.ToString(1);

                    qualitySmallTypeInfos.Add(qualitySmallTypeInfo);

                }

            }

        }

 

        /// <summary>

        /// 判断该类是否是不能存在的质量点

        /// </summary>

        /// <param name="radioGroup">选框控件</param>

        /// <returns>true：不存在冲突  false：存在冲突</returns>

        private bool IsHaveMidRadio(RadioGroup radioGroup)

        {

            // Same test as IsHaveMidCheck, but the category comes from the group's Name and
            // matching scores are not collected.
            DataTable tempDt =  flagDt.Clone();

            string typeName = radioGroup.Properties.Name;

            ///判断flag表中该行不能存在的颗粒

            foreach (DataRow dr in flagDt.Rows)

            {

                if (dr[QualitySmallType.SmallType_MidTypeID].ToString() == typeName)

                {

                    string[] score = dr["Score"].ToString().Split('|');

                    foreach (DataRow dr2 in flagDt.Rows)

                    {

                        string[] score2 = dr2["Score"].ToString().Split('|');

                        if (score[0] == score2[0] && score[1] != score2[1])

                        {

                            DataRow dr1 = tempDt.NewRow();

                            dr1.ItemArray = dr2.ItemArray;

                            tempDt.Rows.Add(dr1);

                        }

                    }

                }

            }

 

            ///判断集合表里是否有存在不能共存的颗粒

            foreach (DataRow drTemp in tempDt.Rows)

            {

                for (int i = 0; i < qualitySmallTypeInfos.Count; i++)

                {

                    if (drTemp[QualitySmallType.SmallType_MidTypeID].ToString() == qualitySmallTypeInfos[i].MidTypeId.ToString())

                    {

                        return false;

                    }

                }

            }

            return true;

        }

        #endregion 初始化显示

 

        #region Load相关

        /// <summary>

        /// 行extend1

        /// </summary>

        /// <param name="Id">信息id</param>

        /// <returns>返回数据集</returns>

        private DataSet GetQuality(string Id)

        {

            string storeName = "P_CRM_GetQualityByID";

            List<ParameterInfo> parameters = new List<ParameterInfo>();

            // The parameter name is the small-type id column constant, and the id is passed
            // through as the caller's string.
            parameters.Add(new ParameterInfo(QualitySmallType.SmallType_SmallTypeId, Id));

 

            return WcfDataAccessHelper.ExecuteDataset(storeName, new string[] { "Query" }, parameters);

        }

        /// <summary>

        /// 行extend1

        /// </summary>

        /// <returns>行数据值</returns>

        private DataSet FindSmallMiddType()

        {

            string storeName = "P_CRM_QualitySmallType_GetAll";

            List<ParameterInfo> parameters = new List<ParameterInfo>();

            // The procedure actually run is "P_CRM_QualitySmallType_GetAll2", with no parameters.
            // InitVGridControl reads the first table of the result.
            return WcfDataAccessHelper.ExecuteDataset(storeName + "2", new string[] { "Query" }, parameters);

        }

        /// <summary>

        /// 表格数据集

        /// </summary>

        /// <param name="qualityId">Id</param>

        /// <returns>表格数据</returns>

        private DataSet GetAllDetails(string qualityId)

        {

            string storeName = "P_CRM_GetAllDetailsByID";

            List<ParameterInfo> parameters = new List<ParameterInfo>();

            // Same call pattern as GetQuality, but the id is bound to "@ID". The result table is
            // named "Query".
            parameters.Add(new ParameterInfo("@ID", qualityId));

            return WcfDataAccessHelper.ExecuteDataset(storeName, new string[] { "Query" }, parameters);

        }

 

        #endregion Load相关

 

        #region 界面加载

        /// <summary>

        /// 窗体加载

        /// </summary>

        /// <param name="sender">sender事件</param>

        /// <param name="e">事件</param>

        private void FrmFieldinspectionRegisterInfo_Load(object sender, EventArgs e)

        {

        }

 

        /// <summary>

        /// 显示编辑窗口

        /// </summary>

        /// <param name="fieldinspectionPlanInfo">储存现场稽查登记得信息</param>

        public void ShowEdit(FieldinspectionPlanInfo fieldinspectionPlanInfo)

        {

            // The fill-in deadline defaults to three days after the current time; an inspection
            // recorded on day 10 gets day 13.
            txtFillEndDate.DateTime= FrmFieldinspectionRegisterInfo.GetDateTime().AddDays(3);

            // Index 1 is the second item (否), so the form opens with the station not named. Saving
            // then gives the Makerectification state unless the user changes this.
            ediYesNo.SelectedIndex = 1;

            txtRealinspectionDate.DateTime = FrmFieldinspectionRegisterInfo.GetDateTime();

            MdmAutoCompleteHelper.InitUserAutoComplete(txtRealinspectionUserName);

            this.FieldinspectionPlanInfo = fieldinspectionPlanInfo;

            // The Id is stored separately because btnSave_Click rebuilds FieldinspectionPlanInfo.
            fieldinspectionPlanID = FieldinspectionPlanInfo.Id;

            this.txtInspectionStationName.Text = fieldinspectionPlanInfo.InspectionStationName;

            // InspectionTime goes through Convert.ToDateTime, so a value that cannot be converted
            // throws here, before the view is loaded.
            this.txtInspectionTime.DateTime = Convert.ToDateTime(fieldinspectionPlanInfo.InspectionTime);

            this.txtInspectionUserName.Text = fieldinspectionPlanInfo.InspectionUserName;

            this.txtRemark.Text = fieldinspectionPlanInfo.Remark;

            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;

            // The main form is accessed through Invoke, so LoadView runs on the main form's UI
            // thread even if ShowEdit is called from another thread.
            frmMainBase.Invoke(

                new Action(() =>

                {

                    frmMainBase.LoadView(this, "现场稽查执行表", 5);

                }));

             

            // The grid is built after the view is registered, and the progress indicator is hidden
            // only once the grid is filled.
            this.InitVGridControl(vGirdControl1);

            this.HideProgress();

        }

        #endregion 界面加载

 

        #region 保存事件

        /// <summary>

        /// 验证数据格式

        /// </summary>

        /// <returns>true有问题false没问题</returns>

        private bool Validation()

        {

            // Returns true when something is missing and shows only the first problem: name, then
            // job number, then remark.
            if (string.IsNullOrEmpty(txtRealinspectionUserName.Text))

            {

                CommonUI.ShowMessageBox("真实检查人不能为空", "提示");

                return true;

            }

            // Tag is set only when a name is picked in txtRealinspectionUserName_ItemSelected. A
            // name that is only typed in leaves Tag null and is rejected here.
            if (txtRealinspectionUserName.Tag == null)

            {

                CommonUI.ShowMessageBox("真实检查人工号不能为空", "提示");

                return true;

            }

            if (string.IsNullOrEmpty(txtRemark.Text))

            {

                CommonUI.ShowMessageBox("备注不能为空", "提示");

                return true;

            }

            return false;

        }

 

        /// <summary>

        /// 点击保存按钮

        /// </summary>

        /// <param name="sender">sender事件</param>

        /// <param name="e">事件</param>

        private void btnSave_Click(object sender, EventArgs e)

        {

            if (Validation() == false)

            {

                try

                {

                    // The initializer is evaluated before the new object is assigned. Station
                    // code, content and predicted result are therefore still read from the plan
                    // passed to ShowEdit, while the Id comes from fieldinspectionPlanID.
                    FieldinspectionPlanInfo = new FieldinspectionPlanInfo()

                    {

                        DeleteTag = 0,

                        Id = fieldinspectionPlanID,

                        InspectionStationCode = FieldinspectionPlanInfo.InspectionStationCode,

                        InspectionStationName = this.txtInspectionStationName.Text.Trim(),

                        InspectionTime = this.txtInspectionTime.DateTime,

                        InspectionUserName = this.txtInspectionUserName.Text.Trim(),

                        RealinspectionDate = Convert.ToDateTime(this.txtRealinspectionDate.DateTime),

                        Remark = this.txtRemark.Text.Trim(),

                        RealinspectionUserName = txtRealinspectionUserName.Text,

                        RealinspectionUserCode = txtRealinspectionUserName.Tag.ToString(),

                        InspectionContent = FieldinspectionPlanInfo.InspectionContent,

                        InspectionPredictResult = FieldinspectionPlanInfo.InspectionPredictResult,

                    };

 

                    // Index 0 is 是 (named). This sets the Compiledanalysis state and builds a
                    // rollcall record linked to the plan Id with a new Guid. The record is
                    // registered by the logged-in user, starts at ChangeTimes 1 in the pending
                    // state, and takes the deadline from txtFillEndDate.
                    if (ediYesNo.SelectedIndex == 0)

                    {

                        FieldinspectionPlanInfo.InspectionState = Convert.ToInt32(FieldinspectionStatus.Compiledanalysis);

                        fieldinspectionRollcallInfo = new FieldinspectionRollcallInfo()

                        {

                            DeleteTag = 0,

                            Id = Guid.NewGuid().ToString(),

                            InspectionId = FieldinspectionPlanInfo.Id,

                            RollcalledStationCode = FieldinspectionPlanInfo.InspectionStationCode,

                            RollcalledStationName = FieldinspectionPlanInfo.InspectionStationName,

                            ProblemDetail = FieldinspectionPlanInfo.Remark.Trim(),

                            RegisterUserCode = AuthManager.AuthUserInfo.LoginName,

                            RegisterUserName = AuthManager.AuthUserInfo.UserName,

                            RegisterStationCode = AuthManager.AuthUserInfo.StationId,

                            RegisterStationName = AuthManager.AuthUserInfo.StationName,

                            ChangeTimes = 1,

                            ProcessStates = Convert.ToInt32(ProcessingStatus.Pendingprocessing),

                            FillEndDate = Convert.ToDateTime(this.txtFillEndDate.DateTime),

                            RegisterTime = GetDateTime()

                        };

                    }

                    else

                    {

                        // No rollcall record is built on this path, so fieldinspectionRollcallInfo
                        // is passed with the value it already holds.
                        FieldinspectionPlanInfo.InspectionState = Convert.ToInt32(FieldinspectionStatus.Makerectification);

                    }

                    // Plan, rollcall record and chosen items go to the service in one call. If the
                    // call throws, the success message and Close are skipped, and the form stays
                    // open with its input.
                    ServiceInvoker.Invoke<IFieldInspectionService>(service => service.FieldinspectionRegister(FieldinspectionPlanInfo, fieldinspectionRollcallInfo, qualitySmallTypeInfos), ModuleName.CRM);

 

 

                    CommonUI.ShowMessageBox("保存成功", "提示");

                    this.Close();

                }

                catch (Exception ex)

                {

                    CommonUI.HandleUIException(ex);

                }

            }

        }

 

        #endregion 保存事件

 

 

        #region 重新保存颗粒

 

        /// <summary>

        /// 当加载界面的时候保存默认颗粒

        /// </summary>

        private void SetInsertSmallList()

        {

            // The default set depends on the rollcall choice: tempDt for 是 and tempDtNo for 否.
            if (ediYesNo.SelectedIndex == 0)

            {

                if (qualitySmallTypeInfos.Count > 0)

                {

                    foreach (QualitySmallTypeInfo item in qualitySmallTypeInfos)

                    {

                        foreach (DataRow dr in tempDt.Rows)

                        {

                            // A default the user already chose is removed from the table, so it is
                            // not added a second time.
                            if (dr[QualitySmallType.SmallType_SmallTypeId].ToString() == item.SmallTypeId.ToString())

                            {

                                tempDt.Rows.Remove(dr);

                                // break is needed because a row has just been removed from the
                                // collection being enumerated. Continuing the inner foreach would
                                // throw, so at most one row is removed per chosen item.
                                break;

                            }

                        }

                    }

                }

 

                // The remaining defaults are appended with CheckFlag "0". With defaults 1, 2 and 3
                // and item 2 already chosen, items 1 and 3 are added.
                foreach (DataRow dr in tempDt.Rows)

                {

                    QualitySmallTypeInfo qualitySmallTypeInfo = new QualitySmallTypeInfo();

                    qualitySmallTypeInfo.SmallTypeId = Convert.ToInt32(dr[QualitySmallType.SmallType_SmallTypeId]);

                    qualitySmallTypeInfo.SmallTypeScore = Convert.ToInt32(dr["Score"]);

                    qualitySmallTypeInfo.MidTypeId = Convert.ToInt32(dr[QualitySmallType.SmallType_MidTypeID]);

                    qualitySmallTypeInfo.CheckFlag = Convert.ToString(0);

                    qualitySmallTypeInfos.Add(qualitySmallTypeInfo);

                }

            }

            else

            {

                if (qualitySmallTypeInfos.Count > 0)

                {

                    foreach (QualitySmallTypeInfo item in qualitySmallTypeInfos)

                    {

                        foreach (DataRow dr in tempDtNo.Rows)

                        {

                            if (dr[QualitySmallType.SmallType_SmallTypeId].ToString() == item.SmallTypeId.ToString())

                            {

                                tempDtNo.Rows.Remove(dr);

                                break;

                            }

                        }

                    }

                }

 

                // Same merge as the 是 branch, applied to tempDtNo.
                foreach (DataRow dr in tempDtNo.Rows)

                {

                    QualitySmallTypeInfo qualitySmallTypeInfo = new QualitySmallTypeInfo();

                    qualitySmallTypeInfo.SmallTypeId = Convert.ToInt32(dr[QualitySmallType.SmallType_SmallTypeId]);

                    qualitySmallTypeInfo.SmallTypeScore = Convert.ToInt32(dr["Score"]);

                    qualitySmallTypeInfo.MidTypeId = Convert.ToInt32(dr[QualitySmallType.SmallType_MidTypeID]);

                    qualitySmallTypeInfo.CheckFlag = Convert.ToString(0);

                    qualitySmallTypeInfos.Add(qualitySmallTypeInfo);

                }

            }

        }

        #endregion 重新保存颗粒

 

        #region 保存区域

        /// <summary>

        /// 颗粒化信息

        /// </summary>

        private void SetConditions()

        {

            // Replaces FieldinspectionPlanInfo with a fresh object built only from the controls.
            // It stores the deadline in Extend1 and the raw rollcall choice in Extend2, and has no
            // Id or station code.
            FieldinspectionPlanInfo = new FieldinspectionPlanInfo() { DeleteTag = 0 };

            FieldinspectionPlanInfo.InspectionStationName = this.txtInspectionStationName.Text.Trim();

            FieldinspectionPlanInfo.InspectionTime = this.txtInspectionTime.DateTime;

            FieldinspectionPlanInfo.Extend1 = this.txtFillEndDate.DateTime;

            FieldinspectionPlanInfo.InspectionUserName = this.txtInspectionUserName.Text.Trim();

            FieldinspectionPlanInfo.Extend2 = this.ediYesNo.EditValue;

            FieldinspectionPlanInfo.RealinspectionDate = this.txtRealinspectionDate.DateTime;

            FieldinspectionPlanInfo.RealinspectionUserName = this.txtRealinspectionUserName.Text.Trim();

            FieldinspectionPlanInfo.Remark = this.txtRemark.Text.Trim();

        }

        #endregion 保存区域

         

        #region 真实稽查人Itemselected

        /// <summary>

        /// 选择改变

        /// </summary>

        /// <param name="obj">变化值</param>

        private void txtRealinspectionUserName_ItemSelected(object obj)

        {

            DataRowView dr = obj as DataRowView;

            if (dr != null)

            {

                txtRealinspectionUserName.TriggersEnabled = false;

                txtRealinspectionUserName.Text = dr["FromUserName"].ToString();

                // Tag keeps the picked person's job number, which Validation requires and
                // btnSave_Click saves as RealinspectionUserCode.
                txtRealinspectionUserName.Tag = dr["FormJobNum"].ToString();

                txtRealinspectionUserName.TriggersEnabled = true;

            }

        }

        #endregion 真实稽查人Itemselected

 

        #region 主窗体关闭

        /// <summary>

        /// 窗体关闭事件

        /// </summary>

        public event Action FrmFieldinspectionRegisterInfoClosing;

 

        /// <summary>

        /// 窗体关闭事件

        /// </summary>

        private void OnFrmFieldinspectionRegisterInfoClosing()

        {

            // The null check lets the form close without error when nobody has subscribed.
            if (FrmFieldinspectionRegisterInfoClosing != null)

            {

                FrmFieldinspectionRegisterInfoClosing();

            }

        }

 

        /// <summary>

        /// 窗体关闭事件

        /// </summary>

        /// <param name="sender">sender事件</param>

        /// <param name="e">关闭事件</param>

        private void FrmFieldinspectionRegisterInfo_FormClosing(object sender, FormClosingEventArgs e)

        {

            // Raised on every FormClosing, including the Close after a successful save.
            this.OnFrmFieldinspectionRegisterInfoClosing();

        }

        #endregion 主窗体关闭

        #endregion 方法

 

        #region 窗体设计

        /// <summary>
        /// Designer container that Dispose releases. InitializeComponent does not assign it.
        /// </summary>
        private IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;

        private DevExpress.XtraEditors.PanelControl panelControl2;

        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtRealinspectionUserName;

        private DevExpress.XtraEditors.LabelControl labelControl8;

        private DevExpress.XtraEditors.LabelControl labelControl7;

        private DevExpress.XtraEditors.DateEdit txtFillEndDate;

        private DevExpress.XtraEditors.TextEdit txtInspectionUserName;

        private DevExpress.XtraEditors.TextEdit txtInspectionStationName;

        private DevExpress.XtraEditors.LabelControl labelControl6;

        private DevExpress.XtraEditors.LabelControl labelControl5;

        private DevExpress.XtraEditors.LabelControl labelControl4;

        private DevExpress.XtraEditors.LabelControl labelControl3;

        private DevExpress.XtraEditors.LabelControl labelControl2;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraEditors.MemoEdit txtRemark;

        private DevExpress.XtraEditors.DateEdit txtRealinspectionDate;

        private DevExpress.XtraEditors.DateEdit txtInspectionTime;

        private DevExpress.XtraEditors.RadioGroup ediYesNo;

        private DevExpress.XtraVerticalGrid.VGridControl vGirdControl1;

        private System.Windows.Forms.Panel panel1;

        private DevExpress.XtraEditors.SimpleButton btnSave;

 

        /// <summary>

        /// 释放资源

        /// </summary>

        /// <param name="disposing">是否释放托管资源</param>

        protected override void Dispose(bool disposing)

        {

            // components is disposed only on an explicit dispose and only if it exists. The base
            // class always gets to release its own resources.
            if (disposing && (components != null))

            {

                components.Dispose();

            }

            base.Dispose(disposing);

        }

 

        /// <summary>

        /// 初始化控件

        /// </summary>

        private void InitializeComponent()

        {

            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();

            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();

            this.vGirdControl1 = new DevExpress.XtraVerticalGrid.VGridControl();

            this.panel1 = new System.Windows.Forms.Panel();

            this.btnSave = new DevExpress.XtraEditors.SimpleButton();

            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();

            this.txtRealinspectionUserName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();

            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();

            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();

            this.txtFillEndDate = new DevExpress.XtraEditors.DateEdit();

            this.txtInspectionUserName = new DevExpress.XtraEditors.TextEdit();

            this.txtInspectionStationName = new DevExpress.XtraEditors.TextEdit();

            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();

            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();

            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();

            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();

            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();

            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();

            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();

            this.txtRealinspectionDate = new DevExpress.XtraEditors.DateEdit();

            this.txtInspectionTime = new DevExpress.XtraEditors.DateEdit();

            this.ediYesNo = new DevExpress.XtraEditors.RadioGroup();

            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();

            this.panelControl1.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.vGirdControl1)).BeginInit();

            this.panel1.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();

            this.panelControl2.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.txtRealinspectionUserName.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtFillEndDate.Properties.VistaTimeProperties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtFillEndDate.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtInspectionUserName.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtInspectionStationName.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtRealinspectionDate.Properties.VistaTimeProperties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtRealinspectionDate.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtInspectionTime.Properties.VistaTimeProperties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtInspectionTime.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.ediYesNo.Properties)).BeginInit();

            this.SuspendLayout();

            // 

            // panelControl1

            // 

            this.panelControl1.Controls.Add(this.vGirdControl1);

            this.panelControl1.Controls.Add(this.panel1);

            this.panelControl1.Controls.Add(this.panelControl2);

            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;

            this.panelControl1.Location = new System.Drawing.Point(0, 0);

            this.panelControl1.Name = "panelControl1";

            this.panelControl1.Size = new System.Drawing.Size(867, 590);

            this.panelControl1.TabIndex = 0;

            // 

            // vGirdControl1

            // 

            this.vGirdControl1.Dock = System.Windows.Forms.DockStyle.Fill;

            this.vGirdControl1.Location = new System.Drawing.Point(2, 152);

            this.vGirdControl1.Name = "vGirdControl1";

            this.vGirdControl1.Size = new System.Drawing.Size(863, 399);

            this.vGirdControl1.TabIndex = 334;

            // 

            // panel1

            // 

            this.panel1.Controls.Add(this.btnSave);

            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;

            this.panel1.Location = new System.Drawing.Point(2, 551);

            this.panel1.Name = "panel1";

            this.panel1.Size = new System.Drawing.Size(863, 37);

            this.panel1.TabIndex = 333;

            // 

            // btnSave

            // 

            this.btnSave.Location = new System.Drawing.Point(23, 7);

            this.btnSave.Name = "btnSave";

            this.btnSave.Size = new System.Drawing.Size(75, 23);

            this.btnSave.TabIndex = 314;

            this.btnSave.Text = "保存";

            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            // 

            // panelControl2

            // 

            this.panelControl2.Controls.Add(this.txtRealinspectionUserName);

            this.panelControl2.Controls.Add(this.labelControl8);

            this.panelControl2.Controls.Add(this.labelControl7);

            this.panelControl2.Controls.Add(this.txtFillEndDate);

            this.panelControl2.Controls.Add(this.txtInspectionUserName);

            this.panelControl2.Controls.Add(this.txtInspectionStationName);

            this.panelControl2.Controls.Add(this.labelControl6);

            this.panelControl2.Controls.Add(this.labelControl5);

            this.panelControl2.Controls.Add(this.labelControl4);

            this.panelControl2.Controls.Add(this.labelControl3);

            this.panelControl2.Controls.Add(this.labelControl2);

            this.panelControl2.Controls.Add(this.labelControl1);

            this.panelControl2.Controls.Add(this.txtRemark);

            this.panelControl2.Controls.Add(this.txtRealinspectionDate);

            this.panelControl2.Controls.Add(this.txtInspectionTime);

            this.panelControl2.Controls.Add(this.ediYesNo);

            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;

            this.panelControl2.Location = new System.Drawing.Point(2, 2);

            this.panelControl2.Name = "panelControl2";

            this.panelControl2.Size = new System.Drawing.Size(863, 150);

            this.panelControl2.TabIndex = 0;

            // 

            // txtRealinspectionUserName

            // 

            this.txtRealinspectionUserName.ItemCount = 0;

            this.txtRealinspectionUserName.Location = new System.Drawing.Point(320, 87);

            this.txtRealinspectionUserName.Name = "txtRealinspectionUserName";

            this.txtRealinspectionUserName.PopupOffset = new System.Drawing.Point(12, 0);

            this.txtRealinspectionUserName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;

            this.txtRealinspectionUserName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;

            this.txtRealinspectionUserName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});

            this.txtRealinspectionUserName.SelectAll = false;

            this.txtRealinspectionUserName.SelectItem = null;

            this.txtRealinspectionUserName.SelectValue = null;

            this.txtRealinspectionUserName.Size = new System.Drawing.Size(130, 20);

            this.txtRealinspectionUserName.TabIndex = 331;

            this.txtRealinspectionUserName.TriggersEnabled = true;

            this.txtRealinspectionUserName.ItemSelected += new System.Action<object>(this.txtRealinspectionUserName_ItemSelected);

            // 

            // labelControl8

            // 

            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;

            this.labelControl8.Location = new System.Drawing.Point(462, 14);

            this.labelControl8.Name = "labelControl8";

            this.labelControl8.Size = new System.Drawing.Size(72, 14);

            this.labelControl8.TabIndex = 328;

            this.labelControl8.Text = "填写截止日期：";

            // 

            // labelControl7

            // 

            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;

            this.labelControl7.Location = new System.Drawing.Point(240, 50);

            this.labelControl7.Name = "labelControl7";

            this.labelControl7.Size = new System.Drawing.Size(72, 14);

            this.labelControl7.TabIndex = 327;

            this.labelControl7.Text = "是否点名：";

            // 

            // txtFillEndDate

            // 

            this.txtFillEndDate.EditValue = null;

            this.txtFillEndDate.Location = new System.Drawing.Point(542, 11);

            this.txtFillEndDate.Name = "txtFillEndDate";

            this.txtFillEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.txtFillEndDate.Properties.Mask.EditMask = "";

            this.txtFillEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;

            this.txtFillEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

            new DevExpress.XtraEditors.Controls.EditorButton()});

            this.txtFillEndDate.Size = new System.Drawing.Size(130, 20);

            this.txtFillEndDate.TabIndex = 330;

            // 

            // txtInspectionUserName

            // 

            this.txtInspectionUserName.Enabled = false;

            this.txtInspectionUserName.Location = new System.Drawing.Point(98, 47);

            this.txtInspectionUserName.Name = "txtInspectionUserName";

            this.txtInspectionUserName.Size = new System.Drawing.Size(130, 20);

            this.txtInspectionUserName.TabIndex = 323;

            // 

            // txtInspectionStationName

            // 

            this.txtInspectionStationName.Enabled = false;

            this.txtInspectionStationName.Location = new System.Drawing.Point(98, 11);

            this.txtInspectionStationName.Name = "txtInspectionStationName";

            this.txtInspectionStationName.Size = new System.Drawing.Size(130, 20);

            this.txtInspectionStationName.TabIndex = 322;

            // 

            // labelControl6

            // 

            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;

            this.labelControl6.Location = new System.Drawing.Point(462, 90);

            this.labelControl6.Name = "labelControl6";

            this.labelControl6.Size = new System.Drawing.Size(72, 14);

            this.labelControl6.TabIndex = 321;

            this.labelControl6.Text = "备注：";

            // 

            // labelControl5

            // 

            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;

            this.labelControl5.Location = new System.Drawing.Point(252, 90);

            this.labelControl5.Name = "labelControl5";

            this.labelControl5.Size = new System.Drawing.Size(60, 14);

            this.labelControl5.TabIndex = 320;

            this.labelControl5.Text = "真实检查人：";

            // 

            // labelControl4

            // 

            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;

            this.labelControl4.Location = new System.Drawing.Point(15, 90);

            this.labelControl4.Name = "labelControl4";

            this.labelControl4.Size = new System.Drawing.Size(72, 14);

            this.labelControl4.TabIndex = 319;

            this.labelControl4.Text = "实际稽查日期：";

            // 

            // labelControl3

            // 

            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;

            this.labelControl3.Location = new System.Drawing.Point(27, 50);

            this.labelControl3.Name = "labelControl3";

            this.labelControl3.Size = new System.Drawing.Size(60, 14);

            this.labelControl3.TabIndex = 318;

            this.labelControl3.Text = "稽查人员：";

            // 

            // labelControl2

            // 

            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;

            this.labelControl2.Location = new System.Drawing.Point(240, 14);

            this.labelControl2.Name = "labelControl2";

            this.labelControl2.Size = new System.Drawing.Size(72, 14);

            this.labelControl2.TabIndex = 317;

            this.labelControl2.Text = "计划稽查时间：";

            // 

            // labelControl1

            // 

            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;

            this.labelControl1.Location = new System.Drawing.Point(27, 14);

            this.labelControl1.Name = "labelControl1";

            this.labelControl1.Size = new System.Drawing.Size(60, 14);

            this.labelControl1.TabIndex = 316;

            this.labelControl1.Text = "稽查站点：";

            // 

            // txtRemark

            // 

            this.txtRemark.Location = new System.Drawing.Point(542, 48);

            this.txtRemark.Name = "txtRemark";

            this.txtRemark.Size = new System.Drawing.Size(305, 87);

            this.txtRemark.TabIndex = 325;

            // 

            // txtRealinspectionDate

            // 

            this.txtRealinspectionDate.EditValue = null;

            this.txtRealinspectionDate.Location = new System.Drawing.Point(98, 87);

            this.txtRealinspectionDate.Name = "txtRealinspectionDate";

            this.txtRealinspectionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.txtRealinspectionDate.Properties.Mask.EditMask = "";

            this.txtRealinspectionDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;

            this.txtRealinspectionDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

            new DevExpress.XtraEditors.Controls.EditorButton()});

            this.txtRealinspectionDate.Size = new System.Drawing.Size(130, 20);

            this.txtRealinspectionDate.TabIndex = 324;

            // 

            // txtInspectionTime

            // 

            this.txtInspectionTime.EditValue = null;

            this.txtInspectionTime.Enabled = false;

            this.txtInspectionTime.Location = new System.Drawing.Point(320, 11);

            this.txtInspectionTime.Name = "txtInspectionTime";

            this.txtInspectionTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.txtInspectionTime.Properties.Mask.EditMask = "";

            this.txtInspectionTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;

            this.txtInspectionTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

            new DevExpress.XtraEditors.Controls.EditorButton()});

            this.txtInspectionTime.Size = new System.Drawing.Size(130, 20);

            this.txtInspectionTime.TabIndex = 326;

            // 

            // ediYesNo

            // 

            this.ediYesNo.Location = new System.Drawing.Point(320, 42);

            this.ediYesNo.Name = "ediYesNo";

            this.ediYesNo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;

            this.ediYesNo.Properties.Appearance.Options.UseBackColor = true;

            this.ediYesNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            this.ediYesNo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {

            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "是"),

            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "否")});

            this.ediYesNo.Size = new System.Drawing.Size(130, 33);

            this.ediYesNo.TabIndex = 329;

            // 

            // FrmFieldinspectionRegisterInfo

            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.ClientSize = new System.Drawing.Size(867, 590);

            this.Controls.Add(this.panelControl1);

            this.Name = "FrmFieldinspectionRegisterInfo";

            this.Text = "现场稽查登记";

            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFieldinspectionRegisterInfo_FormClosing);

            this.Load += new System.EventHandler(this.FrmFieldinspectionRegisterInfo_Load);

            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();

            this.panelControl1.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.vGirdControl1)).EndInit();

            this.panel1.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();

            this.panelControl2.ResumeLayout(false);

            this.panelControl2.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.txtRealinspectionUserName.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtFillEndDate.Properties.VistaTimeProperties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtFillEndDate.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtInspectionUserName.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtInspectionStationName.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtRealinspectionDate.Properties.VistaTimeProperties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtRealinspectionDate.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtInspectionTime.Properties.VistaTimeProperties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtInspectionTime.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.ediYesNo.Properties)).EndInit();

            this.ResumeLayout(false);

        }

        #endregion 窗体设计

    }

}
