/*
 * Holds one waybill's arrival, delivery, signing and problem-parcel tracking data as a flat
 * record, and turns its numeric codes into display text. Most members are plain auto-properties
 * with no checks. The read-only text properties either call EnumDescription.GetFieldText on
 * MonitorStatusEnum or SendType values or return literal strings. A few values are worked out from
 * other fields each time they are read: delayHour from status, currentTime and the clock; is751
 * and mamyizhanTypeName from inCabinetTime; the currOrg and curretOrgEmp group from currrentOrg,
 * AuthUserInfo.StationId, deliveryEmp and isSub. Nothing is cached, so set the source fields
 * before reading what is derived from them.
 */
using System;

using NORRAREL.Framework.Utility;
using static NORRAREL.SecurityCenter.Core.AuthManager;

namespace Midero.Entity
{
    /// <summary>
    /// Each instance is one waybill row. Strings may be null and dates may be left at
    /// DateTime.MinValue, so the derived properties below have to cope with unset input. Some pairs
    /// cover the same idea on separate fields, such as issueStatus and uzStatus, or issueReportTime
    /// as a string and uzReportTime as a DateTime. They are independent: setting one never updates
    /// the other.
    /// </summary>
    public class ArrivalMonitorInfo
    {
        /// <summary>
        /// 上个节点分拣中心编号
        /// </summary>     
        public string auxRouteCode { get; set; }
        /// <summary>
        /// 当前分拣中心编号
        /// </summary>     
        public string orgCode { get; set; }
        /// <summary>
        /// 折让网点编号
        /// </summary>     
        public string subOrg { get; set; }
        /// <summary>
        /// 首次迅达建包日期
        /// </summary>     
        public DateTime createTime { get; set; }
        /// <summary>
        /// 运单编号
        /// </summary>     
        public string waybillNo { get; set; }
        /// <summary>
        /// 签收状态（0：未签收，1：签收，2：签收异常，3：只建包；4：只下位；5：直接派送）
        /// </summary>     
        public int status { get; set; }
        /// <summary>
        /// 下位分拣中心编号
        /// </summary>     
        public string transferOrg { get; set; }
        /// <summary>
        /// 下位时间
        /// </summary>     
        public DateTime transferTime { get; set; }
        /// <summary>
        /// 最后节点时间
        /// </summary>     
        public DateTime currentTime { get; set; }
        /// <summary>
        ///最后节点操作网点编号
        /// </summary>     
        public int currentOpCode { get; set; }
        /// <summary>
        ///最后节点操作机构
        /// </summary>     
        public string currrentOrg { get; set; }

