/*
 * Keeps a borderless, topmost list of unread conversations above the tray, with one row per
 * conversation id and a running count. The owner feeds it through AddMsg, RemoveMsg and SetLength,
 * and must call SetLength after changing the list, because the height and the hiding do not follow
 * the items by themselves. A click on a row raises EventClickMsg with that row's id; the clear
 * link raises EventClearMsg, then empties the list and hides the form. IsFMove and the MouseLeave
 * handler together hide the form once the cursor is on neither the tray icon nor the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace NORRAREL.Framework.Client.WebIM
{
    /// <summary>
    /// 托盘新消息列表：点击一条打开该会话，“忽略全部”清空
    /// </summary>
    public partial class MsgDisplayForm : XtraForm
    {
        /// <summary>
        /// Used both as the ListBox row height and in the height sum in SetLength, so changing it
        /// here keeps the two in step.
        /// </summary>
        private const int ItemHeight = 28;

        private bool isFMove;

        public MsgDisplayForm()
        {
            InitializeComponent();
            lstMsg.ItemHeight = ItemHeight;
            setLocation();
        }

        /// <summary>
        /// 点击消息（会话ID）
        /// </summary>
        public event Action<string> EventClickMsg;

        /// <summary>
        /// 忽略全部
        /// </summary>
        public event Action EventClearMsg;

        /// <summary>
        /// 鼠标在托盘图标上：为 false 且鼠标不在本窗体上时隐藏
        /// </summary>
        public bool IsFMove
        {
            get { return isFMove; }
            set
            {
                isFMove = value;
                // Bounds and Cursor.Position are both screen coordinates for this top-level form,
                // so a cursor still over the form keeps it open.
                if (!value && Visible && !Bounds.Contains(Cursor.Position))
                    Hide();
            }
        }

        /// <summary>
        /// 新消息：同一会话累加条数
        /// </summary>
        public void AddMsg(string scene, string id, string name, int count)
        {
            MsgItem item = lstMsg.Items.Cast<MsgItem>().FirstOrDefault(m => m.Id == id);
            if (item == null)
            {
                lstMsg.Items.Insert(0, new MsgItem { Scene = scene, Id = id, Name = name, Count = count });
                return;
            }
            item.Count += count;
            // Writing the item back into its own slot makes the ListBox read ToString again, so
            // the new count shows. For example, adding 2 and then 3 for the same id leaves one row
            // ending in （5）.
            lstMsg.Items[lstMsg.Items.IndexOf(item)] = item;
        }

        /// <summary>
        /// 移除会话的消息
        /// </summary>
        public void RemoveMsg(string id)
        {
            MsgItem item = lstMsg.Items.Cast<MsgItem>().FirstOrDefault(m => m.Id == id);
            if (item != null)
                lstMsg.Items.Remove(item);
        }

        public void ClearAllMsg()
        {
            lstMsg.Items.Clear();
        }

        /// <summary>
        /// 按会话数设定高度，没有消息时隐藏
        /// </summary>
        public void SetLength(int length)
        {
            // Example: title 26 + link 24 + 3 × 28 + 4 gives a height of 138. A length of 0 is
            // counted as one row, which gives 82, and the form is then hidden.
            Height = lblTitle.Height + lnkClear.Height + Math.Max(length, 1) * ItemHeight + 4;
            setLocation();
            if (length == 0)
                Hide();
        }

        /// <summary>
        /// 显示在屏幕右下角（托盘上方）
        /// </summary>
        public void setLocation()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width, area.Bottom - Height);
        }

        private void lstMsg_MouseClick(object sender, MouseEventArgs e)
        {
            int index = lstMsg.IndexFromPoint(e.Location);
            // IndexFromPoint returns -1 when the click lands below the last row.
            if (index < 0)
                return;
            MsgItem item = (MsgItem)lstMsg.Items[index];
            if (EventClickMsg != null)
                EventClickMsg(item.Id);
        }

        private void lnkClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (EventClearMsg != null)
                EventClearMsg();
            ClearAllMsg();
            Hide();
        }

        private void MsgDisplayForm_MouseLeave(object sender, EventArgs e)
        {
            if (!IsFMove && !Bounds.Contains(Cursor.Position))
                Hide();
        }

        private class MsgItem
        {
            public string Scene { get; set; }
            public string Id { get; set; }
            public string Name { get; set; }
            public int Count { get; set; }

            public override string ToString()
            {
                return Name + "（" + Count + "）";
            }
        }
    }
}
