/*
 * Audio window that passes a list of recording URLs and a fixed caption to FrmAudioFileShow.
 */
using System.Collections.Generic;
using CRM.Client.ArbitrationOffice.Business.Controls;

namespace CRM.Client.ArbitrationOffice.Common
{
    /// <summary>
    /// 录音播放窗口（按录音地址列表）
    /// </summary>
    public class FrmAudio : FrmAudioFileShow
    {
        public FrmAudio(List<string> urls)
            : base(urls, "录音")
        {
        }
    }
}
