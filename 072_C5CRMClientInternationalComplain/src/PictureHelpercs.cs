/*
 * Image utilities for a photo gallery. ResizeImage scales a whole image by a factor. CutImage
 * copies a rectangular region clipped to the source's bounds. CreateGalleryItem wraps an image in
 * a gallery item with a thumbnail. Both static helpers return a new Bitmap that the caller owns
 * and must dispose. On failure they return null instead of throwing: ResizeImage also sets its ref
 * status flag to false and logs the exception, while CutImage swallows it.
 */
namespace C5.CRM.Client.InternationalComplaintConsult
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using NORRAREL.Framework.Core;

    public class PictureHelpercs
    {
        /// <summary>
        /// The target size comes from originalWidth and originalHeight times multiple, not from the
        /// image's own size. For example, 800×600 with 0.5 gives 400×300. Convert.ToInt32 rounds
        /// half to even, so 401×0.5 = 200.5 becomes 200. A result of 0 makes the Bitmap constructor
        /// throw, which lands in the catch.
        /// </summary>
        public static Bitmap ResizeImage(int originalWidth, int originalHeight, Image image, decimal multiple, ref bool status, bool destroyImage = false)
        {
            Bitmap retVal = null;
            try
            {
                using (Bitmap bitmap = new Bitmap(image))
                {
                    int newWidth = Convert.ToInt32(originalWidth * multiple);
                    int newHeight = Convert.ToInt32(originalHeight * multiple);
                    using (Bitmap resize = new Bitmap(newWidth, newHeight))
                    {
                        using (Graphics graphics = Graphics.FromImage(resize))
                        {
                            graphics.InterpolationMode = InterpolationMode.High;
                            graphics.SmoothingMode = SmoothingMode.HighQuality;
                            graphics.CompositingQuality = CompositingQuality.HighQuality;
                            graphics.SmoothingMode = SmoothingMode.AntiAlias; //应用图形消除锯齿  

                            // Stretches the whole source into the target rectangle. If
                            // originalWidth and originalHeight have a different aspect ratio from
                            // the image, the result is distorted.
                            graphics.DrawImage(bitmap, new Rectangle(0, 0, newWidth, newHeight), new Rectangle(0, 0, bitmap.Width, bitmap.Height), GraphicsUnit.Pixel);

                            status = true;
                            // The clone is taken before the using blocks dispose resize. It is the
                            // only bitmap that survives the call.
                            retVal = resize.Clone() as Bitmap;
                            graphics.Flush();
                            graphics.Dispose();
                            resize.Dispose();
                            bitmap.Dispose();
                            if (destroyImage)
                            {
                                // The caller's image is disposed only on this success path. After
                                // an exception it is left untouched even when destroyImage is
                                // true.
                                image.Dispose();
                            }

                            return retVal;
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                status = false;
                Logger.Write(exc);
            }
            finally
            {
                // Forces a full garbage collection on every call, whether it succeeded or failed.
                System.GC.Collect();
            }
            // Reached only after an exception, so it returns null.
            return retVal;
        }

        /// <summary>
        /// 截取图片，传入Image对象，截取坐标和大小,返回生成的Bitmap对象
        /// </summary>
        /// <param name="b">Image对象</param>
        /// <param name="startX">开始截取的X坐标</param>
        /// <param name="startY">开始截取的Y坐标</param>
        /// <param name="iWidth">要截取的宽度</param>
        /// <param name="iHeight">要截取的高度</param>
        /// <returns>Image对象</returns>
        public static Bitmap CutImage(System.Drawing.Image b, int startX, int startY, int iWidth, int iHeight)
        {
            if (b == null)
            {
                return null;
            }
            int w = b.Width;
            int h = b.Height;
            // A start point at or beyond the right or bottom edge yields null instead of an empty
            // bitmap.
            if (startX >= w || startY >= h)
            {
                return null;
            }
            // Clips the region to the image. For example, width 100 with startX 80 and iWidth 50
            // gives iWidth 20.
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
                // The 24bpp RGB format drops any alpha channel. A width or height of zero or less
                // makes the constructor throw, and the catch turns that into null.
                Bitmap bmpOut = new Bitmap(iWidth, iHeight, PixelFormat.Format24bppRgb);
                Graphics g = Graphics.FromImage(bmpOut);
                g.DrawImage(b, new Rectangle(0, 0, iWidth, iHeight), new Rectangle(startX, startY, iWidth, iHeight), GraphicsUnit.Pixel);
                g.Dispose();
                return bmpOut;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 创建图库元素
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        protected virtual DevExpress.XtraBars.Ribbon.GalleryItem CreateGalleryItem(Image file)
        {
            DevExpress.XtraBars.Ribbon.GalleryItem item = new DevExpress.XtraBars.Ribbon.GalleryItem();
            // Tag holds the full image for later use, while the displayed image is a thumbnail
            // produced by PhotoViewer.ThumbnailHelper.Default.
            item.Tag = file;
            item.Image = PhotoViewer.ThumbnailHelper.Default.CreateThumbnail(file, 208);
            return item;
        }
    }
}