        /// <summary>
        /// 所属页面：1 已到未派，2 已派未签，3 当日已到未派，4 当日已派未签
        /// </summary>
        public int pageType { get; set; }
        /// <summary>
        ///最后操作人
        /// </summary>     
        public string currrentEmp { get; set; }
        /// <summary>
        /// 下个机构
        /// </summary>     
        public string nextOrg { get; set; }
        /// <summary>
        /// 17-1操作人员编号
        /// </summary>     
        public string op171EmpCode { get; set; }
        /// <summary>
        /// 17-1操作人员姓名
        /// </summary>     
        public string op171EmpName { get; set; }
        /// <summary>
        /// 17-1操作时间
        /// </summary>     
        public DateTime op171Time { get; set; }
        /// <summary>
        /// 交付网点ID
        /// </summary>     
        public string deliveryOrg { get; set; }
        /// <summary>
        /// 交付员工ID
        /// </summary>     
        public string deliveryEmp { get; set; }
        /// <summary>
        /// 交付时间
        /// </summary>     
        public DateTime deliveryTime { get; set; }
        /// <summary>
        /// 签收时间
        /// </summary>     
        public DateTime signTime { get; set; }
        /// <summary>
        /// 签收网点ID
        /// </summary>     
        public string signOrg { get; set; }
        /// <summary>
        /// 签收员工ID
        /// </summary>     
        public string signEmp { get; set; }
        /// <summary>
        /// 签收上传时间
        /// </summary>     
        public DateTime signUploadTime { get; set; }
        /// <summary>
        /// 签收方式（自取、代签、放柜）
        /// </summary>     
        public string signType { get; set; }
        /// <summary>
        /// 收件人
        /// </summary>     
        public string receiver { get; set; }
        /// <summary>
        /// 首次签收时间
        /// </summary>     
        public DateTime firstSignTime { get; set; }
        /// <summary>
        /// 首次签收类型（1：专人签收，2：快柜签收，3：QR签收，4：电子面单签收）
        /// </summary>     
        public int selfSign { get; set; }
        /// <summary>
        /// 是否妈妈驿站件（0：否，1：是）
        /// </summary>     
        public int mamayizhan { get; set; }
        /// <summary>
        /// 区域母件标识
        /// </summary>     
        public int motherStation { get; set; }
        /// <summary>
        /// 问题件状态（0：不是问题件，1：问题件待处理，2：问题件处理中，3：问题件已处理）
        /// </summary>     
        public int issueStatus { get; set; }
        /// <summary>
        /// 问题件上报网点
        /// </summary>     
        public string issueReportOrg { get; set; }
        /// <summary>
        /// 问题件上报时间
        /// </summary>     
        public string issueReportTime { get; set; }
        /// <summary>
        /// 问题件类型
        /// </summary>     
        public string issueType { get; set; }
        /// <summary>
        /// 问题件备注
        /// </summary>     
        public string issueRemark { get; set; }
        /// <summary>
        /// 终端类型
        /// </summary>     
        public string terminalType { get; set; }
        /// <summary>
        /// 终端号
        /// </summary>     
        public string terminalNo { get; set; }
        /// <summary>
        /// 数据监控（1：更新单号，2：测试件）
        /// </summary>     
        public string dataMonitor { get; set; }
        /// <summary>
        /// 是否存在件标识，0：不存在，1：存在
        /// </summary>     
        public int backFlag { get; set; }
        /// <summary>
        /// 首次签收编码
        /// </summary>     
        public int firstSignCode { get; set; }
        /// <summary>
        /// 快柜入柜时间
        /// </summary>     
        public DateTime inCabinetTime { get; set; }
        /// <summary>
        /// 问题件上报时间
        /// </summary>     
        public DateTime uzReportTime { get; set; }
        /// <summary>
        /// 问题件状态
        /// </summary>     
        public int uzStatus { get; set; }
        /// <summary>
        /// 问题件上报网点
        /// </summary>     
        public string uzReportOrg { get; set; }
        /// <summary>
        /// 问题件上报网点名称
        /// </summary>     
        public string uzReportOrgName { get; set; }
        /// <summary>
        /// 问题件操作备注
        /// </summary>     
        public string uzRemark { get; set; }
        /// <summary>
        /// 是否支付宝件（0：否，1：是）
        /// </summary>     
        public string isAlipay { get; set; }
        /// <summary>
        /// 是否支付宝件（0：否，1：是）
        /// </summary>     
        public int cType { get; set; }
        /// <summary>
        /// Acts as a presence flag, not a lookup: cType 0 gives an empty string, and every other
        /// value, including negatives, gives the yes label.
        /// </summary>
        public string cTypeName
        {
            get
            {
                if (cType == 0)
                {
                    return "";
                }
                else
                    return "是";
            }
        }

