/*
 * Provides a borderless, topmost prompt that shows update notes and lets the user either log in
 * again now or postpone the reminder. The constructor builds a drop-down menu with three delay
 * choices and, if an update-notes HTML file exists under the application's base directory, loads
 * that file into the rich editor. Choosing a delay stores the resulting time in DataCache under
 * "ReloginTime" and closes the form with OK. The re-login button closes it with Cancel.
 */
using System;
using System.Windows.Forms;
using C5.Common.Client.SkinControl;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;
using System.Drawing;
using C5.CRM.Client.Common.SkinControl;
using C5.Mdm.Client.Service;

namespace C5.CRM.Client.Common.Control
{
    public partial class FrmRemindUpdate : FrmBase
    {
        public FrmRemindUpdate()
        {
            InitializeComponent();
            CreateDropDownControl();
        }

        private void CreateDropDownControl()
        {
            this.dropDownButton1.Text = "下次提醒时间";
            this.dropDownButton1.DropDownControl = CreateDXPopupMenu();
            // If the file is absent, the editor stays empty and no load is attempted.
            if (System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"TempUpdate\Cef\UpdateVersion.html"))
            {
                richEditControl1.LoadDocument(AppDomain.CurrentDomain.BaseDirectory + @"TempUpdate\Cef\UpdateVersion.html");
            }
        }

        private DXPopupMenu CreateDXPopupMenu()
        {
            DXPopupMenu _dxPopMenu = new DXPopupMenu();
            DXMenuCheckItem _item1 = new DXMenuCheckItem();
            // Each item's Tag holds its delay in minutes (60, 120 or 180), which OnItemClick adds
            // to the current time.
            _item1.Tag = 60;
            _item1.Caption = "一小时后提醒";
            _item1.Checked = false;
            _item1.Image = null;
            _item1.Click += new EventHandler(this.OnItemClick);

            DXMenuCheckItem _item2 = new DXMenuCheckItem();
            _item2.Tag = 120;
            _item2.Caption = "两小时后提醒";
            _item2.Checked = false;
            _item2.Image = null;
            _item2.Click += new EventHandler(this.OnItemClick);

            DXMenuCheckItem _item3 = new DXMenuCheckItem();
            _item3.Tag = 180;
            _item3.Caption = "三小时后提醒";
            _item3.Checked = false;
            _item3.Image = null;
            _item3.Click += new EventHandler(this.OnItemClick);

            _dxPopMenu.Items.Add(_item1);
            _dxPopMenu.Items.Add(_item2);
            _dxPopMenu.Items.Add(_item3);
            return _dxPopMenu;
        }

        private void OnItemClick(object sender, EventArgs e)
        {
            DXMenuItem _item = sender as DXMenuItem;
            this.dropDownButton1.Text = _item.Caption;
            foreach (DXMenuCheckItem _item1 in ((DXPopupMenu)this.dropDownButton1.DropDownControl).Items)
            {
                // Clears the check on every other item, matching them by caption.
                if (_item1.Caption != _item.Caption)
                    _item1.Checked = false;
            }
            // Both branches end with ReloginTime set to now plus the Tag minutes; for example,
            // choosing the two-hour item at 09:00 stores 11:00.
            if (!DataCache.IsExistCurrentKey("ReloginTime"))
            {
                DataCache.SetData("ReloginTime", DateTime.Now.AddMinutes(Convert.ToInt32(_item.Tag)));
            }
            else
            {
                DataCache.ClearCurrentKey("ReloginTime");
                DataCache.SetData("ReloginTime", DateTime.Now.AddMinutes(Convert.ToInt32(_item.Tag)));
            }

            // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        private void dropDownButton1_Click(object sender, EventArgs e)
        {
            dropDownButton1.ShowDropDown();
        }

        private void btnRelogin_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
