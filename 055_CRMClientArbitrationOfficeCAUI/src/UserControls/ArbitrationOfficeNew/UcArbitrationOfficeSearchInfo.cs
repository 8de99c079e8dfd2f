/*
 * Adds an overload that wraps separate apply, goods and picture arguments in one
 * ProblemApplyResponseInfo and hands it to the inherited SetValuesNew, so the base control's
 * filling logic is reused.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Client.ArbitrationOffice.CAUI.UserControls.ArbitrationOfficeNew
{
    /// <summary>
    /// 工单基本信息，同仲裁界面的基本信息查询控件（保价处理界面以运单信息和图片赋值，仲裁处理界面以问题件、货品和图片赋值）
    /// </summary>
    public class UcArbitrationOfficeSearchInfo : CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew.UcArbitrationOfficeBaseInfoSearch
    {
        /// <summary>
        /// Arguments are placed in the wrapper as given, with no null checks here.
        /// </summary>
        public void SetValuesNew(ProblemApplyInfo applyInfo, List<AoGoodsInfo> goodsInfos, IList<ProblemApplyPicInfo> picInfos)
        {
            SetValuesNew(new ProblemApplyResponseInfo { ProblemApplyInfo = applyInfo, goodsInfos = goodsInfos, ProblemApplyPicInfo = picInfos });
        }
    }
}
