/*
 * Loads and shows the evaluation records of one liability when the form opens. The constructor
 * keeps the given LiabilitysInfo, and the load handler sends its ApplyId and Id to the arbitration
 * office service's queryEvaluate endpoint. Each returned record is written as text into
 * txtEvaluate. A failed call shows a notice, and any exception goes to the common UI exception
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.CAUI.ArbitrationOfficeNew
{
    /// <summary>
    /// 查看评价：列出责任方的评价记录
    /// </summary>
    public partial class FrmEvaluateSearch : FrmBase
    {
        private LiabilitysInfo liabilitysInfo;

        public FrmEvaluateSearch(LiabilitysInfo info)
        {
            InitializeComponent();
            liabilitysInfo = info;
        }

        private void FrmEvaluateSearch_Load(object sender, EventArgs e)
        {
            try
            {
                AoProblemEvaluateRequest request = new AoProblemEvaluateRequest();
                request.applyId = liabilitysInfo.ApplyId;
                request.liabilityId = liabilitysInfo.Id;
                string serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                // 路径按同一服务 /v1/ao/evaluate/insertEvaluate 的命名
                BodyResponse<List<AoProblemEvaluateResponse>> response = EncryptHttpHelper.OpenHttpRequest<List<AoProblemEvaluateResponse>, AoProblemEvaluateRequest>(serviceAddress + "/v1/ao/evaluate/queryEvaluate", request);
                // Status "0" is the only success code. A null response shows a fixed failure text;
                // any other status shows the server's message.
                if (response != null && response.status == "0")
                {
                    // 返回对象是公有字段，逐条写成文本显示
                    StringBuilder text = new StringBuilder();
                    // A null Data list is handled as empty, so txtEvaluate is set to an empty
                    // string rather than throwing.
                    foreach (AoProblemEvaluateResponse item in response.Data ?? new List<AoProblemEvaluateResponse>())
                    {
                        // Each record takes three lines: station, user and time; then satisfaction
                        // and reason; then a blank line that separates it from the next record.
                        text.AppendLine("评价网点：" + item.evaluateStationName + "  评价人：" + item.evaluateUserName + "  评价时间：" + item.evaluateTime);
                        text.AppendLine("是否满意：" + item.isSatisfyName + "  不满意原因：" + item.notSatisfiedReasonName);
                        text.AppendLine();
                    }
                    txtEvaluate.Text = text.ToString();
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox(response == null ? "查询评价失败" : response.message);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
