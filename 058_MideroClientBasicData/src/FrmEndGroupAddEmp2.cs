/*
 * Lets the user edit which stations belong to one destination group. Query loads stations from
 * LhStationInfoBll, narrows them to the chosen province and city, and fills selectDic; stations
 * already in Relations are hidden from the left grid. saveDic feeds the right grid of current
 * members. The add and remove handlers move rows between the two dictionaries, rebind both grids,
 * and then write straight away: Save sends SaveModels through LhEndOrgBll and Remove sends
 * DeleteModels, and each also updates Relations. After any write, Result becomes Yes, and it is
 * passed out as the DialogResult when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using Midero.Cache;
using Midero.Client.Common;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Midero.BLL;

namespace Midero.Client.BasicData
{
    public partial class FrmEndGroupAddEmp2 : FrmBase
    {
        /// <summary>
        /// Becomes the groupCode of every LhEndOrg that the add handlers create.
        /// </summary>
        private readonly string _groupCode;
        readonly LhEndOrgBll EndOrgBll = new LhEndOrgBll();


        /// <summary>
        /// Current members keyed by orgCode; it is the only source for the right grid. GetRelations
        /// seeds it, adding puts entries in and removing takes them out.
        /// </summary>
        Dictionary<string, LhEndOrg> saveDic = new Dictionary<string, LhEndOrg>();
        /// <summary>
        /// Candidate stations from the last query, keyed by station code. IsVisiable decides
        /// whether a station shows in the left grid.
        /// </summary>
        Dictionary<string, LhStationInfo> selectDic = new Dictionary<string, LhStationInfo>();
        /// <summary>
        /// New member rows waiting for Save, which sends them and then clears this dictionary.
        /// </summary>
        Dictionary<string, LhEndOrg> SaveModels = new Dictionary<string, LhEndOrg>();
        /// <summary>
        /// Removed member rows waiting for Remove, which sends them and then clears this
        /// dictionary.
        /// </summary>
        Dictionary<string, LhEndOrg> DeleteModels = new Dictionary<string, LhEndOrg>();
        
        LhStationInfoBll StationInfoBll = new LhStationInfoBll();
        /// <summary>
        /// Replaced in the constructor by the caller's list, so the Relations.Add and
        /// Relations.Remove calls in Save and Remove change that same list object.
        /// </summary>
        List<LhEndOrg> Relations = new List<LhEndOrg>();
        string Province = string.Empty;
        /// <summary>
        /// Starts as Cancel and becomes Yes once Save or Remove runs; FrmEndGroupAddEmp2_FormClosed
        /// copies it to DialogResult.
        /// </summary>
        DialogResult Result = DialogResult.Cancel;
        #region 加载时间查
        public FrmEndGroupAddEmp2(string code, string groupName, List<LhEndOrg> relations)
        {
            InitializeComponent();
            // Clear acts on the empty initial list; the next line then makes Relations refer to
            // the argument.
            Relations.Clear();
            Relations = relations;
            _groupCode = code;
            simpleLabelItem1.Text = "当前操作目的组名称：" + groupName;
            // Both group-column lookup repositories get the same setup, so the group code displays
            // the same way in both grids.
            GridControlBinding.InitEndGroupName(endGroupName);
            GridControlBinding.InitEndGroupName(endGroupName1);
        }

        private void FrmEndGroupAddEmp_Load(object sender, EventArgs e)
        {
            //禁止窗体最大化最小化
            MaximizeBox = false;
            MinimizeBox = false;
            // Taking the >> and << buttons out of the layout control's controls hides them, so
            // their click handlers can't be reached from the form.
            layoutControl2.Controls.Remove(btnAddAll);
            layoutControl2.Controls.Remove(btnRemoveAll);
          
            try
            {
                //无边框显示
                GridViewHelper.InitGridView(gvUnCheckOrg);
                GridViewHelper.InitGridView(gvCheckOrg);
                //省份绑定
                DropDownListHelper.BindLookUpEdit(cboProvince, DropDownListHelper.GetProvince(false));
                //加载查询文本框
                txtExistOrg.EditValueChanged += txtExistOrg_EditValueChanged;
                txtOrg.EditValueChanged += TxtOrg_EditValueChanged;
                // Must run before BindingSaveOrg so that existing members are already in the right
                // grid when the form opens.
                GetRelations();
                BindingSaveOrg();
                // Province is set here only if the province lookup already has a value after
                // binding.
                if (cboProvince.EditValue!=null)
                {
                    Province = cboProvince.EditValue.ToString();
                }
                
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }

        }


        
        private void TxtOrg_EditValueChanged(object sender, EventArgs e)
        {
            // Filters the left grid on code or name, then rebinds it from selectDic.
            FilterLeft(gvUnCheckOrg, txtOrg.Text.Trim());
            BindingGetOrg();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 映射已选网点数据
        /// </summary>
        private void GetRelations()
        {

            // If two relations share an orgCode, only the first is kept.
            foreach(LhEndOrg model in Relations)
            {
                if (!saveDic.ContainsKey(model.orgCode))
                {
                    this.saveDic.Add(model.orgCode, model);
                }
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The progress indicator shows before validation, so the empty-province branch has to
            // hide it itself.
            ShowProgress("加载中,请稍候...");
            if (cboProvince.EditValue == null || string.IsNullOrEmpty(cboProvince.EditValue.ToString()))
            {
                HideProgress();
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("请选择省份");
            }
            else
            {
                Province = cboProvince.EditValue.ToString();
                // Loads stations with argument 0 and filters them in memory, first by province and
                // then by city. City "ALL", the first entry built in cboProvince_EditValueChanged,
                // means no city filter.
                List<LhStationInfo> stationInfo = StationInfoBll.GetStationInfos(0);
                // Cleared so the candidates come only from this query. saveDic is not cleared;
                // GetRelations only adds relations not yet in it.
                selectDic.Clear();
                //重新映射本组的数据
                GetRelations();
                stationInfo = stationInfo.Where(l => l.province == Province).ToList();
                if(lupCity.EditValue != null && !string.IsNullOrEmpty(lupCity.EditValue.ToString()) && lupCity.EditValue.ToString() != "ALL")
                {
                    stationInfo = stationInfo.Where(l => l.city == lupCity.EditValue.ToString()).ToList();
                }

                foreach (LhStationInfo model in stationInfo)
                {//过滤目前的组织数据

                    // If a station code appears more than once, only its first record is kept.
                    if (!selectDic.ContainsKey(model.code))
                    {//为了时间压缩，字典存储
                        if (Relations.Count > 0)
                        {
                            // A station whose code matches an orgCode in Relations is marked
                            // hidden, so it does not appear as a candidate.
                            var orglisk = Relations.FirstOrDefault(f => f.orgCode == model.code);
                            //存在已经映射的数据
                            if (orglisk!=null)
                            {
                                model.IsVisiable = false;
                            }

                        }
                        this.selectDic.Add(model.code, model);
                    }
                }
                try
                {
                    var temp = selectDic.Values.Where(r => r.IsVisiable == true);
                    // Only visible stations are bound, ordered by EndGroupCode.
                    bdsUnCheckOrg.DataSource = temp.OrderBy(v => v.EndGroupCode).ToList();
                    gvCheckOrg.RefreshData();
                }
                catch (Exception ex)
                {
                    HideProgress();
                    NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                    NORRAREL.Framework.Client.CoreManager.CommonUI.ShowErrorMessageBox("查询网点出错！");
                }

                HideProgress();
                //清空输入框
                ClearFilter();
            }
        }



        /// <summary>
        /// 添加组员
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private  void btnAdd_Click(object sender, EventArgs e)
        {
            // Rows are chosen with the check-box column set by CheckBoxRowSelect, not by focus.
            if (gvUnCheckOrg.GetSelectedRows().Count() == 0)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("当前没有选中行");
            }
            else
            {

                ShowProgress("保存中,请稍候...");
                foreach (int rowHandle in gvUnCheckOrg.GetSelectedRows())
                {   //获取当前选中行
                    LhStationInfo model = gvUnCheckOrg.GetRow(rowHandle) as LhStationInfo;
                    if (model != null)
                    {
                        // Hides the station from the left grid on the next BindingGetOrg.
                        if (selectDic.ContainsKey(model.code))
                        {
                            selectDic[model.code].IsVisiable = false;
                        }
                        // A station that is already a member is skipped. Otherwise a new relation
                        // row is built with the logged-in user's station and user code.
                        if (!saveDic.ContainsKey(model.code))
                        {
                            //实体赋值
                            LhEndOrg saveModel = new LhEndOrg();
                            saveModel.orgCode = model.code;
                            saveModel.orgName = model.name;
                            saveModel.orgType = model.orgType;
                            saveModel.createOrgCode = AuthManager.AuthUserInfo.StationId;
                            saveModel.groupCode = _groupCode;
                            saveModel.createUserCode = AuthManager.AuthUserInfo.UserCode;
   
                              
                            saveDic.Add(model.code,saveModel);
                            // Only new rows are queued, so Save never sends members that were
                            // already there.
                            if (!SaveModels.ContainsKey(model.code))
                            {
                                SaveModels.Add(model.code, saveModel);
                            }                          
                        }
                    }

                }
                // Emptying both text boxes fires their EditValueChanged handlers, which clear the
                // grid filters and rebind; the explicit rebinds follow.
                ClearFilter();
                try
                {
                    BindingSaveOrg();
                    BindingGetOrg();
                    // Save runs after the grids are rebound. If it throws, the added rows stay in
                    // saveDic and in the right grid.
                    Save();
                    HideProgress(); 
                }
                catch (Exception ex)
                {
                    HideProgress();
                    NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                }
            }
        }


        /// <summary>
        /// Adds every station in selectDic, including hidden ones and rows hidden by a text filter,
        /// and then saves.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            ShowProgress("保存中,请稍候...");
            ClearFilter();
            foreach (KeyValuePair<string, LhStationInfo> model in selectDic)
            {
                if (!saveDic.ContainsKey(model.Key))
                {
                    //实体赋值
                    LhEndOrg saveModel = new LhEndOrg();
                    saveModel.orgCode = model.Value.code;
                    saveModel.orgName = model.Value.name;
                    saveModel.orgType = model.Value.orgType;
                    saveModel.createOrgCode = AuthManager.AuthUserInfo.StationId;
                    saveModel.groupCode = _groupCode;
                    saveModel.createUserCode = AuthManager.AuthUserInfo.UserCode;


                    saveDic.Add(model.Value.code, saveModel);
                    if (!SaveModels.ContainsKey(model.Value.code))
                    {
                        SaveModels.Add(model.Value.code, saveModel);
                    }
                }
            }
            // Every candidate is hidden, so the left grid binds empty.
            selectDic.Values.ToList().ForEach(f => { f.IsVisiable = false; });
            try
            {
                BindingSaveOrg();
                BindingGetOrg();
                Save();
                HideProgress();
            }
            catch (Exception ex)
            {
                HideProgress();
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 移除组员
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private  void btnRemove_Click(object sender, EventArgs e)
        {
            if (gvCheckOrg.GetSelectedRows().Count() == 0)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("当前没有选中行");
            }
            else
            {
                ShowProgress("保存中,请稍候...");
                foreach (int rowHandle in gvCheckOrg.GetSelectedRows())
                {   //获取当前选中行
                    LhEndOrg model = gvCheckOrg.GetRow(rowHandle) as LhEndOrg;
                    // A row that is not an LhEndOrg ends the whole handler here, before
                    // ClearFilter and Remove.
                    if (model == null) return;

                    
                    if (saveDic.ContainsKey(model.orgCode))
                    {
                        saveDic.Remove(model.orgCode);
                    }

                    // Queues the grid's own row object for deletion; a code queued twice is sent
                    // once.
                    if (!DeleteModels.ContainsKey(model.orgCode))
                    {
                        DeleteModels.Add(model.orgCode, model);
                    }
                    // If the removed member is among the current candidates, it shows again in the
                    // left grid with an empty EndGroupCode, which changes its sort position.
                    if (selectDic.ContainsKey(model.orgCode))
                    {
                        selectDic[model.orgCode].EndGroupCode = "";
                        selectDic[model.orgCode].IsVisiable = true;
                    }



                }
                ClearFilter();
                try
                {
                    BindingSaveOrg();
                    BindingGetOrg();
                    Remove();
                    HideProgress();
                }
                catch (Exception ex)
                {
                    HideProgress();
                    NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// Queues every current member for deletion and shows every candidate again.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            ShowProgress("保存中,请稍候...");
            ClearFilter();
            foreach (KeyValuePair<string, LhEndOrg> model in saveDic)
            {
                if (!DeleteModels.ContainsKey(model.Key))
                {
                    DeleteModels.Add(model.Key, model.Value);
                }
                if (selectDic.ContainsKey(model.Key))
                {
                    selectDic[model.Key].EndGroupCode = "";
                }
            }

            selectDic.Values.ToList().ForEach(f => { f.IsVisiable = true; });
            try
            {
                // saveDic is cleared only after the loop, because a dictionary can't be changed
                // while it is being enumerated.
                saveDic.Clear();
                BindingSaveOrg();
                BindingGetOrg();
                Remove();
                HideProgress();
            }
            catch (Exception ex)
            {
                HideProgress();
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }
        private void txtExistOrg_EditValueChanged(object sender, EventArgs e)
        {
            Filter(gvCheckOrg, txtExistOrg.Text.Trim());
            BindingSaveOrg();
        }
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // On each focus change the last column in the view's column collection is set to
            // read-only.
            gvUnCheckOrg.Columns[gvUnCheckOrg.Columns.Count - 1].OptionsColumn.AllowEdit = false;
        }

        private void gridView2_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            gvCheckOrg.Columns[gvCheckOrg.Columns.Count - 1].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Clears the text boxes first (their handlers rebind), then drops any filter still on
        /// either grid.
        /// </summary>
        private void ClearFilter()
        {
            txtExistOrg.Text = string.Empty;
            txtOrg.Text = string.Empty;
            gvCheckOrg.ActiveFilterString = string.Empty;
            gvUnCheckOrg.ActiveFilterString = string.Empty;
        }

        /// <summary>
        /// No filter is built when the text is empty or there are no members. Single quotes are
        /// doubled for the criteria literal, so A'B becomes orgCode LIKE '%A''B%' OR orgName LIKE
        /// '%A''B%'.
        /// </summary>
        private void Filter(DevExpress.XtraGrid.Views.Grid.GridView view, object value)
        {
            string filterStr = "";
            if (!string.IsNullOrEmpty(value.ToString()) && saveDic.Count > 0)
            {
                filterStr = string.Format("orgCode LIKE '%{0}%' OR orgName LIKE '%{0}%'", value.ToString().Replace("'", "''"));
            }
            view.ActiveFilterString = filterStr;
        }
        /// <summary>
        /// Same as Filter, but on the candidate fields code and name, and it depends on selectDic
        /// being non-empty.
        /// </summary>
        private void FilterLeft(DevExpress.XtraGrid.Views.Grid.GridView view, object value)
        {
            string filterStr = "";
            if (!string.IsNullOrEmpty(value.ToString()) && selectDic.Count > 0)
            {
                filterStr = string.Format("code LIKE '%{0}%' OR name LIKE '%{0}%'", value.ToString().Replace("'", "''"));
            }
            view.ActiveFilterString = filterStr;
        }

        /// <summary>
        /// 待选人员信息数据源
        /// </summary>
        private void BindingGetOrg()
        {
            // Rebuilds a new list on each call, so changes to IsVisiable only appear after this
            // runs.
            bdsUnCheckOrg.DataSource = selectDic.Values.Where(w => w.IsVisiable == true).OrderBy(v => v.EndGroupCode).ToList();
            gvUnCheckOrg.RefreshData();

        }

        /// <summary>
        /// 已选人员信息数据源
        /// </summary>
        private void BindingSaveOrg()
        {
            // The right grid shows saveDic in dictionary order, with no sorting.
            bdsCheckOrg.DataSource = saveDic.Values.ToList();
            gvCheckOrg.RefreshData();
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        public void Save()
        {
            // Set before the BLL call, so even a save that throws still reports Yes when the form
            // closes.
            Result = DialogResult.Yes;

            string msg = "";
            // The BLL returns any message through msg; a non-empty message is shown as a notice
            // after Relations is updated.
            EndOrgBll.UpdateGroupRelation(SaveModels.Values.ToList(), ref msg);
                    
            // New members are added to Relations, so a later query hides them from the candidates.
            foreach(LhEndOrg model in SaveModels.Values.ToList())
            {
                var orglisk = Relations.FirstOrDefault(f => f.orgCode == model.orgCode);
                if(orglisk == null)
                {
                    Relations.Add(model);
                }
            }
            if (!string.IsNullOrEmpty(msg))
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(msg);
            }
            // Cleared so that the next Save sends only rows added after this one.
            SaveModels.Clear();
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public void Remove()
        {
            Result = DialogResult.Yes;
            string msg = "";
            EndOrgBll.DeleteGroupRelation(DeleteModels.Values.ToList(), ref msg);
            
            // For each deleted code still found in Relations, List.Remove is called with the
            // queued row object.
            foreach (LhEndOrg model in DeleteModels.Values.ToList())
            {
                var orglisk = Relations.FirstOrDefault(f => f.orgCode == model.orgCode);
                if (orglisk != null)
                {
                    Relations.Remove(model);
                }
            }
            if (!string.IsNullOrEmpty(msg))
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(msg);
            }
            
            DeleteModels.Clear();
        }

        private void FrmEndGroupAddEmp2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Gives the caller Yes if anything was written during the session; otherwise Cancel.
            this.DialogResult = Result;
        }

        #endregion

        /// <summary>
        /// 查询城市
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboProvince_EditValueChanged(object sender, EventArgs e)
        {
            var lupEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lupEdit?.EditValue == null) return;
            // Loads every district from the cache and searches it for the province whose code
            // equals the selected value.
            var temp = CacheEntity.Districts.Values.Cast<TMdmDistrict>().ToList();

            TMdmDistrict province = temp.FirstOrDefault(f => f.code == lupEdit.EditValue.ToString());
            if (province != null)
            {
                // Cities are the level-3 districts whose parentId is the province's id, ordered by
                // id. ToDictionary throws if two of them share a code.
                var cityList = temp.Where(w => w.districtLevel == 3 && w.parentId == province.id).OrderBy(o => o.id).ToDictionary(d => d.code, d => d.name);
                List<Combox> cost = new List<Combox>();
                // The "ALL" entry comes first; btnQuery_Click treats it as no city filter.
                cost.Add(new Combox { Key = "ALL", Value = "--全部--" });
                cost.AddRange(cityList.Select(s => new Combox { Key = s.Key, Value = s.Value }));
                Common.DropDownListHelper.BindLookUpEdit(this.lupCity, cost);
            }
        }
    }
}
