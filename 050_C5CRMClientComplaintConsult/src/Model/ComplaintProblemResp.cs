using System.Collections.Generic;

namespace C5.CRM.Client.ComplaintConsult.Model
{
    /// <summary>
    /// 投诉问题
    /// </summary>
    public class ComplaintProblemResp
    {
        /// <summary>
        /// Claim record attached to this complaint. It may be null when the service sends no claim.
        /// </summary>
        public CrmClaimRecordResponse cl { get; set; }
        /// <summary>
        /// 新开运单状态
        /// </summary>
        public int? newWayBillState { get; set; }
        /// <summary>
        /// 是否签收状态
        /// </summary>
        public int? wantedState { get; set; }
        /// <summary>
        /// 获取或设置接收网点
        /// </summary>
        public string acceptStationCode { get; set; }

        /// <summary>
        /// 获取或设置申报工号
        /// </summary>
        public string acceptUserCode { get; set; }

        /// <summary>
        /// 获取或设置申报人标记
        /// </summary>
        public string acceptUserMark { get; set; }

        /// <summary>
        ///获取或设置申报人
        /// </summary>
        public string acceptUserName { get; set; }

        /// <summary>
        /// 获取或设置申诉次数
        /// </summary>
        public string appealCount { get; set; }

        /// <summary>
        /// 获取或设置投诉申诉状态
        /// </summary>
        public string appealStatus { get; set; }

        /// <summary>
        /// 获取或设置仲裁标记
        /// </summary>
        public string arbitrationFlag { get; set; }

        /// <summary>
        /// 获取或设置备用
        /// </summary>
        public BigProblemResp b { get; set; }

        /// <summary>
        /// Read-only view of the big problem's first-reply effectiveness for grid binding. It
        /// returns null when b is absent, and the empty setter lets binding or deserialization
        /// assign it without effect.
        /// </summary>
        public string bFirstReplyEffective
        {
            get
            {
                if (b != null)
                {
                    return b.firstReplyEffective;
                }
                else
                    return null;
            }
            set { }
        }

        /// <summary>
        /// Flattens b.caseDuration for display and gives null without b. Writes are ignored, so
        /// changing it never reaches b.
        /// </summary>
        public string bCaseDuration
        {
            get
            {
                if (b != null)
                {
                    return b.caseDuration;
                }
                else
                    return null;
            }
            set { }
        }

        /// <summary>
        /// Big problem name taken from the nested b object. It can differ from bigProblemName,
        /// which the service sends separately. Returns null when b is null, and setting it does
        /// nothing.
        /// </summary>
        public string bBigProblemName
        {
            get
            {
                if (b != null)
                {
                    return b.problemName;
                }
                else
                    return null;
            }
            set { }
        }

        /// <summary>
        /// 获取或设置问题来源 1、consumer 消费者 2、express 快递员 3、其他
        /// </summary>
        public string problemSource { get; set; }

        /// <summary>
        /// 获取或设置投诉大问题编号
        /// </summary>
        public int? bigProblemId { get; set; }

       /// <summary>
       /// 获取或设置投诉大问题名
       /// </summary>
        public string bigProblemName { get; set; }

        /// <summary>
        ///获取或设置理赔状态（理赔状态：1 待申请 2 待理赔 3 理赔中 4理赔成功 5 理赔失败 6 理赔过期 7重新申请）
        /// </summary>
        public string claimState { get; set; }

        /// <summary>
        ///获取或设置理赔时效
        /// </summary>
        public string claimTime { get; set; }

        /// <summary>
        ///获取或设置理赔金额
        /// </summary>
        public string claimValue { get; set; }

        /// <summary>
        ///获取或设置投诉内容
        /// </summary>
        public string complaintContent { get; set; }

        /// <summary>
        ///获取或设置当月投诉量
        /// </summary>
        public int? complaintCount { get; set; }

        /// <summary>
        ///获取或设置投诉省区代码
        /// </summary>
        public string complaintProvCode { get; set; }

        /// <summary>
        ///获取或设置投诉省区名
        /// </summary>
        public string complaintProvName { get; set; }

        /// <summary>
        ///获取或设置计算投诉量时的量纲
        /// </summary>
        public string complaintScalar { get; set; }

        /// <summary>
        ///获取或设置投诉来源编号
        /// </summary>
        public int? complaintSourceId { get; set; }

        /// <summary>
        ///获取或设置投诉来源
        /// </summary>
        public string complaintSourceName { get; set; }

        /// <summary>
        ///获取或设置投诉网点
        /// </summary>
        public string complaintStationCode { get; set; }

        /// <summary>
        ///获取或设置投诉网点
        /// </summary>
        public string complaintStationName { get; set; }

