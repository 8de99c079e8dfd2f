using System;
using System.Collections.Generic;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Data.Configuration;

namespace C5.CRM.Service.Contract.Model
{

    /// <summary>
    /// 订单修改查询条件模型
    /// </summary>
    [Serializable]
    public class OrderReportCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// ID
        /// </summary>
        private string m_id;

        /// <summary>
        /// 订单ID
        /// </summary>
        private string m_orderNo;

        /// <summary>
        /// 修改状态
        /// </summary>
        private int m_reportstate;

        /// <summary>
        /// 修改类型
        /// </summary>
        private int m_reporttype;

        /// <summary>
        /// 提交站点
        /// </summary>
        private List<string> m_createstationcode;

        /// <summary>
        /// 创建日期起始日
        /// </summary>
        private DateTime? m_createstarttime;

        /// <summary>
        /// 创建日期截止日
        /// </summary>
        private DateTime? m_createendtime;

        //删除标志
        private  Byte? m_deleteTag;
        //订单类型
        private int m_ordertype;


        /// <summary>
        /// ID
        /// </summary>
        public string ID { get { return m_id; } set { m_id = value; } }

        /// <summary>
        /// 订单ID
        /// </summary>
        public string OrderNO { get { return m_orderNo; } set { m_orderNo = value; } }

        /// <summary>
        /// 投诉状态
        /// </summary>
        public int ReportState { get { return m_reportstate; } set { m_reportstate = value; } }

        /// <summary>
        /// 投诉类型
        /// </summary>
        public int ReportType { get { return m_reporttype; } set { m_reporttype = value; } }

        /// <summary>
        /// 提交站点
        /// </summary>
        public List<string> CreateStationCode { get { return m_createstationcode; } set { m_createstationcode = value; } }

        /// <summary>
        /// 创建日期起始日
        /// </summary>
        public DateTime? CreateStartTime { get { return m_createstarttime; } set { m_createstarttime = value; } }

        /// <summary>
        /// 创建日期截止日
        /// </summary>
        public DateTime? CreateEndTime { get { return m_createendtime; } set { m_createendtime = value; } }

        //删除标志
        public Byte? DeleteTag { get { return m_deleteTag; } set { m_deleteTag = value; } }

        //订单类型
        public int OrderType {get{return m_ordertype ;} set {m_ordertype = value ;} }
    }
}
