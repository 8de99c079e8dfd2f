namespace CRM.Client.ArbitrationOffice.CAUI
{
    // 仲裁处理界面（FrmArbitrationHandleDetailForStationNew）用到的编码。数值与 052 同名界面在同一处写的数字相同。

    /// <summary>
    /// 打开界面时 LoadView 的功能类型（052 同处传 5）
    /// </summary>
    public enum AsynFunType
    {
        仲裁办 = 5
    }

    /// <summary>
    /// 责任方申诉类型（appealType）：11 非我责任、13 索赔金额不对、14 客户已收到、15 快件退回、21 已理赔发件圆通、22 已理赔商家、51 责任方超时未处理
    /// </summary>
    public enum BillTypeCodeForAO
    {
        WARE = 11,
        LOSS_QTY_ERROR = 13,
        CO = 14,
        EXCEPTION_RETURN = 15,
        YCL_NORRAREL = 21,
        YCL_CUSTOMER = 22,
        LOSS = 51
    }

    /// <summary>
    /// 收件方处理方式（rgHandleTypeSend 的值）：0 认可申诉、1 申请仲裁介入、2 整票撤销、4 申请补差额（须勾选承诺）、5 撤销
    /// </summary>
    public enum HandleTypeFC
    {
        AFFIRM = 0,
        APPLY_SETTLE = 1,
        REJECT = 2,
        SUPPLEMENT = 4,
        INVALID = 5
    }

    /// <summary>
    /// 撤销原因编码：2303 应收报表系统自动撤销
    /// </summary>
    public enum WzfyCode
    {
        SYSTEM_REVOKE = 2303
    }

    /// <summary>
    /// 责任回复状态：42 申诉通过
    /// </summary>
    public enum PreDict
    {
        store_handle_state_pass = 42
    }
}