        /// <summary>
        /// 获取或设置投诉时间
        /// </summary>
        public string complaintTime { get; set; }

        /// <summary>
        /// 获取或设置投诉类型
        /// </summary>
        public int? complaintType { get; set; }

        /// <summary>
        /// 获取或设置投诉人工号
        /// </summary>
        public string complaintUserCode { get; set; }

        /// <summary>
        /// 获取或设置投诉人姓名
        /// </summary>
        public string complaintUserName { get; set; }

        /// <summary>
        ///获取或设置投诉人类型
        /// </summary>
        public int? complaintUserType { get; set; }

        /// <summary>
        ///获取或设置关闭时间
        /// </summary>
        public string completeTime { get; set; }

        /// <summary>
        /// 获取或设置创建网点
        /// </summary>
        public string createStationName { get; set; }

        /// <summary>
        ///获取或设置创建时间
        /// </summary>
        public string createTime { get; set; }

        /// <summary>
        /// 获取或设置创建工号
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 获取或设置创建者
        /// </summary>
        public string createUserName { get; set; }

        /// <summary>
        /// 获取或设置客户名称
        /// </summary>
        public string customerName { get; set; }

        /// <summary>
        ///获取或设置客户固定手机
        /// </summary>
        public string customerOtherphone { get; set; }

        /// <summary>
        ///获取或设置客户性别
        /// </summary>
        public string customerSex { get; set; }

        /// <summary>
        ///获取或设置客户手机
        /// </summary>
        public string customerTel { get; set; }

        /// <summary>
        ///获取或设置最终处理结果
        /// </summary>
        public string decisionResult { get; set; }

        /// <summary>
        ///获取或设置删除标记
        /// </summary>
        public int? deleteTag { get; set; }

        /// <summary>
        ///获取或设置首次反馈时间
        /// </summary>
        public string dutyFirstReplyTime { get; set; }

        /// <summary>
        ///获取或设置处理网点
        /// </summary>
        public string dutyProcessStationCode { get; set; }

        /// <summary>
        /// 获取或设置处理网点工号
        /// </summary>
        public string dutyProcessUserCode { get; set; }

        /// <summary>
        /// 获取或设置处理网点人员
        /// </summary>
        public string dutyProcessUserName { get; set; }

        /// <summary>
        /// 获取或设置推责每天检验标记
        /// </summary>
        public string dutyRpocessDate { get; set; }

        /// <summary>
        /// 获取或责任状态（待定责,待分派,分派,部门处理）
        /// </summary>
        public int? dutyState { get; set; }

        /// <summary>
        /// 获取或设置物品类型（物品类型（1：快件 2：临时入库））
        /// </summary>
        public int? goodsType { get; set; }

        /// <summary>
        /// 获取或设置物品价值
        /// </summary>
        public string goodsValue { get; set; }

        /// <summary>
        /// 获取或设置编号
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 获取或设置保价情况
        /// </summary>
        public int? insuredflag { get; set; }

        /// <summary>
        /// 获取或设置申请协办
        /// </summary>
        public string isApplyAssist { get; set; }

        /// <summary>
        /// 获取或设置是否批量理赔
        /// </summary>
        public int? isClaimOrder { get; set; }

        /// <summary>
        ///获取或设置惩戒标记
        /// </summary>
        public int? isPunish { get; set; }

        /// <summary>
        ///获取或设置投诉是否可废除
        /// </summary>
        public string isRemove { get; set; }

        /// <summary>
        /// 获取或设置是否推送金刚表示位
        /// </summary>
        public string isSendCalderen { get; set; }

        /// <summary>
        ///获取或设置重复投诉
        /// </summary>
        public string isTwiceComplaint { get; set; }

        /// <summary>
        /// 获取或设置最后回复站点
        /// </summary>
        public int? lastReplyStation { get; set; }

        /// <summary>
        /// 获取或设置最后回复站点编号
        /// </summary>
        public string lastReplyStationCode { get; set; }

        /// <summary>
        ///获取或设置最后回复站点名称
        /// </summary>
        public string lastReplyStationName { get; set; }

        /// <summary>
        /// 获取或设置最后回复时间
        /// </summary>
        public string lastReplyTime { get; set; }

        /// <summary>
        ///获取或设置最后回复人工号
        /// </summary>
        public string lastReplyUserCode { get; set; }

        /// <summary>
        ///获取或设置最后回复人
        /// </summary>
        public string lastReplyUserName { get; set; }

        /// <summary>
        ///获取或设置最后一次处理人工号
        /// </summary>
        public string lastTreaterCode { get; set; }

        /// <summary>
        /// 获取或设置最后一次处理人名
        /// </summary>
        public string lastTreaterName { get; set; }

