/*
 * Holds one image together with its file name and path, plus a static slot for the most recently
 * created instance. Reading CreateInstance builds a fresh object and stores it, so Instance
 * returns whatever the last CreateInstance read produced, and null before any such read. SetValue
 * fills all three properties in one call.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using System.Drawing;

namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// 图片集合信息
    /// </summary>
    public class ImageCollectionInfo
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 图片内容
        /// </summary>
        public Image Image { get; set; }

        /// <summary>
        /// 图片路径
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 图片集合信息实例化
        /// </summary>
        static ImageCollectionInfo m_Instance;
        /// <summary>
        /// 图片集合信息实例化
        /// </summary>
        [JsonIgnore]
        public static ImageCollectionInfo CreateInstance
        {
            get
            {
                // Each read replaces the shared instance, so an object obtained earlier through
                // Instance is no longer the one Instance returns.
                m_Instance = new ImageCollectionInfo();
                return m_Instance;
            }
        }
        /// <summary>
        /// 实例
        /// </summary>
        [JsonIgnore]
        public static ImageCollectionInfo Instance
        {
            get
            {
                // Returns null until CreateInstance has been read at least once.
                return m_Instance;
            }
        }

        /// <summary>
        /// 获取集合
        /// </summary>
        [JsonIgnore]
        public ImageCollectionInfo GetCollectionInfo
        {
            get
            {
                // Returns the same object, not a copy; JsonIgnore keeps this self-reference out of
                // JSON serialization.
                return this;
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="filePath">图片路径</param>
        /// <param name="image">图片内容</param>
        public void SetValue(string fileName, string filePath, Image image)
        {
            FileName = fileName;
            FilePath = filePath;
            Image = image;
        }
    }
}
