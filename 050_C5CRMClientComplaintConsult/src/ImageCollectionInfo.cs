/*
 * Holds one cached picture together with its file name and path. SetValue stores the two strings
 * and keeps a deep copy of the image, made by Clone through binary serialization. It then disposes
 * the image it was given, so the cache owns its copy and the caller's object is finished. A static
 * slot keeps the most recently created instance: CreateInstance replaces it on every read, and
 * Instance returns whatever was created last, or null before the first call.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Newtonsoft.Json;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 图片缓存信息
    /// </summary>
    public class ImageCollectionInfo
    {
        #region FieldDeclare 字段声明

        /// <summary>
        /// 实例
        /// </summary>
        private static ImageCollectionInfo m_Instance;

        /// <summary>
        /// 图片名称
        /// </summary>
        private string m_FileName;

        /// <summary>
        /// 图片
        /// </summary>
        private Image m_Image;

        /// <summary>
        /// 路径
        /// </summary>
        private string m_FilePath;

        #endregion

        #region public method 公共方法

        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        /// <param name="image"></param>
        public void SetValue(string fileName, string filePath, Image image)
        {
            this.FileName = fileName;
            this.FilePath = filePath;
            // If cloning fails, Clone returns null, so Image can end up null even when a valid
            // picture was passed in.
            this.Image = Clone(image);
            if (image != null)
            {
                // The caller's image is disposed here, so it must not be used after SetValue; the
                // cached copy does not depend on it.
                image.Dispose();
            }
        }

        #endregion

        #region PublicAttribute 属性

        /// <summary>
        /// 图片缓存信息实例创建属性
        /// </summary>
        [JsonIgnore]
        public static ImageCollectionInfo CreateInstance
        {
            get
            {
                // Each read builds a new object and overwrites the shared slot, discarding
                // whatever the previous instance held.
                m_Instance = new ImageCollectionInfo();
                return m_Instance;
            }
        }

        /// <summary>
        /// 单例模式
        /// </summary>
        [JsonIgnore]
        public static ImageCollectionInfo Instance
        {
            get
            {
                // Returns the last object made by CreateInstance and never creates one.
                return m_Instance;
            }
        }

        /// <summary>
        /// 取得图片信息
        /// </summary>
        [JsonIgnore]
        public ImageCollectionInfo GetCollectionInfo
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// 图片名称
        /// </summary>
        public string FileName
        {
            get
            {
                return this.m_FileName;
            }
            set
            {
                this.m_FileName = value;
            }
        }

        /// <summary>
        /// 图片
        /// </summary>
        public Image Image
        {
            get
            {
                return m_Image;
            }
            set
            {
                m_Image = value;
            }
        }

        /// <summary>
        /// 图片路径
        /// </summary>
        public string FilePath
        {
            get
            {
                return this.m_FilePath;
            }
            set
            {
                this.m_FilePath = value;
            }
        }

        #endregion

        #region PrivateMethod 私有方法

        /// <summary>
        /// 把一个对象克隆为一个新对象
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="RealObject">原始对象</param>
        /// <returns>返回克隆后的对象</returns>
        public T Clone<T>(T RealObject)
        {
            // Declared outside the using block so the finally block can close it as well. The
            // object is serialized into memory, the position is rewound to zero so deserializing
            // starts at the beginning, and the result is cast back to T.
            Stream stream = null;
            try
            {
                //序列化成流
                using (MemoryStream ms = new MemoryStream())
                {
                    stream = ms;
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(stream, RealObject);
                    stream.Seek(0, SeekOrigin.Begin);
                    //反序列化成对象
                    return (T)bf.Deserialize(stream);
                }
            }
            catch (Exception)
            {
                // Any serialization error, such as a type that is not serializable, yields
                // default(T), which is null for reference types like Image.
                return default(T);
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }
            }
        }

        #endregion
    }
}
