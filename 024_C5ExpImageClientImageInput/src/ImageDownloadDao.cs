/*
 * Reads and writes the T_IMAGE_DOWNLOAD_WAYBILL table through SQLiteFactory.ImgInputDB(), plus one
 * cleanup of T_IMAGE_INPUT_WAYBILL through WaybillInputDB(). Rows enter through InsertBill stamped
 * with CoreTime.SystemTime. They then move between text status codes: '2' from UpdateBillInValid,
 * or any integer passed to UpdateDownLoadBill or UpdateUpLoadFailBill. Most count queries and
 * GetTopData limit rows to the AuthManager login and to a window ending at 13:00 tomorrow;
 * GetNoCollectionBill skips the user filter. Every timestamp is written as 'yyyy-MM-dd HH:mm:ss'
 * text by the one shared formatter, so string comparison against DATETIME() results orders rows by
 * time.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using NPOI.HSSF.Util;
using C5.ExpImage.Client.Service;

namespace C5.ExpImage.Client.ImageInput
{
    /// <summary>
    /// Holds no state beyond the formatter, and each method asks SQLiteFactory for its database
    /// object on every call, so the methods can be called in any order.
    /// </summary>
    public class ImageDownloadDao
    {
        /// <summary>
        /// This pattern matches the text SQLite's DATETIME() returns, 'YYYY-MM-DD HH:MM:SS', which
        /// is why the window filters can compare DOWNLOAD_TIME as plain strings. Changing it would
        /// change how every time filter here compares.
        /// </summary>
        readonly SimpleDateFormat simpleDate = new SimpleDateFormat("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// 插入图片下载明细表
        /// </summary>
        /// <param name="imageDownloadInfo"></param>
        /// <returns></returns>
        public int InsertBill(ImageDownloadInfo imageDownloadInfo)
        {
            // DOWNLOAD_TIME is taken from the clock at insert and written into the SQL text, not
            // from imageDownloadInfo.DownLoadTime. INPUT_SINGLE_TIME is not written here;
            // UpdateDownLoadBill sets it.
            string sql = "INSERT INTO T_IMAGE_DOWNLOAD_WAYBILL(ID,DOWNLOAD_ID,WAYBILL_NO,DOWNLOAD_PERSON_ID,DOWNLOAD_STATION_CODE,DOWNLOAD_TIME,STATUS,WAYBILL_TYPE) " +
                         "VALUES (@Id,@DownLoadId,@WayBillNo,@DownLoadPersonId,@DownLoadStationCode,'"
                         + simpleDate.Format(CoreTime.SystemTime) + "',@Status,@WayBillType)";
            // A null property is stored as an empty string rather than NULL. Lookups elsewhere
            // also map a null waybill number to an empty string, so they still find such rows.
            var parameters = new[]
            {
                new SQLiteParameter("@Id", imageDownloadInfo.Id ?? string.Empty),
                new SQLiteParameter("@DownLoadId", imageDownloadInfo.DownLoadId ?? string.Empty),
                new SQLiteParameter("@WayBillNo", imageDownloadInfo.WayBillNo ?? string.Empty),
                new SQLiteParameter("@DownLoadPersonId", imageDownloadInfo.DownLoadPersonId ?? string.Empty),
                new SQLiteParameter("@DownLoadStationCode", imageDownloadInfo.DownLoadStationCode ?? string.Empty),
                new SQLiteParameter("@Status", imageDownloadInfo.Status ?? string.Empty),
                new SQLiteParameter("@WayBillType", imageDownloadInfo.WayBillType ?? string.Empty)
            };

            // Returns the ExecuteNonQuery result unchanged. Nothing here stops a second row for
            // the same WAYBILL_NO; IsLoad reports whether one already exists.
            return SQLiteFactory.ImgInputDB().ExecuteNonQuery(sql, parameters);
        }

        /// <summary>
        /// 判断运单是否已经下载
        /// </summary>
        /// <param name="imageDownloadInfo"></param>
        /// <returns></returns>
        public bool IsLoad(ImageDownloadInfo imageDownloadInfo)
        {
            // Matches on waybill number alone, across every status and user, so an invalid or
            // finished row still counts as loaded.
            string sql = "SELECT COUNT(*) FROM T_IMAGE_DOWNLOAD_WAYBILL WHERE WAYBILL_NO=@WayBillNo";
            var parameters = new[] { new SQLiteParameter("@WayBillNo", imageDownloadInfo.WayBillNo ?? string.Empty) };
            var val = SQLiteFactory.ImgInputDB().ExecuteScalar(sql, parameters);
            // System.Data.SQLite returns COUNT(*) as a 64-bit integer, which Convert.ToInt32
            // narrows. Any count above zero gives true, e.g. 2 for a waybill inserted twice.
            return Convert.ToInt32(val) > 0;
        }

        /// <summary>
        /// 更新运单状态
        /// </summary>
        /// <param name="wayBillNo"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int UpdateDownLoadBill(string wayBillNo, int status)
        {
            // The integer status is written as quoted text, so 1 becomes '1' and equals the '1'
            // literals in the count queries. INPUT_SINGLE_TIME gets the current time in the same
            // text format, and every row sharing the waybill number is updated.
            string sql = "UPDATE T_IMAGE_DOWNLOAD_WAYBILL SET STATUS='" + status + "',INPUT_SINGLE_TIME='"
                         + simpleDate.Format(CoreTime.SystemTime) +
                         "' WHERE WAYBILL_NO = @WayBillNo";
            var parameters = new[] { new SQLiteParameter("@WayBillNo", wayBillNo ?? string.Empty) };
            return SQLiteFactory.ImgInputDB().ExecuteNonQuery(sql, parameters);
        }


        /// <summary>
        /// 获取top数
        /// </summary>
        /// <param name="top"></param>
        /// <returns></returns>
        public IList<ImageDownloadInfo> GetTopData(int top, int localWayBillStatus)
        {
            // Shift window used by the per-clerk counts. From 13:00 onward, the lower bound is
            // 13:00 of the current date. The upper bound, START OF DAY +37 hours, is 13:00
            // of the next day. Both bounds and the hour test below read CoreTime.SystemTime.
            string now = simpleDate.Format(CoreTime.SystemTime);
            // '+0 HOUR' leaves @Now unchanged. This variant starts with AND and no leading space,
            // so it relies on the space or quote that precedes it in the assembled query.
            string sqlDownLoadtime = "AND DOWNLOAD_TIME>=DATETIME(@Now,'+0 HOUR','START OF DAY','+13 HOUR')";

            // Before 13:00 the lower bound moves back a day. At 09:30 on day D, START OF DAY gives
            // 00:00 of D and -11 HOUR gives 13:00 of D−1, while the upper bound stays 13:00 of
            // D+1.
            if (CoreTime.SystemTime.Hour < 13)
            {
                sqlDownLoadtime = " AND  DOWNLOAD_TIME>=DATETIME(@Now,'+0 HOUR','START OF DAY','-11 HOUR')";
            }

            // Status is matched as quoted text built from the integer. Without ORDER BY, which
            // matching rows fill LIMIT top is up to SQLite. In SQLite, LIMIT 0 returns no rows and
            // a negative limit returns all of them.
            string sql = "SELECT ID ID,DOWNLOAD_ID DOWNLOAD_ID,WAYBILL_NO WAYBILL_NO,DOWNLOAD_STATION_CODE DOWNLOAD_STATION_CODE,"
                         +
                         "DOWNLOAD_PERSON_ID DOWNLOAD_PERSON_ID,DOWNLOAD_TIME DOWNLOAD_TIME,STATUS STATUS,WAYBILL_TYPE WAYBILL_TYPE "
                         + "FROM T_IMAGE_DOWNLOAD_WAYBILL WHERE DOWNLOAD_PERSON_ID=@LoginName"
                         + " AND STATUS='" + localWayBillStatus + "' " + sqlDownLoadtime
                         + "AND DOWNLOAD_TIME<DATETIME(@Now,'+0 HOUR','START OF DAY','+37 HOUR') LIMIT " + top;
            // The one @Now string drives both bounds. A null login name becomes an empty string
            // and then matches only rows whose DOWNLOAD_PERSON_ID is empty, such as those
            // InsertBill stored from a null value.
            var parameters = new[] { new SQLiteParameter("@LoginName", AuthManager.AuthUserInfo.LoginName ?? string.Empty), new SQLiteParameter("@Now", now) };

            var read = SQLiteFactory.ImgInputDB().ExecuteReader(sql, parameters);
            IList<ImageDownloadInfo> listData = new List<ImageDownloadInfo>();
            while (read.Read())
            {
                var imageDownLoad = new ImageDownloadInfo();
                // 'as string' yields null for DBNull or any non-text value instead of throwing.
                imageDownLoad.Id = read["ID"] as string;
                imageDownLoad.DownLoadId = read["DOWNLOAD_ID"] as string;
                imageDownLoad.WayBillNo = read["WAYBILL_NO"] as string;
                imageDownLoad.DownLoadStationCode = read["DOWNLOAD_STATION_CODE"] as string;
                imageDownLoad.DownLoadPersonId = read["DOWNLOAD_PERSON_ID"] as string;
                if (read["DOWNLOAD_TIME"] != null)
                {
                    // Parses the stored 'yyyy-MM-dd HH:mm:ss' text back into a DateTime.
                    imageDownLoad.DownLoadTime = Convert.ToDateTime(read["DOWNLOAD_TIME"]);
                }
                imageDownLoad.Status = read["STATUS"] as string;
                imageDownLoad.WayBillType = read["WAYBILL_TYPE"] as string;
                listData.Add(imageDownLoad);
            }
            // The reader is closed once every row has been copied; only the list leaves the
            // method.
            read.Close();
            return listData;
        }

        /// <summary>
        /// 获取下载单量
        /// </summary>
        /// <returns></returns>
        public int GetDataDownloaded()
        {
            // Counts every row the current user downloaded inside the window, whatever its STATUS.
            // It is the total that the per-status counts below break down.
            string now = simpleDate.Format(CoreTime.SystemTime);
            // Same window rule as GetTopData. Each count method builds its own copy, so a change
            // to the window must be repeated in all of them.
            string sqlDownLoadtime = "AND DOWNLOAD_TIME>=DATETIME(@Now,'+0 HOUR','START OF DAY','+13 HOUR')";

            if (CoreTime.SystemTime.Hour < 13)
            {
                sqlDownLoadtime = " AND  DOWNLOAD_TIME>=DATETIME(@Now,'+0 HOUR','START OF DAY','-11 HOUR')";
            }

            string sql = "SELECT COUNT(*) FROM  T_IMAGE_DOWNLOAD_WAYBILL WHERE DOWNLOAD_PERSON_ID=@LoginName "
                         + sqlDownLoadtime + " AND DOWNLOAD_TIME<DATETIME(@Now,'+0 HOUR','START OF DAY','+37 HOUR')";
            var parameters = new[] { new SQLiteParameter("@LoginName", AuthManager.AuthUserInfo.LoginName ?? string.Empty), new SQLiteParameter("@Now", now) };
            var result = SQLiteFactory.ImgInputDB().ExecuteScalar(sql, parameters);
            // COUNT(*) always returns one row, so this is 0 when nothing matches rather than null.
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// 获取本地图片已上传单量
        /// </summary>
        /// <returns></returns>
        public int GetDataCompleteSingle()
        {
            string now = simpleDate.Format(CoreTime.SystemTime);
            string sqlDownLoadtime = "AND DOWNLOAD_TIME>=DATETIME(@Now,'+0 HOUR','START OF DAY','+13 HOUR')";

            if (CoreTime.SystemTime.Hour < 13)
            {
                sqlDownLoadtime = " AND  DOWNLOAD_TIME>=DATETIME(@Now,'+0 HOUR','START OF DAY','-11 HOUR')";
            }

            // Restricts the count to STATUS '1', compared as text, which is the status these
            // counts treat as uploaded.
            string sql = "SELECT COUNT(*) FROM T_IMAGE_DOWNLOAD_WAYBILL WHERE DOWNLOAD_PERSON_ID=@LoginName "
                         + sqlDownLoadtime +
                         " AND DOWNLOAD_TIME<DATETIME(@Now,'+0 HOUR','START OF DAY','+37 HOUR') AND STATUS = '1'";
            var parameters = new[] { new SQLiteParameter("@LoginName", AuthManager.AuthUserInfo.LoginName ?? string.Empty), new SQLiteParameter("@Now", now) };

            var result = SQLiteFactory.ImgInputDB().ExecuteScalar(sql, parameters);
            return Convert.ToInt32(result);
        }


        /// <summary>
        /// 获取图片未完成单量
        /// </summary>
        /// <returns></returns>
        public int GetNoCompleteCount()
        {
                string now = simpleDate.Format(CoreTime.SystemTime);
                string sqlDownLoadtime = "AND DOWNLOAD_TIME>=DATETIME(@Now,'+0 HOUR','START OF DAY','+13 HOUR')";

                if (CoreTime.SystemTime.Hour < 13)
                {
                    sqlDownLoadtime = " AND  DOWNLOAD_TIME>=DATETIME(@Now,'+0 HOUR','START OF DAY','-11 HOUR')";
                }

            // Counts the current user's rows still at STATUS '0' inside the window.
            string sql = "SELECT COUNT(*) FROM T_IMAGE_DOWNLOAD_WAYBILL WHERE DOWNLOAD_PERSON_ID=@LoginName "
                         + sqlDownLoadtime
                         +
                         " AND DOWNLOAD_TIME<DATETIME(@Now,'+0 HOUR','START OF DAY','+37 HOUR') AND STATUS = '0'";
            var parameters = new[] { new SQLiteParameter("@LoginName", AuthManager.AuthUserInfo.LoginName ?? string.Empty), new SQLiteParameter("@Now", now) };

            var result = SQLiteFactory.ImgInputDB().ExecuteScalar(sql, parameters);
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// 删除6天前已完成的下载记录
        /// </summary>
        public void DeleteData()
        {
            // Removes only finished ('1') rows older than the start of the day six days back. Run
            // on day D, rows before 00:00 of D−6 go. 'NOW' is SQLite's own clock in UTC, not
            // CoreTime.SystemTime as used elsewhere.
            string sql1 = "DELETE FROM T_IMAGE_DOWNLOAD_WAYBILL WHERE STATUS='1' AND DOWNLOAD_TIME<DATETIME('NOW','START OF DAY','-6 DAY')";
            // Targets a different table, applying the same six-day cutoff to CREATE_TIME for rows
            // with UPLOAD_STATUS '6'.
            string sql2 = "DELETE FROM T_IMAGE_INPUT_WAYBILL WHERE UPLOAD_STATUS='6' AND CREATE_TIME<DATETIME('NOW','START OF DAY','-6 DAY')";
            // Each delete is a separate call on its own database, so a failure in the second
            // leaves the first already done.
            SQLiteFactory.ImgInputDB().ExecuteNonQuery(sql1);
            SQLiteFactory.WaybillInputDB().ExecuteNonQuery(sql2);
        }

        /// <summary>
        /// 设置运单无效
        /// </summary>
        /// <param name="imageDownloadInfo"></param>
        /// <returns></returns>
        public int UpdateBillInValid(ImageDownloadInfo imageDownloadInfo)
        {
            // Sets every row for the waybill, in any status, to '2'. GetInValidBill counts that
            // status, and the read and delete pair below selects it.
            string sql = "UPDATE T_IMAGE_DOWNLOAD_WAYBILL SET STATUS='2' WHERE WAYBILL_NO = @WayBillNo";
            var parameters = new[] { new SQLiteParameter("@WayBillNo", imageDownloadInfo.WayBillNo ?? string.Empty) };
            return SQLiteFactory.ImgInputDB().ExecuteNonQuery(sql, parameters);
        }

        /// <summary>
        /// 查询未完成和无效的运单
        /// </summary>
        /// <returns></returns>
        public IList<ImageDownloadInfo> GetDataNoCompleteAndInValidSingle()
        {
            // Reads across all users and dates. Only DOWNLOAD_ID and STATUS are filled; the other
            // properties keep their defaults.
            string sql = "SELECT DOWNLOAD_ID DOWNLOAD_ID,STATUS FROM T_IMAGE_DOWNLOAD_WAYBILL WHERE STATUS='0' OR STATUS='2'";
            var read = SQLiteFactory.ImgInputDB().ExecuteReader(sql);
            IList<ImageDownloadInfo> imageDownLoadInfos = new List<ImageDownloadInfo>();
            while (read.Read())
            {
                imageDownLoadInfos.Add(new ImageDownloadInfo
                {
                    DownLoadId = read["DOWNLOAD_ID"] as string,
                    Status = read["STATUS"] as string,
                });
            }
            read.Close();
            return imageDownLoadInfos;
        }

        /// <summary>
        /// 删除未上传和无效的运单
        /// </summary>
        /// <returns></returns>
        public int DeleteNoCompleteAndInValidData()
        {
            // Uses the same WHERE as GetDataNoCompleteAndInValidSingle, so reading first yields
            // the DOWNLOAD_IDs of exactly the rows this removes, provided no row changes in
            // between.
            string sql = "DELETE FROM T_IMAGE_DOWNLOAD_WAYBILL WHERE STATUS='0' OR STATUS='2'";
            return SQLiteFactory.ImgInputDB().ExecuteNonQuery(sql);
        }

        /// <summary>
        /// 上传图片失败
        /// </summary>
        /// <returns></returns>
        public int UpdateUpLoadFailBill(string wayBillNo, int status)
        {
            // Like UpdateDownLoadBill but changes only STATUS, leaving INPUT_SINGLE_TIME as it
            // was.
            string sql = "UPDATE T_IMAGE_DOWNLOAD_WAYBILL SET STATUS='" + status + "' WHERE WAYBILL_NO = @WayBillNo";
            var parameters = new[] { new SQLiteParameter("@WayBillNo", wayBillNo ?? string.Empty) };
            return SQLiteFactory.ImgInputDB().ExecuteNonQuery(sql, parameters);
        }

        /// <summary>
        /// 获取无效运单量
        /// </summary>
        /// <returns></returns>
        public int GetInValidBill()
        {
            string now = simpleDate.Format(CoreTime.SystemTime);
            string sqlDownLoadtime = "AND DOWNLOAD_TIME>=DATETIME(@Now,'+0 HOUR','START OF DAY','+13 HOUR')";

            if (CoreTime.SystemTime.Hour < 13)
            {
                sqlDownLoadtime = " AND  DOWNLOAD_TIME>=DATETIME(@Now,'+0 HOUR','START OF DAY','-11 HOUR')";
            }
            // Counts the current user's rows at STATUS '2', the value UpdateBillInValid writes.
            string sql = "SELECT COUNT(*) FROM T_IMAGE_DOWNLOAD_WAYBILL WHERE DOWNLOAD_PERSON_ID=@LoginName "
                         + sqlDownLoadtime +
                         " AND DOWNLOAD_TIME<DATETIME(@Now,'+0 HOUR','START OF DAY','+37 HOUR') AND STATUS = '2'";
            var parameters = new[] { new SQLiteParameter("@LoginName", AuthManager.AuthUserInfo.LoginName ?? string.Empty), new SQLiteParameter("@Now", now) };

            var result = SQLiteFactory.ImgInputDB().ExecuteScalar(sql, parameters);
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// 获取未揽件运单量
        /// </summary>
        /// <returns></returns>
        public int GetNoCollectionBill()
        {
            string now = simpleDate.Format(CoreTime.SystemTime);
            string sqlDownLoadtime = "AND DOWNLOAD_TIME>=DATETIME(@Now,'+0 HOUR','START OF DAY','+13 HOUR')";

            if (CoreTime.SystemTime.Hour < 13)
            {
                sqlDownLoadtime = " AND  DOWNLOAD_TIME>=DATETIME(@Now,'+0 HOUR','START OF DAY','-11 HOUR')";
            }

            // '1=1' gives the window text, which starts with AND, a clause to attach to. Unlike
            // the other counts there is no DOWNLOAD_PERSON_ID filter, so status '3' rows of every
            // user are counted.
            string sql = "SELECT COUNT(*) FROM T_IMAGE_DOWNLOAD_WAYBILL WHERE 1=1 "
                       + sqlDownLoadtime +
                         " AND DOWNLOAD_TIME<DATETIME(@Now,'+0 HOUR','START OF DAY','+37 HOUR') AND STATUS = '3'";

            // Only @Now is bound, since this query has no @LoginName.
            var result = SQLiteFactory.ImgInputDB().ExecuteScalar(sql, new SQLiteParameter("@Now", now));
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// 根据运单号获取图片下载ID
        /// </summary>
        /// <param name="wayBillNo"></param>
        /// <returns></returns>
        public IList<string> GetDownLoadIdByWayBillNo(string wayBillNo)
        {
            // A waybill can have several rows, so every DOWNLOAD_ID is returned; the list is empty
            // when nothing matches.
            string sql = "SELECT DOWNLOAD_ID  FROM T_IMAGE_DOWNLOAD_WAYBILL WHERE WAYBILL_NO=@WayBillNo";
            var parameters = new[] { new SQLiteParameter("@WayBillNo", wayBillNo ?? string.Empty) };
            var read = SQLiteFactory.ImgInputDB().ExecuteReader(sql, parameters);
            IList<string> listData = new List<string>();
            while (read.Read())
            {
                listData.Add(read["DOWNLOAD_ID"] as string);
            }
            read.Close();
            return listData;
        }
        /// <summary>
        /// 根据运单号 下载数据状态
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <param name="localWayBillStatus"></param>
        /// <returns></returns>
        public IList<ImageDownloadInfo> GetData(string waybillNo, int localWayBillStatus)
        {
            // Filters by status and waybill only, with no user or time limit. Just four columns
            // are read, so Id, DownLoadId, Status and WayBillType stay unset.
            string sql = "SELECT WAYBILL_NO,DOWNLOAD_PERSON_ID,DOWNLOAD_STATION_CODE,DOWNLOAD_TIME "
                         + "FROM T_IMAGE_DOWNLOAD_WAYBILL WHERE STATUS='" + localWayBillStatus + "' AND WAYBILL_NO=@WayBillNo";
            var parameters = new[] { new SQLiteParameter("@WayBillNo", waybillNo ?? string.Empty) };
            var read = SQLiteFactory.ImgInputDB().ExecuteReader(sql, parameters);
            IList<ImageDownloadInfo> listData = new List<ImageDownloadInfo>();
            while (read.Read())
            {
                listData.Add(new ImageDownloadInfo
                {
                    WayBillNo = read["WAYBILL_NO"] as string,
                    DownLoadPersonId = read["DOWNLOAD_PERSON_ID"] as string,
                    DownLoadStationCode = read["DOWNLOAD_STATION_CODE"] as string,
                    DownLoadTime = Convert.ToDateTime(read["DOWNLOAD_TIME"])
                });
            }
            read.Close();
            return listData;
        }

        /// <summary>
        /// 根据下载数据状态
        /// </summary>
        /// <param name="localWayBillStatus"></param>
        /// <returns></returns>
        public IList<ImageDownloadInfo> GetData(int localWayBillStatus)
        {
            // Only an upper bound applies, measured from SQLite's 'NOW' in UTC: called at 10:00
            // UTC on day D, it is 13:00 of D+1. There is no lower bound and no user filter, so
            // older rows of that status are returned too.
            string sql = "SELECT  WAYBILL_NO,DOWNLOAD_PERSON_ID,DOWNLOAD_STATION_CODE,DOWNLOAD_TIME "
                         + "FROM T_IMAGE_DOWNLOAD_WAYBILL WHERE DOWNLOAD_TIME<DATETIME('NOW','+0 HOUR','START OF DAY','+37 HOUR') "
                         +
                         " AND  STATUS='" + localWayBillStatus + "'";
            var read = SQLiteFactory.ImgInputDB().ExecuteReader(sql);
            IList<ImageDownloadInfo> listData = new List<ImageDownloadInfo>();
            while (read.Read())
            {
                listData.Add(new ImageDownloadInfo
                {
                    WayBillNo = read["WAYBILL_NO"] as string,
                    DownLoadPersonId = read["DOWNLOAD_PERSON_ID"] as string,
                    DownLoadStationCode = read["DOWNLOAD_STATION_CODE"] as string,
                    DownLoadTime = Convert.ToDateTime(read["DOWNLOAD_TIME"])
                });
            }
            read.Close();
            return listData;
        }
    }
}
