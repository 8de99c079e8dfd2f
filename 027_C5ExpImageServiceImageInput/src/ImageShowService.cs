/*
 * Returns the stored images for a waybill. It reads the matching image records from the database,
 * copies each record's fields into an ImageShowInfo, and downloads each image's bytes over HTTP
 * from the ImageUrl app setting joined with the record's ImagePath. RequestExpImageShow is the
 * public entry and turns an uncaught exception into a null result. GetOcrInfo does the work and
 * logs its total time, and GetImageShowInfo does the field copy. A failed download is logged and
 * that image is still returned without bytes, so one bad file does not drop the others.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using C5.ExpImage.Common;
using C5.ExpImage.Service.Contract.IService;
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;

namespace C5.ExpImage.Service.ImageInput
{
    public class ImageShowService : IImageShowService
    {
        /// <summary>
        /// Read once by the static constructor and shared by all instances, so a later change to
        /// the setting is not seen until the application domain restarts. If the setting is absent
        /// the value is null, and the URL concatenation then yields just ImagePath.
        /// </summary>
        private static string TfsUrl;
        protected IImageInputDao ImageInputDao { get; set; }
        protected ICalderenExpDao CalderenExpDao { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        static ImageShowService() {
            TfsUrl= ConfigurationManager.AppSettings["ImageUrl"];
        }
        public ImageShowService()
        {
            // The image DAO comes from the factory for the "MySql" source.
            ImageInputDao = DaoObjectFactory.Instance.CreateDao<IImageInputDao, ImageInputDao>("MySql");
        }

        #region 影像浏览查询接口
        /// <summary>
        /// 影像浏览查询接口
        /// </summary>
        /// <param name="wayBillNo">单号</param>
        /// <param name="wayBillStatus">类型</param>
        /// <returns>影像地址</returns>
        public IList<ImageShowInfo> RequestExpImageShow(string wayBillNo, WayBillStatus wayBillStatus)
        {
            try
            {
                return GetOcrInfo(wayBillNo, wayBillStatus);
            }
            catch (Exception exception)
            {
                ExceptionHelper.HandleException(exception, "WCF");
                // Null, not an empty list, marks failure. An empty list means no records were
                // found or the waybill number was empty.
                return null;
            }

        }
        #endregion 

        #region 获取本地相关单号影像
        ///<summary>
        ///获取本地相关单号影像
        ///</summary>
        /// <param name="wayBillNo">运单号</param>
        /// <param name="wayBillStatus">快递单类型</param>
        /// <returns>图片转换之后的字节码</returns>
        private IList<ImageShowInfo> GetOcrInfo(string wayBillNo, WayBillStatus wayBillStatus)
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start(); //  开始监视代码运行时间
            var listImageShowInfos = new List<ImageShowInfo>();
            // A null or empty waybill number skips the query, but the empty list is still returned
            // and the time still logged.
            if (!string.IsNullOrEmpty(wayBillNo))
            {
                // Isrs takes the enum value's name from ToString, or its number if the value
                // matches no defined member.
                ImageInputCriterion imageInputCriterion = new ImageInputCriterion
                {
                    WaybillNo = wayBillNo,
                    Isrs = wayBillStatus.ToString()
                };
                var imageInputInfos = ImageInputDao.SelectImageInputWayBillNo(imageInputCriterion);
                // A null or empty result leaves the list empty.
                if (imageInputInfos != null && imageInputInfos.Count > 0)
                {
                    foreach (var info in imageInputInfos)
                    {
                        ImageShowInfo imageShowInfo = GetImageShowInfo(info);
                        Stream stream = null;
                        MemoryStream memoryStream = null;

                        try
                        {
                            // The URL is plain concatenation of base address and stored path, so
                            // one of them must supply the separating slash.
                            HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(TfsUrl + imageShowInfo.ImagePath);
                            using (stream = webRequest.GetResponse().GetResponseStream())
                            {
                                using (memoryStream = new MemoryStream())
                                {
                                    // Each pass reads at most 1024 bytes into a fresh buffer and
                                    // copies exactly the number read. The loop ends when Read
                                    // returns 0 at end of stream: a 2500-byte image could take
                                    // reads of 1024, 1024, 452, then 0.
                                    int count = 0;
                                    do
                                    {
                                        byte[] buffer = new byte[1024 * 100];
                                        count = stream.Read(buffer, 0, 1024);
                                        memoryStream.Write(buffer, 0, count);
                                    } while (stream.CanRead && count > 0);
                                    // ToArray copies only the bytes written, not the buffer sizes.
                                    imageShowInfo.ImagebyteShow = memoryStream.ToArray();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The streams are still null if the failure comes before they are
                            // assigned, for example in Create or GetResponse, which is why each is
                            // checked before Close.
                            if (stream != null)
                            {
                                stream.Close();
                            }
                            if (memoryStream != null)
                            {
                                memoryStream.Close();
                            }
                            // Only the exception message is logged, without the URL or waybill,
                            // and the loop goes on to the next record.
                            Logger.Write(ex.Message, "Exception");
                        }

                        // Added whether or not the download worked; on failure ImagebyteShow keeps
                        // whatever value ImageShowInfo starts with.
                        listImageShowInfos.Add(imageShowInfo);
                    }
                }
            }
            stopWatch.Stop(); //  停止监视
            // Logged on every path that returns normally, including the empty-waybill case.
            Logger.Write("下载图片方法C5.ExpImage.Service.ImageInput.RequestExpImageShow(" + wayBillNo + ")耗时" + stopWatch.ElapsedMilliseconds, "Monitor");
            return listImageShowInfos;
        }
        #endregion
        #region 从ImageInfo中拷贝
        ///<summary>
        /// 从ImageInfo中拷贝
        ///</summary>
        /// <param name="info">运单或订单类实体</param>
        /// <returns>从ImageInfo中拷贝之后的ImageShowInfo</returns>
        private ImageShowInfo GetImageShowInfo(ImageInputInfo info)
        {
            // Copies the fields one by one, so a field added to both types is not carried over
            // unless it is listed here. ImagebyteShow is not set here; GetOcrInfo fills it after
            // the download.
            var imageShowInfo = new ImageShowInfo
            {
                BillType = info.BillType
                ,
                CreateStationCode = info.CreateStationCode
                ,
                CreateTime = info.CreateTime
                ,
                CreateUserCode = info.CreateUserCode
                ,
                Desorgcode = info.Desorgcode
                ,
                DeviceNumber = info.DeviceNumber
                ,
                Id = info.Id
                ,
                ImagePath = info.ImagePath
                ,
                Iscc = info.Iscc
                ,
                Iscod = info.Iscod
                ,
                Isdoucument = info.Isdoucument
                ,
                Isfragile = info.Isfragile
                ,
                Isnoncontrabandgoods = info.Isnoncontrabandgoods
                ,
                Isocr = info.Isocr
                ,
                Ispaecel = info.Ispaecel
                ,
                Ispaycash = info.Ispaycash
                ,
                Isrs = info.Isrs
                ,
                Issupportvalue = info.Issupportvalue
                ,
                Isurgent = info.Isurgent
                ,
                Isytoplane = info.Isytoplane
                ,
                Payagreement = info.Payagreement
                ,
                RecipientAddress = info.RecipientAddress
                ,
                RecipientCityId = info.RecipientCityId
                ,
                RecipientComplany = info.RecipientComplany
                ,
                RecipientCountyId = info.RecipientCountyId
                ,
                RecipientMobile = info.RecipientMobile
                ,
                RecipientName = info.RecipientName
                ,
                RecipientPhone = info.RecipientPhone
                ,
                RecipientProvinceId = info.RecipientProvinceId
                ,
                SenderAddress = info.SenderAddress
                ,
                SenderCityId = info.SenderCityId
                ,
                SenderComplany = info.SenderComplany
                ,
                SenderCountyId = info.SenderCountyId
                ,
                SenderMobile = info.SenderMobile
                ,
                SenderName = info.SenderName
                ,
                SenderPhone = info.SenderPhone
                ,
                SenderProvinceId = info.SenderProvinceId
                ,
                Sourceorgcode = info.Sourceorgcode
                ,
                UpdateStationCode = info.UpdateStationCode
                ,
                UpdateTime = info.UpdateTime
                ,
                UpdateUserCode = info.UpdateUserCode
                ,
                UploadTime = info.UploadTime
                ,
                WaybillNo = info.WaybillNo
                ,
                ImageSource = info.ImageSource
            };
            return imageShowInfo;
        }
        #endregion
    }
}
