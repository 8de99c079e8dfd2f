/*
 * Links barcode text editors to barcode types, so that codes scanned into one scan editor or typed
 * into registered editors are checked, looked up and routed to the right field. The constructor
 * wires the scan editor's Enter key. Each ValidationControl call records an editor in two maps,
 * one keyed by barcode type and one keyed by control, and hooks the editor's KeyDown and Leave
 * handlers. A scan is classified by BarcodeHelper.GetBarCodeTypeSmall and copied by BindValue into
 * an editor of that type, which may then trigger ValidationAll and the handle passed to the
 * constructor. The CheckEvent, PreScan, PreValidation and PreValidationCheck events let the page
 * veto or replace steps, and IsAutoCheck switches the CheckEvent calls off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;

namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    ///     网点条码验证封装类
    /// </summary>
    public class DataValidation
    {
        /// <summary>
        /// Raised after Enter in a registered editor passes all checks and its KeyEvent leaves
        /// e.Handled false; the page receives the editor and the matched type, and focus then
        /// returns to the scan editor.
        /// </summary>
        public event ReturnEventHandle ReturnEvent;

        /// <summary>
        /// Called after a scan has been bound; false stops before ValidationAll and leaves the scan
        /// text in place.
        /// </summary>
        public event PreValidationHandle PreValidation;

        /// <summary>
        /// Page check called with an editor and a barcode type while IsAutoCheck is true; false
        /// rejects an Enter or a scan, and CheckEventAll calls it with BarCodeType.Other for each
        /// non-empty editor.
        /// </summary>
        public event CheckEventHandle CheckEvent;

        /// <summary>
        /// Receives the classified type before a scan is handled; returning false drops the scan
        /// with no message.
        /// </summary>
        public event PreScanHandle PreScan;

        /// <summary>
        /// For items with PreCheck set, its result, cast to string, replaces the code lookup in
        /// DefaultAssociatedHandle and Leave.
        /// </summary>
        public event PreValidationCheck PreValidationCheck;

        /// <summary>
        /// Set to true by the constructor; false skips every CheckEvent call and makes
        /// CheckEventAll return true.
        /// </summary>
        public bool IsAutoCheck { get; set; }

        /// <summary>
        /// Null in DefaultMode; Enter in an empty editor then does nothing, and no scan handler is
        /// wired.
        /// </summary>
        private readonly TextEdit m_ScanControl;
        private readonly string m_msg;
        /// <summary>
        /// Scan types that, once bound, also run ValidationAll and pass its result to m_handle.
        /// </summary>
        private readonly BarCodeType[] m_type;
        private readonly ValidationHandle m_handle;
        /// <summary>
        /// Maps each BarCodeType integer value to its display text, which messages use as format
        /// argument {1}.
        /// </summary>
        public Dictionary<int, string> BarCodeTypeInfo { get { return m_barCodeType; } }

        /// <summary>
        /// Builds an instance with no scan editor, so only editors added later through
        /// ValidationControl are checked.
        /// </summary>
        public static DataValidation DefaultMode()
        {
            return new DataValidation(null, new BarCodeType[0], string.Empty, null);
        }

        private readonly Dictionary<int, string> m_barCodeType = new Dictionary<int, string>();
        /// <summary>
        /// Items grouped by barcode type in registration order; BindValue and FindItemAll read it.
        /// </summary>
        private readonly Dictionary<BarCodeType, List<ValidationItem>> m_dic = new Dictionary<BarCodeType, List<ValidationItem>>();
        /// <summary>
        /// Items grouped by editor; an editor registered for several types holds several items
        /// here.
        /// </summary>
        private readonly Dictionary<Control, List<ValidationItem>> m_NameByType = new Dictionary<Control, List<ValidationItem>>();

        #region ----初始化构造、动态添加控件方法----
        public DataValidation(TextEdit scan, BarCodeType[] type, string msg, ValidationHandle handle)
        {
            IsAutoCheck = true;
            // Replaces the initializer's dictionary with the BarCodeType enum texts; ToDictionary
            // throws if an EnumValue repeats.
            m_barCodeType = EnumDescription.GetFieldTexts(typeof(BarCodeType)).ToDictionary(p => p.EnumValue, item => item.EnumDisplayText);
            // Without a scan editor, m_type, m_msg and m_handle stay null.
            if (null != scan)
            {
                m_type = type;
                m_ScanControl = scan;
                m_msg = msg;
                m_handle = handle;
                DataValidationBind();
            }
        }

        public void ValidationControl(BarCodeType type, TextEdit control, string msg)
        {
            // Registers with a no-op key handler and no value editor, so Enter only runs the
            // checks and ReturnEvent.
            ValidationControl(type, control, msg, null, (sender, e) => { }, false);
        }

        public void ValidationControl(BarCodeType type, TextEdit control, string msg, TextEdit valueControl)
        {
            // DefaultAssociatedHandle makes Enter look the code up and write the result into
            // valueControl.
            ValidationControl(type, control, msg, valueControl, DefaultAssociatedHandle, false);
        }

        public void ValidationControl(BarCodeType type, TextEdit control, string msg, TextEdit valueControl, KeyEventHandler handler, bool preCheck)
        {
            var item = new ValidationItem { Type = type, KeyEvent = handler, Edit = control, Message = msg, ValueEdit = valueControl, PreCheck = preCheck };
            ValidationControl(item);
        }

        private void ValidationControl(ValidationItem itemValue)
        {
            // Company and Station editors get the upper-case letters-and-digits mask.
            if (itemValue.Type == BarCodeType.Company || itemValue.Type == BarCodeType.Station)
            {
                SetValidationMask(itemValue.Edit);
            }

            //解决EventKeyDown绑定多个订阅事件的问题
            itemValue.Edit.KeyDown -= new KeyEventHandler(EventKeyDown);
            itemValue.Edit.KeyDown += new KeyEventHandler(EventKeyDown);

            //解决Leave绑定多个订阅事件的问题
            itemValue.Edit.Leave -= new EventHandler(Leave);
            itemValue.Edit.Leave += new EventHandler(Leave);

            // Upper-cases the text whenever the editor is enabled or disabled.
            itemValue.Edit.EnabledChanged += (sender, e) => { BaseEdit edit = (BaseEdit)sender; edit.Text = edit.Text.ToUpper(); };
           
            // Any change to the code clears the paired value editor, so an earlier lookup result
            // does not stay beside edited code.
            itemValue.Edit.EditValueChanged += (sender, e) => { if (itemValue.ValueEdit != null) itemValue.ValueEdit.Text = string.Empty; };
            if (!m_dic.ContainsKey(itemValue.Type)) m_dic.Add(itemValue.Type, new List<ValidationItem>());
            m_dic[itemValue.Type].Add(itemValue);
            if (!m_NameByType.ContainsKey(itemValue.Edit)) m_NameByType.Add(itemValue.Edit, new List<ValidationItem>());
            m_NameByType[itemValue.Edit].Add(itemValue);
        }

        /// <summary>
        /// 设置输入条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DefaultAssociatedHandle(object sender, KeyEventArgs e)
        {
            // FindItem returns null for blank text, so Enter in an empty editor changes nothing
            // here.
            ValidationItem item = FindItem((BaseEdit)sender);
            if (item != null && item.Edit != null)
            {
                var found = false;
                if (item.ValueEdit != null)
                {
                    // The lookup reports success through found; the PreValidationCheck branch never
                    // sets it, so that path always clears both fields.
                    var text = item.PreCheck && PreValidationCheck != null ? PreValidationCheck(item.Edit.Text, item.Type) as string : new BaseCommon().GetValueByCode(item.Type, item.Edit.Text, out found, true);
                    if (found)
                    {
                        item.ValueEdit.Text = text;
                    }
                    else
                    {
                        item.Edit.Text = string.Empty;
                        item.ValueEdit.Text = string.Empty;
                    }
                }
            }
        }
        #endregion

        #region ----私有方法----
        /// <summary>
        /// 设置验证遮罩
        /// </summary>
        /// <param name="edit"></param>
        protected void SetValidationMask(TextEdit edit)
        {
            // The regex allows one or more letters or digits, so a hyphen or a space cannot be
            // typed.
            edit.Properties.Mask.MaskType = MaskType.RegEx;
            edit.Properties.Mask.EditMask = "[a-zA-Z0-9]+";
            edit.Properties.CharacterCasing = CharacterCasing.Upper;
        }
        /// <summary>
        /// 离开事件验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Leave(object sender, EventArgs e)
        {
            var edit = (BaseEdit)sender;
            // Blank text skips the lookup, so leaving an empty editor keeps its value editor as it
            // is.
            if (string.IsNullOrEmpty(edit.Text)) return;
            ValidationItem item = FindItemAll(edit);
            if (item != null)
            {
                if (item.ValueEdit != null)
                {
                    bool found;
                    var text = item.PreCheck && PreValidationCheck != null ? PreValidationCheck(item.Edit.Text, item.Type) as string : new BaseCommon().GetValueByCode(item.Type, item.Edit.Text, out found, false);
                    item.ValueEdit.Text = text;
                    // Here success is judged by the returned text, not by a found flag: a blank
                    // result clears the code too.
                    if (string.IsNullOrWhiteSpace(item.ValueEdit.Text)) item.Edit.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// 回车下页操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void EventKeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                var edit = (BaseEdit)sender;
                if (string.IsNullOrEmpty(edit.Text))
                {
                    // Empty Enter just reselects the scan editor's text.
                    if (null != m_ScanControl) m_ScanControl.SelectAll();
                }
                else
                {
                    // Picks the first item for this editor whose type accepts the text, so the
                    // type used below is the one the text matches, not always the first
                    // registered.
                    ValidationItem item = FindItemByList(edit);
                    if (item != null)
                    {
                        // A rejected check keeps the text selected in this editor and marks the
                        // key handled.
                        if (IsAutoCheck && CheckEvent != null && !CheckEvent(item.Edit, item.Type))
                        {
                            item.Edit.SelectAll();
                            e.Handled = true;
                            return;
                        }
                        // The item's KeyEvent can set e.Handled to stop ReturnEvent and the jump
                        // back to the scan editor; DefaultAssociatedHandle never sets it.
                        if (item.KeyEvent != null) item.KeyEvent(sender, e);
                        /*增加这个条件是为了兼容后面的多个事件*/
                        if (!e.Handled)
                        {
                            if (ReturnEvent != null) ReturnEvent(item.Edit, item.Type);
                            if (m_ScanControl != null) m_ScanControl.Focus();
                            return;
                        }
                    }
                    else
                    {
                        // No registered type accepts the text, so the message comes from the first
                        // item matched by name, formatted with the text and that item's type name.
                        ValidationItem itemView = FindItemAll(edit);
                        if (itemView != null && !string.IsNullOrEmpty(itemView.Message))
                        {
                            CommonUI.ShowNoticeMessageBoxFoucs(string.Format(itemView.Message, edit.Text, m_barCodeType[(int)itemView.Type]), (Control)edit);
                            if (itemView.ValueEdit != null)
                            {
                                edit.Text = string.Empty;
                                itemView.ValueEdit.Text = string.Empty;
                            }
                            else edit.SelectAll();
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBoxFoucs("条码错误", (Control)edit);
                        }
                    }
                    // Reached when no type accepts the text or when KeyEvent handled the key;
                    // either way Handled ends false.
                    e.Handled = false;
                }
            }
        }

        protected ValidationItem FindItemByList(BaseEdit edit)
        {
            // The indexer throws for an editor that was never registered; KeyDown is hooked only
            // in ValidationControl, which also adds the editor here.
            var list = m_NameByType[(Control)edit];
            return list.FirstOrDefault(it => BarcodeHelper.Vaildate(it.Edit.Text, it.Type));
        }
        /// <summary>
        /// 查询当前验证事件
        /// </summary>
        /// <param name="edit"></param>
        /// <returns></returns>
        protected ValidationItem FindItem(BaseEdit edit)
        {
            if (!string.IsNullOrWhiteSpace(edit.Text)) return FindItemAll(edit);
            return null;
        }
        /// <summary>
        /// 条码验证
        /// </summary>
        /// <param name="edit"></param>
        /// <returns></returns>
        protected ValidationItem FindItemAll(BaseEdit edit)
        {
            // Matches by Name across all types in registration order, so editors that share a Name
            // resolve to the first one registered.
            return m_dic.SelectMany(kv => kv.Value).FirstOrDefault(itemValid => edit.Name == itemValid.Edit.Name);
        }
        /// <summary>
        /// 保存验证
        /// </summary>
        /// <returns></returns>
        public bool ValidationAll()
        {
            // A non-empty editor passes if any of its items' types accepts the text; for example,
            // text that matches only the second of two registered types still passes. The first
            // failing editor shows its first item's message and ends the check.
            foreach (var kv in m_NameByType)
            {
                if (!string.IsNullOrWhiteSpace(kv.Key.Text) && kv.Value.Count > 0 && !HasVaild(kv.Value))
                {
                    CommonUI.ShowNoticeMessageBoxFoucs(string.Format(kv.Value[0].Message, kv.Value[0].Edit.Text, m_barCodeType[(int)kv.Value[0].Type]), kv.Value[0].Edit);
                    return false;
                }
            }
            // Every editor passed the barcode rules, so CheckEvent now runs on each non-empty
            // editor.
            return CheckEventAll();
        }

        /// <summary>
        /// 保存验证
        /// 这里可能会有网点条码不匹配警告，所以需要一个errMsg
        /// </summary>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public bool ValidationAll(ref string errMsg)
        {
            bool isValid = true;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Unlike the other overload, this collects the message of every failing editor instead
            // of stopping at the first.
            foreach (var kv in m_NameByType)
            {
                if (!string.IsNullOrWhiteSpace(kv.Key.Text) && kv.Value.Count > 0 && !HasVaild(kv.Value))
                {
                    sb.Append(string.Format(kv.Value[0].Message+ "！", kv.Key.Text, BarCodeTypeInfo[(int)kv.Value[0].Type]) + Environment.NewLine);
                }
            }
            if (sb.Length > 0)
            {
                sb.Append("上述条码不符合条码规则,是否继续操作？");
            }
            errMsg = sb.ToString();
            // Any collected message makes the result false without calling CheckEventAll.
            return (string.IsNullOrEmpty(errMsg)) && CheckEventAll();
        }

        protected bool HasVaild(List<ValidationItem> list)
        {
            return list.Any(item => !string.IsNullOrWhiteSpace(item.Edit.Text) && BarcodeHelper.Vaildate(item.Edit.Text, item.Type));
        }

        protected bool CheckEventAll()
        {
            // Empty editors are skipped, and All stops at the first editor that CheckEvent
            // rejects.
            return !IsAutoCheck || m_NameByType.All(item => CheckEvent == null || string.IsNullOrWhiteSpace(item.Key.Text) || CheckEvent(item.Key as TextEdit, BarCodeType.Other));
        }

        /// <summary>
        /// 扫描事件验证
        /// </summary>
        protected void DataValidationBind()
        {
            SetValidationMask(m_ScanControl);
            m_ScanControl.KeyDown += (sender, e) =>
            {
                if (Keys.Return == e.KeyCode && !e.Handled)
                {
                    try
                    {
                        // Classification runs before the blank check, so PreScan is also called
                        // for blank text.
                        BarCodeType bct = BarcodeHelper.GetBarCodeTypeSmall(m_ScanControl.Text);
                        if (PreScan != null && !PreScan(bct)) return;
                        if (string.IsNullOrWhiteSpace(m_ScanControl.Text))
                        {
                            CommonUI.ShowNoticeMessageBox("条码错误");
                            return;
                        }
                        // Only types with at least one registered editor are bound; any other scan
                        // shows m_msg.
                        if (m_dic.ContainsKey(bct))
                        {
                            if (IsAutoCheck && CheckEvent != null && !CheckEvent(m_ScanControl, bct))
                            {
                                m_ScanControl.SelectAll();
                                return;
                            }
                            // BindValue fails when the target is read-only, the lookup misses, or
                            // the item's KeyEvent handles the key; the scan text then stays for
                            // correction.
                            if (BindValue(bct))
                            {
                                if (PreValidation != null && !PreValidation()) return;
                                if (m_type.Any(tp => tp == bct))
                                {
                                    bool by = ValidationAll();
                                    if (m_handle != null) m_handle(by);
                                }
                                // Cleared only after a successful bind, ready for the next scan.
                                m_ScanControl.Text = string.Empty;
                            }
                            return;
                        }
                        CommonUI.ShowNoticeMessageBoxFoucs(m_msg, m_ScanControl);
                    }
                    finally
                    {
                        // Runs on every exit, including the early returns, so the scan editor
                        // regains focus with its text selected.
                        m_ScanControl.Focus();
                        m_ScanControl.SelectAll();
                    }
                }
            };

            m_ScanControl.Select();//设置焦点
        }
        /// <summary>
        /// 扫描控件完成验证后转义到页面控件,如果页面有空白控件则转入对应的控件,如果已经有值,则不转入到此控件中
        /// </summary>
        protected bool BindValue(BarCodeType type)
        {
            ValidationItem itemValues = null;
            var args = new KeyEventArgs(Keys.Return);
            // The loop stops at the first empty editor of the type; if all are filled, the last
            // one is overwritten. For example, with A filled and B empty, B gets the scan; with
            // both filled, B is still the target.
            foreach (ValidationItem item in m_dic[type])
            {
                itemValues = item;
                if (string.IsNullOrWhiteSpace(item.Edit.Text))
                {
                    break;
                }
            }
            if (itemValues == null) return false;
            if (itemValues.Edit.Properties.ReadOnly) return false;

            var found = false;
            new BaseCommon().GetValueByCode(itemValues.Type, m_ScanControl.Text, out found, true);
            // Here found false means the lookup did not find the code, and the scan is then not
            // placed in the field.
            if (!found) return false;

            itemValues.Edit.Text = m_ScanControl.Text;
            // The CheckEvent result is ignored here, so the editor keeps the scanned text either
            // way.
            if (IsAutoCheck && CheckEvent != null) CheckEvent(itemValues.Edit, type);
            if (itemValues.KeyEvent != null) itemValues.KeyEvent(itemValues.Edit, args);
            // The fresh Enter args let the item's KeyEvent veto the bind by setting Handled.
            return !args.Handled;
        }

        /// <summary>
        /// KeyPress filter for numeric input. Digits and backspace pass. A dot passes only when the
        /// text is non-empty and has no punctuation yet. Any other key is blocked. Example: "12"
        /// accepts ".", but "1.2" rejects a second ".".
        /// </summary>
        public static void Control(TextEdit text, KeyPressEventArgs e)
        {
            string str = text.Text;
            e.Handled = e.KeyChar < '0' | e.KeyChar > '9';
            if (e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            //小数点的处理。
            if (e.KeyChar == '.')
            {
                if (str == "")//第一个不能输入小数点
                {
                    e.Handled = true;
                }
                else
                {
                    char[] c = str.ToCharArray();
                    // Any punctuation already present blocks the dot, not just an earlier dot;
                    // "-5" also rejects it.
                    if (c.Any(t => char.IsPunctuation(t)))
                    {
                        e.Handled = true;
                        return;
                    }
                    e.Handled = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// One registration: the code editor, its type, a message format with {0} as the text and
        /// {1} as the type name, an optional editor for the looked-up value, the Enter handler, and
        /// whether PreValidationCheck replaces the lookup.
        /// </summary>
        protected class ValidationItem
        {
            public TextEdit Edit { get; set; }

            public BarCodeType Type { get; set; }

            public string Message { get; set; }

            public TextEdit ValueEdit { get; set; }

            public KeyEventHandler KeyEvent { get; set; }

            public bool PreCheck { get; set; }
        }
    }
}
