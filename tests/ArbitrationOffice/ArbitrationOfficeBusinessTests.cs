/*
 * Checks three client helpers of the arbitration office business layer. The reject-cut-off-reason
 * dropdown reads the AO dictionary through the remote data access service. A binder moves a
 * scanned code into the empty field registered for its barcode type. TxtHelper keeps a local
 * record of waybills already seen. The dropdown test hosts AoDictDataAccess in-process at the
 * configured DataAccessService address, so the client's remote queries reach its fixed rows. The
 * Services collection keeps these tests from running in parallel with other tests of that
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.DataAccess;
using Tests.Services;
using Xunit;

namespace Tests.ArbitrationOffice
{
    /// <summary>
    /// CRM.Client.ArbitrationOffice.Business：AO字典下拉（拒绝截单原因）经数据访问服务取数；已查看运单的本地记录；扫描条码转入对应输入框
    /// </summary>
    [Collection("Services")]
    public class ArbitrationOfficeBusinessTests
    {
        /// <summary>
        /// 服务端的 AO_DICT 表（数据访问服务的替身）
        /// </summary>
        public class AoDictDataAccess : IDataAccessService
        {
            /// <summary>
            /// Ignores the SQL, database, parameters and timeout and always returns one table named
            /// after tableNames[0], so every dictionary query gets the same five rows. Any
            /// filtering by type or deletion tag, and any sorting, therefore has to happen in the
            /// client for the dropdown test to pass.
            /// </summary>
            public DataSet ExecuteDataset(string sql, string dbName, string[] tableNames, CommandType commandType, int commandTimeout, ParameterInfo[] parameters)
            {
                DataTable table = new DataTable(tableNames[0]);
                table.Columns.Add("TYPE");
                table.Columns.Add("CODE");
                table.Columns.Add("NAME");
                table.Columns.Add("DELETE_TAG");
                table.Columns.Add("SORT_NUMBER", typeof(decimal));
                table.Columns.Add("DEAL_DEPARTMENT_ID");
                table.Columns.Add("EXTEND_3");
                table.Columns.Add("DISABLE_TAG", typeof(int));
                // The rows are added out of sort order (R2 with 2 before R1 with 1), R3 carries
                // DELETE_TAG Y, and two rows have other types, so the expected R1, R2 result
                // exercises sorting, the deletion filter and the type filter. Trailing columns
                // left out of Rows.Add become DBNull.
                table.Rows.Add("RejectCutOff", "R2", "地址不详", "N", 2m);
                table.Rows.Add("RejectCutOff", "R1", "已派送", "N", 1m);
                table.Rows.Add("RejectCutOff", "R3", "停用原因", "Y", 0m);
                table.Rows.Add("ManageArea", "M1", "华东", "N", 0m);
                table.Rows.Add("BigApplyType", "2060", "商品遗失", "N", 1m, "001", null, 0);
                DataSet ds = new DataSet();
                ds.Tables.Add(table);
                return ds;
            }

            /// <summary>
            /// The remaining members throw, so an unexpected call fails the test instead of quietly
            /// returning nothing.
            /// </summary>
            public int ExecuteNonQuery(string sql, string dbName, CommandType commandType, int commandTimeout, ParameterInfo[] parameters) { throw new NotSupportedException(); }
            public int UpdateDataset(string dbName, DataAdapterInfo dataAdapterInfo, DataSet dataSet) { throw new NotSupportedException(); }
            public DataSet FillSchema(string sql, string dbName, CommandType commandType) { throw new NotSupportedException(); }
            public PageData ExecutePageQuery(PageCriterion pageCriterion, string dbName, CommandType commandType, int commandTimeout, ParameterInfo[] parameters) { throw new NotSupportedException(); }
            public int ExecuteBatch(List<BatchParamInfo> updates, string dbName, bool isTrans) { throw new NotSupportedException(); }
        }

        [Fact]
        public void RejectCutOffReasonListsUndeletedReasonsInSortOrderAfterAll()
        {
            // the client sends remote SQL to the DataAccessService address of config\ServiceConfigs.config (the back-end stand-in's port)
            string address = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("DataAccessService").ServiceAddress;
            using (C5.ServiceHost.Program.Open(new[] { typeof(AoDictDataAccess) }, address.Remove(address.LastIndexOf('/')), null)[0])
            using (LookUpEdit edit = new LookUpEdit())
            {
                // the AO dictionary is cached once per process: another screen's test may have filled it first
                typeof(global::CRM.Client.ArbitrationOffice.Business.Service.CommonDataService).GetField("aoDictTable",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
                new ComBoxHelper().InitRejectCutOffReason(edit, true);
                DataTable dt = (DataTable)edit.Properties.DataSource;
                // After the first row, R1 (sort 1) comes before R2 (sort 2). R3 is dropped as
                // deleted, and the ManageArea and BigApplyType rows are dropped as other types.
                Assert.Equal(new[] { "R1", "R2" }, dt.Rows.Cast<DataRow>().Skip(1).Select(r => r["CODE"].ToString()));
                Assert.Equal(3, dt.Rows.Count);   // 首行为“全部”
            }
        }

        /// <summary>
        /// 扫描框里的条码（无需查主数据的类型）转入该类型的空白框
        /// </summary>
        private class ScanBinder : DataValidation
        {
            /// <summary>
            /// BILLNO is the only barcode type given to the base validation.
            /// </summary>
            public ScanBinder(TextEdit scan) : base(scan, new[] { BarCodeType.BILLNO }, string.Empty, null) { }
            /// <summary>
            /// Makes the protected BindValue callable from the test.
            /// </summary>
            public bool Bind(BarCodeType type) { return BindValue(type); }
        }

        [Fact]
        public void ScannedCodeIsPlacedIntoTheEmptyFieldOfItsType()
        {
            using (TextEdit scan = new TextEdit())
            using (TextEdit field = new TextEdit())
            {
                ScanBinder validation = new ScanBinder(scan);
                // Registers field as the target of BILLNO codes. Because field is still empty, the
                // scanned text is expected to land in it.
                validation.ValidationControl(BarCodeType.BILLNO, field, "运单号");
                scan.Text = "800012345678";
                // BindValue is expected to report true once the code has been placed into the
                // field.
                Assert.True(validation.Bind(BarCodeType.BILLNO));
                Assert.Equal("800012345678", field.Text);
            }
        }

        [Fact]
        public void WaybillIsNewOnceThenMarkedAsSeen()
        {
            // A fresh file name and a tick-based waybill number keep this run's record apart from
            // earlier runs, so the first check cannot already know the number.
            string file = "seen" + Guid.NewGuid().ToString("N");
            string waybillNo = DateTime.Now.Ticks.ToString();
            try
            {
                // The first check reports the number as new and records it. The second check finds
                // it, and ReadTxt then shows the number in the file.
                Assert.False(TxtHelper.CheckWaybillNo(waybillNo, file));
                Assert.True(TxtHelper.CheckWaybillNo(waybillNo, file));
                Assert.Contains(waybillNo, TxtHelper.ReadTxt(file));
            }
            finally
            {
                // The test expects the record at Application.StartupPath under the given name plus
                // .txt. It deletes the file even when an assertion fails.
                File.Delete(Path.Combine(Application.StartupPath, file + ".txt"));
            }
        }
    }
}
