/*
 * Supplies reference data for international customers: countries from a signed HTTP request,
 * products from a second endpoint, and province and city records from a zipped, encrypted file
 * under d:\area. After the first successful fetch, countries and products are kept in DataCache
 * and served from there. The province path downloads the archive only when it is not already on
 * disk and extracts it through UnZipFiles. It then derives an AES key from the first extracted
 * file name and hands that file to TmsCityDataFileReader, which turns the decrypted lines into a
 * DataTable mapped to ProvinceInfo. IsInsideFolder checks every path built from a URL or zip entry
 * name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Ionic.Zip;
using ZipFile = Ionic.Zip.ZipFile;
using Newtonsoft.Json;
using Midero.Cache;
using Midero.Entity;
using C5.Common.Client;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Client.Net;
using C5.Mdm.Client.Service.IDao;
using NORRAREL.Framework.Client.Api.Command;
using System.Diagnostics;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.DataAccess;
using System.Data;
using System.Data.SqlClient;

namespace C5.Mdm.Client.Service.Dao
{
    /// <summary>
    /// Holds only static members; the state it reuses lives in DataCache and in the files under
    /// d:\area.
    /// </summary>
    public class InternationalCusDao //国际客户公共数据获取
    {
        /// <summary>
        /// 查询国家数据
        /// </summary>
        /// <returns></returns>
        public static IList<CountryInfo> GetAllCountry()
        {
            //从缓存中读取国家数据
            var countryData = DataCache.GetData<IList<CountryInfo>>("AllCountry");

            // This method stores only non-null lists under AllCountry, so a miss here means no
            // earlier call of it succeeded.
            if (countryData != null)
            {
                return countryData;
            }

            using (var client = new WebClient())
            {
                    client.Headers.Add("version", "1.0");
                    client.Headers.Add("appkey", "APP_KEY_PLACEHOLDER");
                    client.Headers.Add("timestamp", GetTime());
                    // The sign hashes the app key, version, token, timestamp, an empty body (the
                    // request sends no payload) and a random prefix; GetSign shows how the
                    // 32-character value is built.
                    client.Headers.Add("sign", GetSign(GetTime(), "APP_KEY_PLACEHOLDER", "1.0", "APP_TOKEN_PLACEHOLDER", ""));
                    client.Headers.Add("Content-Type", "application/json");
                    client.Headers.Add("UserAgent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1;SV1)");
                    client.Encoding = System.Text.Encoding.UTF8;
                    try
                    {
                        // The address is looked up by the OverseasCountryUrl key in SystemData,
                        // with the literal as its second argument, and the body is decoded as
                        // UTF-8 because of the Encoding set above.
                        string str = client.DownloadString(SystemData.GetStringValue("OverseasCountryUrl", "http://api.overseas.example/Area/List"));
                        ResponseEntity<C5.Mdm.Service.Contract.CountryInfo> result = JsonConvert.DeserializeObject<ResponseEntity<C5.Mdm.Service.Contract.CountryInfo>>(str);
                        // The countries travel in the envelope's AreaList; a null envelope or a
                        // missing list yields null.
                        IList<CountryInfo> countryList = (result != null) ? result.AreaList : null;

                        if (countryList != null)
                            DataCache.SetData("AllCountry", countryList);

                        return countryList;
                    }
                    catch (Exception ex)
                    {
                        // Any failure, whether network, HTTP status or JSON, is logged and turned
                        // into null, and nothing is cached, so the next call tries again.
                        Logger.Write(ex);
                        return null;
                    }
            }


        }

        /// <summary>
        /// 创建全国省市数据 K
        /// </summary>
        /// <returns></returns>
        public static IList<ProvinceInfo> CreateAllProvince(string url)
        {
            // The local name is the URL's last '/'-separated segment, e.g. ".../files/area.zip"
            // becomes d:\area\area.zip, so one URL always maps to one local file.
            string filePath = string.Format("{0}\\{1}", @"d:\area", url.Split('/').Last());
            // A segment such as ".." would resolve outside d:\area; such a URL returns null before
            // any folder is created or anything is downloaded.
            if (!IsInsideFolder(@"d:\area", filePath))
            {
                return null;
            }
            // The folder has to exist before DownloadFile can write into it.
            if (!Directory.Exists(@"d:\area"))
            {
                Directory.CreateDirectory(@"d:\area");
            }
            //如果本地文件不存在 就从指定的地方下载该文件
            if (!File.Exists(filePath))
            {
                // The download happens only when no file of that name exists, so an archive
                // already on disk is reused without checking its age; download errors are not
                // caught here and reach the caller.
                using (WebClient wc = new WebClient())
                {
                    var watch = new Stopwatch();
                    watch.Start();
                    wc.DownloadFile(url, filePath);
                    watch.Stop();
                    Logger.Write("下载基础信息文件耗时：" + watch.ElapsedMilliseconds);
                }
            }
            // UnZipFiles lists paths in archive entry order and extracts only entries not yet on
            // disk; only the first path is read below.
            var filePaths = UnZipFiles(filePath);
            if (filePaths != null && filePaths.Count > 0)
            {
                var fileName = Path.GetFileName(filePaths[0]);
                if (fileName != null)
                {
                    // The key is the file name without ".data", minus its first four characters,
                    // plus six literal characters: abcd1234567890.data gives 1234567890 and then
                    // 16 characters in all. A name of fewer than four characters makes Substring
                    // throw.
                    var key = fileName.Replace(".data", "").Substring(4) + "XXXXXX";
                    DataTable provinceTable = null;
                    // The reader is disposed right after ReadAll, so the extracted file is not
                    // held open.
                    using (var reader = new TmsCityDataFileReader(filePaths[0], key)) { provinceTable = reader.ReadAll(); }
                    if (provinceTable != null)
                    {
                        // Every column named here must exist in the file's header record, or Field
                        // throws; header columns are created as strings, which Field<string>
                        // relies on.
                        return provinceTable.AsEnumerable()
                                  .Select(p => new ProvinceInfo
                                  {
                                      Id = p.Field<string>("ID"),
                                      Pid = p.Field<string>("P_ID"),
                                      Scode = p.Field<string>("S_CODE"),
                                      Ename = p.Field<string>("E_NAME"),
                                      Name = p.Field<string>("NAME"),
                                      Spost = p.Field<string>("S_POST"),
                                      Epost = p.Field<string>("E_POST"),
                                      Tcode = p.Field<string>("T_CODE")
                                  }).ToList();
                    }
                }
            }
            // Null when the archive listed no entry, the entry name was null, or the decrypted
            // file had no lines at all.
            return null;
        }

        /// <summary>
        /// 根据国家Code查询国家信息 K
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static IList<CountryInfo> GetCountryByCode(string code)
        {
            // Returns an empty list if GetAllCountry returns null.
            var allCountry = GetAllCountry();
            if (allCountry == null)
            {
                return new List<CountryInfo>();
            }
            // Exact, case-sensitive match on Code; the result may hold several countries or none.
            return allCountry.Where(p => p.Code == code).ToList();
        }

        /// <summary>
        /// 根据省Id查询省市信息 K
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static IList<ProvinceInfo> GetProvinceByCode(string url, string code)
        {
            // Each call rebuilds the whole province list from the file, reading, decrypting and
            // parsing it, before filtering on Id.
            return CreateAllProvince(url).Where(p => p.Id == code).ToList();
        }

        /// <summary>
        /// 查询产品数据
        /// </summary>
        /// <returns></returns>
        public static IList<ProductInfo> GetAllProduct()
        {
            //从缓存中读取产品数据
            var productData = DataCache.GetData<IList<ProductInfo>>("AllProduct");

            // Same cache-first pattern as GetAllCountry, under the AllProduct key.
            if (productData != null)
            {
                return productData;
            }
            //获取数据
            string result = ForeignHttpHelper.OpenGetRequest(SystemData.GetStringValue("OverseasProductUrl", "http://api.overseas.example/Product/GetList"), "");
            var basePageResponse = JsonConvert.DeserializeObject<ForeignSalesProductList>(result);
            // A missing or empty product list returns an empty array, which is not cached, so the
            // next call asks again.
            if (basePageResponse?.ProductList == null || basePageResponse.ProductList.Count <= 0)
            {
                return new List<ProductInfo>().ToArray();
            }
            // Only the code, name and English name are copied from each product.
            var productList = basePageResponse.ProductList.Select(item => new ProductInfo
            {
                Code = item.ProductCode,
                Name = item.ProductName,
                Ename = item.ProductEname,
            }).ToList();

            if (productList != null)
                DataCache.SetData("AllProduct", productList);
            return productList;
        }


        /// <summary>
        /// 解压缩法解压文件
        /// </summary>
        /// <param name="fileName">压缩的zip文件</param>
        /// <returns></returns>
        private static IList<string> UnZipFiles(string fileName)
        {
            // Collects the target path for every accepted entry in archive order, whether it was
            // extracted now or was already present.
            IList<string> result = new List<string>();
            string newPath = @"d:\area";
            using (var file = new ZipFile(fileName))
            {
                foreach (ZipEntry ze in file.Entries)
                {
                    // Entries whose names would resolve outside d:\area are skipped and not
                    // listed.
                    if (!IsInsideFolder(newPath, String.Format("{0}\\{1}", newPath, ze.FileName)))
                    {
                        continue;
                    }
                    // An existing file is listed but not extracted again, so its contents stay as
                    // they were even if the archive has changed.
                    if (File.Exists(String.Format("{0}\\{1}", newPath, ze.FileName)))
                    {
                        result.Add(String.Format("{0}\\{1}", newPath, ze.FileName));
                    }
                    else
                    {
                        result.Add(String.Format("{0}\\{1}", newPath, ze.FileName));
                        // Extract writes under newPath using the entry's own relative name, which
                        // matches the path added just above.
                        file[ze.FileName].Extract(newPath);
                    }
                }
            }
            return result;
        }

        private static bool IsInsideFolder(string baseFolder, string path)
        {
            // The root gets exactly one trailing separator, so d:\areaX\f does not count as inside
            // d:\area. Both sides are made absolute, so d:\area\..\x.zip becomes d:\x.zip and
            // fails; case is ignored.
            var root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        #region 自定义方法
        private static string GetTime()
        {
            DateTime dt1 = DateTime.Now; //时间1  
            dt1 = dt1.ToUniversalTime();
            // Ticks are 100-nanosecond units; dividing the difference by 10,000,000 gives whole
            // seconds, truncated, as a decimal string.
            return ((dt1.Ticks - 621355968000000000) / 10000000).ToString();
        }

        private static string GetSign(string timestamp, string appkey, string version, string token, string sendDataJson)
        {
            var rs_length = 3;
            var rs = GetRandomString(rs_length);
            // The fields are joined with '|' in the order appkey, version, token, timestamp, body,
            // random prefix, then hashed as UTF-8 into MD5 hex.
            var needSignStr = Md5Sign32(string.Format("{0}|{1}|{2}|{3}|{4}|{5}", appkey, version, token, timestamp, sendDataJson, rs));

            // The first three hash characters are replaced by the prefix, keeping the length at
            // 32: prefix "k7a" with a hash starting "0f3c9e" gives "k7ac9e...".
            return string.Format("{0}{1}", rs, needSignStr.Substring(rs_length));
        }

        private static string GetRandomString(int len)
        {
            string sourceStr = "0123456789qwertyuiopasdfghjklzxcvbnm";
            string result = string.Empty;
            // Each call seeds a new Random from four cryptographic random bytes, so calls in quick
            // succession are unlikely to share a seed.
            Random random = new Random(GetNewSeed());

            // Characters already chosen are rejected, so the result holds len distinct characters
            // from the 36-character pool; a len above 36 could never finish.
            while (result.Length < len)
            {
                var value = sourceStr[random.Next(0, sourceStr.Length)].ToString();
                if (result.IndexOf(value) == -1)
                    result += value;
            }
            return result;
        }

        private static int GetNewSeed()
        {
            var rndBytes = new byte[4];
            var rng = new RNGCryptoServiceProvider();
            rng.GetBytes(rndBytes);
            // The four bytes may form any Int32, negative values included.
            return BitConverter.ToInt32(rndBytes, 0);
        }

        private static string Md5Sign32(string str)
        {
            using (MD5 md5 = new MD5CryptoServiceProvider())
            {
                //MD5摘要占最小16字节
                byte[] b = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
                string ret = "";
                for (int i = 0; i < b.Length; i++)
                {
                    //16进制字符表示的MD5摘要，占最小32字节
                    ret += Convert.ToString(b[i], 16).PadLeft(2, '0');
                }
                //小于32位前面补0
                return ret.PadLeft(32, '0');
            }
        }
        #endregion    
    }

    /// <summary>
    /// JSON envelope for the country request; GetAllCountry reads only AreaList from it.
    /// </summary>
    public class ResponseEntity<T>
    {
        /// <summary>
        /// 地区集合
        /// </summary>
        public List<T> AreaList { get; set; }

        /// <summary>
        /// 如果是国际台返回0，Q网返回false表示失败；true表示成功
        /// </summary>
        public string Success { get; set; }

        /// <summary>
        /// 如果是国际台返回0，Q网返回false表示失败；true表示成功
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 返回信息
        /// </summary>
        public string Message { get; set; }
    }

    /// <summary>
    /// 加密城市文件读取对象
    /// </summary>
    public class TmsCityDataFileReader : IDisposable
    {
        /// <summary>
        /// Opened read-only by the constructor and closed in Dispose.
        /// </summary>
        private FileStream m_objFileStream = null;

        /// <summary>
        /// Reads the file as GB2312 text, one Base64 ciphertext per line.
        /// </summary>
        private StreamReader m_objStreamReader = null;

        /// <summary>
        /// One decryptor is reused for every line of the file.
        /// </summary>
        private ICryptoTransform m_objDecryptTransform = null;

        /// <summary>
        /// The file is opened at once, so a missing file throws here, before any read.
        /// </summary>
        public TmsCityDataFileReader(string filePath, string encryptKey)
        {
            this.m_objFileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            this.m_objStreamReader = new StreamReader(this.m_objFileStream, Encoding.GetEncoding("GB2312"));

            //创建解密解压缩对象
            var objSymmetricMethod = new RijndaelManaged();
            objSymmetricMethod.Key = Encoding.UTF8.GetBytes(encryptKey);
            objSymmetricMethod.Mode = CipherMode.CBC;
            objSymmetricMethod.Padding = PaddingMode.PKCS7;
            // Key and IV are the same bytes; RijndaelManaged keeps its default 16-byte block, so
            // the key string must encode to exactly 16 UTF-8 bytes or setting the IV throws.
            objSymmetricMethod.IV = Encoding.UTF8.GetBytes(encryptKey);

            this.m_objDecryptTransform = objSymmetricMethod.CreateDecryptor();
        }

        /// <summary>
        /// 读取全部数据
        /// </summary>
        /// <returns></returns>
        public DataTable ReadAll()
        {
            // The first line supplies the columns and possibly some rows, and each later line adds
            // rows; the result is null only for an empty file.
            var dtCity = this.RestoreDataTableStructure();

            if (dtCity != null)
            {
                List<string> lines = null;
                // ReadLine returns null only once the stream is at its end.
                while ((lines = this.ReadLine()) != null)
                {
                    this.FillCityData(dtCity, lines);
                }
            }
            return dtCity;
        }

        /// <summary>
        /// 读取并解析为自定义DataTable表，第0行是数据表名称，第1行至第N行为DataRow
        /// </summary>
        /// <returns></returns>
        private DataTable RestoreDataTableStructure()
        {
            var lines = this.ReadLine();
            if (lines == null)
            {
                return null;
            }

            // The first record of the first decrypted line holds the '|'-separated column names,
            // e.g. "ID|NAME" gives columns ID and NAME; a repeated name makes Columns.Add throw.
            var headNames = lines[0].Split('|');
            var dtCity = new DataTable();
            foreach (var name in headNames)
            {
                dtCity.Columns.Add(name);
            }

            // Any other records in that same decrypted line are already data rows.
            if (lines.Count > 1)
            {
                lines.RemoveAt(0);
                this.FillCityData(dtCity, lines);
            }

            return dtCity;
        }

        /// <summary>
        /// 将城市数据解析为DataTable表
        /// </summary>
        /// <param name="dtCity"></param>
        /// <param name="lines"></param>
        private void FillCityData(DataTable dtCity, List<string> lines)
        {
            foreach (var line in lines)
            {
                // Values fill the columns left to right; a record with fewer fields leaves the
                // remaining columns null, and one with more fields than columns makes Rows.Add
                // throw.
                dtCity.Rows.Add(line.Split('|'));
            }
        }

        /// <summary>
        /// 读城市文件行
        /// </summary>
        /// <returns></returns>
        private List<string> ReadLine()
        {
            if (this.m_objStreamReader.EndOfStream)
            {
                return null;
            }
            // One file line may decrypt to several "\r\n"-separated records, so it yields a list:
            // "a|b\r\nc|d" gives two records.
            return Decrypt(this.m_objStreamReader.ReadLine()).Split(new string[] { "\r\n" }, StringSplitOptions.None).ToList();
        }

        /// <summary>
        /// 解密，解压缩
        /// </summary>
        /// <param name="str">要解密的字符串</param>
        /// <returns></returns>
        private string Decrypt(string str)
        {
            try
            {
                if (string.IsNullOrEmpty(str))
                    return str;
                // Each line is Base64 of one complete ciphertext, decrypted in a single
                // TransformFinalBlock call and read back as UTF-8.
                var content = Convert.FromBase64String(str);
                return Encoding.UTF8.GetString(this.m_objDecryptTransform.TransformFinalBlock(content, 0, content.Length));
            }
            catch (Exception)
            {
                // Bad Base64, a wrong key or bad padding all give an empty string, which the
                // callers add as one row with an empty first field instead of stopping the read.
                return string.Empty;
            }
        }


        /// <summary>
        /// 离开using作用域时执行
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (this.m_objStreamReader != null)
                {
                    // Closing the reader also closes its stream, so the second Close below has
                    // nothing left to do.
                    this.m_objStreamReader.Close();
                }
                if (this.m_objFileStream != null)
                {
                    this.m_objFileStream.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
