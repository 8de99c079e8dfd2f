/*
 * Builds a read-only complaint grid in code and fills it from the complaint service. The data
 * comes either at Load from ComplaintProblemCriterion or on demand for a list of waybill numbers.
 * Double-clicking a row opens the processing form for that complaint, using the type and position
 * held in two protected fields. The two subclasses change those fields in their constructors to
 * give station and Taobao variants.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Client.ComplaintConsult.UserControls;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 普通投诉列表（通知打开）：按查询条件或运单号列出投诉，双击打开投诉处理
    /// </summary>
    public class FrmGeneralComplaintList : FrmBase
    {
        /// <summary>
        /// The grid and its view are created here, not by a designer, and are wired together in the
        /// constructor.
        /// </summary>
        protected readonly DevExpress.XtraGrid.GridControl gcComplaint = new DevExpress.XtraGrid.GridControl();
        protected readonly DevExpress.XtraGrid.Views.Grid.GridView gvComplaint = new DevExpress.XtraGrid.Views.Grid.GridView();
        /// <summary>
        /// The defaults are a general complaint at the back position. Subclass constructors run
        /// after this base constructor, so their overrides are in place before any double-click
        /// reads these fields.
        /// </summary>
        protected ComplaintType ProcessComplaintType = ComplaintType.General;
        protected UsePosition ProcessUsePosition = UsePosition.Back;

        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }

        public FrmGeneralComplaintList()
        {
            Text = "普通投诉";
            gcComplaint.MainView = gvComplaint;
            gvComplaint.GridControl = gcComplaint;
            gvComplaint.OptionsBehavior.Editable = false;
            gcComplaint.ViewCollection.Add(gvComplaint);
            gvComplaint.Columns.AddRange(new[]
            {
                new DevExpress.XtraGrid.Columns.GridColumn { Caption = "运单号", FieldName = "WaybillNo", Visible = true, VisibleIndex = 0 },
                new DevExpress.XtraGrid.Columns.GridColumn { Caption = "客户姓名", FieldName = "CustomerName", Visible = true, VisibleIndex = 1 },
                new DevExpress.XtraGrid.Columns.GridColumn { Caption = "客户电话", FieldName = "CustomerTel", Visible = true, VisibleIndex = 2 },
                new DevExpress.XtraGrid.Columns.GridColumn { Caption = "投诉内容", FieldName = "ComplaintContent", Visible = true, VisibleIndex = 3 }
            });
            gcComplaint.Dock = DockStyle.Fill;
            Controls.Add(gcComplaint);
            gcComplaint.DoubleClick += gcComplaint_DoubleClick;
            // The query runs at Load, not in the constructor, so a criterion assigned after
            // construction is still used. With no criterion the grid stays empty until
            // FindComplaintPrcessData fills it.
            Load += delegate
            {
                if (ComplaintProblemCriterion != null)
                    gcComplaint.DataSource = FindComplaintProblem(ComplaintProblemCriterion);
            };
        }

        /// <summary>
        /// 列出这些运单的投诉
        /// </summary>
        public void FindComplaintPrcessData(IList<string> waybillNos)
        {
            // Makes one service call per waybill number and joins the results in input order, so a
            // repeated number lists its complaints twice. A null list or no matches gives an empty
            // grid. Any failure goes to the shared UI handler and leaves the grid's previous data
            // in place.
            try
            {
                var list = new List<ComplaintProblemInfo>();
                foreach (string waybillNo in waybillNos ?? new List<string>())
                {
                    IList<ComplaintProblemInfo> found = FindComplaintProblem(new ComplaintProblemCriterion { WaybillNo = waybillNo });
                    // A null result from the service is skipped instead of failing AddRange.
                    if (found != null)
                        list.AddRange(found);
                }
                gcComplaint.DataSource = list;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private static IList<ComplaintProblemInfo> FindComplaintProblem(ComplaintProblemCriterion criterion)
        {
            return ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintProblemInfo>>(service => service.FindComplaintProblem(criterion), ModuleName.CRM);
        }

        private void gcComplaint_DoubleClick(object sender, EventArgs e)
        {
            // If the focused row is missing or not a ComplaintProblemInfo, the cast yields null
            // and nothing opens.
            var info = gvComplaint.GetFocusedRow() as ComplaintProblemInfo;
            if (info != null)
                new FrmUpgradeComplaintProcess(ProcessComplaintType, ProcessUsePosition).ShowEdit(info.Id);
        }
    }

    /// <summary>
    /// 网点普通投诉列表（通知打开）
    /// </summary>
    public class FrmStationGeneralCompList : FrmGeneralComplaintList
    {
        public FrmStationGeneralCompList()
        {
            Text = "网点普通投诉";
            // Only the position changes; the complaint type stays General.
            ProcessUsePosition = UsePosition.Station;
        }
    }

    /// <summary>
    /// 淘宝投诉列表（通知打开）
    /// </summary>
    public class FrmTaobaoComplaintList : FrmGeneralComplaintList
    {
        public FrmTaobaoComplaintList(ComplaintProblemCriterion criterion)
        {
            Text = "淘宝投诉";
            ProcessComplaintType = ComplaintType.TaoBao;
            // Stored here so the base Load handler runs the query with it when the form opens.
            ComplaintProblemCriterion = criterion;
        }
    }
}
