/*
 * Keeps image settings in static properties with preset defaults; any code in the assembly can
 * read or overwrite them, and a change is seen everywhere.
 */
namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// 图片信息配置
    /// </summary>
    internal class ImageConfiguration
    {
        /// <summary>
        /// 图片格式
        /// </summary>
        public static string ImageType
        {
            get { return _imageType; }
            set { _imageType = value; }
        }
        /// <summary>
        /// 图片大小
        /// </summary>
        public static int ImageLenght
        {
            get { return _imageLengh; }
            set { _imageLengh = value; }
        }
        /// <summary>
        /// 图片地址
        /// </summary>
        public static string ImageUrl
        {
            get { return _imageUrl; }
            set { _imageUrl = value; }
        }
        /// <summary>
        /// 图片缩小比例
        /// </summary>
        public static double Multiple
        {
            get { return _multiple; }
            set { _multiple = value; }
        }
        /// <summary>
        /// 错误图片
        /// </summary>
        public static string WrongPicture
        {
            get { return _wrongPicture; }
            set { _wrongPicture = value; }
        }
        /// <summary>
        /// 单号图片限制数量
        /// </summary>
        public static int LimitWaybillNum
        {
            get { return _limitWaybillNum; }
            set { _limitWaybillNum = value; }
        }
        /// <summary>
        /// 要求类型包图片限制数量
        /// </summary>
        public static int LimitPackageNum
        {
            get { return _limitPackageNum; }
            set { _limitPackageNum = value; }
        }
        /// <summary>
        /// 要求类型申诉图片限制数量
        /// </summary>
        public static int LimitAppealNum
        {
            get { return _limitAppealNum; }
            set { _limitAppealNum = value; }
        }
        #region 参数
        /// <summary>
        /// Allowed extensions, separated by '|'.
        /// </summary>
        private static string _imageType = "jpg|gif|bmp|png";
        private static int _imageLengh = 500;
        private static string _imageUrl = @"http://pictures.example:3080/ArbitrationOffice/Picture/";
        /// <summary>
        /// Default scale factor of 0.1, which shrinks images to one tenth.
        /// </summary>
        private static double _multiple = 0.1;
        /// <summary>
        /// Written as a namespace-qualified resource name, not a file path.
        /// </summary>
        private static string _wrongPicture = "CRM.Client.ArbitrationOffice.Business.Image.Close_16x16.png";
        /// <summary>
        /// Default picture limits: one for a waybill, and four each for the package and appeal
        /// types.
        /// </summary>
        private static int _limitWaybillNum = 1;
        private static int _limitPackageNum = 4;
        private static int _limitAppealNum = 4;
        #endregion
    }
}