        /// <summary>
        /// 是否在14点前签收
        /// </summary>     
        public int isSign14Time { get; set; }
        /// <summary>
        /// 是否在15点前签收
        /// </summary>     
        public int isSign15Time { get; set; }
        /// <summary>
        /// 是否在20点前签收
        /// </summary>     
        public int isSign20Time { get; set; }
        /// <summary>
        /// 是否在22点前签收
        /// </summary>     
        public int isSign22Time { get; set; }
        /// <summary>
        /// 是否在24点前签收
        /// </summary>     
        public int isSign24Time { get; set; }
        /// <summary>
        /// 派件员名称
        /// </summary>     
        public string deliverStarName { get; set; }
        /// <summary>
        /// 派件三段码
        /// </summary>     
        public string threedCode { get; set; }
        /// <summary>
        /// 上次退回到达网点
        /// </summary>     
        public string pullBackOrg { get; set; }
        /// <summary>
        /// 退件回单到达网点
        /// </summary>     
        public string pullBackOrgName { get; set; }
        /// <summary>
        /// 是否退件（0：正常，1：退件）
        /// </summary>
        public int isback { get; set; }
        /// <summary>
        /// Only isback 0 reads as no; any nonzero value, not just the documented 1, shows yes.
        /// </summary>
        public string isbackName
        {
            get
            {
                if(isback==0)
                {
                    return "否";
                }
                else
                    return "是";
            }
        }
        /// <summary>
        /// 当前操作网点名称
        /// </summary>
        public string currentOpOrgName { get; set; }
        /// <summary>
        /// 当前操作人
        /// </summary>
        public string currentOpName { get; set; }
        /// <summary>
        /// 建包网点名称
        /// </summary>
        public string createOrgName { get; set; }
        /// <summary>
        /// 问题件上报网点名称
        /// </summary>
        public string issueReportOrgName { get; set; }
        /// <summary>
        /// 揽件标识名称
        /// </summary>
        public string effectiveTypeName { get; set; }
        /// <summary>
        /// 发货人名称
        /// </summary>
        public string cusName { get; set; }
        /// <summary>
        /// 目的网点名称
        /// </summary>
        public string desOrgName { get; set; }
        /// <summary>
        /// 建包人
        /// </summary>
        public string createUserName { get; set; }
        /// <summary>
        /// 是否签收名称
        /// </summary>     
        public string isSignName
        {
            get
            {
                // Besides codes 0 to 5 listed on status, codes 6 and 7 also map to
                // MonitorStatusEnum labels. The label text comes from the enum's description, not
                // from this class. Any other value, such as -1 or 8, gives an empty string. The
                // case order has no effect.
                switch (status)
                {
                    case 1:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.sign);
                    case 0:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.noSign);
                    case 3:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.scan);
                    case 2:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.signError);
                    case 5:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.delivery);
                    case 4:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.transfer);
                    case 6:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.taking);
                    case 7:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.inCabinet);
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// 问题件状态称
        /// </summary>     
        public string isIssuestatusName
        {
            get
            {
                // Unlike most mappers here, the default branch is not empty. Any value other than
                // 0, 1 or 2, whether the documented 3, 99 or -1, shows the already-processed
                // label, so an unknown code looks handled.
                switch (issueStatus)
                {
                    case 0:
                        return "否";
                    case 1:
                        return "问题件待处理";
                    case 2:
                        return "问题件处理中";
                    default:
                        return "问题件已处理";
                }
            }
        }
        /// <summary>
        /// 问题件操作环节
        /// </summary>     
        public string uzStatusName
        {
            get
            {
                // Same pattern as isIssuestatusName but for uzStatus: 3 and every unexpected code
                // show the processing-complete label.
                switch (uzStatus)
                {
                    case 0:
                        return "否";
                    case 1:
                        return "问题件扫描";
                    case 2:
                        return "问题件处理中";
                    default:
                        return "问题件处理完成";
                }
            }
        }
        /// <summary>
        /// 是否为比邻公军
        /// </summary>
        public bool isBelgon { get; set; }
        /// <summary>
        /// 下一机构
        /// </summary>
        public string nextOrgName { get; set; }
        /// <summary>
        /// 交付员工名称
        /// </summary>
        public string deliveryEmpName { get; set; }
        /// <summary>
        /// 交付机构名称
        /// </summary>
        public string deliveryOrgName { get; set; }
        /// <summary>
        /// 处理网点
        /// </summary>
        public string dealOrgCode { get; set; }
        /// <summary>
        /// 处理网点
        /// </summary>
        public string dealOrgName { get; set; }
        /// <summary>
        /// 问题件备注代码
        /// </summary>
        public string issueSmallTypeName { get; set; }
        /// <summary>
        /// 问题件类型
        /// </summary>
        public string issueTypeName { get; set; }
        /// <summary>
        /// 处理时间
        /// </summary>
        public string lastDealTime { get; set; }
        /// <summary>
        /// 是否是自己处理问题件
        /// </summary>
        public bool isIssueSelf { get; set; }
        //是否存在标识
        private int _Exist { get; set; }
        /// <summary>
        /// Exist simply passes through to the private _Exist, so ExistName always reflects the last
        /// value assigned through Exist.
        /// </summary>
        public int Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }
        public string ExistName
        {
            get
            {
                // Three visible states: 1 is yes, 0 is no, and any other value shows a dash, so an
                // unknown value stays distinct from a blank cell.
                switch (_Exist)
                {
                    case 1:
                        return "是";
                    case 0:
                        return "否";
                    default:
                        return "-";
                }
            }
        }


        public string mamyizhanTypeName
        {
            get
            {
                // Values 1 and 2 have fixed labels. For every other value, including the default
                // 0, the label is inferred from inCabinetTime instead.
                switch (mamayizhan)
                {
                    case 1:
                        return "妈妈驿站待取件";
                    case 2:
                        return "妈妈驿站已取件";
                    default:
                        // Works as a test for whether a cabinet time was set, the same test is751
                        // uses. An unset inCabinetTime is DateTime.MinValue and never passes. So a
                        // row with mamayizhan 0 and a cabinet time past the cutoff shows the
                        // picked-up label, and one without such a time shows empty text.
                        if (inCabinetTime > new DateTime(2018, 1, 1))
                        {
                            return "妈妈驿站已取件";
                        }
                        else
                            return "";
                }
            }
        }


        /// <summary>
        /// 签收机构名称
        /// </summary>
        public string signOrgName { get; set; }
        /// <summary>
        /// 签收人名称
        /// </summary>
        public string signEmpName { get; set; }
        /// <summary>
        /// StatusClient is a plain numeric code. StatusName below maps 0 to 3 to labels and returns
        /// an empty string for any other value.
        /// </summary>
        public int StatusClient { get; set; }
        public string StatusName
        {
            get
            {
                switch (StatusClient)
                {
                    case 0:
                        return "正常";
                    case 1:
                        return "丢件";
                    case 2:
                        return "破损件";
                    case 3:
                        return "电子面单";
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// Assigned on its own; it is not derived from selfSign or firstSignCode, so it can
        /// disagree with them.
        /// </summary>
        public string firstSignName { get; set; }

        /// <summary>
        /// 17-1操作人员编号
        /// </summary>     
        public string op171Org { get; set; }

        /// <summary>
        /// 17-1操作人员姓名
        /// </summary>     
        public string op171OrgName { get; set; }

        /// <summary>
        /// 上次13-1时间
        /// </summary>     
        public DateTime op131Time { get; set; }



        /// <summary>
        /// 上次13-1操作人员编号
        /// </summary>     
        public string op131EmpCode { get; set; }
        /// <summary>
        /// 上次13-1操作人员名称
        /// </summary>     
        public string op131EmpName { get; set; }
        /// <summary>
        /// 上次13-1网点编号
        /// </summary>     
        public string op131Org { get; set; }
        /// <summary>
        /// 上次13-1网点名称
        /// </summary>     
        public string op131OrgName { get; set; }
        /// <summary>
        /// 母件标识(主产部标品)
        /// </summary>     
        public int issue { get; set; }
        public string issueName
        {
            get
            {
                // Only 0 and 1 are mapped, and anything else is empty. The constructor sets issue
                // to 0, so a new instance shows no until another value is assigned.
                switch (issue)
                {
                    case 0:
                        return "否";
                    case 1:
                        return "是";
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// 签收网点编号(归属网点)
        /// </summary>     
        public string matOrg { get; set; }
        /// <summary>
        /// 签收网点名称(归属网点)
        /// </summary>     
        public string matOrgName { get; set; }
        /// <summary>
        /// 下位网点编号
        /// </summary>     
        public string transferOrgName { get; set; }
        /// <summary>
        /// 网点延误量化
        /// </summary>
        public double delayHour
        {
            get
            {
                // A signed waybill (status 1) always reports zero delay, whatever its timestamps.
                if (status == 1) return 0;
                // Reads the local clock on every access, so two reads of the same object can
                // differ. A test needs a currentTime set relative to DateTime.Now to get a
                // predictable value.
                DateTime now = DateTime.Now;
                // Hours since the last node time: a currentTime of 09:30 read at 12:00 on the same
                // day gives 2.5. If currentTime was never set it is DateTime.MinValue, and the
                // result is a very large number of hours, not zero.
                var hour = (now - this.currentTime).TotalHours;
                // A currentTime in the future gives a negative span, which is clamped to 0.
                // Otherwise the value is rounded to two decimals, so 1 hour 20 minutes (1.3333…)
                // becomes 1.33.
                return hour < 0 ? 0 : Math.Round(hour, 2);
            }
        }
        /// <summary>
        /// 17-1英文代码
        /// </summary>   
        public int is171 { get; set; }
        public string is171Name
        {
            get
            {
                // Only 0 and 1 are mapped; every other value of is171 gives an empty string.
                switch (is171)
                {
                    case 0:
                        return "否";
                    case 1:
                        return "是";
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// 网点到达时间(13-1)
        /// </summary>     
        public DateTime branch131Time { get; set; }
        /// <summary>
        /// 子状态
        /// </summary>     
        public int subStatus { get; set; }
        public string subStatusName
        {
            get
            {
                // Maps subStatus 0 to 3 to the package-built, loaded, arrived and signed labels in
                // that order; any other value gives an empty string.
                switch (subStatus)
                {
                    case 0:
                        return "建包";
                    case 1:
                        return "上车";
                    case 2:
                        return "到件";
                    case 3:
                        return "签收";
                    default:
                        return "";
                }
            }
        }


        /// <summary>
        /// 处理网点
        /// </summary>
        public string id171 { get; set; }
        /// <summary>
        /// 处理网点名称
        /// </summary>     
        public string orgName { get; set; }
        /// <summary>
        /// 问题件
        /// </summary>     
        public int uz { get; set; }
        public string uzName
        {
            get
            {
                // No default case. An unmatched uz falls out of the switch to the empty-string
                // return below. Since the constructor sets uz to 0, a new instance shows no.
                switch (uz)
                {
                    case 0:
                        return "否";
                    case 1:
                        return "是";
                }
                return "";
            }
        }
        /// <summary>
        /// 比邻标记
        /// </summary>     
        public string isRegionPiece { get; set; }
        /// <summary>
        /// 货柜编号
        /// </summary>     
        public string containerNo { get; set; }
        /// <summary>
        /// 是否重复单号
        /// </summary>     
        public bool isRepeat { get; set; }
        /// <summary>
        /// 推送状态（0：未发送，1：发送，2：发送中）
        /// </summary>     
        public int pushStatus { get; set; }
        public string pushStatusName
        {
            get
            {
                // Push codes are labelled through SendType descriptions, and codes outside 0 to 2
                // give an empty string.
                switch (pushStatus)
                {
                    case 1:
                        return EnumDescription.GetFieldText(SendType.Send);
                    case 0:
                        return EnumDescription.GetFieldText(SendType.UnSend);
                    case 2:
                        return EnumDescription.GetFieldText(SendType.Sending);
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// 妈妈驿站件
        /// </summary>
        public int is751
        {
            // Worked out only from inCabinetTime and ignores the mamayizhan field. It gives 1 when
            // the cabinet time is later than the fixed cutoff, and 0 otherwise, including when the
            // time is unset.
            get
            {
                if (inCabinetTime > new DateTime(2018, 1, 1))
                {
                    return 1;
                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// 是否预期件
        /// </summary>
        public string isExpWant { get; set; }
        /// <summary>
        /// 有效验收默认0，1
        /// </summary>
        public int effectiveCheck { get; set; }
        /// <summary>
        /// 有效验收默认0，1
        /// </summary>
        public string effectiveCheckName { get; set; }
        /// <summary>
        /// 有效分类日期
        /// </summary>
        public int effectiveClass { get; set; }
        /// <summary>
        /// 有效分类日期
        /// </summary>
        public string effectiveClassName { get; set; }
        /// <summary>
        /// 邮寄件标识
        /// </summary>
        public DateTime effectiveDate { get; set; }
        /// <summary>
        /// 签收状态使用标识
        /// </summary>
        public int back { get; set; }
        public string backName
        {
            get
            {
                // Both 0 and any unlisted value give an empty string, so only 1 is visible. In the
                // output a 0 cannot be told apart from an unknown code.
                switch (back)
                {
                    case 0:
                        return "";
                    case 1:
                        return "是";
                }
                return "";
            }
        }

        /// <summary>
        /// 收件人地址
        /// </summary>     
        public string recipientAddr { get; set; }

        /// <summary>
        /// 寄件网点单件码
        /// </summary>     
        public string showSingleThreeCode { get; set; }
        /// <summary>
        /// 派件网点预览码
        /// </summary>     
        public string showQueryThreeCode { get; set; }
        /// <summary>
        /// 是否多件运单
        /// </summary>     
        public string isMulti { get; set; }
        /// <summary>
        /// 最后节点操作网点编号
        /// </summary>     
        public string currOrgCode
        {
            // When the last operating org equals the logged-in user's station
            // (AuthUserInfo.StationId), the delivery employee is shown instead, if one is
            // recorded. Example: currrentOrg "A", StationId "A", deliveryEmp "E1" gives "E1"; with
            // deliveryEmp null or empty it gives "A"; with StationId "B" it gives "A". The strings
            // are compared ordinally with ==, so any case or whitespace difference counts as
            // another station.
            get
            {
                if (currrentOrg == AuthUserInfo.StationId)
                {
                    return string.IsNullOrEmpty(deliveryEmp) ? currrentOrg : deliveryEmp;
                }
                else
                    return currrentOrg;
            }
        }
        public string currOrgName
        {
            get
            {
                // Uses the same station test as currOrgCode and chooses by whether deliveryEmp is
                // empty, not deliveryEmpName. So if deliveryEmp is set but deliveryEmpName is
                // null, the result is null. Keep this condition identical to currOrgCode so the
                // code and the name describe the same party.
                if (currrentOrg == AuthUserInfo.StationId)
                {
                    return string.IsNullOrEmpty(deliveryEmp) ? currentOpOrgName : deliveryEmpName;
                }
                else
                    return currentOpOrgName;
            }
        }

        public string curretOrgEmp
        {
            get
            {
                // Same as currOrgCode, but also takes the delivery-employee branch whenever isSub
                // is nonzero, even at another station. Example: StationId "B", currrentOrg "A",
                // isSub 1, deliveryEmp "E1" gives "E1"; with isSub 0 it gives "A".
                if (currrentOrg == AuthUserInfo.StationId || isSub != 0)//区域母件查询，或者子件的时候取末节点的分拣中心
                {
                    return string.IsNullOrEmpty(deliveryEmp) ? currrentOrg : deliveryEmp;
                }
                else
                    return currrentOrg;
            }
        }

        public string curretOrgEmpName
        {
            get
            {
                // Name counterpart of curretOrgEmp with the same condition, which must stay
                // matched so the code and name columns point to the same org or employee.
                if (currrentOrg == AuthUserInfo.StationId || isSub != 0)
                {
                    return string.IsNullOrEmpty(deliveryEmp) ? currentOpOrgName : deliveryEmpName;
                }
                else
                    return currentOpOrgName;
            }
        }

        /// <summary>
        /// 17-1操作网点编号
        /// </summary>     
        public string currOrgCode131 { get; set; }
        /// <summary>
        /// 17-1操作网点名称
        /// </summary>     
        public string currOrgName131 { get; set; }
        /// <summary>
        /// 是否17-1分支件
        /// </summary>     
        public string is171Branch
        {
            get
            {
                // An op171Time before the fixed cutoff, including an unset DateTime.MinValue,
                // gives no. Any later time gives an empty string, not a yes label.
                if (op171Time < new DateTime(2010, 1, 1))
                {
                    return "否";
                }
                else
                    return "";
            }
        }
        /// <summary>
        /// 设备维护信息
        /// </summary>     
        public string mmyzMessage { get; set; }
        public string updateRemark { get; set; }
        /// <summary>
        /// Read only by curretOrgEmp and curretOrgEmpName, where any nonzero value switches them to
        /// the delivery-employee branch regardless of station.
        /// </summary>
        public int isSub { get; set; }
        /// <summary>
        /// 推送服务
        /// </summary>
        public string channelName { get; set; }
        public string secondCodeOrgName { get; set; }

        /// <summary>
        /// Explicitly sets issue and uz to zero. Every other member keeps its type default: null
        /// strings, zero numbers, false flags and DateTime.MinValue dates, which the time-based
        /// properties above treat as unset.
        /// </summary>
        public ArrivalMonitorInfo()
        {
            this.issue = 0;
            this.uz = 0;
        }
    }
}
