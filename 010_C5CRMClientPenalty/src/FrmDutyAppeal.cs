/*
 * Shows one complaint's duty record with its manager appeal history and, when editable, a control
 * for entering a new appeal. The constructor stores the complaint and the editable flag, and
 * subscribes to the entry control's save event. Nothing is loaded until ShowEdit opens the form in
 * the main window and calls Initialize to fill the four child controls. Saving an appeal closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using C5.CRM.Client.Penalty.UserControls;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Client.Penalty.Dao;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Penalty
{
    public partial class FrmDutyAppeal : FrmBase
    { 

        #region 构造函数

        public FrmDutyAppeal(ComplaintProblemDutyInfo complaint, bool editable)
        {
            InitializeComponent();
            CurrentComplaint = complaint;
            Editable = editable;
            this.ucDutyAppeal1.CurrentComplaint = complaint;
            // Subscribed here so that a saved appeal closes this form through OnDutyAppealSaved.
            this.ucDutyAppeal1.DutyAppealSaved += new EventHandler(this.OnDutyAppealSaved);
        }
        #endregion

        #region 属性

        private ComplaintProblemDutyInfo CurrentComplaint { get; set; }

        private bool Editable { get; set; }

        #endregion

        #region 事件方法

        private void FrmDutyAppeal_Load(object sender, EventArgs e)
        {

        }

        public void ShowEdit()
        {
            // Without a complaint problem nothing is shown or loaded, since Initialize reads its
            // waybill number.
            if (this.CurrentComplaint != null && this.CurrentComplaint.ComplaintProblem != null)
            {
                var frmmain = FrmMainParent.GetFrmMain;
                frmmain.LoadView(this, this.CurrentComplaint.ComplaintProblem.WaybillNo);

                Initialize();
            }
        }

        /// <summary>
        /// 初始化对象
        /// </summary>
        private void Initialize()
        {
            //获取理赔主管申诉信息
            IList<ComplaintDutyAppealInfo> list = PenaltyDao.Instance.RetrieveManagerAppeals(this.CurrentComplaint.ComplaintDuty);
            List<ComplaintDutyAppealInfo> appeals = new List<ComplaintDutyAppealInfo>();
            if (list != null && list.Count > 0)
            {
                // Builds the kept list in order. After each addition, the kept appeals that share
                // its AppealTime are checked, and those with an empty ProcessContent are dropped.
                // Example: A and B share a time, A has content and B is empty; adding B removes B
                // and keeps A. If both are empty, both are removed. An empty appeal with a unique
                // time stays.
                for (int i = 0; i < list.Count; i++)
                {
                    appeals.Add(list[i]);
                    List<ComplaintDutyAppealInfo> similarAppeals = appeals.Where(item => item.AppealTime == list[i].AppealTime).ToList();
                    if (similarAppeals.Count > 1)
                    {
                        for (int j = 0; j < similarAppeals.Count; j++)
                        {
                            //如果理赔主管申诉内容为空,则不显示该条申诉记录
                            if (string.IsNullOrEmpty(similarAppeals[j].ProcessContent))
                            {
                                appeals.Remove(similarAppeals[j]);
                            }
                        }
                    }
                }
            }
            // The waybill number is handed to the list before Init fills it.
            this.ucDutyAppealList1.GetWaybillNo(this.CurrentComplaint.ComplaintProblem.WaybillNo);
            this.ucDutyAppealList1.Init(appeals);

            this.ucComplaintInfo1.LoadData(this.CurrentComplaint.ComplaintProblem);
            this.ucComplaintDutyInfo1.LoadData(this.CurrentComplaint.ComplaintDuty);

            this.ucDutyAppeal1.CurrentComplaint = this.CurrentComplaint;
            this.ucDutyAppeal1.SetEditable(this.Editable);
            // Besides SetEditable, a read-only view hides the appeal entry control.
            this.ucDutyAppeal1.Visible = this.Editable;

        }

        /// <summary>
        /// 保存申诉信息后, 关闭页面 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnDutyAppealSaved(object sender, EventArgs e)
        {
            this.Close();

        }
        #endregion

    }
}
