/*
 * Holds process-wide upload and appeal settings in mutable static fields: a '|'-separated list of
 * accepted image extensions, two numeric upload values, dot-separated names of the menu and error
 * pictures, and four count limits. Nothing is per instance, so a set from any code changes the
 * value that every later reader sees. The reads and writes are plain static accesses with no
 * locking. Values live only in memory and go back to these initializers each time the process
 * starts.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 图片据信息加载
    /// </summary>
    public class ImageConfiguration
    {
        /// <summary>
        /// Extensions are joined by '|' with no dots, so adding one means appending "|ext"; the
        /// default names four, in lower case as written.
        /// </summary>
        private static string _imageType = "jpg|gif|bmp|png";
        /// <summary>
        /// 上传文件类型支持
        /// </summary>
        public static string ImageType
        {
            get { return ImageConfiguration._imageType; }
            set { ImageConfiguration._imageType = value; }
        }

        /// <summary>
        /// Starts at 200; the setter takes any int, including zero or a negative number, without a
        /// check.
        /// </summary>
        private static int _imageLengh = 200;
        /// <summary>
        /// 上传文件类型长度
        /// </summary>
        public static int ImageLenght
        {
            get { return ImageConfiguration._imageLengh; }
            set { ImageConfiguration._imageLengh = value; }
        }

        /// <summary>
        /// Starts at 0.1 as a double, so it carries binary floating-point rounding into any
        /// arithmetic that uses it.
        /// </summary>
        private static double _multiple = 0.1;
        ///<summary>
        /// 上传文件大小比例系数（kb）
        /// </summary>
        public static double Multiple
        {
            get { return ImageConfiguration._multiple; }
            set { ImageConfiguration._multiple = value; }
        }

        /// <summary>
        /// 错误图片路径
        /// </summary>
        private static string _wrongPicture = "CRM.Client.ArbitrationOffice.Business.Image.Close_16x16.png";
        /// <summary>
        /// 错误图片路径
        /// </summary>
        public static string WrongPicture
        {
            get { return ImageConfiguration._wrongPicture; }
            set { ImageConfiguration._wrongPicture = value; }
        }

        /// <summary>
        /// Like the other picture values, this is a dotted name ending in the file name and
        /// extension, with no slashes; renaming the image or its folder means changing this string
        /// to match.
        /// </summary>
        private static string _homePicture = "CRM.Client.ArbitrationOffice.Business.Image.Home_56x53.jpg";
        /// <summary>
        /// 主页图片加载
        /// </summary>
        public static string HomePicture
        {
            get { return ImageConfiguration._homePicture; }
            set { ImageConfiguration._homePicture = value; }
        }

        private static string _settingPicture = "CRM.Client.ArbitrationOffice.Business.Image.Setting_64x64.png";
        /// <summary>
        /// 系统设置菜单图片加载
        /// </summary>
        public static string SettingPicture
        {
            get { return ImageConfiguration._settingPicture; }
            set { ImageConfiguration._settingPicture = value; }
        }

        private static string _liabilitysPicture = "CRM.Client.ArbitrationOffice.Business.Image.chuizi_64x64.png";
        /// <summary>
        /// 责任关系维护菜单图片加载
        /// </summary>
        public static string LiabilitysPicture
        {
            get { return ImageConfiguration._liabilitysPicture; }
            set { ImageConfiguration._liabilitysPicture = value; }
        }


        private static string _detailPicture = "CRM.Client.ArbitrationOffice.Business.Image.Detail_64x64.png";
        /// <summary>
        /// 问题件管理菜单图片加载
        /// </summary>
        public static string DetailPicture
        {
            get { return ImageConfiguration._detailPicture; }
            set { ImageConfiguration._detailPicture = value; }
        }

        /// <summary>
        /// 申诉限制运单量
        /// </summary>
        private static int _limitWaybillNum = 1;
        //// <summary>
        //// 申诉限制运单量
        /// </summary>
        public static int LimitWaybillNum
        {
            // Starts at 1; like the three limits after it, it is a plain int with no lower or
            // upper bound enforced.
            get { return ImageConfiguration._limitWaybillNum; }
            set { ImageConfiguration._limitWaybillNum = value; }
        }

        /// <summary>
        /// 申诉限制物品产品包裹数
        /// </summary>
        private static int _limitPackageNum = 6;
        //// <summary>
        //// 申诉限制物品产品包裹数
        /// </summary>
        public static int LimitPackageNum
        {
            get { return ImageConfiguration._limitPackageNum; }
            set { ImageConfiguration._limitPackageNum = value; }
        }

        /// <summary>
        /// 申诉限制员工图片上传目录
        /// </summary>
        private static int _limitAppealNum = 4;
        //// <summary>
        //// 申诉限制员工图片上传目录个数
        /// </summary>
        public static int LimitAppealNum
        {
            // Starts at 4; its field and property docs describe the same setting.
            get { return ImageConfiguration._limitAppealNum; }
            set { ImageConfiguration._limitAppealNum = value; }
        }


        ///<summary>
        /// 保价限制运单量
        /// </summary>
        private static int _limitInsureNum = 8;
        ///<summary>
        /// 保价限制运单量
        /// </summary>
        public static int LimitInsureNum
        {
            // Starts at 8, the largest default of the four limits.
            get { return ImageConfiguration._limitInsureNum; }
            set { ImageConfiguration._limitInsureNum = value; }
        }
    }
}
