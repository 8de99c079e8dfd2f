/*
 * Reuses the phone quality inspection form unchanged, only retitling the window for editing an
 * already inspected record.
 */
namespace C5.CRM.Client.QualityInspection
{
    /// <summary>
    /// 电话质检修改：已质检的录音记录重新选择质检结果（界面与电话质检相同）
    /// </summary>
    public class FrmQualityPhoneUpdate : FrmQualityPhone
    {
        public FrmQualityPhoneUpdate()
        {
            Text = "电话质检修改";
        }
    }
}
