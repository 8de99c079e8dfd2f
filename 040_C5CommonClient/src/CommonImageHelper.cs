/*
 * Provides image helpers for a WinForms client built on DevExpress controls, plus process-wide
 * image settings. ResizeImage scales by a factor and CutImage crops to a rectangle; both return a
 * new bitmap that the caller owns. CreateGalleryItem pairs an original image with a thumbnail from
 * the shared CommonImageThumbnailHelper.Default instance. GetThumbnail looks for a thumbnail in
 * memory, then on disk under an MD5-derived name, and otherwise loads the original file and builds
 * one through CreateThumbnail. CommonImageConfiguration holds static values that any code can
 * change for the whole process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraBars.Ribbon;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon.Gallery;
using NORRAREL.Framework.Client.CoreManager;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Core;
using System.Runtime.CompilerServices;

namespace C5.Common.Client
{
    /// <summary>
    /// 图片显示
    /// </summary>
    public class CommonImageHelper
    {
        /// <summary>
        /// ReSize 图片大小
        /// </summary>
        /// <param name="originalWidth">原始宽度</param>
        /// <param name="originalHeight">原始高度</param>
        /// <param name="image">image</param>
        /// <param name="multiple">比率</param>
        /// <param name="status">成功标志</param>
        /// <param name="destroyImage">是否销毁图片</param>
        /// <returns>调整大小后的图片</returns>
        public Bitmap ResizeImage(int originalWidth, int originalHeight, Image image, decimal multiple, ref bool status, bool destroyImage = false)
        {
            // Stays null unless every step succeeds, so a null return always pairs with status
            // false.
            Bitmap result = null;
            try
            {
                Bitmap source = new Bitmap(image);
                // The target size comes from the originalWidth and originalHeight arguments, not
                // from the image. Convert.ToInt32 on a decimal rounds halves to even: 1000 * 0.1
                // gives 100, and 125 * 0.5 = 62.5 gives 62.
                int width = Convert.ToInt32(originalWidth * multiple);
                int height = Convert.ToInt32(originalHeight * multiple);
                Bitmap myBitmap = new Bitmap(width, height);
                Graphics graphics = Graphics.FromImage(myBitmap);
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;//高质量插值
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;//高质量，低速度呈现平滑度
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                // This later assignment overrides the HighQuality smoothing set above, so
                // AntiAlias is the mode in effect.
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                // The source rectangle covers the whole bitmap, so the full picture is stretched
                // into width x height, even when that changes its aspect ratio.
                graphics.DrawImage(source, new Rectangle(0, 0, width, height),
                    new Rectangle(0, 0, source.Width, source.Height), GraphicsUnit.Pixel);

                status = true;

                // The clone is returned so that the drawing surface and the intermediate bitmap
                // can be disposed just below. The caller must dispose the result.
                result = myBitmap.Clone() as Bitmap;
                graphics.Flush();

                graphics.Dispose();
                myBitmap.Dispose();
                source.Dispose();

                // The caller's image is released only on success. After an exception it stays
                // alive whatever destroyImage says.
                if (destroyImage)
                {
                    image.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged, not rethrown. Callers must check status or a null result.
                status = false;
                Logger.Write(ex);

            }
            finally
            {
                // Runs after both success and failure, forcing a full collection on every call.
                GC.Collect();
            }
            return result;
        }

        public static Bitmap CutImage(Image b, int startX, int startY, int iWidth, int iHeight)
        {
            if (b == null)
            {
                return null;
            }
            int w = b.Width;
            int h = b.Height;
            // A start point on or past the right or bottom edge gives null, not an empty bitmap.
            if (startX >= w || startY >= h)
            {
                return null;
            }
            // Clamps the crop so it ends at the image edge. For a 100x80 image, startX 90 with
            // iWidth 20 becomes iWidth 10.
            if (startX + iWidth > w)
            {
                iWidth = w - startX;
            }
            if (startY + iHeight > h)
            {
                iHeight = h - startY;
            }
            try
            {
                // Format24bppRgb has no alpha channel, so the cropped copy drops any transparency
                // from the source.
                Bitmap bitmap = new Bitmap(iWidth, iHeight, PixelFormat.Format24bppRgb);
                Graphics g = Graphics.FromImage(bitmap);
                g.DrawImage(b, new Rectangle(0, 0, iWidth, iHeight), new Rectangle(startX, startY, iWidth, iHeight), GraphicsUnit.Pixel);
                g.Dispose();
                return bitmap;
            }
            catch
            {
                // Any drawing failure returns null, the same as invalid input, so callers cannot
                // tell the two apart.
                return null;
            }
        }

        protected virtual GalleryItem CreateGalleryItem(Image file)
        {
            // Tag keeps the original image for later use, while Image shows a copy fitted inside a
            // 208x208 box.
            GalleryItem item = new GalleryItem();
            item.Tag = file;
            item.Image = CommonImageThumbnailHelper.Default.CreateThumbnail(file, 208);
            return item;
        }
    }

    /// <summary>
    /// 图片管理配置
    /// </summary>
    public class CommonImageConfiguration
    {
        /// <summary>
        /// Entries are separated by '|' and come in pairs, like the description|pattern layout of a
        /// Windows Forms file dialog Filter string.
        /// </summary>
        private static string _imageType = "*.jpg|*.jpg|*.png|*.PNG|*.jpeg|*.JPEG|*.gif|*.GIF|*.bmp|*.BMP";
        private static int _imageLengh = 500;
        private static string _imageUrl = @"http://10.15.57.170:8888/CommonFiles/";
        /// <summary>
        /// The summary on Multiple gives a range of 0.1 to 1, but the setter accepts any value.
        /// </summary>
        private static double _multiple = 0.1D;
        private static string _wrongPicture = @"yidi_small.png";
        /// <summary>
        /// 每件快件限制导入单号数
        /// </summary>
        private static int _limitWaybillNum = 1;
        /// <summary>
        /// 每个包裹限制照片数
        /// </summary>
        private static int _limitPackageNum = 4;
        /// <summary>
        /// 每个快件限制照片数
        /// </summary>
        private static int _limitAppealNum = 4;

        #region 获取与配置方法

        /// <summary>
        /// 允许上传的图片类型（获取时以|分段）
        /// </summary>
        public static string ImageType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return CommonImageConfiguration._imageType; }
            [MethodImpl(MethodImplOptions.NoInlining)]set { CommonImageConfiguration._imageType = value; }
        }

        /// <summary>
        /// 缩略图尺寸设置
        /// </summary>
        public static int ImageLenght
        {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return CommonImageConfiguration._imageLengh; }
            [MethodImpl(MethodImplOptions.NoInlining)]set { CommonImageConfiguration._imageLengh = value; }
        }

        /// <summary>
        /// 网络目录配置
        /// </summary>
        public static string ImageUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return CommonImageConfiguration._imageUrl; }
            [MethodImpl(MethodImplOptions.NoInlining)]set { CommonImageConfiguration._imageUrl = value; }
        }

        /// <summary>
        /// 比率设置，0.1~1
        /// </summary>
        public static double Multiple
        {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return CommonImageConfiguration._multiple; }
            [MethodImpl(MethodImplOptions.NoInlining)]set { CommonImageConfiguration._multiple = value; }
        }

        public static string WrongPicture
        {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return CommonImageConfiguration._wrongPicture; }
            [MethodImpl(MethodImplOptions.NoInlining)]set { CommonImageConfiguration._wrongPicture = value; }
        }

        /// <summary>
        /// 每件快件限制导入单号数量
        /// </summary>
        public static int LimitWaybillNum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return CommonImageConfiguration._limitWaybillNum; }
            [MethodImpl(MethodImplOptions.NoInlining)]set { CommonImageConfiguration._limitWaybillNum = value; }
        }

        /// <summary>
        /// 每个包裹限制照片数
        /// </summary>
        public static int LimitPackageNum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return CommonImageConfiguration._limitPackageNum; }
            [MethodImpl(MethodImplOptions.NoInlining)]set { CommonImageConfiguration._limitPackageNum = value; }
        }

        /// <summary>
        /// 每个快件限制照片数
        /// </summary>
        public static int LimitAppealNum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return CommonImageConfiguration._limitAppealNum; }
            [MethodImpl(MethodImplOptions.NoInlining)]set { CommonImageConfiguration._limitAppealNum = value; }
        }

        #endregion
    }

    /// <summary>
    /// 缩略图帮助类
    /// </summary>
    /// <remarks>
    /// 缩略图文件名由md5生成
    /// md5生成规则：md5（长度+"_"+源文件名）
    /// </remarks>
    public class CommonImageThumbnailHelper
    {
        private static CommonImageThumbnailHelper defaultHelper;

        private Dictionary<string, System.Drawing.Image> thumbnails;

        /// <summary>
        /// Created on first access and reused afterwards, so every caller of Default shares one
        /// Thumbnails dictionary.
        /// </summary>
        public static CommonImageThumbnailHelper Default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]get
            {
                if (defaultHelper == null)
                    defaultHelper = new CommonImageThumbnailHelper();
                return defaultHelper;
            }
        }

        /// <summary>
        /// Keys are full thumbnail paths built as thumbPath plus the MD5 name, the same form
        /// GetThumbnail looks up.
        /// </summary>
        protected Dictionary<string, System.Drawing.Image> Thumbnails
        {
            [MethodImpl(MethodImplOptions.NoInlining)]get
            {
                if (thumbnails == null)
                    thumbnails = new Dictionary<string, System.Drawing.Image>();
                return thumbnails;
            }
        }

        /// <summary>
        /// 生成缩略图
        /// </summary>
        /// <param name="image">原图</param>
        /// <param name="length">目标长度</param>
        /// <returns>缩略图</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Image CreateThumbnail(Image image, int length)
        {
            if (image == null)
            {
                CommonUI.ShowErrorMessageBox("原始图像无效。");
                return null;
            }

            // ZoomInside fits the image inside a length x length square and keeps its aspect
            // ratio. An 800x400 image with length 208 gives bounds of 208x104, centred in the
            // square.
            Rectangle newBounds = DevExpress.Utils.Drawing.ImageLayoutHelper.GetImageBounds(
                new Rectangle(0, 0, length, length), image.Size, DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside);

            Bitmap bitmap = new Bitmap(newBounds.Width, newBounds.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // The bounds are offset to centre inside the square, but the bitmap is only the
                // fitted size, so drawing starts at the origin.
                newBounds.X = 0;
                newBounds.Y = 0;

                g.DrawImage(image, newBounds);
            }
            return bitmap;
        }

        /// <summary>
        /// 生成缩略图，并确保缩略图目录存在
        /// </summary>
        /// <param name="image">原图</param>
        /// <param name="fileName">原始文件</param>
        /// <param name="length">目标长度</param>
        /// <param name="thumbPath">缩略图目录</param>
        /// <returns>缩略图</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Image CreateThumbnail(Image image, string fileName, int length, string thumbPath)
        {
            // As in the single-image overload, a null image shows an error box and returns null
            // rather than throwing.
            if (image == null)
            {
                CommonUI.ShowErrorMessageBox("原始图像无效。");
                return null;
            }

            Image thumbnailImage = CreateThumbnail(image, length);

            // The name combines size and file, so thumbnails of the same file at different lengths
            // get different hashes: length 208 and "a.jpg" hash the text "208_a.jpg".
            string thumbnailName = length + "_" + fileName;
            string md5 = CalculateMD5Hash(thumbnailName);

            try
            {
                // A failure to create the directory is only reported in a message box. The
                // thumbnail built above is still returned.
                if (!Directory.Exists(thumbPath))
                {
                    Directory.CreateDirectory(thumbPath);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("生成文件" + fileName + "的缩略图时失败，" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return thumbnailImage;
        }

        /// <summary>
        /// 计算文件md5
        /// </summary>
        /// <param name="input">输入字符串</param>
        /// <returns>md5十六进制字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CalculateMD5Hash(string input)
        {
            // step 1, calculate MD5 hash from input
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            // Encoding.ASCII writes '?' for every non-ASCII character, so the hash depends only on
            // the ASCII form of the input.
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);


            // step 2, convert byte array to hex string
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // "X2" gives two uppercase hex digits per byte, so the 16-byte MD5 becomes a
                // 32-character string.
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();

        }

        /// <summary>
        /// 取得缩略图
        /// </summary>
        /// <param name="fileName">原始文件</param>
        /// <param name="length">目标图片的长度</param>
        /// <param name="thumbPath">存储的路径</param>
        /// <returns>缩略图</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Image GetThumbnail(string fileName, int length, string thumbPath)
        {
            string thumbnailName = length + "_" + fileName;
            thumbnailName = CalculateMD5Hash(thumbnailName);

            // Joined without a separator, so thumbPath must already end with a directory separator
            // to point inside that folder.
            string path = thumbPath + thumbnailName;
            // Lookup order is the memory cache, then a file on disk, then a new thumbnail made
            // from the original.
            if (Thumbnails.ContainsKey(path))
                return Thumbnails[path];

            try
            {
                // Image.FromFile keeps the file open while the returned image is alive.
                if (File.Exists(path))
                    return Image.FromFile(path);
            }
            catch(Exception ex)
            {
                // A disk read error is shown to the user, and control falls through to build the
                // thumbnail from the original instead.
                XtraMessageBox.Show("取得文件" + fileName + "的缩略图时失败，" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The original is disposed once the thumbnail is drawn. The returned bitmap is a
            // separate copy, so it stays valid.
            using (Image img = Image.FromFile(fileName))
                return CreateThumbnail(img, fileName, length, thumbPath);
        }
    }
}
