/*
 * Runs a paged search for complaint records through a hosted query control and checks each result
 * against a 30-minute response window. The constructor hooks the control's Find event and its
 * pager's LoadData. LoadData validates the waybill number and date range, then sends page index,
 * size and criterion as JSON to one of two service methods, chosen by station type. It
 * deserializes the returned page, and InitOverTime then InitOverTimeValue fill the overdue flag
 * and overrun text before the records reach the pager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using C5.CRM.Service.Contract.Model;
using NORRAREL.SecurityCenter.Core;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Data.Model;
using Newtonsoft.Json;
using C5.CRM.Common;
using C5.Common;

namespace C5.CRM.Client.ComplaintConsult.List
{
    /// <summary>
    /// 配送信息查询界面
    /// </summary>
    [View("/ComplaintConsult/FrmDistributionInfromationQuery")]
    public class FrmDistributionInfromationQuery : FrmBase
    {
        /// <summary>
        /// Read from the signed-in user's info once in the constructor; LoadData compares it
        /// against three station types to choose between the ServiceInvoker query and the station
        /// proxy query.
        /// </summary>
        private string CurrentStationType;//当前部门站点类型

        public FrmDistributionInfromationQuery()
        {
            this.CurrentStationType = AuthManager.AuthUserInfo.StationType;
            InitializeComponent();
            // RegistEvent must follow InitializeComponent, which is where
            // ucDistributionInformationQuery1 is created; hooking earlier would hit a null field.
            this.RegistEvent();
        }

        /// <summary>
        /// 注册事件
        /// </summary>
        private void RegistEvent()
        {
            this.ucDistributionInformationQuery1.Find += new Action<object, EventArgs>(Find);
            this.ucDistributionInformationQuery1.PagerControl.LoadData += new PagerControl.LoadDataEventHandler(LoadData);
        }  

        //检查时间
        public bool CheckDateTime(DateTime dt1, DateTime? dt2)
        {
            // dt2 is nullable: with a null end both comparisons in this method are false, so a
            // missing end date passes. Equal start and end are rejected here as well.
            if (dt1 >= dt2)
            {
                CommonUI.ShowMessageBox("开始时间不能大于结束时间！");
                return false;
            }
            // The one-month limit runs to midnight of the same day one month after the start. A
            // start at 10:30 on the 15th gives midnight on the 15th of the next month. An end
            // later than that fails, while an end exactly at that midnight passes.
            dt1 = dt1.AddMonths(1);
            dt1 = Convert.ToDateTime(dt1.ToString("yyyy-MM-dd 00:00:00"));
            if (dt1 < dt2)
            {
                CommonUI.ShowMessageBox("查询时间段不能大于一个月！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 状态列表加载数据
        /// </summary>
        private object LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Checks run in this order: waybill format, the control's own date check, then the
            // one-month range. Each failure returns null with zero records before ShowProgress is
            // called, so those paths need no HideProgress.
            try
            {
                ComplaintProblemCriterion criterion = ucDistributionInformationQuery1.CreateQuerycondition();

                if (!string.IsNullOrEmpty(criterion.WaybillNo))
                {
                    if (!CheckWayBillNo(criterion.WaybillNo))
                    {
                        CommonUI.ShowMessageBox("运单号格式不对！");
                        totalRecords = 0;
                        return null;
                    }
                }

                if (!ucDistributionInformationQuery1.CheckDateTime())
                {
                    CommonUI.ShowMessageBox("网点只能查询一个月内的数据，请修改查询条件！");
                    totalRecords = 0;
                    return null;
                }

                // CheckDateTime shows its own message box, so this branch only returns the empty
                // page.
                if (!CheckDateTime(Convert.ToDateTime(criterion.ComplaintStartTime), criterion.ComplaintEndTime))
                {
                    totalRecords = 0;
                    return null;
                }
                base.ShowProgress();
                PageCriterion<ComplaintProblemCriterion> pageCriterion = new PageCriterion<ComplaintProblemCriterion>()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = criterion
                };
                // The service takes the whole page request as one JSON string and answers with
                // JSON, deserialized below into PageData of ComplaintProblemInfo.
                string jsoncriterion = JsonConvert.SerializeObject(pageCriterion);

                string pageData = string.Empty;
                // Head, management-area and region-management users query through ServiceInvoker
                // with FindPageComplaintProblem; all other station types call
                // StationFindPageGeneralComplaint on a proxy from ServiceProxyFactory.
                if (CurrentStationType == StationType.HEAD || CurrentStationType == StationType.MANAGE_AREA || CurrentStationType == StationType.REGION_MANAGE)
                {
                    pageData = ServiceInvoker.Invoke<IComplaintConsultService, string>(p => p.FindPageComplaintProblem(jsoncriterion), ModuleName.CRM);
                }
                else
                {
                    pageData = ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM).StationFindPageGeneralComplaint(jsoncriterion);
                }

                PageData<ComplaintProblemInfo> pageinfo = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(pageData);

                base.HideProgress();
                // A null result falls through to the zero-record return at the end of the method.
                if (pageinfo != null)
                {
                    InitOverTime(pageinfo.DataBody);//初始化是否超时数据
                    InitOverTimeValue(pageinfo.DataBody);//初始化超时时间差

                    totalRecords = pageinfo.TotalRecords;
                    return pageinfo.DataBody;
                }
            }
            catch (Exception ex)
            {
                // Any service or JSON failure hides progress, goes to the shared UI exception
                // handler and yields an empty page.
                base.HideProgress();
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }
        /// <summary>
        /// 初始化是否超时数据
        /// </summary>
        /// <param name="list"></param>
        private void InitOverTime(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    //收到妥投时间计算 1、投诉时间计算当前时间
                    if (item.ProcessTime != null)
                    {
                        // A record is overdue when its 30-minute mark lies before ProcessTime, or
                        // before the current system time if ProcessTime is null. Example:
                        // complaint at 10:00 processed at 10:45 gives 10:30 < 10:45, so true;
                        // processed at 10:20 gives false.
                        item.OverTime = item.ComplaintTime.Value.AddMinutes(30) < item.ProcessTime;
                    }
                    else
                    {
                        item.OverTime = (item.ComplaintTime.Value.AddMinutes(30)) < CoreTime.SystemTime;
                    }
                }
            }
        }

        /// <summary>
        /// 初始化超时时间差
        /// </summary>
        /// <param name="list"></param>
        private void InitOverTimeValue(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    //收到妥投时间计算 1、投诉时间计算当前时间
                    if (item.TypeCode == 1)
                    {
                        if (item.ComplaintType == 1)
                        {
                            string str = string.Empty;
                            if (item.DutyFirstReplyTime != null)
                            {
                                // The overrun runs from the 30-minute deadline to
                                // DutyFirstReplyTime, or to the system time when there is no
                                // reply, and only nonzero units are appended. Example: complaint
                                // at 10:00 and reply at 11:45:20 the next day give deadline 10:30,
                                // an overrun of 1 day 1 h 15 min 20 s, and the text 1天1小时15分20秒.
                                if (item.DutyFirstReplyTime > item.ComplaintTime.Value.AddMinutes(30))
                                {
                                    TimeSpan ts1 = Convert.ToDateTime(item.DutyFirstReplyTime) - item.ComplaintTime.Value.AddMinutes(30);
                                    if (ts1.Days > 0)
                                    {
                                        str = str + ts1.Days + "天";
                                    }
                                    if (ts1.Hours > 0)
                                    {
                                        str = str + ts1.Hours + "小时";
                                    }
                                    if (ts1.Minutes > 0)
                                    {
                                        str = str + ts1.Minutes + "分";
                                    }
                                    if (ts1.Seconds > 0)
                                    {
                                        str = str + ts1.Seconds + "秒";
                                    }
                                    item.OverTimeValue = str;
                                }
                                else
                                {
                                    item.OverTimeValue = "";
                                }
                            }
                            else
                            {
                                if (CoreTime.SystemTime > item.ComplaintTime.Value.AddMinutes(30))
                                {
                                    TimeSpan ts1 = CoreTime.SystemTime - item.ComplaintTime.Value.AddMinutes(30);

                                    if (ts1.Days > 0)
                                    {
                                        str = str + ts1.Days + "天";
                                    }
                                    if (ts1.Hours > 0)
                                    {
                                        str = str + ts1.Hours + "小时";
                                    }
                                    if (ts1.Minutes > 0)
                                    {
                                        str = str + ts1.Minutes + "分";
                                    }
                                    if (ts1.Seconds > 0)
                                    {
                                        str = str + ts1.Seconds + "秒";
                                    }
                                    item.OverTimeValue = str;
                                }
                                else
                                {
                                    item.OverTimeValue = "";
                                }
                            }
                        }
                        else
                        {
                            item.OverTimeValue = "";
                        }
                    }
                    else
                    {
                        item.OverTimeValue = "";
                    }
                }
            }
        }


        /// <summary>
        /// 查询动作
        /// </summary>
        private void Find(object sender,EventArgs e)
        {
            ucDistributionInformationQuery1.PagerControl.ReLoadData();
        }

        /// <summary>       
        /// 检查运单编号
        /// </summary>
        public bool CheckWayBillNo(string waybillno)
        {
            // Length must be 10, 11, 12 or 18 and the barcode validator must accept the value as a
            // waybill. Because && short-circuits, a 13-character number fails without the
            // validator being called.
            return (waybillno.Length == 10 || waybillno.Length == 11 || waybillno.Length == 12 || waybillno.Length == 18) && BarcodeHelper.Vaildate(waybillno, C5.Mdm.Service.Contract.BarCodeType.Waybill) ? true : false;   
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucDistributionInformationQuery1 = new C5.CRM.Client.ComplaintConsult.QueryUserControls.UcDistributionInformationQuery();
            this.SuspendLayout();
            // 
            // ucDistributionInformationQuery1
            // 
            this.ucDistributionInformationQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDistributionInformationQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucDistributionInformationQuery1.Name = "ucDistributionInformationQuery1";
            this.ucDistributionInformationQuery1.Size = new System.Drawing.Size(1003, 534);
            this.ucDistributionInformationQuery1.TabIndex = 0;
            // 
            // FrmDistributionInfromationQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 534);
            this.Controls.Add(this.ucDistributionInformationQuery1);
            this.Name = "FrmDistributionInfromationQuery";
            this.Text = "FrmDistributionInfromationQuery";
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosted query control created in InitializeComponent; it supplies the criterion, the date
        /// check, the Find event and the pager this form uses.
        /// </summary>
        private C5.CRM.Client.ComplaintConsult.QueryUserControls.UcDistributionInformationQuery ucDistributionInformationQuery1;

    }
}
