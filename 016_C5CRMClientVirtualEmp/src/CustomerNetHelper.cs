/*
 * Sends customer or employee records and export requests to an HTTP service whose base address is
 * read from the "CustomerAddress" setting, with encryption switched on for every call. The two
 * save methods post the list wrapped as a "data" field and return the list the service sends back
 * under "response". They return null for a failed call and an empty list when the call succeeds
 * but sends back nothing. The export method opens a save dialog on its own STA thread, posts the
 * export request, decodes the Base64 reply and writes it to the chosen file. Results of the export
 * are reported to the user in message boxes.
 */
using C5.Common.Client;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.VirtualEmp
{
    public class CustomerNetHelper
    {
        /// <summary>
        /// Base URL loaded once by the static constructor; every endpoint path is appended to it.
        /// </summary>
        private static string hostIp;
        /// <summary>
        /// Passed to each request; the static constructor sets it to true and nothing in this class
        /// changes it.
        /// </summary>
        private static bool isUseEncryptOrNot;
        static CustomerNetHelper()
        {
            hostIp = SystemData.GetStringValue("CustomerAddress");
            isUseEncryptOrNot = true;
        }

        /// <summary>
        /// 保存服务中心数据
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IList<CustomerInfo> SaveData(IList<CustomerInfo> list)
        {
            string postUrl = hostIp + "/v1/MdmEmployee/importUpdateEmployee";
            try
            {
                var result = BNetHttpHelper.OpenHttpRequest<Dictionary<string, IList<CustomerInfo>>, object>(postUrl,
                    new { data = list },
                    isUseEncryptOrNot);
                // A missing result or any status other than "0" counts as failure, so callers must
                // tell null (failed) apart from an empty list (succeeded with nothing returned).
                if (null == result || result.status != "0")
                {
                    return null;
                }
                var dictionary = result.Data;
                if (dictionary!=null && dictionary.Count>0)
                {
                    // If the dictionary has entries but no "response" key, the indexer throws, and
                    // the catch below turns that into a null result.
                    return dictionary["response"];
                }
                else
                {
                    return new List<CustomerInfo>();
                }
            }
            catch (System.Exception e)
            {
                Logger.Write(e.Message);
                return null;
            }
        }

        /// <summary>
        /// 保存员工数据
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IList<CustomerInfo> SaveNorrarelData(IList<CustomerInfo> list)
        {
            string postUrl = hostIp + "/v1/MdmEmployee/importUpdateYTEmployee";
            try
            {
                // Same request and result handling as SaveData; only the endpoint differs.
                var result = BNetHttpHelper.OpenHttpRequest<Dictionary<string, IList<CustomerInfo>>, object>(postUrl,
                    new { data = list },
                    isUseEncryptOrNot);
                if (null == result || result.status != "0")
                {
                    return null;
                }
                var dictionary = result.Data;
                if (dictionary != null && dictionary.Count > 0)
                {
                    return dictionary["response"];
                }
                else
                {
                    return new List<CustomerInfo>();
                }
            }
            catch (System.Exception e)
            {
                Logger.Write(e.Message);
                return null;
            }
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="pReadByte"></param>
        /// <param name="fileName"></param>
        private static bool WriteByteToFile(byte[] pReadByte, string fileName)
        {
            FileStream fs = null;
            try
            {
                // OpenOrCreate does not truncate, so a longer existing file would keep its
                // trailing bytes; export deletes any existing file first so these bytes land in a
                // new file.
                fs = new FileStream(fileName, FileMode.OpenOrCreate);
                fs.Write(pReadByte, 0, pReadByte.Length);
            }
            catch { return false; }
            finally
            {
                fs?.Close();
            }
            return true;
        }

        /// <summary>
        /// 导出
        /// </summary>
        public static void export(object data,string fileName)
        {
            string postUrl = hostIp + "/v1/Employee/exportModel";
            // The dialog and request run on a separate thread, so export returns to its caller
            // before the user picks a file or the download finishes.
            Thread thread = new Thread(new ThreadStart(() =>
            {
                using (SaveFileDialog openFileDialog1 = new SaveFileDialog())
                {
                    openFileDialog1.Title = fileName; //设置标题
                    openFileDialog1.FileName = fileName; //设置文件名
                    openFileDialog1.Filter = "Microsoft Excel|*.xls"; //设置文件类型 
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        //判断是否文件被占用
                        try
                        {
                            // A delete that throws is taken to mean another program holds the file
                            // open, and the export stops with a message.
                            if (File.Exists(openFileDialog1.FileName)) File.Delete(openFileDialog1.FileName);
                        }
                        catch
                        {
                            CommonUI.ShowMessageBox(string.Format("{0}文件已经打开，请关闭文件再试",openFileDialog1.FileName));
                            return;
                        }
                        try
                        {
                            JsonSerializerSettings settings = new JsonSerializerSettings();
                            settings.NullValueHandling = NullValueHandling.Ignore;

                            var result = BNetHttpHelper.OpenHttpRequest<ExportInfo, object>(postUrl, data, isUseEncryptOrNot);
                            // Success needs both the literal message "success" and a non-empty
                            // payload; anything else shows the server's message. A null result or
                            // null Data throws here and is handled by the catch below.
                            if (result.message == "success" && !string.IsNullOrEmpty(result.Data.data))
                            {
                                // The file content arrives as a Base64 string; invalid Base64
                                // throws and is reported as an export failure.
                                byte[] arr = Convert.FromBase64String(result.Data.data);
                                WriteByteToFile(arr, openFileDialog1.FileName);
                                CommonUI.ShowNoticeMessageBox("导出成功!");
                            }
                            else
                            {
                                CommonUI.ShowMessageBox(result.message);
                            }
                        }
                        catch (Exception e)
                        {
                            Logger.Write("失败原因:" + e);
                            CommonUI.ShowMessageBox("导出失败");
                        }

                    }
                }
            }));
            // SaveFileDialog needs a single-threaded apartment, and the apartment must be set
            // before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
    }
}
