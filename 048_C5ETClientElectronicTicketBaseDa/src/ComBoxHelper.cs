/*
 * Fills DevExpress lookup editors, repository lookup items and radio groups with choices for enum
 * states, ticket usage platforms, ticket source types and ticket amounts. The enum loaders run
 * synchronously from EnumDescription texts. The service-backed loaders queue a thread-pool work
 * item that calls BaseDataHelper, then hand both the result and any error back to the control's
 * thread through Send before touching the editor. Every lookup binds its list with Key as the
 * value member and Value as the display member and shows a single Value column. Optional
 * placeholder rows use the key and text from ComboCommonValue, or equal literals for amounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using C5.ET.Client.ElectronicTicket.Common;
using C5.Common;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using C5.ET.Service.ElectronicTicket.Contract.Model;

namespace C5.ET.Client.ElectronicTicket.BaseData
{
    /// <summary>
    /// 下拉框帮助类
    /// </summary>
    public class ComBoxHelper
    {
        /// <summary>
        /// 给下拉框赋值(状态枚举)
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitStatusForUseBill(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Type type, bool isAll = false)
        {
            // Builds the same list as InitStatus and differs only in the final selection, index 5
            // instead of 0. NullText is blanked and old columns are removed before the try, so a
            // failure leaves an empty box with no columns.
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                //获取枚举名称和显示值
                EnumDescription[] descriptions = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfo> dict = new List<EnumComBoxInfo>();

                // Each enum field gives one row: Key takes its integer value and Value its display
                // text, in the order GetFieldTexts returns them.
                descriptions.ToList().ForEach(p =>
                {
                    //实例化一个KeyValuePair放到List对象中
                    dict.Add(new EnumComBoxInfo() { Key = p.EnumValue, Value = p.EnumDisplayText });
                });

                // With isAll the placeholder goes to index 0 and pushes every enum row down by
                // one. Choosing it makes the editor's value the int key -1.
                if (isAll)
                {
                    //生成下拉框 --请选择--
                    var ck = new EnumComBoxInfo() { Key = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue };
                    dict.Insert(0, ck);
                }

                lookUpEdit.Properties.DataSource = dict;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));
                // Index 5 picks the sixth row of the bound list. With isAll that is the fifth enum
                // field; without it, the sixth.
                lookUpEdit.ItemIndex = 5;

            }
            catch (Exception)
            {

                // Any error from reading the enum texts or binding leaves the editor without a
                // data source, and the exception is not reported.
                lookUpEdit.Properties.DataSource = null;
            }
        }
        /// <summary>
        /// 给下拉框赋值(状态枚举)
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitStatus(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Type type, bool isAll = false)
        {
            // Same steps as InitStatusForUseBill; only the initial selection differs.
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                //获取枚举名称和显示值
                EnumDescription[] descriptions = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfo> dict = new List<EnumComBoxInfo>();

                descriptions.ToList().ForEach(p =>
                {
                    //实例化一个KeyValuePair放到List对象中
                    dict.Add(new EnumComBoxInfo() { Key = p.EnumValue, Value = p.EnumDisplayText });
                });

                if (isAll)
                {
                    //生成下拉框 --请选择--
                    var ck = new EnumComBoxInfo() { Key = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue };
                    dict.Insert(0, ck);
                }

                lookUpEdit.Properties.DataSource = dict;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));
                // Index 0 selects the placeholder when isAll is set, otherwise the first enum
                // field.
                lookUpEdit.ItemIndex = 0;

            }
            catch (Exception)
            {

                lookUpEdit.Properties.DataSource = null;
            }
        }
        /// <summary>
        /// 给下拉框赋值(电子券使用平台枚举)
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitUserPlatformType(DevExpress.XtraEditors.LookUpEdit lookUpEdit, bool isAll = true)
        {
            // Clearing happens at once on the calling thread. The rows arrive only after the
            // background fetch, so the editor is empty in between.
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                // The list is created here but filled only inside the Send callback on the
                // control's thread, after the fetch has finished.
                IList<ListComBoxInfo> listCom = new List<ListComBoxInfo>();

                // The service call runs on a pool thread so the UI is not blocked. This method
                // returns before the editor has any rows.
                ThreadPool.QueueUserWorkItem((ar) =>
                {
                    IList<TicketUserPlatformInfo> ticketUserPlatformInfos = null;
                    try
                    {
                        ticketUserPlatformInfos = BaseDataHelper.FindEtTicketUserPlatformList();
                    }
                    catch (Exception ex)
                    {
                        // A fetch error is shown through HandleUIException on the control's
                        // thread, and the editor is left without a data source.
                        Send(lookUpEdit, () => CommonUI.HandleUIException(ex));
                        return;
                    }

                    Send(lookUpEdit, () =>
                    {
                        // The placeholder is inserted while the list is still empty, so it stays
                        // first. Its string key is ComboAllKey.ToString(), which gives "-1".
                        if (isAll)
                        {
                            //生成下拉框 --请选择--
                            listCom.Insert(0, new ListComBoxInfo() { Key = ComboCommonValue.ComboAllKey.ToString(), Value = ComboCommonValue.ComboAllValue });
                        }
                        foreach (var p in ticketUserPlatformInfos)
                        {
                            //实例化一个KeyValuePair放到List对象中
                            listCom.Add(new ListComBoxInfo() { Key = p.TicketUseplatformId, Value = p.TicketUseplatformName });
                        }

                        lookUpEdit.Properties.DataSource = listCom;
                        lookUpEdit.Properties.ValueMember = "Key";
                        lookUpEdit.Properties.DisplayMember = "Value";
                        lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));
                        // Index 0 is the placeholder when isAll is true, which is the default,
                        // otherwise the first platform.
                        lookUpEdit.ItemIndex = 0;
                    });
                });

            }
            catch (Exception)
            {

                // Only errors raised while setting up or queueing reach this catch. Errors in the
                // background fetch are handled inside the work item.
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 给下拉框赋值(电子券类型类型)
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitTicketSource(DevExpress.XtraEditors.LookUpEdit lookUpEdit, bool isAll = true)
        {
            // Same flow as InitUserPlatformType, reading ticket source types instead of platforms.
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                IList<ListComBoxInfo> listCom = new List<ListComBoxInfo>();
                ThreadPool.QueueUserWorkItem((ar) =>
                {
                    IList<TicketSourceInfo> ticketSourceInfos = null;
                    try
                    {
                        ticketSourceInfos = BaseDataHelper.FindTicketSourceList();
                    }
                    catch (Exception ex)
                    {
                        // The fetch error is reported on the UI thread and the work item stops, so
                        // no rows are bound.
                        Send(lookUpEdit, () => CommonUI.HandleUIException(ex));
                        return;
                    }

                    Send(lookUpEdit, () =>
                    {
                        if (isAll)
                        {
                            //生成下拉框 --请选择--
                            listCom.Insert(0, new ListComBoxInfo() { Key = ComboCommonValue.ComboAllKey.ToString(), Value = ComboCommonValue.ComboAllValue });
                        }

                        // Rows follow the order returned by FindTicketSourceList, which may come
                        // from the cache rather than the service.
                        foreach (var p in ticketSourceInfos)
                        {
                            //实例化一个KeyValuePair放到List对象中
                            listCom.Add(new ListComBoxInfo() { Key = p.TicketSourceId, Value = p.TicketSourceName });
                        }

                        lookUpEdit.Properties.DataSource = listCom;
                        lookUpEdit.Properties.ValueMember = "Key";
                        lookUpEdit.Properties.DisplayMember = "Value";
                        lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));

                        lookUpEdit.ItemIndex = 0;
                    });
                });

            }
            catch (Exception)
            {
                // Reached only by failures before the work item is queued; the background fetch
                // reports its own errors.
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 给下拉框赋值(电子券面值)
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitTicketAmount(DevExpress.XtraEditors.LookUpEdit lookUpEdit, string ticketSournce, bool isAll = true)
        {
            // Loads only the amounts whose TicketSourceId matches ticketSournce, taken from the
            // cached full amount list.
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                IList<AmountComBoxInfo> listCom = new List<AmountComBoxInfo>();

                ThreadPool.QueueUserWorkItem((ar) =>
                {
                    IList<TicketAmountInfo> ticketAmountInfos = null;
                    try
                    {
                        // Filtering calls Equals on each item's TicketSourceId. An item whose id
                        // is null throws here, and the catch below reports it. A null
                        // ticketSournce matches no item.
                        ticketAmountInfos = BaseDataHelper.FindTicketAmountList().Where(p => p.TicketSourceId.Equals(ticketSournce)).ToList();
                    }
                    catch (Exception ex)
                    {
                        Send(lookUpEdit, () => CommonUI.HandleUIException(ex));
                        return;
                    }

                    // Like the other loaders, the update is marshalled through Send.
                    Send(lookUpEdit, () =>
                    {
                        // Each row is keyed by AmountId and shows the text of Amount.
                        foreach (var p in ticketAmountInfos)
                        {
                            //实例化一个KeyValuePair放到List对象中
                            listCom.Add(new AmountComBoxInfo() { Key = p.AmountId, Value = p.Amount.ToString() });
                        }

                        // Here the placeholder is inserted after the amounts, at index 0, so it
                        // still comes first. It uses the literal key "-1" and the same text as
                        // ComboAllValue.
                        if (isAll)
                        {
                            //生成下拉框 --请选择--
                            listCom.Insert(0, new AmountComBoxInfo() { Key = "-1", Value = "--请选择--" });
                        }

                        lookUpEdit.Properties.DataSource = listCom;
                        lookUpEdit.Properties.ValueMember = "Key";
                        lookUpEdit.Properties.DisplayMember = "Value";
                        lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));
                        lookUpEdit.ItemIndex = 0;
                    });
                });
            }
            catch (Exception)
            {

                // Failures before queueing leave the editor with no data source; background errors
                // were already reported above.
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 给下拉框赋值(状态Type)
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="type"></param>
        public static void InitStatusRepositoryItemLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpEdit, Type type)
        {
            // Repository variant for grid columns: binds the same enum rows as InitStatus, with no
            // placeholder or initial selection. It does not clear existing columns first.
            lookUpEdit.NullText = string.Empty;

            try
            {
                //获取枚举名称和显示值
                EnumDescription[] descriptions = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfo> dict = new List<EnumComBoxInfo>();

                descriptions.ToList().ForEach(p =>
                {
                    //实例化一个KeyValuePair放到List对象中
                    dict.Add(new EnumComBoxInfo() { Key = p.EnumValue, Value = p.EnumDisplayText });
                });

                lookUpEdit.DataSource = dict;
                lookUpEdit.ValueMember = "Key";
                lookUpEdit.DisplayMember = "Value";
                lookUpEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));
            }
            catch (Exception)
            {

                // On failure the repository item is left without a data source and the error is
                // dropped.
                lookUpEdit.DataSource = null;
            }
        }

        /// <summary>
        /// 给下拉框赋值(电子券类型)
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitSourceTypeRepositoryItemLookUpEdit(RepositoryItemLookUpEdit lookUpEdit, Control control)
        {
            // A repository item is not a control, so the caller passes a control whose thread Send
            // uses to apply the update.
            lookUpEdit.NullText = string.Empty;
            try
            {
                IList<ListComBoxInfo> listCom = new List<ListComBoxInfo>();

                // The work item is queued with a null state object, which the lambda ignores.
                ThreadPool.QueueUserWorkItem(
                    (ar) =>
                    {
                        IList<TicketSourceInfo> ticketSourceInfos = null;
                        try
                        {
                            ticketSourceInfos = BaseDataHelper.FindTicketSourceList();
                        }
                        catch (Exception ex)
                        {
                            // Errors are reported through the given control's thread, and the
                            // repository item keeps its earlier data source.
                            Send(control, () => CommonUI.HandleUIException(ex));
                            return;
                        }

                        Send(control, () =>
                        {
                            foreach (var p in ticketSourceInfos)
                            {
                                //实例化一个KeyValuePair放到List对象中
                                listCom.Add(new ListComBoxInfo() { Key = p.TicketSourceId, Value = p.TicketSourceName });
                            }

                            // Binding is skipped when the service returns no sources, so any
                            // earlier data source stays in place.
                            if (ticketSourceInfos.Count > 0)
                            {
                                lookUpEdit.DataSource = listCom;
                                lookUpEdit.ValueMember = "Key";
                                lookUpEdit.DisplayMember = "Value";
                                lookUpEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));
                            }
                        });
                    }, null);

            }
            catch (Exception)
            {
                // Catches only setup or queueing failures; the fetch reports its own errors.
                lookUpEdit.DataSource = null;
            }
        }

        /// <summary>
        /// 给下拉框赋值(电子券类型)
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitTicketSourceTypeRepositoryItemLookUpEdit(RepositoryItemLookUpEdit lookUpEdit, Control control)
        {
            // Same as InitSourceTypeRepositoryItemLookUpEdit. The emptiness check looks at the
            // built list, which has one row per source, so the result is the same.
            lookUpEdit.NullText = string.Empty;
            try
            {
                IList<ListComBoxInfo> listCom = new List<ListComBoxInfo>();
                ThreadPool.QueueUserWorkItem(
                    (ar) =>
                    {
                        IList<TicketSourceInfo> ticketSourceInfos = null;
                        try
                        {
                            ticketSourceInfos = BaseDataHelper.FindTicketSourceList();
                        }
                        catch (Exception ex)
                        {
                            Send(control, () => CommonUI.HandleUIException(ex));
                            return;
                        }

                        Send(control, () =>
                        {
                            foreach (var p in ticketSourceInfos)
                            {
                                //实例化一个KeyValuePair放到List对象中
                                listCom.Add(new ListComBoxInfo() { Key = p.TicketSourceId, Value = p.TicketSourceName });
                            }
                            // With no rows nothing is bound, and the item keeps whatever source it
                            // had before.
                            if (listCom.Count > 0)
                            {
                                lookUpEdit.DataSource = listCom;
                                lookUpEdit.ValueMember = "Key";
                                lookUpEdit.DisplayMember = "Value";
                                lookUpEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));
                            }
                        });
                    }, null);

            }
            catch (Exception)
            {
                lookUpEdit.DataSource = null;
            }
        }

        /// <summary>
        /// 给下拉框赋值(电子券面值)
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitTicketAmountTypeRepositoryItemLookUpEdit(RepositoryItemLookUpEdit lookUpEdit, string ticketSoruceId, Control control)
        {
            // Repository counterpart of InitTicketAmount, with no placeholder row. Updates go
            // through the given control's thread.
            lookUpEdit.NullText = string.Empty;
            try
            {
                IList<ListComBoxInfo> listCom = new List<ListComBoxInfo>();

                ThreadPool.QueueUserWorkItem((ar) =>
                {
                    IList<TicketAmountInfo> ticketAmountInfos = null;
                    try
                    {
                        // The == comparison skips items with a null TicketSourceId instead of
                        // throwing. A null ticketSoruceId matches exactly those items.
                        ticketAmountInfos = BaseDataHelper.FindTicketAmountList().Where(p => p.TicketSourceId == ticketSoruceId).ToList();
                    }
                    catch (Exception ex)
                    {
                        Send(control, () => CommonUI.HandleUIException(ex));
                        return;
                    }
                    Send(control, () =>
                    {
                        foreach (var p in ticketAmountInfos)
                        {
                            //实例化一个KeyValuePair放到List对象中
                            listCom.Add(new ListComBoxInfo() { Key = p.AmountId, Value = p.Amount.ToString() });
                        }

                        // With no matching amounts nothing is bound, so the item keeps the source
                        // from an earlier call.
                        if (listCom.Count > 0)
                        {
                            lookUpEdit.DataSource = listCom;
                            lookUpEdit.ValueMember = "Key";
                            lookUpEdit.DisplayMember = "Value";
                            lookUpEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));
                        }
                    });
                });


            }
            catch (Exception)
            {

                lookUpEdit.DataSource = null;
            }
        }

        /// <summary>
        /// Shows only the amounts that belong to the given ticket source.
        /// </summary>
        public static void InitAmountRadioGroup(RadioGroup radioGroup, String ticketSourceId)
        {
            InitAmountRadioGroup(radioGroup, p => p.TicketSourceId == ticketSourceId);
        }

        /// <summary>
        /// Shows every amount, since the predicate accepts all items.
        /// </summary>
        public static void InitAmountRadioGroup(RadioGroup radioGroup)
        {
            InitAmountRadioGroup(radioGroup, p => true);
        }

        public static void InitAmountRadioGroup(RadioGroup radioGroup, Func<TicketAmountInfo, Boolean> predicate)
        {
            // Existing buttons are cleared at once on the calling thread. The new ones appear
            // after the background fetch.
            radioGroup.Properties.Items.Clear();

            ThreadPool.QueueUserWorkItem((ar) =>
            {
                IList<TicketAmountInfo> amountList = null;
                try
                {
                    // Amounts are filtered by the predicate and then sorted ascending by Amount,
                    // so the buttons run from smallest to largest.
                    amountList = BaseDataHelper.FindTicketAmountList().Where(predicate).OrderBy(p => p.Amount).ToList();
                }
                catch (Exception exception)
                {
                    // On a fetch error the group stays empty and the exception is shown on the UI
                    // thread.
                    Send(radioGroup, () => CommonUI.HandleUIException(exception));
                    return;
                }

                Send(radioGroup, () =>
                {
                    if (amountList.Count > 0)
                        foreach (var amount in amountList)
                        {
                            // Each button shows the amount's text followed by 元 and carries
                            // AmountId as its value.
                            radioGroup.Properties.Items.Add(new RadioGroupItem()
                            {
                                Description = amount.Amount + "元",
                                Value = amount.AmountId
                            });
                        }
                    // Selects the first button; with no amounts there is no button to select.
                    radioGroup.SelectedIndex = 0;
                    // Width grows by 50 pixels per button: 4 amounts give 200, and an empty list
                    // gives 0.
                    radioGroup.Width = 50 * amountList.Count;
                });
            });
        }

        #region Tool

        /// <summary>
        /// Runs the action on the control's UI thread. From another thread it uses Invoke, which
        /// blocks the caller until the action finishes; on the UI thread it runs the action
        /// directly.
        /// </summary>
        public static void Send(Control control, Action action)
        {
            if (control.InvokeRequired) control.Invoke(action);
            else action();
        }
        #endregion
    }
}
