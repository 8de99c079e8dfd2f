/*
 * Part of the bill input form. It turns three send-message check boxes into a one-digit string
 * flag. On disposal it calls ThreadDispose before releasing the designer components and the base
 * form.
 */
using C5.ExpImage.Client.Service;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace C5.ExpImage.Client.ImageInput
{
    public partial class FrmInputBill : FrmBase
    {
        #region 自定义方法

        /// <summary>
        /// 获取需要发送的短信标记
        /// </summary>
        /// <returns>短信标记</returns>
        private string GetSendMsgFlag()
        {
            // The flag is the sum of one bit per checked box: LanShou is 4, PaiSong 2, QianShou 1.
            // For example, LanShou plus QianShou gives 4 + 1 = 5.
            string sendMsgFlag = null;

            if (chkSendLanShouMsg.Checked && chkSendPaiSongMsg.Checked && chkSendQianShouMsg.Checked)
            {
                sendMsgFlag = "7";
                return sendMsgFlag;
            }

            if (!chkSendLanShouMsg.Checked && !chkSendPaiSongMsg.Checked && !chkSendQianShouMsg.Checked)
            {
                sendMsgFlag = "0";
                return sendMsgFlag;
            }

            // Pairs are tested only after the all-checked case has returned, so two checked boxes
            // here means exactly two.
            if (chkSendLanShouMsg.Checked && chkSendPaiSongMsg.Checked)
            {
                sendMsgFlag = "6";
                return sendMsgFlag;
            }

            if (chkSendLanShouMsg.Checked && chkSendQianShouMsg.Checked)
            {
                sendMsgFlag = "5";
                return sendMsgFlag;
            }

            if (chkSendPaiSongMsg.Checked && chkSendQianShouMsg.Checked)
            {
                sendMsgFlag = "3";
                return sendMsgFlag;
            }

            // Reaching the single-box tests means exactly one box is checked.
            if (chkSendLanShouMsg.Checked)
            {
                sendMsgFlag = "4";
                return sendMsgFlag;
            }

            if (chkSendPaiSongMsg.Checked)
            {
                sendMsgFlag = "2";
                return sendMsgFlag;
            }

            if (chkSendQianShouMsg.Checked)
            {
                sendMsgFlag = "1";
                return sendMsgFlag;
            }

            return null;
        }

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Runs on every call, whether disposing is true or false, and before the components
            // are disposed.
            ThreadDispose();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
