/*
 * Shrinks images to thumbnails bounded by a square, through a lazily created shared instance.
 */
using DevExpress.Utils.Drawing;
using System.Drawing;

namespace PhotoViewer {
	public class ThumbnailHelper {
		static ThumbnailHelper defaultHelper;
		public static ThumbnailHelper Default {
			get {
				if(defaultHelper == null) defaultHelper = new ThumbnailHelper();
				return defaultHelper;
			}
		}
		public Image CreateThumbnail(Image image, int length) {
			// ZoomInside fits the image inside a length-by-length square while keeping its aspect
			// ratio.
			Rectangle r = ImageLayoutHelper.GetImageBounds(new Rectangle(0, 0, length, length), image.Size, DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside);
			Bitmap bitmap = new Bitmap(r.Width, r.Height);
			using(Graphics g = Graphics.FromImage(bitmap)) {
				// The bounds may be offset, so they are reset to draw at the bitmap origin.
				r.X = 0;
				r.Y = 0;
				g.DrawImage(image, r);
			}
			return bitmap;
		}
	}
}
