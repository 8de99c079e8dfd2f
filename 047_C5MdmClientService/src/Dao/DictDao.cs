/*
 * Loads the dictionary table from the MDM web API, keeps it in DataCache under "NewDic" for 12
 * hours, and serves type-filtered copies of it. NewFindAll is the single loader that FindAll and
 * NewFindDictByType read through. Store merges downloaded DictInfo rows into the same cached
 * entry, so every later reader sees them until it expires. The IoType property turns a DictIoType
 * name into the TYPE code the row filter matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using C5.Common.Client;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Client.DataAccess;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using System.Diagnostics;
using C5.Mdm.Client.Service.Common.WebApiData;

namespace C5.Mdm.Client.Service.Dao
{
    public partial class DictDao : IDao.IDictDao
    {
        /// <summary>
        /// API服务地址
        /// </summary>
        private string baseURL;
        public DictDao()
        {
            // Read once per instance; each endpoint path is appended to it to form the request
            // URL.
            this.baseURL = SystemData.GetStringValue("c5_basic_mdm_url");

        }
        /// <summary>
        /// 新取字典表全部内容
        /// </summary>
        /// <returns></returns>
        public DataTable NewFindAll()
        {
            // A cached table is returned even when it has no rows; only a "success" reply is cached.
            DataTable returnTable = DataCache.GetData<DataTable>("NewDic");
            if (returnTable != null)
            {
                return returnTable;
            }
            // Timing starts only after a cache miss, so cache hits log nothing.
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                // The empty table with the expected columns is what gets returned, uncached, when
                // there is no response or its message is not "success".
                returnTable = CreateDicTable();

                // limit Int32.MaxValue with pageNo 1 asks for the whole dictionary in one page.
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "limit" , Int32.MaxValue } ,
                    { "pageNo" , "1"}
                };
                BodyResponse<DataResult> resp = BNetHttpHelper.OpenHttpRequest<DataResult, object>(this.baseURL + "/v1/basicdata/dict/getAll", parameters, true);
                if (resp != null && resp.message == "success")
                {
                    string strResult = resp.Data.result;
                    // The result string is gzip-compressed JSON; once deserialized, the table's
                    // columns come from the JSON rather than from CreateDicTable.
                    string reqStr = GZipUtil.DecompressString(strResult);
                    returnTable = JsonConvert.DeserializeObject<DataTable>(reqStr);
                    DataCache.SetData("NewDic", returnTable, DateTimeOffset.Now.AddHours(12));
                }
                return returnTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sw.Stop();
                Logger.Write(string.Format("字典信息信息接口调用耗时：{0} 毫秒", sw.ElapsedMilliseconds));
            }
        }

        /// <summary>
        /// Builds the template with 14 columns, all strings since Add(name) uses the default column
        /// type; Store writes to these same names.
        /// </summary>
        public DataTable CreateDicTable()
        {

            DataTable dt = new DataTable();
            dt.Columns.Add("ID");

            dt.Columns.Add("CODE");

            dt.Columns.Add("NAME");

            dt.Columns.Add("TYPE");

            dt.Columns.Add("DESCRIPTION");

            dt.Columns.Add("DISPLAYORDER");

            dt.Columns.Add("START_DATE");

            dt.Columns.Add("END_DATE");

            dt.Columns.Add("CAN_MODIFY_CODE");

            dt.Columns.Add("SCAN_CODE");

            dt.Columns.Add("REMARK");

            dt.Columns.Add("EXTEND_ATT1");

            dt.Columns.Add("STATUS");
            dt.Columns.Add("VERSION_NO");

            return dt;
        }
        public DataTable FindAll()
        {
            return this.NewFindAll();
        }

        /// <summary>
        /// 保存下载的字典数据：并入缓存的字典表（同 ID 的行先移除）
        /// </summary>
        public void Store(List<DictInfo> obj)
        {
            if (obj == null || obj.Count == 0) return;
            // Falls back to the template when nothing is cached, so Store works before any load
            // has happened.
            DataTable dt = DataCache.GetData<DataTable>("NewDic") ?? CreateDicTable();
            foreach (DictInfo info in obj)
            {
                // Rows with the same ID are removed first, so storing an ID twice leaves one row.
                // Quotes are doubled for the Select expression: Id a'b gives ID = 'a''b', and a
                // null Id searches ID = ''.
                foreach (DataRow old in dt.Select(string.Format("ID = '{0}'", (info.Id ?? "").Replace("'", "''"))))
                    dt.Rows.Remove(old);
                DataRow dr = dt.NewRow();
                // values and columns are paired by index, so both arrays must keep the same order
                // when a field is added.
                object[] values = { info.Id, info.Code, info.Name, info.Type, info.Description, info.DisplayOrder, info.FromDate,
                    info.EndDate, info.CanModifyCode, info.ScanCode, info.Remark, info.ExtendAtt1, info.Status, info.VersionNo };
                string[] columns = { "ID", "CODE", "NAME", "TYPE", "DESCRIPTION", "DISPLAYORDER", "START_DATE",
                    "END_DATE", "CAN_MODIFY_CODE", "SCAN_CODE", "REMARK", "EXTEND_ATT1", "STATUS", "VERSION_NO" };
                for (int i = 0; i < columns.Length; i++)
                {
                    // A table deserialized from JSON may lack some of these columns; their values
                    // are skipped, and nulls become DBNull.
                    if (dt.Columns.Contains(columns[i])) dr[columns[i]] = values[i] ?? DBNull.Value;
                }
                dt.Rows.Add(dr);
            }
            DataCache.SetData("NewDic", dt, DateTimeOffset.Now.AddHours(12));
        }
       

        /// <summary>
        /// 新根据类别取字典表
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataTable NewFindDictByType(DictIoType type)
        {
            // The filter is set on the cached table's own DefaultView and stays there after this
            // call; ToTable returns a separate table with only the matching rows.
            DataTable dataTable = NewFindAll();
            DataView dataView = dataTable.DefaultView;
            // The stored enum name is mapped by the getter: DictIoType.SealStatus gives TYPE =
            // 'SEAL_STATUS'. Any unmapped value yields null, which string.Format writes as empty,
            // giving TYPE = ''.
            this.IoType = type.ToString();
            dataView.RowFilter = string.Format("TYPE = '{0}'", this.IoType);
            DataTable res = dataView.ToTable();
            return res;
        }
        public DataTable FindDictByType(DictIoType type)
        {
            return NewFindDictByType(type);
        }
        public string IoType
        {
            get
            {
                // Only these five DictIoType names map to a code; the setter accepts any string.
                if (this.ioType == DictIoType.DeliveryFailReason.ToString())
                    return "DELIVERY_FAIL_REASON";
                else if (this.ioType == DictIoType.IoType.ToString())
                    return "IO_TYPE";
                else if (this.ioType == DictIoType.SealStatus.ToString())
                    return "SEAL_STATUS";
                else if (this.ioType == DictIoType.SettleMentType.ToString())
                    return "SETTLEMENT_TYPE";
                else if (this.ioType == DictIoType.SignResult.ToString())
                    return "SIGN_RESULT";
                else return null;
            }

            set
            { ioType = value; }
        }
        /// <summary>
        /// 字典类型
        /// </summary>
        private string ioType;
    }

}
