using System;

namespace Operation.Model
{
    /// <summary>
    /// This is one flat record for a parcel scan. It holds the stored operation and problem fields
    /// plus display names filled in alongside them. The *Name properties that have only a getter
    /// are worked out again from their code field on every read. They hold no state of their own,
    /// so setting the code field is enough to change the label. Times typed as DateTime default to
    /// DateTime.MinValue when unset. Times typed as string, such as ModifyTime and UploadTime, can
    /// be null instead.
    /// </summary>
    public class ExpFrontOpInfo
    {
        /// <summary>
        /// 该动作发生机构
        /// </summary>
        public string CurrentOpOrg { get; set; }
        /// <summary>
        /// 操作代码
        /// </summary>
        public int CurrentOpCode { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime CurrentOpTime { get; set; }
        /// <summary>
        /// 异常类型（1收件人拒收、2收寄人取消托寄、3收件人地址错误拒收、4收件人拒绝当面验视、5禁运品、6超规格/形状、7无法联系收件人..）
        /// </summary>
        public string IssueType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string IssueRemark { get; set; }
        /// <summary>
        /// 上报时间
        /// </summary>
        public DateTime IssueReportTime { get; set; }
        /// <summary>
        /// 上报机构
        /// </summary>
        public string IssueReportOrg { get; set; }
        /// <summary>
        /// 0 等待签收 1已签收  2 已取消
        /// </summary>
        public int Sign { get; set; }
        /// <summary>
        /// 0状态正常、1已妥投、2已第三方退回
        /// </summary>
        public int Issuestatus { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public double Weight { get; set; }
        /// <summary>
        /// 物品类型
        /// </summary>
        public string WaybillType { get; set; }
        /// <summary>
        /// 寄件方式（自助、次日...）
        /// </summary>
        public string EffectiveType { get; set; }
        /// <summary>
        /// 目的机构
        /// </summary>
        public string DesOrg { get; set; }
        /// <summary>
        /// 创建机构
        /// </summary>
        public string CreateOrg { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>

        public string CreateUser { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string ModifyTime { get; set; }
        /// <summary>
        /// 版本
        /// </summary>
        public long VersionNo { get; set; }
        /// <summary>
        /// 拆包PDA批次标识
        /// </summary>
        public string ContainerNo { get; set; }
        /// <summary>
        /// 类型（1出港,2收件）
        /// </summary>
        public int ExpType { get; set; }
        /// <summary>
        /// 辅助动作（异常、妥投、签收）
        /// </summary>
        public string AuxOpCode { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string CusCode { get; set; }
        /// <summary>
        /// 操作雇员编码
        /// </summary>
        public string EmpCode { get; set; }
        /// <summary>
        /// 操作雇员名称
        /// </summary>
        public string EmpName { get; set; }
        /// <summary>
        /// 上传时间
        /// </summary>
        public string UploadTime { get; set; }

        /// <summary>
        /// 车次
        /// </summary>
        public string Frequen { get; set; }
        /// <summary>
        /// 签收方式
        /// </summary>
        public string SignType { get; set; }
        /// <summary>
        /// 签收人
        /// </summary>
        public string RecieverSign { get; set; }
        /// <summary>
        /// 下一站网点
        /// </summary>
        public string NextOrg { get; set; }
        /// <summary>
        /// 上一站网点
        /// </summary>
        public string PreOrg { get; set; }
        /// <summary>
        /// 进出港类型（出港、进港）
        /// </summary>
        public string IoType { get; set; }
        /// <summary>
        /// 交接方式
        /// </summary>
        public string HandonType { get; set; }
        #region 扩展属性，不要修改
        /// <summary>
        /// 操作代码
        /// </summary>
        public int OpCode { get; set; }
        /// <summary>
        /// 该动作发生机构名称
        /// </summary> 
        public string CurrentOpOrgName { get; set; }
        public string CurrentOpName { get; set; }
        /// <summary>
        /// 创建机构名称
        /// </summary>
        public string CreateOrgName { get; set; }
        /// <summary>
        /// 上报机构名称
        /// </summary>
        public string IssueReportOrgName { get; set; }
        /// <summary>
        /// 寄件方式名称（自助、次日...）
        /// </summary>
        public string EffectiveTypeName { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CusName { get; set; }
        /// <summary>
        /// 目的机构名称
        /// </summary>
        public string DesOrgName { get; set; }
        /// <summary>
        /// 创建人名称
        /// </summary>
        public string CreateUserName { get; set; }

        /// <summary>
        /// 辅助动作名称（异常、妥投、签收）
        /// </summary>
        public string AuxOpCodeName
        {
            // The value is computed on each read from AuxOpCode. There is no setter, so it cannot
            // get out of step with the code.
            get
            {
                // A null AuxOpCode is read as an empty string, so this never throws. The code is
                // lowercased before it is matched, so a case label only matches if its S constant
                // is written in lowercase.
                switch ((AuxOpCode ?? "").ToLower())
                {
                    // Switch case labels must be compile-time constants, so these S members have
                    // to stay const. Turning them into static readonly fields would stop this
                    // compiling.
                    case S.ExceptionOpCode:
                        return S.ExceptionName;
                    case S.DeliveryOpCode:
                        return S.DeliveryName;
                    case S.SignOpCode:
                        return S.SignName;
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// 签收标识名称
        /// </summary>
        public string IsSignName
        {
            // The value is computed from Sign on each read. Unknown values show as "未知" and do not
            // raise an error.
            get
            {
                // Sign is meant to be 0 (waiting), 1 (signed) or 2 (cancelled). Any other value
                // falls through to the "未知" label and does not throw.
                switch (Sign)
                {
                    case 0:
                        return S.PendingPick;
                    case 1:
                        return S.Picked;
                    case 2:
                        return S.PickCanceled;
                    default: return "未知";
                }
            }
        }

        /// <summary>
        /// 异常吗名称
        /// </summary>
        public string IsIssuestatusName
        {
            // The value is computed from Issuestatus on each read.
            get
            {
                // Issuestatus follows the same scheme as Sign. Only 0 to 2 have labels, and every
                // other value shows as "未知".
                switch (Issuestatus)
                {
                    case 0:
                        return S.OpNormal;
                    case 1:
                        return S.OpDelivery;
                    case 2:
                        return S.OP3thReturned;
                    default: return "未知";
                }
            }
        }
        /// <summary>
        /// 下一站网点名称
        /// </summary>
        public string NextOrgName { get; set; }
        /// <summary>
        /// 上一站网点名称
        /// </summary>
        public string PreOrgName { get; set; }

        public DateTime Time171 { get; set; }
        public string OrgCode171 { get; set; }
        public string OrgName171 { get; set; }

        public DateTime Time131 { get; set; }
        public string OrgCode131 { get; set; }
        public string OrgName131 { get; set; }
        /// <summary>
        /// 是否派件呢－
        /// </summary>
        public bool IsBelgon { get; set; }

        /// <summary>
        /// 妥投.时间
        /// </summary>
        public DateTime DeliveryTime710 { get; set; }

        /// <summary>
        /// 妥投.机构编码
        /// </summary>
        public string DeliveryOrgCode { get; set; }

        /// <summary>
        /// 妥投.机构名称
        /// </summary>
        public string DeliveryOrgName { get; set; }

        /// <summary>
        /// 签收.时间
        /// </summary>
        public DateTime SignTime740 { get; set; }

        /// <summary>
        /// 签收.机构编码
        /// </summary>
        public string SignOrgCode { get; set; }
        /// <summary>
        /// 签收.机构名称
        /// </summary>
        public string SignOrgName { get; set; }

        /// <summary>
        ///签收行政区划代码
        /// </summary>
        public string SignCode { get; set; }
        /// <summary>
        /// 签收行政区划名称
        /// </summary>
        public string SignName { get; set; }

        /// <summary>
        /// 处理.机构编码
        /// </summary>
        public string DealOrgCode { get; set; }
        /// <summary>
        /// 处理.机构名称
        /// </summary>
        public string DealOrgName { get; set; }

        /// <summary>
        /// 问题件.小类名称（如尺寸规格超标等）
        /// </summary>
        public string IssueSmallTypeName { get; set; }

        /// <summary>
        /// 问题件.大类名称（包括问题件类型“国内司机异常.")
        /// </summary>
        public string IssueTypeName { get; set; }
        /// <summary>
        /// 最后一次状态改变时间
        /// </summary>
        public string LastDealTime { get; set; }
       
        /// <summary>
        /// Status only passes through to _Status. StatusName switches on _Status directly, so both
        /// always see the same value.
        /// </summary>
        public int Status { get { return _Status; } set { _Status = value; } }
        private int _Status { get; set; }
        public string StatusName
        {
            // The value is computed from the status code on each read. The comments next to each
            // case give what each code means.
            get
            {
                // Codes 0 and 1 share one label. Code 5 (expired and signed automatically) gets
                // the Picked text, the same as code 3. Remapping any code changes what every
                // front-office screen shows.
                switch (_Status)
                {
                    case 0:
                    case 1:
                        return S.ModelYes;
                    case 2://3pl处理
                        return S.ModelHandled;
                    case 3://签收
                        return S.Picked;
                    case 4://退回
                        return S.Returned;
                    case 5://过期自动签收
                        return S.Picked;
                    default:
                        return "未知";
                }
            }
        }
        public bool IsIssueSelf { get; set; }

        private int _Exist { get; set; }
        /// <summary>
        /// Exist passes through to _Exist, which ExistName reads directly.
        /// </summary>
        public int Exist { get { return _Exist; } set { _Exist = value; } }

        public string ExistName
        {
            // The value is computed from the address-check code on each read.
            get
            {
                // Only 0 (normal) and 1 (beyond the address range) have labels. Any other value
                // shows as "未知".
                switch (_Exist)
                {
                    case 0://正常
                        return S.OrderPositive;
                    case 1://收派件超地址
                        return S.TheSuperAddress;
                    default:
                        return "未知";
                }
            }
        }

        public string FirstSignTime { get; set; }

        public string FirstSignCode { get; set; }

        public string SignTime { get; set; }
        /// <summary>
        /// 蛮言蛮语0-代表无问题；1-代表有态度问题；2-代表服务升级
        /// </summary>
        public int mamyizhanType { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string mamyizhanTypeName
        {
            // This only flags that a follow-up is needed. It does not say which kind of problem
            // was recorded.
            get {
                // Every positive value gives the same message, so 1 (attitude problem) and 2
                // (service escalation) cannot be told apart here. Zero and negative values give an
                // empty string.
                if (mamyizhanType > 0)
                {
                    return "该快件有一个问题需要跟进解决";
                }
                else {
                    return "";
                }
            }
        }

        public string transferOrg { get; set; }
        #endregion
    }
}
