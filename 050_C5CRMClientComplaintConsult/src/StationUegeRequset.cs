using System;
using System.Collections.Generic;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 站内催件相关查询条件
    /// </summary>
    public class StationUegeRequset
    {
        /// <summary>
        /// 工作站CODE List
        /// </summary>
        public List<string> searchStationList;
        /// <summary>
        /// 查询网点及下级网点 Stationlist
        /// </summary>
        public List<string> selfSubStationList;
        /// <summary>
        /// 查询网点 不查下级？
        /// </summary>
        public bool isDutyWithoutSubStation;
        /// <summary>
        /// 查询网点下级不查询网点
        /// </summary>
        public bool isDutyWithSubStation;
        /// <summary>
        /// 下发网点
        /// </summary>
        public bool isSendStation;
        /// <summary>
        /// 待办状态类型
        /// </summary>
        public string dutyStationType;
        /// <summary>
        /// 催件开始时间
        /// </summary>
        public DateTime urgeTimeStart;
        /// <summary>
        /// 催件截至时间
        /// </summary>
        public DateTime urgeTimeEnd;
        /// <summary>
        /// 客诉开始时间
        /// </summary>
        public DateTime complaintTimeStart;
        /// <summary>
        /// 客诉结束时间
        /// </summary>
        public DateTime complaintTimeEnd;
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo;
        /// <summary>
        /// 是/否我登记的催件
        /// </summary>
        public string chkIsMyRegisteredUrgeExpress;
        /// <summary>
        /// 运单号列表
        /// </summary>
        public List<string> waybillNoList;
        /// <summary>
        /// 工单单号
        /// </summary>
        public List<string> orderNoList;
        /// <summary>
        /// 催办状态编码
        /// </summary>
        public string urgeState;
        /// <summary>
        /// 是否有回复状态
        /// </summary>
        public string replyState;
        /// <summary>
        /// 时效类型
        /// </summary>
        public string effectiveTypeCode;
        /// <summary>
        /// 工单号
        /// </summary>
        public string orderNo;
        /// <summary>
        /// 验视类型
        /// </summary>
        public int? checkingType;
        /// <summary>
        /// 面单验视类型
        /// </summary>
        public string prescriptionCode;
        /// <summary>
        /// 运单产品类型
        /// </summary>
        public string productType;
        /// <summary>
        /// 运单订单渠道
        /// </summary>
        public string orderChannelCode;
        /// <summary>
        /// 打标类型
        /// </summary>
        public int? OrderTag;
        /// <summary>
        /// 问题件大类
        /// </summary>
        public string bigProblemId;
        /// <summary>
        /// 问题件小类
        /// </summary>
        public string smallProblemId;
        /// <summary>
        /// 三级大类ID
        /// </summary>
        public string thirdProblemType;
        /// <summary>
        /// 微消息来源
        /// </summary>
        public string microMessageSource;
        /// <summary>
        /// 催办来源类型
        /// </summary>
        public List<string> urgeSourceIdList;
        /// <summary>
        /// 渠道编码
        /// </summary>
        public string channelName;
        /// <summary>
        /// 第几页
        /// </summary>
        public int pageNo { get; set; }
        /// <summary>
        /// 每页条数
        /// </summary>
        public int limit { get; set; }

        /// <summary>
        /// 排序列名称
        /// </summary>
        public string orderByField;

        /// <summary>
        /// 排序规则（ASC或DESC）
        /// </summary>
        public string orderBySort;
        /// <summary>
        /// 最后回复开始时间
        /// </summary>
        public DateTime? lastReplyStartTime;
        /// <summary>
        /// 最后回复结束时间
        /// </summary>
        public DateTime? lastReplyEndTime;
        /// <summary>
        /// 最后回复人列表
        /// </summary>
        public List<string> lastReplyUserCodeList;
        /// <summary>
        /// 最后回复网点
        /// </summary>
        public string lastReplyOrgCode;
    }
}
