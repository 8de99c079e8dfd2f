/*
 * Holds one image record (a file name, a file path and an Image) that SetValue fills in a single
 * call. A static slot keeps the object made by the last read of CreateInstance. Each read of
 * CreateInstance replaces that slot with a new empty object. Instance returns whatever is in the
 * slot, or null if CreateInstance has never been read. The three data properties are the only
 * members without JsonIgnore, so they are what Newtonsoft.Json writes.
 */
namespace C5.CRM.Client.InternationalComplaintConsult
{
    using System.Drawing;
    using Newtonsoft.Json;

    public class ImageCollectionInfo
    {
        /// <summary>
        /// Shared by every caller in the process and overwritten on each read of CreateInstance, so
        /// a reference obtained earlier through Instance may no longer match it.
        /// </summary>
        private static ImageCollectionInfo m_Instance;
        /// <summary>
        /// 图片文件名
        /// </summary>
        private string _FileName;
        /// <summary>
        /// 图片文件流
        /// </summary>
        private Image _Image;
        /// <summary>
        /// 图片文件流路径
        /// </summary>
        private string _FilePath;
        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        /// <param name="image"></param>
        public void SetValue(string fileName, string filePath, Image image)
        {
            // Assigns through the properties with no checks, so null or empty values are stored as
            // given.
            this.FileName = fileName;
            this.FilePath = filePath;
            this.Image = image;
        }

        [JsonIgnore]
        public static ImageCollectionInfo CreateInstance
        {
            get
            {
                // A property get that allocates: two reads yield two distinct objects, and
                // Instance then returns the second.
                m_Instance = new ImageCollectionInfo();
                return m_Instance;
            }
        }

        [JsonIgnore]
        public static ImageCollectionInfo Instance
        {
            get { return m_Instance; }
        }

        [JsonIgnore]
        public ImageCollectionInfo GetCollectionInfo
        {
            get
            {
                // Returns the same object rather than a copy. JsonIgnore keeps this self-reference
                // out of serialization.
                return this;
            }
        }
        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                this._FileName = value;
            }
        }

        public Image Image
        {
            get
            {
                return this._Image;
            }
            set
            {
                this._Image = value;
            }
        }

        public string FilePath
        {
            get
            {
                return this._FilePath;
            }
            set
            {
                this._FilePath = value;
            }
        }
    }
}
