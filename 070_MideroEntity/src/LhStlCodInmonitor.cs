/*
 * Holds one waybill record with its organisations, people, amounts and status codes. Most members
 * are plain settable properties. The rest are computed properties that turn numeric codes and
 * amounts into display text, and they are recalculated from the current field values on every
 * read. As a result, changing feeType, status, handInStatus or the amounts changes the derived
 * text at once. Several computed properties have empty setters, so an assigned value is accepted
 * and thrown away: receivableAmount, for example, always returns initAmount plus codAmount, so 10
 * and 5.5 give 15.5. statusName and issueStatusName have no setter at all.
 */
using System;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 实体类
    /// </summary>
    [Serializable]
    public class LhStlCodInmonitor : BaseRequestModel
    {
        #region 属性初始化
        /// <summary>
        /// Auto_ID
        /// </summary>		
        public int autoId { get; set; }

        /// <summary>
        /// CREATE_ORG_CODE
        /// </summary>		
        public string createOrgCode { get; set; }

        /// <summary>
        /// WAYBILL_NO
        /// </summary>		
        public string waybillNo { get; set; }

        /// <summary>
        /// FEE_TYPE
        /// </summary>		
        public int feeType { get; set; }

        /// <summary>
        /// STATUS
        /// </summary>		
        public int status { get; set; }

        /// <summary>
        /// COLLECT_ORG_CODE
        /// </summary>		
        public string collectOrgCode { get; set; }

        /// <summary>
        /// OP_CODE
        /// </summary>		
        public string opCode { get; set; }

        /// <summary>
        /// TRANS_CENTER_CODE
        /// </summary>		
        public string transCenterCode { get; set; }

        /// <summary>
        /// TRANS_CENTER_TIME
        /// </summary>		
        public DateTime transCenterTime { get; set; }

        /// <summary>
        /// CURRENT_ORG_CODE
        /// </summary>		
        public string currentOrgCode { get; set; }

        /// <summary>
        /// CURRENT_ORG_TIME
        /// </summary>		
        public DateTime currentOrgTime { get; set; }

        /// <summary>
        /// SIGN_EMP_CODE
        /// </summary>		
        public string signEmpCode { get; set; }

        /// <summary>
        /// SIGN_NAME
        /// </summary>		
        public string signName { get; set; }

        /// <summary>
        /// RECE_NAME
        /// </summary>		
        public string receName { get; set; }

        /// <summary>
        /// RECE_MOBILE
        /// </summary>		
        public string receMobile { get; set; }

        /// <summary>
        /// DELIVERY_EMP_CODE
        /// </summary>		
        public string deliveryEmpCode { get; set; }

        /// <summary>
        /// DELEVERY_NAME
        /// </summary>		
        public string deleveryName { get; set; }

        /// <summary>
        /// INIT_AMOUNT
        /// </summary>		
        public decimal initAmount { get; set; }

        /// <summary>
        /// COD_AMOUNT
        /// </summary>		
        public decimal codAmount { get; set; }

        /// <summary>
        /// RECEIVABLE_AMOUNT
        /// </summary>		
        public decimal receivableAmount { get { return initAmount + codAmount; } set { } }

        /// <summary>
        /// ACTUAL_AMOUNT
        /// </summary>		
        public decimal? actualAmount { get; set; }

        /// <summary>
        /// DUE_CHARGES
        /// </summary>		
        public decimal dueCharges { get; set; }

        /// <summary>
        /// REAL_CHARGES
        /// </summary>		
        public decimal realCharges { get; set; }

        /// <summary>
        /// CODE
        /// </summary>		
        public string code { get; set; }

        /// <summary>
        /// CODE_NAME
        /// </summary>		
        public string codeName { get; set; }

        /// <summary>
        /// CREATE_USER_CODE
        /// </summary>		
        public string createUserCode { get; set; }

        /// <summary>
        /// HANDIN_EMP
        /// </summary>		
        public string handInEmp { get; set; }

        /// <summary>
        /// HANDIN_TIME
        /// </summary>		
        public DateTime handInTime { get; set; }

        /// <summary>
        /// HANDIN_STATUS
        /// </summary>		
        public int handInStatus { get; set; }

        /// <summary>
        /// HANDIN_TYPE
        /// </summary>		
        public string handInType { get; set; }

        /// <summary>
        /// EXTEND1
        /// </summary>		
        public string extend1 { get; set; }

        /// <summary>
        /// EXTEND2
        /// </summary>		
        public string extend2 { get; set; }

        /// <summary>
        /// EXTEND3
        /// </summary>		
        public string extend3 { get; set; }

        /// <summary>
        /// EXTEND4
        /// </summary>		
        public string extend4 { get; set; }

        /// <summary>
        /// EXTEND5
        /// </summary>		
        public string extend5 { get; set; }

        /// <summary>
        /// RECE_ADDRESS
        /// </summary>		
        public string receAddress { get; set; }
        /// <summary>
        /// REMARK
        /// </summary>		
        public string remark { get; set; }
        /// <summary>
        /// ENTRYP_NAME
        /// </summary>		
        public string entrypName { get; set; }

        /// <summary>
        /// ENTRYP_ADDS
        /// </summary>		
        public string entrypAdds { get; set; }

        /// <summary>
        /// ENTRYP_MOBILE
        /// </summary>		
        public string entrypMobile { get; set; }

        /// <summary>
        /// HandlingAmount
        /// </summary>		
        public decimal handlingAmount { get; set; }

        /// <summary>
        /// ISSUE_STATUS
        /// </summary>		
        public int issueStatus { get; set; }

        /// <summary>
        ///actualCodAmount
        /// </summary>		
        public decimal? actualCodAmount { get; set; }

        /// <summary>
        ///paymentType
        /// </summary>		
        public int paymentType { get; set; }

        /// <summary>
        ///paymentTime
        /// </summary>		
        public DateTime paymentTime { get; set; }

        /// <summary>
        ///deliveryEmpName
        /// </summary>		
        public string deliveryEmpName { get; set; }

        /// <summary>
        ///signEmpName
        /// </summary>		
        public string signEmpName { get; set; }

        /// <summary>
        ///currentOrgName
        /// </summary>		
        public string currentOrgName { get; set; }

        /// <summary>
        ///transCenterName
        /// </summary>		
        public string transCenterName { get; set; }

        /// <summary>
        ///collectOrgName
        /// </summary>		
        public string collectOrgName { get; set; }

        /// <summary>
        ///opName
        /// </summary>		
        public string opName { get; set; }

        /// <summary>
        ///feeTypeName
        /// </summary>		
        public string feeTypeName
        {
            // Rebuilt from feeType on every read, so the label can only change by changing
            // feeType.
            get
            {
                // Only 0, 1 and 2 are tested: 0 gives an empty string, and every other value,
                // including negatives or 3 and above, falls through to the last label.
                if (feeType == 0)
                    return "";
                else if (feeType == 1)
                    return "义务列表";
                else if (feeType == 2)
                    return "权利列表";
                else
                    return "到付催收";
            }
            // Discards any assigned value, so writing this property never changes what the getter
            // returns.
            set { }
        }

        /// <summary>
        ///handInTypeName
        /// </summary>		
        public string handInTypeName { get; set; }

        /// <summary>
        ///handInStatusName
        /// </summary>		
        public string handInStatusName
        {
            get
            {
                // Only 0 and 1 map to labels; any other handInStatus, such as 2 or -1, gives an
                // empty string.
                if (handInStatus == 0)
                {
                    return "交接待审核";
                }
                else if (handInStatus == 1)
                {
                    return "交接已审核";
                }
                else
                    return "";
            }
            // Assigned values are ignored; the label always follows handInStatus.
            set { }
        }

        /// <summary>
        ///HandInEmpName
        /// </summary>		
        public string handInEmpName { get; set; }

        /// <summary>
        /// 状态名称
        /// </summary>
        public string statusName
        {
            // Read-only, unlike feeTypeName, whose empty setter accepts and ignores values.
            get
            {
                // Compares status with each listed MonitorStatusEnum member cast to int, so the
                // stored integer must equal a member's underlying value to get a label.
                switch (status)
                {
                    case (int)MonitorStatusEnum.sign:
                        // The returned text is whatever EnumDescription.GetFieldText gives for the
                        // matched member; the same lookup repeats for each case below.
                        return EnumDescription.GetFieldText(MonitorStatusEnum.sign);
                    case (int)MonitorStatusEnum.noSign:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.noSign);
                    case (int)MonitorStatusEnum.scan:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.scan);
                    case (int)MonitorStatusEnum.signError:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.signError);
                    case (int)MonitorStatusEnum.delivery:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.delivery);
                    case (int)MonitorStatusEnum.transfer:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.transfer);
                    case (int)MonitorStatusEnum.taking:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.taking);
                    default:
                        // A status matching none of the seven listed members returns an empty
                        // string rather than throwing.
                        return "";
                }
            }
        }

        /// <summary>
        /// 加密手机号
        /// </summary>
        public string encryptionReceMobile
        {
            get
            {
                // Starting from an empty string means a null or empty receMobile yields "" rather
                // than null.
                string eReceMobile = string.Empty;
                if (!string.IsNullOrEmpty(receMobile))
                {
                    // The pattern is unanchored, so it masks the middle four digits of any run of
                    // eleven digits, turning "12345678901" into "123****8901". A number with fewer
                    // than eleven consecutive digits is returned unchanged, and each separate
                    // eleven-digit run in a longer string is masked in turn.
                    eReceMobile = System.Text.RegularExpressions.Regex.Replace(receMobile, @"(\d{3})\d{4}(\d{4})", "$1****$2");
                }
                return eReceMobile;
            }
            // Assigned values are discarded; the masked text always derives from receMobile.
            set
            {}
        }

        /// <summary>
        ///encryptionReceInfo
        /// </summary>		
        public string encryptionReceInfo
        {
            get
            {
                // Joins receName and receAddress with a fixed run of spaces between them. A null
                // part contributes nothing, so with both null the result is just the spaces.
                return receName + "      " + receAddress;
            }
            // Writes are ignored, so the result always reflects the current name and address.
            set { }
        }
        

        /// <summary>
        /// 代收记录状态
        /// </summary>
        public string CollecRecordStatus
        {
            get {
                // Both amounts must be exactly zero to take this branch; any nonzero amount,
                // including a negative one, goes to the else branch.
                if (initAmount == 0 && codAmount == 0)
                {
                    // With zero amounts, the label depends only on whether collectOrgCode is null
                    // or empty.
                    if (string.IsNullOrEmpty(collectOrgCode))
                        return "收款待输入";
                    else return "差异待复核"; 
                }
                else
                {
                    // For example, initAmount 0, codAmount 3 and a null collectOrgCode give the
                    // first label here. Once collectOrgCode is set, both branches return the same
                    // label, so the amounts no longer matter.
                    if (string.IsNullOrEmpty(collectOrgCode))
                        return "收款待复核";
                    else return "差异待复核"; 
                }
            }
            // The empty setter discards input; the label is recomputed from the amounts and
            // collectOrgCode on every read.
            set { }
        }
        

        /// <summary>
        /// 签收状态名称
        /// </summary>
        public string issueStatusName
        {
            get
            {
                // Only 0 and 1 have labels; any other issueStatus returns an empty string, and
                // with no setter the property cannot be assigned.
                if (issueStatus == 0)
                {
                    return "未签收";
                }
                else if (issueStatus == 1)
                {
                    return "已签收";
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string paymentTypeName { get; set; }
        #endregion

    }
}
