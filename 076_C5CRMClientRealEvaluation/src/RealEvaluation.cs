/*
 * Shows a vertical grid with one editor row per ThreeLevelType value under a single category, lets
 * the user pick an EvaluationResult for each row, and saves them as evaluation details for one
 * waybill. InitVGridControl must run first, directly or through SetVGridControl, which then fills
 * in saved results, because it stores the EvaluationInfo that saving and calling depend on.
 * Closing and dialling are not done here: the control raises DoClose and DoCallOut and leaves them
 * to the host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.RealEvaluation
{
    /// <summary>
    /// 实物测评：每个三级评价项一行，选择评价结果后保存
    /// </summary>
    public partial class RealEvaluation : UcBaseControl
    {
        public event Action DoClose;
        public event Action<string> DoCallOut;

        /// <summary>
        /// Set only by InitVGridControl; while it is null, save shows the prompt and the call
        /// button does nothing.
        /// </summary>
        private EvaluationInfo evaluationInfo;

        public RealEvaluation()
        {
            InitializeComponent();
            // All rows share this one lookup editor, so its EvaluationResult list is the set of
            // choices in every row.
            EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemResult, typeof(EvaluationResult));
        }

        #region 初始化

        /// <summary>
        /// 新评价：建立评价项，结果为空
        /// </summary>
        public void InitVGridControl(EvaluationInfo evaluationInfo)
        {
            this.evaluationInfo = evaluationInfo;
            vGridControl1.BeginUpdate();
            // Clearing first lets the method run again for another evaluation without keeping old
            // rows or values.
            vGridControl1.Rows.Clear();
            var categoryRow = new CategoryRow(EnumDescription.GetFieldText(OneLevelType.RealEvaluation));
            foreach (EnumDescription item in EnumDescription.GetFieldTexts(typeof(ThreeLevelType)))
            {
                // Field name is Item plus the enum value, e.g. value 3 gives Item3;
                // SetVGridControl finds rows by this name, and save reads the value back from Tag.
                var editorRow = new EditorRow("Item" + item.EnumValue);
                editorRow.Name = editorRow.Properties.FieldName;
                editorRow.Properties.Caption = item.EnumDisplayText;
                editorRow.Properties.RowEdit = repositoryItemResult;
                editorRow.Tag = item.EnumValue;
                categoryRow.ChildRows.Add(editorRow);
            }
            vGridControl1.Rows.Add(categoryRow);
            vGridControl1.EndUpdate();
        }

        /// <summary>
        /// 修改评价：建立评价项并填入已保存的结果
        /// </summary>
        public void SetVGridControl(EvaluationInfo evaluationInfo)
        {
            InitVGridControl(evaluationInfo);
            try
            {
                IList<EvaluationDetailInfo> details = ServiceInvoker.Invoke<IRealEvaluationService, IList<EvaluationDetailInfo>>(
                    service => service.GetEvaluationDetails(evaluationInfo), ModuleName.CRM);
                // A null result counts as no details, and a detail whose ItemType has no matching
                // row is skipped.
                foreach (EvaluationDetailInfo detail in details ?? new List<EvaluationDetailInfo>())
                {
                    var row = vGridControl1.Rows[0].ChildRows["Item" + detail.ItemType];
                    if (row != null)
                    {
                        row.Properties.Value = detail.Result;
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the rows already built stay in place with empty results.
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion

        #region 按钮

        private void btnSave_Click(object sender, EventArgs e)
        {
            var rows = vGridControl1.Rows.Count == 0 ? new List<BaseRow>() : vGridControl1.Rows[0].ChildRows.ToList();
            // Every row needs a result; if even one row has no selection, nothing is sent.
            if (evaluationInfo == null || rows.Any(r => r.Properties.Value == null))
            {
                CommonUI.ShowNoticeMessageBox("请选择每一项的评价结果！");
                return;
            }
            // One detail per row, all with the same waybill; e.g. four rows give four details.
            var details = rows.Select(r => new EvaluationDetailInfo
            {
                Waybillno = evaluationInfo.Waybillno,
                ItemType = (int)r.Tag,
                Result = Convert.ToInt32(r.Properties.Value)
            }).ToList();
            try
            {
                ServiceInvoker.Invoke<IRealEvaluationService>(service => service.InsertEvaluationDetails(details, evaluationInfo), ModuleName.CRM);
                CommonUI.ShowAlertSurcess(this);
                if (DoClose != null) DoClose();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnCall_Click(object sender, EventArgs e)
        {
            if (DoCallOut != null && evaluationInfo != null) DoCallOut(evaluationInfo.EvaluationTel);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (DoClose != null) DoClose();
        }

        #endregion
    }
}
