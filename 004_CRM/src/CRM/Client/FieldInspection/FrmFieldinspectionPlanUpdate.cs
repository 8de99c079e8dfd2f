/*
 * Edits one field inspection plan. ShowEdit fills the header controls from a
 * FieldinspectionPlanInfo, stores its Id and then builds a vertical grid of quality-check items.
 * The grid comes from two stored-procedure results: the full middle/small type catalogue and the
 * plan's saved detail rows. Each middle type name becomes a numbered category holding either one
 * radio group or one check box per small type. qualitySmallTypeInfos is the shared state: it is
 * seeded with the items the details mark as selected, and the radio and check-box handlers keep it
 * in step. On update the form validates the inputs, sends a rebuilt plan with that list to
 * IFieldInspectionService and closes, and closing raises FrmFieldinspectionPlanUpdateClosing.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using C5.CRM.Common.Enum;

namespace CRM.Client.FieldInspection
{
    /// <summary>
    /// 编辑现场稽查任务
    /// </summary>
    public partial class FrmFieldinspectionPlanUpdate : FrmBase
    {
        #region 创建现场检查任务方法

        /// <summary>
        /// 记录选中的质检条目信息
        /// </summary>
        private List<QualitySmallTypeInfo> qualitySmallTypeInfos;

        /// <summary>
        /// 现场检查任务实体
        /// </summary>
        private FieldinspectionPlanInfo fieldinspectionPlanInfo;

        /// <summary>
        /// 数据表
        /// </summary>
        private DataTable tempDt;

        /// <summary>
        /// 获取任务明细表的实际评分
        /// </summary>
        private int sumScore;

        /// <summary>
        /// 现场检查任务ID
        /// </summary>
        private string fieldinspectionPlanID;

        /// <summary>
        /// 更新事件，通知调度任务窗体保存
        /// </summary>
        public event Action FrmFieldinspectionPlanUpdateClosing;

        #region 获取现场检查任务

        /// <summary>
        ///  现场检查任务
        /// </summary>
        public FieldinspectionPlanInfo FieldinspectionPlanInfo
        {
            // ShowEdit sets this from the caller's plan. btnUpdate_Click replaces it with a newly
            // built instance before sending it, so after a save it holds the submitted values
            // rather than the original object.
            get { return fieldinspectionPlanInfo; }
            set { fieldinspectionPlanInfo = value; }
        }

        #endregion

        /// <summary>
        /// 系统时间
        /// </summary>
        /// <returns></returns>
        private static DateTime GetDateTime()
        {
            // Converts CoreTime.GetSystemTime to a DateTime. ShowEdit uses it both for the
            // day-of-month limit and as the default actual inspection date.
            DateTime retult = Convert.ToDateTime(CoreTime.GetSystemTime);
            return retult;
        }

        /// <summary>
        /// 初始化现场检查任务窗体
        /// </summary>
        public FrmFieldinspectionPlanUpdate()
        {
            // Created before the designer code runs, so the list exists before ShowEdit seeds it
            // and the grid handlers add to or remove from it.
            qualitySmallTypeInfos = new List<QualitySmallTypeInfo>();

            InitializeComponent();
        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// 获取大中小三级质检表
        /// </summary>
        /// <returns></returns>
        private DataSet FindSmallMiddType()
        {
            // The owner prefix from GlobalStaticObj is joined to the procedure name. No parameters
            // are passed, and the single result is named Table, which InitVGridControl reads as
            // Tables[0].
            string sql = GlobalStaticObj.ProcedureOwner + "GetAllQualitySmallType";
            List<ParameterInfo> parms = new List<ParameterInfo>();

            DataSet ds = WcfDataAccessHelper.ExecuteDataset(sql,
              new[] { "Table" },
                parms);

            return ds;
        }

        /// <summary>
        /// 获取指定id现场稽查任务的检查明细
        /// </summary>
        /// <param name="qualityId"></param>
        /// <returns></returns>
        private DataSet GetAllDetails(string qualityId)
        {
            string sql = GlobalStaticObj.ProcedureOwner + "GetMidAndSmallTypeName";
            List<ParameterInfo> parms = new List<ParameterInfo>();
            // Filters the detail rows to one plan. InitVGridControl passes fieldinspectionPlanID,
            // so ShowEdit must have set it first.
            parms.Add(new ParameterInfo("@FieldInspectPlanId", qualityId));
            DataSet ds = WcfDataAccessHelper.ExecuteDataset(sql,
                      new[] { "Table" },
                        parms);
            return ds;
        }

        /// <summary>
        /// 绑定动态控件的方法
        /// </summary>
        /// <param name="vGridControl">绑定控件</param>
        public void InitVGridControl(VGridControl vGridControl)
        {
            try
            {
                //指定id下的现场稽查任务的检查明细
                DataTable filedInspectionSource = GetAllDetails(fieldinspectionPlanID).Tables[0];

                //质检表
                DataTable qualityCheckSource = FindSmallMiddType().Tables[0];

                //根据中类型分组
                DataView dataView = new DataView(qualityCheckSource);
                // ToTable with distinct set to true keeps one row per middle type name, giving one
                // category per name.
                DataTable dataTable = dataView.ToTable(true, new string[] { "QualityMiddleTypeName" });

                // Holds the child rows of the current category and is reassigned inside a group
                // before being added to that category.
                BaseRow[] baseRows = new BaseRow[0];

                // Sized to the number of distinct middle types and filled in order through
                // rowIndex. The whole array is added to the grid only at the end, so an exception
                // earlier leaves the grid without rows.
                BaseRow[] categoryRows2 = new BaseRow[dataTable.Rows.Count];

                int rowIndex = 0;

                //创建category控件
                int k = 1;
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    CategoryRow categoryRow2 = new CategoryRow();
                    // The caption is the running number plus the name with the 类不合规原因 suffix
                    // removed; for example, the second group named A类不合规原因 shows as 2.A.
                    categoryRow2.Properties.Caption = k + "." + dataRow["QualityMiddleTypeName"].ToString().Replace("类不合规原因", "");

                    // All catalogue rows for this middle type. The choice between a radio group
                    // and check boxes below is taken from the first of them.
                    DataRow[] dataRows = qualityCheckSource.Select(String.Format("QualityMiddleTypeName='{0}'", dataRow["QualityMiddleTypeName"]));

                    #region 判断是否为单选框

                    bool isSelectFlag = false;

                    object smallTypeName = null;

                    // Flag 1: the group's small types are mutually exclusive and are shown as
                    // items of one radio group in a single editor row.
                    if (Convert.ToInt32(((DataRow)dataRows.GetValue(0))["RadioOrCheckFlag"]) == 1)
                    {
                        RepositoryItemRadioGroup radioGroup = new RepositoryItemRadioGroup();
                        radioGroup.Columns = 1;

                        EditorRow editorRow1 = new EditorRow();

                        foreach (DataRow dataRow2 in dataRows)
                        {
                            editorRow1 = new EditorRow();
                            editorRow1.Properties.FieldName = "QualitySmallTypeName";
                            baseRows = new BaseRow[1];
                            // Each item's value is the small type code and its caption the small
                            // type name, so the selected value is a code.
                            radioGroup.Items.Add(new RadioGroupItem(dataRow2["QualitySmallTypeCode"], dataRow2["QualitySmallTypeName"].ToString()));

                            // Tag and Name are overwritten on each pass, so they end up holding
                            // the last row's score and MidTypeId. The radio handler reads Name
                            // back as the middle type id.
                            radioGroup.Tag = dataRow2["QualitySmallTypeScore"];
                            radioGroup.Name = dataRow2["MidTypeId"].ToString();

                            #region 判断检查明细中是否有此质检条目                         

                            // The code is concatenated unquoted into the filter, so it is compared
                            // as a number. A match with IsSelect=1 marks this code as the saved
                            // choice, and a later match in the same group overwrites an earlier
                            // one.
                            if (filedInspectionSource.Select("QualitySmallTypeCode=" + Convert.ToString(dataRow2["QualitySmallTypeCode"]) + " AND IsSelect=1").Length != 0)
                            {
                                isSelectFlag = true;
                                smallTypeName = dataRow2["QualitySmallTypeCode"];
                            }

                            #endregion

                            vGridControl.RepositoryItems.Add(radioGroup);
                            radioGroup.EditValueChanged += radioEdit_EditValueChanged;
                        }

                        baseRows[0] = editorRow1;
                        // Height grows 20 pixels per option, so four small types give an 80 pixel
                        // row and every radio item stays visible.
                        editorRow1.Height = dataRows.Length * 20;
                        editorRow1.Properties.RowEdit = radioGroup;

                        if (isSelectFlag)
                        {

                            // Preselects the saved code and records it in the shared list, so a
                            // save without changes still sends it. No score is set on this entry.
                            editorRow1.Properties.Value = smallTypeName; 
                            qualitySmallTypeInfos.Add(new QualitySmallTypeInfo
                            {
                                SmallTypeId = Convert.ToInt32(smallTypeName),
                                MidTypeId = Convert.ToInt32(radioGroup.Name),
                                CheckFlag = Convert.ToString(1)
                            });
                        }
                    }

                    #endregion

                    // Flag 2: each small type gets its own editor row with a check box, so several
                    // can be chosen in one group.
                    if (Convert.ToInt32(((DataRow)dataRows.GetValue(0))["RadioOrCheckFlag"]) == 2)
                    {
                        int j = 0;

                        baseRows = new BaseRow[dataRows.Length];

                        //创建第二列控件
                        foreach (DataRow dataRow1 in dataRows)
                        {
                            // The check box below carries its item data for
                            // checkEdit_CheckedChanged: Tag holds the small type code, Name the
                            // score as text, NullText the MidTypeId and Caption the name.
                            EditorRow editorRow2 = new EditorRow();
                            editorRow2.Properties.FieldName = "QualitySmallTypeName";

                            //创建复选框格式
                            RepositoryItemCheckEdit repositoryItemCheckEdit = new RepositoryItemCheckEdit
                            {
                                NullStyle = StyleIndeterminate.Inactive,
                                Caption = dataRow1["QualitySmallTypeName"].ToString(),
                                Tag = dataRow1["QualitySmallTypeCode"],
                                Name = dataRow1["QualitySmallTypeScore"].ToString(),
                                NullText = dataRow1["MidTypeId"].ToString()
                            };

                            #region 判断检查明细中是否有此质检条目                        

                            // Scans every detail row for this code with IsSelect equal to 1. Each
                            // match adds an entry, so duplicate detail rows add duplicate entries.
                            for (int i = 0; i < filedInspectionSource.Rows.Count; i++)
                            {
                                if ((filedInspectionSource.Rows[i]["QualitySmallTypeCode"].ToString() ==
                                     repositoryItemCheckEdit.Tag.ToString()) && (filedInspectionSource.Rows[i]["IsSelect"].ToString() == Convert.ToString(1)))
                                {
                                    // Setting ValueChecked to null makes the row's unset value
                                    // count as checked, so the saved item appears ticked.
                                    repositoryItemCheckEdit.ValueChecked = null;
                                    QualitySmallTypeInfo _qualitySmallType = new QualitySmallTypeInfo
                                    {
                                        SmallTypeId = Convert.ToInt32(dataRow1["QualitySmallTypeCode"]),
                                        SmallTypeScore = Convert.ToInt32(dataRow1["QualitySmallTypeScore"]),
                                        MidTypeId = Convert.ToInt32(dataRow1["MidTypeId"]),
                                        SmallTypeName = Convert.ToString(dataRow1["QualitySmallTypeName"]),
                                        CheckFlag = Convert.ToString(1)
                                    };

                                    //添加到集合中。后续作判断使用
                                    qualitySmallTypeInfos.Add(_qualitySmallType);
                                }
                            }

                            #endregion

                            // The handler identifies the item only through the Tag, Name and
                            // NullText set above.
                            repositoryItemCheckEdit.CheckedChanged += checkEdit_CheckedChanged;
                            editorRow2.Properties.RowEdit = repositoryItemCheckEdit;
                            baseRows.SetValue(editorRow2, j);
                            repositoryItemCheckEdit.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
                            j++;
                        }
                    }

                    categoryRow2.ChildRows.AddRange(baseRows);
                    categoryRows2.SetValue(categoryRow2, rowIndex);
                    rowIndex++;

                    k++;
                }

                // All categories are added at once after every group was built, and RecordWidth
                // sets the value column to 1200 pixels.
                vGridControl.Rows.AddRange(categoryRows2);
                vGridControl.RecordWidth = 1200;
            }
            catch (Exception ex)
            {
                // Any failure while loading or building is passed to ExceptionHelper, and the
                // method returns without rethrowing.
                ExceptionHelper.HandleException(ex);
            }
        }


        #endregion

        #region 事件
        /// <summary>
        /// radio控件选中时获取事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Properties.Name of the runtime editor is read below as the group's MidTypeId.
            RadioGroup radioGroup = sender as RadioGroup;
            if (radioGroup == null)
            {
                return;
            }
            // SelectedIndex -1 means nothing is selected, and the list is then left unchanged.
            if (radioGroup.SelectedIndex != -1)
            {
                // One entry per radio group is kept: an entry with the same MidTypeId is removed,
                // and its score is subtracted from sumScore, before the new choice is added.
                var qstEntity = qualitySmallTypeInfos.Find(o => o.MidTypeId == Convert.ToInt32(radioGroup.Properties.Name));

                if (qstEntity != null)
                {
                    qualitySmallTypeInfos.Remove(qstEntity);
                    sumScore -= qstEntity.SmallTypeScore;
                }

                //判断List集合里是否已经包含此质检条目对象
                if (qualitySmallTypeInfos.Find(o => o.SmallTypeId == Convert.ToInt32(radioGroup.Text)) == null)
                {
                    //质检条目属性
                    QualitySmallTypeInfo checkQualitySmallType = new QualitySmallTypeInfo
                    {
                        SmallTypeId = Convert.ToInt32(radioGroup.Text),
                        MidTypeId = Convert.ToInt32(radioGroup.Properties.Name),
                        CheckFlag = Convert.ToString(1)
                    };
                    // Added only when no entry with this small type id exists, and without a score
                    // or name, unlike check-box entries.
                    qualitySmallTypeInfos.Add(checkQualitySmallType);
                }
            }
        }

        /// <summary>
        /// 复选框事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Looks up the entry by the small type code held in Tag; this lookup runs before the
            // null check below.
            var quality =
            qualitySmallTypeInfos.Find(o => o.SmallTypeId == Convert.ToInt32((((CheckEdit)sender).Properties.Tag)));

            CheckEdit checkEdit = sender as CheckEdit;
            if (checkEdit == null)
            {
                return;
            }

            // Unticking removes the entry found for this code and subtracts its score from
            // sumScore.
            if (!checkEdit.Checked && quality != null)
            {
                qualitySmallTypeInfos.Remove(quality);
                sumScore -= quality.SmallTypeScore;
            }

            // Ticking adds a new entry only if none exists, rebuilding score, middle type and name
            // from Name, NullText and Caption; for example, Name "5" becomes SmallTypeScore 5.
            if (quality == null && checkEdit.Checked)
            {

                QualitySmallTypeInfo _qualitySmallType = new QualitySmallTypeInfo
                {
                    SmallTypeId = Convert.ToInt32(checkEdit.Properties.Tag),
                    SmallTypeScore = Convert.ToInt32(checkEdit.Properties.Name),
                    MidTypeId = Convert.ToInt32(checkEdit.Properties.NullText),
                    SmallTypeName = checkEdit.Properties.Caption,
                    CheckFlag = Convert.ToString(1)
                };

                //添加到集合中。后续作判断使用
                qualitySmallTypeInfos.Add(_qualitySmallType);
            }
        }

        #endregion


        #region 初始化界面时允许编辑的时间为30号之前
        /// <summary>
        /// Called after construction with the plan to show. It sets fieldinspectionPlanID before
        /// InitVGridControl needs it.
        /// </summary>
        public void ShowEdit(FieldinspectionPlanInfo fieldinspectionPlanInfo)
        {
            var currentTime = GetDateTime();
            // On days 30 and 31 the update button is disabled; the form still opens and shows the
            // data.
            if (currentTime.Day > 29)
            {
                this.btnUpdate.Enabled = false;
            }
            #region 查找用户信息
            //资源采集负责人
            MdmAutoCompleteHelper.InitUserAutoComplete(this.txtRealinspectionUserName);
            #endregion

            // The property is set before the Id is read from it, so both fields refer to the
            // passed plan.
            FieldinspectionPlanInfo = fieldinspectionPlanInfo;
            fieldinspectionPlanID = FieldinspectionPlanInfo.Id;

            #region 初始化各个控件
            txtInspectionStationName.Text = fieldinspectionPlanInfo.InspectionStationName;
            txtInspectionTime.DateTime = Convert.ToDateTime(fieldinspectionPlanInfo.InspectionTime);
            txtInspectionUserName.Text = fieldinspectionPlanInfo.InspectionUserName;
            // The actual inspection date defaults to the current system time and stays editable.
            txtRealinspectionDate.DateTime = GetDateTime();
            // A state matching none of the three values leaves the designer text 已完成 on the label,
            // which btnUpdate_Click then treats as completed.
            if (fieldinspectionPlanInfo.InspectionState == (int)FieldinspectionStatus.稽查中)
            {
                lblInspectionState.Text = "稽查中";
            }

            if (fieldinspectionPlanInfo.InspectionState == (int)FieldinspectionStatus.已完成)
            {
                lblInspectionState.Text = "已完成";
            }
            if (fieldinspectionPlanInfo.InspectionState == (int)FieldinspectionStatus.过期任务)
            {
                lblInspectionState.Text = "过期任务";
            }
            txtRemark.Text = fieldinspectionPlanInfo.Remark;

            #endregion

            #region 初始化动态控件
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            // Invoke runs LoadView on the main form's thread and waits for it to finish before the
            // grid is built.
            frmMainBase.Invoke(new Action(() =>
             {

                 //打开时初始化动态控件
                 frmMainBase.LoadView(this, "现场稽查任务执行详情", 5);
             }));
            //加载检查明细
            InitVGridControl(this.vGridControl);
            HideProgress();

            #endregion

        }
        #endregion

        #region 验证
        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        private bool Validation()
        {
            // Returns true when a check fails, after showing a message, and false when all pass.
            // Checks stop at the first failure, in this order: name, selected user, remark.
            if (string.IsNullOrEmpty(this.txtRealinspectionUserName.Text))
            {
                CommonUI.ShowMessageBox("请先输入 现场采集负责人 ！", "提示");
                return true;
            }
            //验证用户是否正确
            if (this.txtRealinspectionUserName.Tag == null || string.IsNullOrEmpty(this.txtRealinspectionUserName.Tag.ToString()))
            {
                // Tag is where txtRealinspectionUserName_ItemSelected stores the userId. Without
                // it the typed name is rejected.
                CommonUI.ShowMessageBox("请先输入正确 现场采集负责人 工号 ！", "提示");
                return true;
            }
            if (string.IsNullOrEmpty(this.txtRemark.Text))
            {
                CommonUI.ShowMessageBox("备注不能为空 ！", "提示");
                return true;
            }
            return false;
        }

        #endregion
        /// <summary>
        /// 修改点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Validation returns true on failure, so the save runs only when it returns false.
            if (!Validation())
            {
                try
                {
                    // The initializer reads station code, content and predicted result from the
                    // current plan before the property is reassigned, so those values carry over
                    // unchanged.
                    FieldinspectionPlanInfo = new FieldinspectionPlanInfo
                    {
                        DeleteTag = 0,
                        Id = fieldinspectionPlanID,
                        InspectionStationCode = FieldinspectionPlanInfo.InspectionStationCode,
                        InspectionStationName = this.txtInspectionStationName.Text.Trim(),
                        InspectionTime = this.txtInspectionTime.DateTime,
                        InspectionUserName = this.txtInspectionUserName.Text.Trim(),
                        RealinspectionDate = Convert.ToDateTime(this.txtRealinspectionDate.DateTime),
                        Remark = this.txtRemark.Text.Trim(),
                        RealinspectionUserName = this.txtRealinspectionUserName.Text,
                        RealinspectionUserCode = this.txtRealinspectionUserName.Tag.ToString(),
                         InspectionContent=FieldinspectionPlanInfo.InspectionContent,
                         InspectionPredictResult=FieldinspectionPlanInfo.InspectionPredictResult
                    };

                    // The saved state follows the label text: 已完成 stays completed, and any other
                    // text, including 稽查中, is saved as 过期任务.
                    if (lblInspectionState.Text == "已完成")
                    {
                        FieldinspectionPlanInfo.InspectionState =
                            Convert.ToInt32(FieldinspectionStatus.已完成);
                    }
                    else
                    {
                        FieldinspectionPlanInfo.InspectionState =
                            Convert.ToInt32(FieldinspectionStatus.过期任务);
                    }

                    // Sends the rebuilt plan with the shared qualitySmallTypeInfos list, which
                    // holds both the preselected items and the user's changes.
                    ServiceInvoker.Invoke<IFieldInspectionService>(service =>
                        service.FieldinspectionUpdate(FieldinspectionPlanInfo, qualitySmallTypeInfos), ModuleName.CRM);

                    CommonUI.ShowMessageBox("修改成功", "提示");
                    // Closing fires FormClosing, which raises FrmFieldinspectionPlanUpdateClosing
                    // for the caller.
                    this.Close();
                }
                catch (Exception ex)
                {
                    // A failed service call is reported and leaves the form open.
                    NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                }
            }

        }

        #region 做负责人自动补全text和传值
        /// <summary>
        ///负责人工号
        /// </summary>
        /// <param name="obj"></param>
        private void txtRealinspectionUserName_ItemSelected(object obj)
        {

            // Only DataRowView items are handled. The row supplies userRealName for the text and
            // userId for the Tag.
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                #region 禁用触发事件，给文本框赋值

                // Triggers are switched off while Text and Tag are written, then switched back on.
                this.txtRealinspectionUserName.TriggersEnabled = false;
                this.txtRealinspectionUserName.Text = drv["userRealName"].ToString();
                this.txtRealinspectionUserName.Tag = drv["userId"].ToString();
                this.txtRealinspectionUserName.TriggersEnabled = true;

                #endregion
            }
        }
        #endregion
        #region 窗体关闭时触发事件，保存数据

        /// <summary>
        /// 窗体关闭时触发事件，保存数据
        /// </summary>
        private void OnFrmFieldinspectionPlanUpdateClosing()
        {
           
            // Raised on every close, whether or not an update was saved; with no subscribers
            // nothing happens.
            if (FrmFieldinspectionPlanUpdateClosing != null)
            {
                FrmFieldinspectionPlanUpdateClosing();
            }
        }

        #endregion
        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmFieldinspectionPlanUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            //调用方法，保存任务
            OnFrmFieldinspectionPlanUpdateClosing();
        }

        #region 释放资源

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on explicit disposal, then lets the base form
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }

    #region 设计师代码
    partial class FrmFieldinspectionPlanUpdate
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtRealinspectionUserName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.vGridControl = new DevExpress.XtraVerticalGrid.VGridControl();
            this.lblInspectionState = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtInspectionUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtInspectionStationName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtInspectionTime = new DevExpress.XtraEditors.DateEdit();
            this.txtRealinspectionDate = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealinspectionUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspectionUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspectionStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspectionTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspectionTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealinspectionDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealinspectionDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(799, 619);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtRealinspectionUserName);
            this.panelControl2.Controls.Add(this.btnUpdate);
            this.panelControl2.Controls.Add(this.vGridControl);
            this.panelControl2.Controls.Add(this.lblInspectionState);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.txtInspectionUserName);
            this.panelControl2.Controls.Add(this.txtInspectionStationName);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.txtRemark);
            this.panelControl2.Controls.Add(this.txtInspectionTime);
            this.panelControl2.Controls.Add(this.txtRealinspectionDate);
            this.panelControl2.Location = new System.Drawing.Point(5, 5);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(789, 609);
            this.panelControl2.TabIndex = 0;
            // 
            // txtRealinspectionUserName
            // 
            this.txtRealinspectionUserName.ItemCount = 0;
            this.txtRealinspectionUserName.Location = new System.Drawing.Point(342, 48);
            this.txtRealinspectionUserName.Name = "txtRealinspectionUserName";
            this.txtRealinspectionUserName.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtRealinspectionUserName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtRealinspectionUserName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtRealinspectionUserName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtRealinspectionUserName.SelectAll = false;
            this.txtRealinspectionUserName.SelectItem = null;
            this.txtRealinspectionUserName.SelectValue = null;
            this.txtRealinspectionUserName.Size = new System.Drawing.Size(130, 20);
            this.txtRealinspectionUserName.TabIndex = 330;
            this.txtRealinspectionUserName.TriggersEnabled = true;
            this.txtRealinspectionUserName.ItemSelected += new System.Action<object>(this.txtRealinspectionUserName_ItemSelected);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(79, 576);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 328;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // vGridControl
            // 
            this.vGridControl.Location = new System.Drawing.Point(8, 170);
            this.vGridControl.Name = "vGridControl";
            this.vGridControl.Size = new System.Drawing.Size(772, 400);
            this.vGridControl.TabIndex = 314;
            // 
            // lblInspectionState
            // 
            this.lblInspectionState.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInspectionState.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblInspectionState.Location = new System.Drawing.Point(566, 49);
            this.lblInspectionState.Name = "lblInspectionState";
            this.lblInspectionState.Size = new System.Drawing.Size(45, 17);
            this.lblInspectionState.TabIndex = 327;
            this.lblInspectionState.Text = "已完成";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Location = new System.Drawing.Point(501, 49);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 326;
            this.labelControl7.Text = "稽查状态";
            // 
            // txtInspectionUserName
            // 
            this.txtInspectionUserName.Enabled = false;
            this.txtInspectionUserName.Location = new System.Drawing.Point(566, 10);
            this.txtInspectionUserName.Name = "txtInspectionUserName";
            this.txtInspectionUserName.Size = new System.Drawing.Size(130, 20);
            this.txtInspectionUserName.TabIndex = 322;
            // 
            // txtInspectionStationName
            // 
            this.txtInspectionStationName.Enabled = false;
            this.txtInspectionStationName.Location = new System.Drawing.Point(106, 10);
            this.txtInspectionStationName.Name = "txtInspectionStationName";
            this.txtInspectionStationName.Size = new System.Drawing.Size(130, 20);
            this.txtInspectionStationName.TabIndex = 321;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(15, 114);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 320;
            this.labelControl6.Text = "稽查任务备注";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(265, 49);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 319;
            this.labelControl5.Text = "现场负责人";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(15, 49);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 318;
            this.labelControl4.Text = "实际稽查日期";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Location = new System.Drawing.Point(489, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 317;
            this.labelControl3.Text = "系统日期为";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(253, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 316;
            this.labelControl2.Text = "操作人名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(29, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 315;
            this.labelControl1.Text = "网点名称：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(105, 84);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(675, 80);
            this.txtRemark.TabIndex = 324;
            // 
            // txtInspectionTime
            // 
            this.txtInspectionTime.EditValue = null;
            this.txtInspectionTime.Enabled = false;
            this.txtInspectionTime.Location = new System.Drawing.Point(342, 10);
            this.txtInspectionTime.Name = "txtInspectionTime";
            this.txtInspectionTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInspectionTime.Properties.Mask.EditMask = "";
            this.txtInspectionTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtInspectionTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtInspectionTime.Size = new System.Drawing.Size(130, 20);
            this.txtInspectionTime.TabIndex = 325;
            // 
            // txtRealinspectionDate
            // 
            this.txtRealinspectionDate.EditValue = null;
            this.txtRealinspectionDate.Location = new System.Drawing.Point(105, 46);
            this.txtRealinspectionDate.Name = "txtRealinspectionDate";
            this.txtRealinspectionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtRealinspectionDate.Properties.Mask.EditMask = "";
            this.txtRealinspectionDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtRealinspectionDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtRealinspectionDate.Size = new System.Drawing.Size(130, 20);
            this.txtRealinspectionDate.TabIndex = 323;
            // 
            // FrmFieldinspectionPlanUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 619);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmFieldinspectionPlanUpdate";
            this.Text = "现场检查任务执行详情";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFieldinspectionPlanUpdate_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealinspectionUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspectionUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspectionStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspectionTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspectionTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealinspectionDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealinspectionDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Autocomplete box for the actual inspection user. Its Tag holds the chosen userId used by
        /// validation and the update.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtRealinspectionUserName;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        /// <summary>
        /// Starts empty; InitVGridControl adds the category and editor rows at runtime.
        /// </summary>
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl;
        /// <summary>
        /// Its text decides the saved InspectionState in btnUpdate_Click; the designer default is
        /// 已完成.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblInspectionState;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtInspectionUserName;
        private DevExpress.XtraEditors.TextEdit txtInspectionStationName;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.DateEdit txtInspectionTime;
        private DevExpress.XtraEditors.DateEdit txtRealinspectionDate;
    }
    #endregion
}
