namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// 提示信息
    /// </summary>
    public class MessageText
    {
        /// <summary>
        /// 运单号不能为空
        /// </summary>
        public const string WaybillNoText_Null = "运单号不能为空";
        /// <summary>
        /// 发件时间不能为空
        /// </summary>
        public const string SendDateText_Null = "发件时间不能为空";
        /// <summary>
        /// 始发网点不能为空
        /// </summary>
        public const string StartStationCodeText_Null = "始发网点不能为空";
        /// <summary>
        /// 目的网点不能为空
        /// </summary>
        public const string EndStationCodeText_Null = "目的网点不能为空";
        /// <summary>
        /// 寄件人不能为空
        /// </summary>
        public const string SendPeopleText_Null = "寄件人不能为空";
        /// <summary>
        /// 寄件人信息过长
        /// </summary>
        public const string SendPeopleText_Length = "寄件人信息过长，请重新输入";
        /// <summary>
        /// 联系电话不能为空
        /// </summary>
        public const string TelephoneNo_Null = "联系电话不能为空";
        /// <summary>
        /// 联系电话质量
        /// </summary>
        public const string TelephoneNo_Err = "电话号码只能输入数字和'-'符号";
        /// <summary>
        /// 寄件地址不能为空
        /// </summary>
        public const string SendAddressText_Null = "寄件地址不能为空";
        /// <summary>
        /// 收件人不能为空
        /// </summary>
        public const string RecipientPeopleText_Null = "收件人不能为空";
        /// <summary>
        /// 收件人信息过长
        /// </summary>
        public const string RecipientPeopleText_Length = "收件人信息过长，请重新输入";
        /// <summary>
        /// 收件地址不能为空
        /// </summary>
        public const string RecipientAddressText_Null = "收件地址不能为空";
        /// <summary>
        /// 货物类型不能为空
        /// </summary>
        public const string GoodsType_Null = "货物类型不能为空";
        /// <summary>
        /// 货物名称不能为空
        /// </summary>
        public const string GoodsName_Null = "货物名称不能为空";
        /// <summary>
        /// 重量不能为空
        /// </summary>
        public const string Weight_Null = "重量不能为空";
        /// <summary>
        /// 数量不能为空
        /// </summary>
        public const string No_Null = "数量不能为空";
        /// <summary>
        /// 价值不能为空
        /// </summary>
        public const string Worth_Null = "价值不能为空";
        /// <summary>
        /// 投诉网点不能为空
        /// </summary>
        public const string ComplaintCode_Null = "投诉网点不能为空";
        /// <summary>
        /// 投诉人不能为空
        /// </summary>
        public const string ComplaintPeople_Null = "投诉人不能为空";
        /// <summary>
        /// 上报类型不能为空
        /// </summary>
        public const string ComplaintType_Null = "上报类型不能为空";
        /// <summary>
        /// 查询描述不能为空
        /// </summary>
        public const string SelectDetail_Null = "查询描述不能为空";
        /// <summary>
        /// 运单图片不能为空
        /// </summary>
        public const string Picture_Null = "运单图片不能为空";
        /// <summary>
        /// 物流编号不能为空
        /// </summary>
        public const string BillNumber_Null = "物流编号不能为空";
        /// <summary>
        /// 物品编号不能为空
        /// </summary>
        public const string Valuables_Null = "物品编号不能为空";
        /// <summary>
        /// 保价金额不能为空
        /// </summary>
        public const string Insurance_Null = "保价金额不能为空";

        /// <summary>
        /// 保价金额有效性
        /// </summary>
        public const string Insurance_NotValid = "请输入有效的保价金额";
        /// <summary>
        /// 保价金额错误
        /// </summary>
        public const string Insurance_Error = "保价金额不能大过30000,请重新输入!";

        /// <summary>
        /// 申报典型类型错误
        /// </summary>
        public const string Type_Err = "获取申报类型时发生了错误!请刷新或重试!";

        /// <summary>
        /// 错发问题件申报网点类型错误。
        /// </summary>
        public const string Company_Err = "当前用户不属于分公司、中心!只有分公司、中心才能进行错发问题件上报!";
        /// <summary>
        /// Shown to users outside branch, sub-branch and transfer-centre organisations when they
        /// try an arbitration report.
        /// </summary>
        public const string CompanyReport_Err = "当前用户不属于分公司、分部、转运中心!只有分公司、分部、转运中心才能进行仲裁问题件上报!";
        /// <summary>
        /// Shown when a user outside the concentrated area reports from that area's menu.
        /// </summary>
        public const string NoCompanyReport_Err = "当前用户不属于集中区，只有集中区用户才能在集中区菜单上报无忧!";

        /// <summary>
        /// 理赔金额不能为空
        /// </summary>
        public const string ClaimAmount_Null = "理赔金额不能为空";
        /// <summary>
        /// 理赔时间不能为空
        /// </summary>
        public const string ClaimTime_Null = "理赔时间不能为空";
        /// <summary>
        /// 理赔对象不能为空
        /// </summary>
        public const string Object_Null = "理赔对象不能为空";
        /// <summary>
        /// 理赔电话不能为空
        /// </summary>
        public const string ClaimPhone_Null = "理赔对象电话不能为空";
        /// <summary>
        /// 理赔结果不能为空
        /// </summary>
        public const string ClaimResults_Null = "理赔结果不能为空";
        /// <summary>
        /// 物流编码错误
        /// </summary>
        public const string BillNumber_Err = "物流编号只允许输入字母跟数字";
        /// <summary>
        /// 运单图片not null
        /// </summary>
        public const string WaybillPicture_Null = "运单图片不能为空";
        /// <summary>
        /// 扫描型控件为空时提示
        /// </summary>
        public const string ScanText_Null = "条码错误";
        /// <summary>
        /// 单号不符合条码规则
        /// </summary>
        public const string DDWaybillNoText_Error = "菜鸟运单号：【{0}】不符合【菜鸟面单】条码规则";
        /// <summary>
        /// 单号不符合条码规则
        /// </summary>
        public const string WaybillNoText_Error = "运单号不符合条码规则";
        /// <summary>
        /// 收派员格式不符合条码规则
        /// </summary>
        public const string EmpCode_Error = "收派员格式不合法";
        /// <summary>
        /// 员工不存在
        /// </summary>
        public const string Employee_Not_Exist = "员工不存在";
        /// <summary>
        /// 网点不存在
        /// </summary>
        public const string Station_Not_Exist = "网点不存在";
        /// <summary>
        /// 责任网点
        /// </summary>
        public const string ArbitrationOrg_Error = "责任网点不合法";
        /// <summary>
        /// 上报网点
        /// </summary>
        public const string ReportOrg_Error = "上报网点不合法";
        /// <summary>
        /// 始发网点
        /// </summary>
        public const string SendStation_Error = "始发网点不合法";
        /// <summary>
        /// 目的网点
        /// </summary>
        public const string EndStation_Error = "目的网点不合法";

        /// <summary>
        /// 运单号不符合条码规则
        /// </summary>
        public const string WaybillNoText_Error_New = "运单号：【{0}】不符合【{1}】条码规则";
        /// <summary>
        /// 收派员格式不符合条码规则
        /// </summary>
        public const string EmpCode_Error_New = "收派员：【{0}】格式不符合【{1}】条码规则";
        /// <summary>
        /// 责任网点
        /// </summary>
        public const string ArbitrationOrg_Error_New = "责任网点：【{0}】不符合【{1}】条码规则";
        /// <summary>
        /// 上报网点
        /// </summary>
        public const string ReportOrg_Error_New = "上报网点：【{0}】不符合【{1}】条码规则";
        /// <summary>
        /// 始发网点
        /// </summary>
        public const string SendStation_Error_New = "始发网点：【{0}】不符合【{1}】条码规则";
        /// <summary>
        /// 目的网点
        /// </summary>
        public const string EndStation_Error_New = "目的网点：【{0}】不符合【{1}】条码规则";


        /// <summary>
        /// 员工不存在
        /// </summary>
        public const string Employee_Not_Exist_New = "员工：【{0}】不存在";
        /// <summary>
        /// 网点不存在
        /// </summary>
        public const string Station_Not_Exist_New = "网点：【{0}】不存在";
        /// <summary>
        /// 查询不到对应得运单的录单信息
        /// </summary>
        public const string CannotFindBillInput = "该件未查到录单信息";
        /// <summary>
        /// 错发问题件保价必须要查询录单号
        /// </summary>
        public const string NeedFindBillInput = "该件上报保价问题件需要查询录单信息,请选择运单输入框并且按下回车键！";

        /// <summary>
        /// 查询到对应的录单号,但是声明价值不是整数金额。
        /// </summary>
        public const string NotInvalidGoodsValue = "该件当前录单金额为:{0},不是有效数字,请重新修改录单信息！";

        /// <summary>
        /// 责任网点为空。
        /// </summary>
        public const string ResponsStation_Null = "责任网点不能为空";

        /// <summary>
        /// 理赔账号为空。
        /// </summary>
        public const string AlipayAccount_Null = "理赔账号不能为空";

        /// <summary>
        /// 请选择上报小类。
        /// </summary>
        public const string SmallApplyType_Null = "请选择上报小类";

        /// <summary>
        /// 请选择上报大类。
        /// </summary>
        public const string BigApplyType_Null = "请选择上报大类";


        /// <summary>
        /// 网点条码错误
        /// </summary>
        public const string Station_Error_New = "网点：【{0}】不符合【{1}】条码规则";
    }
}
