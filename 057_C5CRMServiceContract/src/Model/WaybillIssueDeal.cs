/*
 * Describes one handling step for a waybill problem item as a plain data object with no base
 * class. It records the sequence number, the handling content, the handler's organization and
 * contact details, the time, the status and a list of picture references. Each property stores
 * whatever is assigned without validation. DealPictureList has no initializer, so it is null until
 * a caller assigns a list. Its getter hands back that same list instance, so items added through
 * it change this object.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    public class WaybillIssueDeal
    {
        /// <summary>
        /// Sn is a non-nullable int, so an unset sequence number reads as 0 and cannot be told
        /// apart from an explicit 0.
        /// </summary>
        private int sn;
        /// <summary>
        /// 序号
        /// </summary>
        public int Sn
        {
            get { return sn; }
            set { sn = value; }
        }

        private string dealContent;
        /// <summary>
        /// 处理内容
        /// </summary>
        public string DealContent
        {
            get { return dealContent; }
            set { dealContent = value; }
        }
        /// <summary>
        /// The handling organization's code and name are stored separately; neither is looked up
        /// from the other.
        /// </summary>
        private string createOrgCode;

        /// <summary>
        /// 处理部门编号
        /// </summary>
        public string CreateOrgCode
        {
            get { return createOrgCode; }
            set { createOrgCode = value; }
        }

        private string createOrgName;
        /// <summary>
        /// 处理部门名称
        /// </summary>
        public string CreateOrgName
        {
            get { return createOrgName; }
            set { createOrgName = value; }
        }
        private string createUserName;
        /// <summary>
        /// 处理人姓名
        /// </summary>
        public string CreateUserName
        {
            get { return createUserName; }
            set { createUserName = value; }
        }
        private string createUserCode;
        /// <summary>
        /// 处理人账号
        /// </summary>
        public string CreateUserCode
        {
            get { return createUserCode; }
            set { createUserCode = value; }
        }
        /// <summary>
        /// IssueId and Id are separate strings stored independently; setting one does not fill the
        /// other.
        /// </summary>
        private string issueId;
        /// <summary>
        /// 问题件ID
        /// </summary>
        public string IssueId
        {
            get { return issueId; }
            set { issueId = value; }
        }
        /// <summary>
        /// CreateTime is a non-nullable DateTime, so if it is never assigned it holds
        /// default(DateTime), which equals DateTime.MinValue, rather than null or the current time.
        /// </summary>
        private DateTime createTime;
        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        /// <summary>
        /// Account and Mobile are kept as raw strings with no format check, so any text, including
        /// an empty string, is accepted.
        /// </summary>
        private string account;
        /// <summary>
        /// 处理人邮箱
        /// </summary>
        public string Account
        {
            get { return account; }
            set { account = value; }
        }
        private string mobile;
        /// <summary>
        /// 处理人手机
        /// </summary>
        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }
        private string id;
        /// <summary>
        /// 问题件ID
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// DealStatus is a free string, unlike the nullable int ProcessStates of the
        /// field-inspection models, so no numeric range applies to it.
        /// </summary>
        private string dealStatus;
        /// <summary>
        /// 处理状态
        /// </summary>
        public string DealStatus
        {
            get { return dealStatus; }
            set { dealStatus = value; }
        }
        
        /// <summary>
        /// 处理照片
        /// </summary>
        public List<string> DealPictureList { get; set; }
    }
}
