using System;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common.Enum
{
    /// <summary>
    /// 文件枚举
    /// </summary>
    public enum FileType
    {

        /// <summary>
        /// 图片
        /// </summary>
        [EnumDescription("图片")]
        Picture = 0,

        /// <summary>
        /// 音频
        /// </summary>
        [EnumDescription("音频")]
        Voice = 1,

        /// <summary>
        /// 视频
        /// </summary>
        [EnumDescription("视频")]
        Video = 2,

        /// <summary>
        /// 格式文本文件
        /// </summary>
        [EnumDescription("文本")]
        Text = 3,

        /// <summary>
        /// excel文件
        /// </summary>
        [EnumDescription("Excel")]
        Excel = 4,

        /// <summary>
        /// word文件
        /// </summary>
        [EnumDescription("Word")]
        Word
    }
}