        /// <summary>
        /// 获取或设置最后一次处理人类型
        /// </summary>
        public string lastTreaterType { get; set; }

        /// <summary>
        /// 获取或设置上级受理级别
        /// </summary>
        public string officeCode { get; set; }

        /// <summary>
        /// 获取或设置上级受理级别
        /// </summary>
        public string officeName { get; set; }

        /// <summary>
        /// 获取或设置订单渠道编号
        /// </summary>
        public string orderChannelCode { get; set; }

        /// <summary>
        /// 获取或设置订单渠道
        /// </summary>
        public string orderChannelName { get; set; }

        /// <summary>
        /// 获取或设置订单号
        /// </summary>
        public string orderNo { get; set; }

        /// <summary>
        /// 获取或设订单状态
        /// </summary>
        public int? orderState { get; set; }

        /// <summary>
        /// 获取或设置上级最终裁决结果
        /// </summary>
        public string originalDecisionResult { get; set; }

        /// <summary>
        ///获取或设置自营外场
        /// </summary>
        public string parentStationCode { get; set; }

        /// <summary>
        /// 获取或设置登记网点名称
        /// </summary>
        public string parentStationName { get; set; }

        /// <summary>
        ///获取或设置点单时间
        /// </summary>
        public string pointOrderTime { get; set; }

        /// <summary>
        ///获取或设置备用
        /// </summary>
        public string postCompleteTime { get; set; }

        /// <summary>
        ///获取或设置优先级   1 一般 2重要 3 紧急
        /// </summary>
        public int? priorLevel { get; set; }

        /// <summary>
        ///获取或设置接收网点
        /// </summary>
        public string processStationCode { get; set; }

        /// <summary>
        ///获取或设置处理时间
        /// </summary>
        public string processTime { get; set; }

        /// <summary>
        /// 获取或设置接收人工号
        /// </summary>
        public string processUserCode { get; set; }

        /// <summary>
        /// 获取或设置接收人
        /// </summary>
        public string processUserName { get; set; }

        /// <summary>
        /// 获取或设置产品类型
        /// </summary>
        public string productType { get; set; }

        /// <summary>
        /// 获取或设置产品类型名称
        /// </summary>
        public string productTypeName { get; set; }

        /// <summary>
        ///获取或设置质检状态（待质检，合格，不合格,正分拣，待分拣，待扫描，已完结）
        /// </summary>
        public int? qualityState { get; set; }

        /// <summary>
        /// 获取或设置收件人地址
        /// </summary>
        public string receiveAddress { get; set; }

        /// <summary>
        /// 获取或设置收件人单位
        /// </summary>
        public string receiveCompany { get; set; }

        /// <summary>
        /// 获取或设置收件人姓名
        /// </summary>
        public string receiveUserName { get; set; }

        /// <summary>
        /// 获取或设置收件人电话
        /// </summary>
        public string receiveUserTel { get; set; }

        /// <summary>
        /// 获取或设置投诉单号
        /// </summary>
        public string registerCode { get; set; }

        /// <summary>
        ///获取或设置登记网点
        /// </summary>
        public string registerStationCode { get; set; }

        /// <summary>
        ///获取或设置登记网点类型
        /// </summary>
        public string registerStationType { get; set; }

        /// <summary>
        /// 获取或设置登记网点工号
        /// </summary>
        public string registerUserCode { get; set; }

        /// <summary>
        /// 获取或设置登记网点人姓名
        /// </summary>
        public string registerUserName { get; set; }

        /// <summary>
        ///获取或设置拒绝原因
        /// </summary>
        public string rejectReason { get; set; }

        /// <summary>
        ///获取或设置（前端显示的备注）
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        ///获取或设置催办
        /// </summary>
        public int? reminders { get; set; }

        /// <summary>
        ///获取或设置撤销原因
        /// </summary>
        public string repealReason { get; set; }

        /// <summary>
        ///获取或设置问题解决状态
        /// </summary>
        public string returnResolvedStatus { get; set; }

        /// <summary>
        /// 获取或设置获取备用
        /// </summary>
        public SmallProblemResp s { get; set; }

        /// <summary>
        /// Small problem name read from the nested s object, null when s is missing. It is
        /// independent of smallProblemName, and assignments are discarded.
        /// </summary>
        public string bSmallProblemName
        {
            get
            {
                if (s != null)
                {
                    return s.problemName;
                }
                else
                    return null;
            }
            set { }
        }

        /// <summary>
        /// 获取或设置获取备用
        /// </summary>
        public SmallChildProblemResp sc { get; set; }

        /// <summary>
        /// Child small problem name read from sc, null when sc is missing. The empty setter keeps
        /// it bindable without storing anything.
        /// </summary>
        public string bSmallChildProblemName
        {
            get
            {
                if (sc != null)
                {
                    return sc.problemName;
                }
                else
                    return null;
            }
            set { }
        }

