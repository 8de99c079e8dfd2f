/*
 * Holds one collected image with its file name and path, plus a static reference to the last
 * holder made. Reading CreateInstance stores and returns a fresh empty object, which Instance then
 * returns; SetValue fills it. The static accessors and GetCollectionInfo are marked to be skipped
 * by JSON serialization.
 */
using Newtonsoft.Json;
using System.Drawing;

namespace C5.Common.Client
{
    public class CommonImageCollectionInfo
    {



        /// <summary>
        /// 静态实例
        /// </summary>
        private static CommonImageCollectionInfo m_Instance;
        /// <summary>
        /// 给实例赋值
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        /// <param name="image"></param>
        public void SetValue(string fileName, string filePath, Image image)
        {
            // Null arguments are stored as given, with no checks.
            FileName = fileName;
            FilePath = filePath;
            Image = image;
        }
        /// <summary>
        /// 创建实例
        /// </summary>
        [JsonIgnore]
        public static CommonImageCollectionInfo CreateInstance
        {
            get
            {
                // Each read replaces the shared reference, so Instance stops returning any earlier
                // holder.
                m_Instance = new CommonImageCollectionInfo();
                return m_Instance;
            }
        }

        /// <summary>
        /// 获取采集信息实例
        /// </summary>
        [JsonIgnore]
        public static CommonImageCollectionInfo Instance
        {

            get
            {
                // Null until CreateInstance has been read once.
                return m_Instance;
            }

        }
        [JsonIgnore]
        public CommonImageCollectionInfo GetCollectionInfo
        {

            get
            {
                // Returns this same object, not a copy.
                return this;
            }

        }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public Image Image { get; set; }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath { get; set; }
    }
}
