/*
 * Turns a station and date range into quality-inspection query criteria, runs parameterized SQL
 * through WcfDataAccessHelper, pivots the returned rows into a new DataTable with one extra column
 * per distinct code, and shows the result in a grid. SetConditions fills JustCallCerition, and
 * both GetData and simpleButton2_Click read it, so a query must run before the second grid can be
 * built and exported. The two auto-complete boxes store each other's value in their Tag.
 * SetConditions relies on this to tell a station picked from the list from text the user typed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using C5.CRM.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Client.Common;
using C5.Common;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.QualityInspection
{
    [ViewAttribute("/QualityInspection/FrmRecordQualityQuery")]
    public partial class FrmRecordQualityQuery : FrmBase
    {
        /// <summary>
        /// 查询条件实体对象
        /// </summary>
        public JustCallInfo JustCallCerition;

        /// <summary>
        /// SetConditions must come first because GetData reads JustCallCerition, and SetConditions
        /// replaces that object on every click.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            //验证输入并设置查询条件
            SetConditions();
            //获取数据
            GetData();
        }

        /// <summary>
        /// Clearing the Tags as well as the Text means SetConditions finds no match, so the next
        /// query has no station filter. The DateEditTimeController call is the same as in Load, so
        /// the date range goes back to its load-time default.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            //重置网点CODE文本
            atxtStationCode.Text = atxtStationName.Text = null;
            //重置网点CODE与网点名称的TAG的值
            atxtStationCode.Tag = atxtStationName.Tag = null;
            //重置设置时间控件的值
            new DateEditTimeController(dtStartDate, dtEndDate, 7, 31);
        }

        /// <summary>
        /// Whichever box is picked from, both boxes are filled. The name box Tag gets CODE and the
        /// code box Tag gets NAME, which is the pairing that SetConditions checks.
        /// </summary>
        private void atxtStationName_ItemSelected(object obj)
        {
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                // The four Text and Tag assignments run with both boxes' triggers off, and the
                // triggers are switched back on only after the last one.
                SetTriggersState(false);
                //显示所选行的Name列的值
                atxtStationName.Text = drv["NAME"].ToString();
                atxtStationName.Tag = drv["CODE"].ToString();
                //显示所选行的CODE列的值
                atxtStationCode.Text = drv["CODE"].ToString();
                atxtStationCode.Tag = drv["NAME"].ToString();
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// Same cross-fill as the name box handler, so either box can be used to choose a station.
        /// </summary>
        private void atxtStationCode_ItemSelected(object obj)
        {
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                SetTriggersState(false);
                //显示所选行的Name列的值
                atxtStationName.Text = drv["NAME"].ToString();
                atxtStationName.Tag = drv["CODE"].ToString();
                //显示所选行的CODE列的值
                atxtStationCode.Text = drv["CODE"].ToString();
                atxtStationCode.Tag = drv["NAME"].ToString();
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// Both boxes are always set together, so these handlers never leave them in different
        /// trigger states.
        /// </summary>
        private void SetTriggersState(bool state)
        {
            atxtStationCode.TriggersEnabled = state;
            atxtStationName.TriggersEnabled = state;
        }
        /// <summary>
        /// 设置查询条件
        /// </summary>
        public void SetConditions()
        {
            // A fresh object on each call keeps a station filter from an earlier query from
            // carrying over when the boxes are now empty or edited.
            JustCallCerition = new JustCallInfo();

            // The code only counts if it still equals the name box Tag. For example, picking CODE
            // "A01" sets the code text and the name Tag to "A01", so BranchCode becomes "A01". If
            // the user then types "A02", the Tag stays "A01" and BranchCode stays null.
            if (!string.IsNullOrEmpty(atxtStationCode.Text) && atxtStationCode.Text == Convert.ToString(atxtStationName.Tag))
                JustCallCerition.BranchCode = atxtStationCode.Text; //站点CODE

            if (!string.IsNullOrEmpty(atxtStationName.Text) && atxtStationName.Text == Convert.ToString(atxtStationCode.Tag))
                JustCallCerition.StationName = atxtStationName.Text;  //站点名称

            //质检时间
            JustCallCerition.AgentAnswerStamp = dtStartDate.DateTime;
            // GetData treats the start as inclusive and the end as exclusive, because its SQL uses
            // >= and <.
            JustCallCerition.AgentEndStamp = dtEndDate.DateTime;
        }

        private void FrmRecordQualityQuery_Load(object sender, EventArgs e)
        {
            //质检记录表与gcRecords表格相关联
            gcRecords.DataSource = RecordBindingSource;

            //设置默认查询时间区间
            new DateEditTimeController(dtStartDate, dtEndDate, 7, 31);
        }

        /// <summary>
        /// 绑定网点绩效数据
        /// </summary>
        private void GetData()
        {
            // The finally block hides the progress indicator even when the query or the reshaping
            // throws. Errors go to CommonUI.HandleUIException instead of propagating.
            try
            {
                ShowProgress("正在查询网点绩效！");

                List<ParameterInfo> parameters = new List<ParameterInfo>();

                string strSQl = "";

                // "WHERE 1=1" lets each optional condition below begin with "and".
                strSQl += @"SELECT t.station_code CODE, t.station_name NAME FROM station_qc_evaluate t WHERE 1=1 ";

                parameters.Add(new ParameterInfo("startDate", JustCallCerition.AgentAnswerStamp));
                parameters.Add(new ParameterInfo("endDate", JustCallCerition.AgentEndStamp));

                // 站点
                if (JustCallCerition.BranchCode != null)
                {
                    strSQl += @" and t.station_code = :StationCode ";
                    // The station code is passed as a bind parameter, not concatenated into the
                    // SQL text.
                    parameters.Add(new ParameterInfo("StationCode", JustCallCerition.BranchCode));
                }
                else
                {
                    // With no station chosen, rows are limited to station codes that match a DEPT
                    // code linked to a user through DEPTUSER and USERINFO.
                    strSQl += @" and exists (select * from DEPT DEPT, DEPTUSER juse, USERINFO jui where DEPT.ID = juse.DEPTID and juse.USERID = jui.ID and t.station_code=DEPT.CODE) ";
                }
                // The second SELECT counts rows and sums sumscore for each GeneralDate and
                // station. Its NAME joins the date as YYMMDD and the station code with an
                // underscore, for example 140818_A01.
                strSQl += @" group by t.station_name,t.station_code order by t.station_code
                            SELECT TO_CHAR(GeneralDate, 'YYMMDD')||'_'||station4evaluatecode NAME,t.STATION4EVALUATECODE CODE,STATION4EVALUATENAME ,count(1) TOTALCOUNT,sum(t.sumscore) TOTALSCORE
                              FROM STATIONSCORES_DETAIL t
                             where 1 = 1  ";
                if (JustCallCerition.BranchCode != null)
                {
                    strSQl += @" AND t.STATION4EVALUATECODE = :code ";
                    parameters.Add(new ParameterInfo("code", JustCallCerition.BranchCode));
                }
                else
                {
                    strSQl += @" and exists (select * from DEPT DEPT, DEPTUSER juse, USERINFO jui where DEPT.ID = juse.DEPTID and juse.USERID = jui.ID and t.STATION4EVALUATECODE=DEPT.CODE) ";
                }
                // The half-open window [startDate, endDate) means a record stamped exactly at the
                // end time is excluded.
                strSQl += @"AND GeneralDate >= :startDate
                               and GeneralDate < :endDate
                             group by GeneralDate,station4evaluatecode,STATION4EVALUATENAME
                             order by GeneralDate,station4evaluatecode ";

                parameters.Add(new ParameterInfo("startDate", JustCallCerition.AgentAnswerStamp));
                parameters.Add(new ParameterInfo("endDate", JustCallCerition.AgentEndStamp));

                DataSet ds = WcfDataAccessHelper.ExecuteDataset(strSQl, new string[] { "StationCode", "station_qc_evaluate", "StationName", "TOTALCOUNT", "TOTALSCORE" }, parameters, ModuleName.CRM);

                DataTable newTable = new DataTable();
                // Six fixed columns come first, and the loop below adds one column per distinct
                // CODE.
                DataColumn[] newColumns = new DataColumn[] { new DataColumn("StationCode"), new DataColumn("StationName"), new DataColumn("TOTALCOUNT"), new DataColumn("TOTALSCORE"), new DataColumn("Manage"), new DataColumn("Region") };
                newTable.Columns.AddRange(newColumns);
                DataTable dt = ds.Tables[0];

                DataView dataView = new DataView(dt);
                // A grid column is added only when the grid is not yet bound to a DataTable (as on
                // the first query) or that table lacks the code. Repeat queries therefore reuse
                // existing columns. VisibleIndex is Count - 3, so with the six fixed columns the
                // first new one gets 3 and the next gets 4.
                foreach (DataRow dr in dataView.ToTable(true, "CODE", "NAME").Rows)
                {
                    DataTable table = gcRecords.DataSource as DataTable;
                    if (table == null || !table.Columns.Contains(dr["CODE"].ToString()))
                    {
                        GridColumn tempColumn = new GridColumn();
                        tempColumn.Caption = dr["NAME"].ToString();
                        tempColumn.FieldName = dr["CODE"].ToString();
                        tempColumn.Name = "Column_" + dr["CODE"];
                        tempColumn.Visible = true;
                        tempColumn.VisibleIndex = this.gvRecords.Columns.Count - 3;
                        tempColumn.OptionsColumn.ReadOnly = true;
                        this.gvRecords.Columns.Add(tempColumn);
                    }
                    // The data column is added for every distinct (CODE, NAME) pair, not only when
                    // a grid column was added. Since DataTable rejects a repeated column name,
                    // each code must come with a single name.
                    DataColumn column = new DataColumn();
                    column.ColumnName = dr["CODE"].ToString();
                    newTable.Columns.Add(column);
                }

                //向新表写入数据
                foreach (DataRow dr in dataView.ToTable(true, "StationCode").Rows)
                {
                    // Each distinct StationCode becomes one output row. The first matching row
                    // supplies the fixed fields, and then every matching row writes its score into
                    // the column named by its CODE.
                    DataRow[] row = dt.Select(string.Format("StationCode='{0}'", dr["StationCode"]));
                    DataRow dr2 = newTable.NewRow();
                    dr2["StationCode"] = row[0]["StationCode"];
                    dr2["StationName"] = row[0]["StationName"];
                    dr2["Manage"] = row[0]["Manage"];
                    dr2["Region"] = row[0]["Region"];
                    dr2["TOTALSCORE"] = row[0]["TOTALSCORE"];
                    dr2["TOTALCOUNT"] = row[0]["TOTALCOUNT"];
                    foreach (DataRow drow in row)
                    {
                        dr2[drow["CODE"].ToString()] = drow["SumScore"];
                    }
                    newTable.Rows.Add(dr2);
                }
                // Binding the pivot table here is what lets the next GetData detect which code
                // columns already exist.
                gcRecords.DataSource = newTable;
            }
            catch (Exception ex)
            {
                // Errors are shown through the shared UI handler and do not propagate to the
                // caller.
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Runs on success and on failure, so the progress indicator never stays up.
                HideProgress();
            }


        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Exports the summary grid as currently shown, under the given title.
            Util.Export("质检绩效统计", gcRecords);
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Nothing happens until a query has set the criteria, since the SQL below needs its
            // dates.
            if (JustCallCerition != null)
            {
                //获取质检结果列数据
                string strSql = "SELECT t.NAME,t.CODE,t.DESCRIPTION FROM QUALITYINSPECTION t ORDER BY t.CODE";
                List<ParameterInfo> parameters = new List<ParameterInfo>();
                // Loads the inspection items ordered by CODE. These decide the bands and score
                // columns of the detail grid.
                DataSet ds = WcfDataAccessHelper.ExecuteDataset(strSql + "\r\n", new string[] { "InspectionItem" }, parameters);

                DataTable newTable = new DataTable();
                DataColumn[] newColumns = new DataColumn[] {new DataColumn("CreateTime"), new DataColumn("number"), new DataColumn("code"),
                                                            new DataColumn("StationName"), new DataColumn("UserCode"), new DataColumn("Manage"),
                                                            new DataColumn("Region"), new DataColumn("AgentAnswerTime"), new DataColumn("CallerNumber"),
                                                            new DataColumn("CalleeNumber") };
                newTable.Columns.AddRange(newColumns);
                DataView dataView = new DataView(ds.Tables[0]);


                
                //设置动态列
                foreach (DataRow dr in dataView.ToTable(true, "CODE", "DESCRIPTION").Rows)
                {
                    // One band for each distinct (CODE, DESCRIPTION). Its Width and MinWidth are
                    // both 175 * 3 = 525.
                    DevExpress.XtraGrid.Views.BandedGrid.GridBand band1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                    band1.Caption = dr["DESCRIPTION"].ToString();
                    band1.Width = 175 * 3;
                    band1.MinWidth = 3 * 175;
                    DataRow[] rows = ds.Tables[0].Select(string.Format("CODE='{0}'", dr["CODE"]));
                    foreach (DataRow drow in rows)
                    {
                        DataTable table = gridControl1.DataSource as DataTable;
                        // As in GetData, a banded column is created only if the table currently
                        // bound lacks that code. The DataTable column is still added for every
                        // matching row.
                        if (table == null || !table.Columns.Contains(drow["CODE"].ToString()))
                        {
                            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn good = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                            // The caption is NAME, a dash, then DESCRIPTION, followed by a
                            // looked-up suffix.
                            good.Caption = string.Format("{0}-{1}{2}", drow["NAME"], drow["DESCRIPTION"], StringResources.StringLookup.ol99ukmDA(30160));
                            good.Name = drow["CODE"].ToString();
                            good.Visible = true;
                            good.FieldName = drow["CODE"].ToString();
                            good.Width = good.GetBestWidth();
                            band1.Columns.Add(good);
                            bandedGridView1.Columns.Add(good);
                        }
                        DataColumn datacolumn = new DataColumn();
                        datacolumn.ColumnName = drow["CODE"].ToString();
                        newTable.Columns.Add(datacolumn);
                    }
                    bandedGridView1.Bands.Add(band1);
                }



                List<ParameterInfo> parameter = new List<ParameterInfo>();
                // The left joins walk up the DEPT parent chain: station to company, company to
                // part, part to Region. Region is therefore three levels above the station, and
                // records with no matching DEPT still appear.
                string strSQL = @"select  t.ID,t.CREATETIME, t.STATIONCODE, t.STATIONNAME, t.USERCODE,t.USERNAME,t.InspectionItemCode,
                                          t.CALLERNUMBER, t.CALLEENUMBER,  t.AgentAnswerTime,
                                           TOTALSCORE, t.score, company.name COMPANYNAME,Region.Name Region,part.name PARTNAME
                                     from QUALITYINSPECTIONRECORD t
                                     left join DEPT station on station.code=t.STATIONCODE
                                     left join DEPT company on company.id = station.PARENTID
                                     left join DEPT part on part.id = company.PARENTID
                                     left join DEPT Region on Region.id = part.PARENTID where 1=1 and t.CREATETIME >= :startDate and t.CREATETIME < :endDate ";
                // Uses the same half-open date window, applied here to CREATETIME.
                parameter.Add(new ParameterInfo("startDate", JustCallCerition.AgentAnswerStamp));
                parameter.Add(new ParameterInfo("endDate", JustCallCerition.AgentEndStamp));
                if (JustCallCerition.BranchCode != null)
                {
                    strSQL += @" and t.STATIONCODE = :StationCode";
                    parameter.Add(new ParameterInfo("StationCode", JustCallCerition.BranchCode));
                }
                DataSet dataset = WcfDataAccessHelper.ExecuteDataset(strSQL, new string[] { "StationCode", "station_qc_evaluate", "StationName", "TOTALCOUNT", "TOTALSCORE" }, parameter, ModuleName.CRM);

                DataView dataView1 = new DataView(dataset.Tables[0]);
                DataTable dt1 = dataView1.ToTable(true, "CODE");
                // Output rows are numbered from 1 in the order the distinct codes come back.
                int i = 1;
                foreach (DataRow dr in dt1.Rows)
                {
                    // Rows are grouped by InspectionItemCode. The first row fills the fixed
                    // fields, and each row then writes its Score into the column named after its
                    // item code.
                    DataRow[] row = dataset.Tables[0].Select(string.Format("InspectionItemCode='{0}'", dr["CODE"]));
                    DataRow dr2 = newTable.NewRow();  //数据行取出
                    dr2["code"] = row[0]["code"];
                    dr2["Region"] = row[0]["Region"];
                    dr2["StationName"] = row[0]["StationName"];
                    dr2["Manage"] = row[0]["Manage"];
                    dr2["number"] = i;
                    dr2["CreateTime"] = row[0]["CreateTime"];
                    dr2["UserCode"] = row[0]["UserCode"];
                    dr2["AgentAnswerTime"] = row[0]["AgentAnswerTime"];
                    dr2["CalleeNumber"] = row[0]["CalleeNumber"];
                    dr2["CallerNumber"] = row[0]["CallerNumber"];
                    foreach (DataRow drw in row)
                    {
                        dr2[drw["InspectionItemCode"].ToString()] = drw["Score"];
                    }

                    newTable.Rows.Add(dr2);
                    i++;
                }

                //显示数据
                gridControl1.DataSource = newTable;
                // The button binds the detail table and exports it right away, so one click does
                // both.
                Util.Export("质检结果统计", gridControl1);
            }
            
        }
    }
}