        /// <summary>
        ///获取或设置寄件地址
        /// </summary>
        public string sendAddress { get; set; }

        /// <summary>
        /// 获取或设置寄件人单位
        /// </summary>
        public string sendCompany { get; set; }

        /// <summary>
        /// 获取或设置推送金刚备注
        /// </summary>
        public string sendCalderenRemark { get; set; }

        /// <summary>
        ///获取或设置服务态度
        /// </summary>
        public int? serviceAttitudeCount { get; set; }

        /// <summary>
        /// 获取或设置子小问题ID
        /// </summary>
        public int? smallChildProblemId { get; set; }

        /// <summary>
        ///获取或设置子小问题
        /// </summary>
        public string smallChildProblemName { get; set; }

        /// <summary>
        /// 获取或设置小问题ID
        /// </summary>
        public int? smallProblemId { get; set; }

        /// <summary>
        ///获取或设置小问题
        /// </summary>
        public string smallProblemName { get; set; }

        /// <summary>
        ///获取或设置状态编号
        /// </summary>
        public int? stateId { get; set; }

        /// <summary>
        ///获取或设置首次反馈是否及时
        /// </summary>
        public string stationIsFirstReply { get; set; }

        /// <summary>
        /// 获取或设置投诉单状态详情列表
        /// </summary>
        public List<ComplaintStationResp> stationResponseList { get; set; }

        /// <summary>
        ///获取或设置淘宝件保价（网单上面显示）
        /// </summary>
        public string taobaoValue { get; set; }

        /// <summary>
        /// 获取或设置投诉录音文件ID
        /// </summary>
        public string telRecordId { get; set; }

        /// <summary>
        /// 获取或设置超时时间
        /// </summary>
        public string timeoutDate { get; set; }

        /// <summary>
        ///获取或设置超时提醒
        /// </summary>
        public string timeoutStatus { get; set; }

        /// <summary>
        /// 获取或设置类型代码
        /// </summary>
        public string typeCode { get; set; }

        /// <summary>
        /// 获取或设置推送网点
        /// </summary>    
        public string updateStationName { get; set; }

        /// <summary>
        ///获取或设置推送时间
        /// </summary>
        public string updateTime { get; set; }

        /// <summary>
        /// 获取或设置推送工号
        /// </summary>
        public string updateUserCode { get; set; }

        /// <summary>
        /// 获取或设置推送员
        /// </summary>
        public string updateUserName { get; set; }

        /// <summary>
        /// 获取或设置投诉升级到外场时间
        /// </summary>
        public string upgradeToNorrarelTime { get; set; }

        /// <summary>
        /// 获取或设置EC发送信息
        /// </summary>
        public string uploadMsg { get; set; }

        /// <summary>
        /// 获取或设置EC发送投诉状态
        /// </summary>
        public string uploadStatus { get; set; }

        /// <summary>
        /// 获取或设置订单完成人id
        /// </summary>
        public string completeUserCode { get; set; }

        /// <summary>
        ///获取或设置订单完成人name
        /// </summary>
        public string completeUserName { get; set; }

        /// <summary>
        ///获取或设置订单完成网点Code
        /// </summary>
        public string completeStationCode { get; set; }

        /// <summary>
        /// 获取或设置订单完成网点Name
        /// </summary>
        public string completeStationName { get; set; }

        /// <summary>
        /// 获取或设置运单号
        /// </summary>
        public string waybillNo { get; set; }
        /// <summary>
        /// 获取或设置订单当前所在网点name
        /// </summary>
        public string processStationName { get; set; }

        /// <summary>
        /// Backing value used only when lastReplyStationCode is empty.
        /// </summary>
        private string m_lastReplyUserInfo;

        /// <summary>
        /// 处理人当前状态
        /// </summary>
        public string lastReplyUserInfo
        {
            // When a last-reply station is present, the text is always rebuilt as "code：name" with
            // a full-width colon, for example "1001：Zhang". The stored value is then ignored even
            // if it was set. With no station, the stored value comes back unchanged, which may be
            // null.
            get
            {
                if (!string.IsNullOrEmpty(this.lastReplyStationCode))
                {
                    return lastReplyUserCode + "：" + lastReplyUserName;
                }
                else
                {
                    return m_lastReplyUserInfo;
                }
            }
            set { m_lastReplyUserInfo = value; }
        }

        /// <summary>
        /// 获取或设置投诉，问题类型时效
        /// </summary>
        public string firstStationReplyTimeout { get; set; }

        /// <summary>
        /// 获取或设置处理时间时效
        /// </summary>
        public string processTimeout { get; set; }
    }
}
