/*
 * Builds and checks waybills from rows imported into the grid, and exports blank Excel templates
 * with one header row for the domestic and international column sets. GetWaybillInputInfo reads
 * one grid row into a WaybillInputInfo, and each Check method tests one rule on that row. A check
 * that fails goes through Fail, which adds the row index to errorList and puts a message such as
 * "第3行：..." in lbl_ErrorList. The checks and ImportForeignBillData share errorList, successCount
 * and errorCount, and the import resets all three before it starts.
 */
using System;
using System.Collections.Generic;
using C5.Exp.Service.Contract;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.SecurityCenter.Core;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;

namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// 批量导入：模板、逐行校验与运单组装
    /// </summary>
    public partial class UcBillImport
    {
        /// <summary>
        /// 国内件模板的列（前 10 列为必有列）
        /// </summary>
        private static readonly string[] BillColumns = { "运单号", "事由码", "用途码", "发货日期", "页数", "张数", "收件人省市级地址", "收件人详细地址", "寄件人有关证件",
            "揽件员", "寄件人", "寄件人手机", "寄件人电话", "收件人", "收件人手机", "收件人电话", "目的站", "重量", "代收金额", "保价金额" };

        /// <summary>
        /// 国际件模板的列
        /// </summary>
        private static readonly string[] ForeignColumns = { "代理公司", "运单号", "揽件员", "寄件人", "寄件人手机", "收件人", "收件人手机", "收件人省市级地址", "收件人详细地址",
            "收件人证件号", "收件人邮编", "申报物品", "重量", "目的站" };

        private void btn_exportExecl_Click(object sender, EventArgs e)
        {
            ExportTemplate("运单导入", BillColumns);
        }

        private void btnForeignExport_Click(object sender, EventArgs e)
        {
            ExportTemplate("国际件导入", ForeignColumns);
        }

        /// <summary>
        /// The caller picks the sheet name and column set, and the same name is passed to
        /// ExportExecl. Any exception is passed to CommonUI.HandleUIException instead of reaching
        /// the button handler.
        /// </summary>
        private void ExportTemplate(string name, string[] columns)
        {
            try
            {
                HSSFWorkbook wb = new HSSFWorkbook();
                wb.CreateSheet(name).CreateRow(0);
                // indexColumn is a static field, so it keeps its value between exports and must go
                // back to 0 before the header loop; the two template buttons use it in turn.
                ExcelImportExportBiz.indexColumn = 0;
                foreach (string column in columns)
                {
                    // Each column name becomes one header cell in row 0, in array order, using the
                    // red and white color indices.
                    ExcelImportExportBiz.CreateCell(wb, column, HSSFColor.Red.Index, HSSFColor.White.Index);
                }
                ExcelImportExportBiz.ExportExecl(wb, name);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Each call also adds i to errorList, so calling it only to build text would still mark
        /// the row as bad. The displayed number subtracts successCount; for example i = 4 with
        /// successCount = 2 shows "第3行：".
        /// </summary>
        private string GetRowString(int i)
        {
            this.errorList.Add(i);
            return "第" + (i + 1 - this.successCount) + "行：";
        }

        /// <summary>
        /// 错误信息加入列表，同一条只加一次
        /// </summary>
        private void AddListBoxItem(string msg)
        {
            // The match is on the whole text, row prefix included, so the same message for two
            // different rows still adds two entries.
            foreach (var item in this.lbl_ErrorList.Items)
            {
                if (item.ToString() == msg)
                {
                    return;
                }
            }
            this.lbl_ErrorList.Items.Add(msg);
        }

        /// <summary>
        /// 按行组装运单
        /// </summary>
        private WaybillInputInfo GetWaybillInputInfo(int i)
        {
            // 页数 goes into Goods and 张数 into GoodsNumber. The station, user and time come from the
            // logged-in user and CoreTime, not from the sheet. Only the waybill number is trimmed
            // and upper-cased.
            return new WaybillInputInfo
            {
                WaybillNo = GetGridViewString(i, "运单号").ToUpper().Trim(),
                BillType = GetGridViewString(i, "事由码"),
                ExpressContentCode = GetGridViewString(i, "用途码"),
                SendTime = GetGridViewDate(i, "发货日期"),
                GoodsNumber = GetGridViewInt(i, "张数"),
                Goods = GetGridViewString(i, "页数"),
                Remark = GetGridViewString(i, "寄件人有关证件"),
                TakingEmpCode = GetGridViewString(i, "揽件员"),
                SenderName = GetGridViewString(i, "寄件人"),
                SenderMobilePhone = GetGridViewString(i, "寄件人手机"),
                SenderTel = GetGridViewString(i, "寄件人电话"),
                ReceiverName = GetGridViewString(i, "收件人"),
                ReceiverMobilePhone = GetGridViewString(i, "收件人手机"),
                ReceiverTel = GetGridViewString(i, "收件人电话"),
                ReceiverCityName = GetGridViewString(i, "收件人省市级地址"),
                ReceiverApp = GetGridViewString(i, "收件人详细地址"),
                DesOrgCode = GetGridViewString(i, "目的站"),
                InputWeight = GetGridViewDouble(i, "重量"),
                CollectionAmt = GetGridViewDouble(i, "代收金额"),
                GoodsValue = GetGridViewDouble(i, "保价金额"),
                SourceOrgCode = AuthManager.AuthUserInfo.StationId,
                CreateOrgCode = AuthManager.AuthUserInfo.StationId,
                CreateUserCode = AuthManager.AuthUserInfo.LoginName,
                CreateUserName = AuthManager.AuthUserInfo.UserName,
                CreateTime = CoreTime.GetSystemTime,
                DeviceType = CommonConfig.DEVICE_TYPE_PC,
                ExpIncrementServices = new List<ExpIncrementServiceInfo>()
            };
        }

        /// <summary>
        /// Always returns false, so a check can end with "return Fail(...)" or "ok || Fail(...)".
        /// </summary>
        private bool Fail(int i, string message)
        {
            AddListBoxItem(GetRowString(i) + message);
            return false;
        }

        private bool CheckBillType(int i)
        {
            string waybillNo = GetGridViewString(i, "运单号").Trim();
            if (string.IsNullOrEmpty(waybillNo))
            {
                return Fail(i, MessageData.NoInput_Bill);
            }
            // A number that is not empty but that BarcodeHelper classes as BarCodeType.Default is
            // refused as an invalid waybill.
            if (BarcodeHelper.GetBarCodeType(waybillNo) == BarCodeType.Default)
            {
                return Fail(i, MessageData.Error_Bill);
            }
            return true;
        }

        /// <summary>
        /// 页数、张数须为非负整数；有张数即有材料
        /// </summary>
        private bool CheckMaterial(int i, out bool hasMaterial)
        {
            hasMaterial = false;
            int pages, sheets;
            // Both counts must pass. If 页数 is bad, || stops before 张数 is parsed, and one message
            // covers both.
            if (!TryCount(GetGridViewString(i, "页数"), out pages) || !TryCount(GetGridViewString(i, "张数"), out sheets))
            {
                return Fail(i, MessageData.txtCount_Error);
            }
            // Only the sheet count decides hasMaterial: 页数 "10" with 张数 "" passes with hasMaterial
            // false, and 张数 "3" sets it true.
            hasMaterial = sheets > 0;
            return true;
        }

        private static bool TryCount(string text, out int count)
        {
            count = 0;
            // Blank text counts as 0 and passes. "-1" and "abc" fail. On a failed parse, TryParse
            // leaves count at 0.
            return string.IsNullOrEmpty(text.Trim()) || (int.TryParse(text.Trim(), out count) && count >= 0);
        }

        /// <summary>
        /// 代收单须有代收金额，非代收单不能录代收金额
        /// </summary>
        private bool CheckDBill(int i)
        {
            // A bill is a collection (COD) bill when its trimmed, upper-cased number starts with
            // WaybillTypeConstantCodStart.
            bool dBill = GetGridViewString(i, "运单号").Trim().ToUpper().StartsWith(WaybillType.WaybillTypeConstantCodStart);
            double collection = GetGridViewDouble(i, "代收金额");
            // The two branches reject each other's cases: a COD bill with amount 0 fails, and a
            // normal bill with amount 12.5 fails.
            if (dBill && collection <= 0)
            {
                return Fail(i, MessageData.Input_CollectionAmt);
            }
            if (!dBill && collection > 0)
            {
                return Fail(i, MessageData.Print_DBill);
            }
            return true;
        }

        private bool CheckTakeUser(int i)
        {
            // Because of ||, Fail runs, and the row is marked, only when the trimmed collector
            // column is empty.
            return !string.IsNullOrEmpty(GetGridViewString(i, "揽件员").Trim()) || Fail(i, MessageData.TakeUser_Null);
        }

        private bool CheckSendUser(int i, WaybillInputInfo billInfo)
        {
            if (string.IsNullOrEmpty(billInfo.SenderName))
            {
                return Fail(i, MessageData.SendName_Null);
            }
            // The sender passes if either the mobile or the landline is filled in. These fields
            // are read from billInfo, not from the grid again.
            if (string.IsNullOrEmpty(billInfo.SenderMobilePhone) && string.IsNullOrEmpty(billInfo.SenderTel))
            {
                return Fail(i, MessageData.SendPhoneAndTel_Null);
            }
            return true;
        }

        private bool CheckReceiveUser(int i, WaybillInputInfo billInfo)
        {
            if (string.IsNullOrEmpty(billInfo.ReceiverName))
            {
                return Fail(i, MessageData.ReceiveName_Null);
            }
            if (string.IsNullOrEmpty(billInfo.ReceiverApp))
            {
                return Fail(i, MessageData.ReceiveAddress_Null);
            }
            return true;
        }

        private bool CheckGoosInfo(int i)
        {
            string weight = GetGridViewString(i, "重量").Trim();
            double value;
            // A blank weight passes. "1.5" and "0" pass. "-2" or text that doesn't parse fails
            // with txtWeight_Error.
            return string.IsNullOrEmpty(weight) || (double.TryParse(weight, out value) && value >= 0) || Fail(i, MessageData.txtWeight_Error);
        }

        private bool CheckDesOrg(int i)
        {
            string desOrg = GetGridViewString(i, "目的站").Trim();
            if (string.IsNullOrEmpty(desOrg))
            {
                return Fail(i, MessageData.DesOrg_Null);
            }
            // A station that is filled in must also be found by OrgDataService.FindOrgByCode; a
            // null result gives DesOrg_Error.
            return OrgDataService.FindOrgByCode(desOrg) != null || Fail(i, MessageData.DesOrg_Error);
        }

        /// <summary>
        /// 港澳台收件地址须走国际件导入
        /// </summary>
        private bool CheckIsInternationalRecive(int i)
        {
            // Both address columns are joined, so any of the three region strings in either column
            // sends the row to the international import.
            string address = GetGridViewString(i, "收件人省市级地址") + GetGridViewString(i, "收件人详细地址");
            if (address.Contains(MessageData.HongKong) || address.Contains(MessageData.Macau) || address.Contains(MessageData.Xinail))
            {
                return Fail(i, MessageData.ReceiverInternational);
            }
            return true;
        }

        private bool CheckGoodsContent(int i)
        {
            return !string.IsNullOrEmpty(GetGridViewString(i, "用途码").Trim()) || Fail(i, "用途码不能为空");
        }

        /// <summary>
        /// 国际件模板（有“代理公司”列）：逐行提交境外系统并存本地
        /// </summary>
        private void ImportForeignBillData()
        {
            // The error list, bad-row indexes and counters are cleared so a new run does not add
            // to the results of the last one.
            lbl_ErrorList.Items.Clear();
            errorList = new List<int>();
            successCount = 0;
            errorCount = 0;
            // The row count is read once before the loop.
            int rows = gridView1.RowCount;
            for (int i = 0; i < rows; i++)
            {
                // The domestic assembly is reused, then overwritten with international fields.
                // Goods becomes the declared goods column, replacing the 页数 value.
                WaybillInputInfo billInfo = GetWaybillInputInfo(i);
                billInfo.ReceiverProvName = billInfo.ReceiverCityName;
                billInfo.CustomerUnifyNumber = GetGridViewString(i, "收件人证件号");
                billInfo.ReceiverZipCode = GetGridViewString(i, "收件人邮编");
                billInfo.Goods = GetGridViewString(i, "申报物品");
                string msg;
                // The checks stop at the first failure, so each row reports at most one check
                // message, and only those three rules apply to international rows.
                if (!CheckBillType(i) || !CheckSendUser(i, billInfo) || !CheckReceiveUser(i, billInfo))
                {
                    errorCount++;
                }
                else if (billInputDao.InsertForeignBill(billInfo, AuthManager.AuthUserInfo.StationId, out msg) > 0)
                {
                    // Only rows that InsertForeignBill saves with a result above 0 are added to
                    // ImportForeignList and counted as successes.
                    ImportForeignList.Add(billInfo);
                    successCount++;
                }
                else
                {
                    errorCount++;
                    // For a failed insert, the message returned by InsertForeignBill is shown. It
                    // is not a MessageData text.
                    AddListBoxItem(GetRowString(i) + msg);
                }
            }
            CommonUI.ShowNoticeMessageBox("国际件数据保存完毕,成功" + successCount + "条,失败" + errorCount + "条!");
        }
    }
}
