namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 投诉的公司回复列表（工作台上用的名字；列表本身即 UcComplaintReplyListBack）
    /// </summary>
    public class UcComplaintReplyList : UcComplaintReplyListBack
    {
    }
}
