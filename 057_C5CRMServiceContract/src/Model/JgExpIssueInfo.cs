/*
 * Holds one issue record as a mutable set of values: waybill number, issue type and description,
 * the creating, receiving and source organizations, status, contact phones, image references and
 * modification stamps. It also holds two lists of WaybillIssueDeal and one list of
 * JgExpIssueMedia. Every property is a plain get/set over its own private field, with no
 * validation, conversion or cross-field logic, so a value reads back exactly as it was assigned.
 * Properties can be set in any order. On an instance where nothing has been assigned, strings and
 * lists read as null, ints as 0 and DateTime values as DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Only the implicit parameterless constructor exists, so every field starts at its default and
    /// the caller fills in what it needs. Equals is not overridden, so two instances holding the
    /// same values still compare unequal by reference.
    /// </summary>
    public class JgExpIssueInfo
    {
        private string replyType;
        /// <summary>
        /// 回复方式
        /// </summary>
        public string ReplyType
        {
            set { replyType = value; }
            get { return replyType; }
        }

        /// <summary>
        /// Kept as free text; nothing here computes it or checks it against CreateTime or
        /// RemainDealTime, so the values can disagree if they are set inconsistently.
        /// </summary>
        private string dealEffective;
        /// <summary>
        /// 受理时效
        /// </summary>
        public string DealEffective
        {
            set { dealEffective = value; }
            get { return dealEffective; }
        }

        /// <summary>
        /// A string rather than a time span, so any remaining time must be worked out and formatted
        /// before assignment; reading it later does not refresh it.
        /// </summary>
        private string remainDealTime;
        /// <summary>
        /// 受理剩余时间
        /// </summary>
        public string RemainDealTime
        {
            set { remainDealTime = value; }
            get { return remainDealTime; }
        }

        /// <summary>
        /// Mobile2, Mobile3 and Mobile4 are independent slots next to Mobile, and nothing shifts
        /// values between them, so an empty Mobile2 beside a filled Mobile3 is accepted as is.
        /// </summary>
        private string mobile2;
        /// <summary>
        /// 备用客户联系电话
        /// </summary>
        public string Mobile2
        {
            set { mobile2 = value; }
            get { return mobile2; }
        }

        private string mobile3;
        /// <summary>
        /// 备用客户联系电话
        /// </summary>
        public string Mobile3
        {
            set { mobile3 = value; }
            get { return mobile3; }
        }

        private string mobile4;
        /// <summary>
        /// 备用客户联系电话
        /// </summary>
        public string Mobile4
        {
            set { mobile4 = value; }
            get { return mobile4; }
        }


        private string account;
        /// <summary>
        /// 客户编码
        /// </summary>
        public string Account
        {
            set { account = value; }
            get { return account; }
        }

        private string mobile;
        /// <summary>
        /// 客户联系电话
        /// </summary>
        public string Mobile
        {
            set { mobile = value; }
            get { return mobile; }
        }



        /// <summary>
        /// StatusId is separate from Status and StatusName; assigning one leaves the other two
        /// unchanged.
        /// </summary>
        private string statusId;
        /// <summary>
        /// 事件标识
        /// </summary>
        public string StatusId
        {
            set { statusId = value; }
            get { return statusId; }
        }

        /// <summary>
        /// String and string name the same System.String type, so the mixed spelling across these
        /// members changes nothing.
        /// </summary>
        private String lastDealOrgCode;

        public String LastDealOrgCode
        {
            get { return lastDealOrgCode; }
            set { lastDealOrgCode = value; }
        }
        /// <summary>
        /// ImgFlag is stored apart from the image values, and no getter reads it, so it has no
        /// effect on what Img1 to Img4 or ImgUrl1 to ImgUrl4 return.
        /// </summary>
        private String imgFlag;

        public String ImgFlag
        {
            get { return imgFlag; }
            set { imgFlag = value; }
        }

        /// <summary>
        /// Img1 to Img4 are backed by fields declared further down, which C# allows. They are
        /// distinct from ImgUrl1 to ImgUrl4, so setting Img1 leaves ImgUrl1 as it was.
        /// </summary>
        public String Img1
        {
            get { return img1; }
            set { img1 = value; }
        }

        public String Img2
        {
            get { return img2; }
            set { img2 = value; }
        }
        public String Img3
        {
            get { return img3; }
            set { img3 = value; }
        }
        public String Img4
        {
            get { return img4; }
            set { img4 = value; }
        }
        public String OrgCode
        {
            get { return orgCode; }
            set { orgCode = value; }
        }
        public String OrgName
        {
            get { return orgName; }
            set { orgName = value; }
        }
        /// <summary>
        /// ModifyTime is a non-nullable DateTime, so a record that was never modified reports
        /// DateTime.MinValue rather than null; code that tests for "not set" has to compare against
        /// that value.
        /// </summary>
        public DateTime ModifyTime
        {
            get { return modifyTime; }
            set { modifyTime = value; }
        }

        /// <summary>
        /// ModifyUseCode, ModifyUserName and ModifyOrgCode are independent strings, and ModifyTime
        /// is not updated when any of them is assigned.
        /// </summary>
        public String ModifyUseCode
        {
            get { return modifyUseCode; }
            set { modifyUseCode = value; }
        }
        public String ModifyUserName
        {
            get { return modifyUserName; }
            set { modifyUserName = value; }
        }
        public String ModifyOrgCode
        {
            get { return modifyOrgCode; }
            set { modifyOrgCode = value; }
        }



        private String img1;
        private String img2;
        private String img3;
        private String img4;
        private String orgCode;
        private String orgName;
        private DateTime modifyTime;
        private String modifyUseCode;
        private String modifyUserName;
        private String modifyOrgCode;

        /// <summary>
        /// Sn is an int, so an unassigned sequence number reads as 0 and cannot be told apart from
        /// an explicit 0.
        /// </summary>
        private int sn;
        private String id;
        private String waybillNo;
        private String issueType;
        private String issueTypeName;
        private String issueDesc;
        private String createOrgCode;
        private String createOrgName;
        private String createUserCode;
        private String createUserName;
        private string recOrgCode;
        private string recOrgName;
        private String sourceOrgCode;
        private String sourceOrgName;
        private String status;
        private String statusName;
        /// <summary>
        /// createTime is also a non-nullable DateTime that starts at DateTime.MinValue until
        /// assigned.
        /// </summary>
        private DateTime createTime;

        private String imgUrl1;
        private String imgUrl2;
        private String imgUrl3;
        private String imgUrl4;

        /// <summary>
        /// All three lists start as null and are never created here, so a caller looping over
        /// DealList, MediaList or IssuedealList on a fresh instance must check for null first. Each
        /// setter stores the caller's list reference, so later changes made through that reference
        /// show up on this record.
        /// </summary>
        private IList<WaybillIssueDeal> dealList;
        private IList<JgExpIssueMedia> mediaList;
        /// <summary>
        /// issuedealList has the same element type as dealList but is its own field; nothing copies
        /// or merges entries between the two.
        /// </summary>
        private IList<WaybillIssueDeal> issuedealList;

        //事业部编码
        private string sourceManageCode;
        //事业部名称
        private string sourceManageName;
        //大区编码
        private string sourceRegionCode;
        //大区名称
        private string sourceRegionName;
        //网点编码
        private string sourceBranchCode;
        //网点名称
        private string sourceBranchName;

        //时效类型编码
        private string effectiveTypeCode;
        //时效类型名称
        private string effectiveTypeName;

        //寄件客户
        private string senderCustomerCode;
        //寄件客户名称
        private string senderCustomerName;
        //揽件人
        private string takingEmpCode;
        //揽件人姓名
        private string takingEmpName;


        /// <summary>
        /// 问题件ID
        /// </summary>
        public String Id
        {
            set { id = value; }
            get { return id; }
        }

        /// <summary>
        /// 序号
        /// </summary>
        public int Sn
        {
            set { sn = value; }
            get { return sn; }
        }

        /// <summary>
        /// 运单编号
        /// </summary>
        public string WaybillNo
        {
            set { waybillNo = value; }
            get { return waybillNo; }
        }
        /// <summary>
        /// 问题件类型
        /// </summary>
        public string IssueType
        {
            set { issueType = value; }
            get { return issueType; }
        }

        /// <summary>
        /// 问题件类型名称
        /// </summary>
        public string IssueTypeName
        {
            set { issueTypeName = value; }
            get { return issueTypeName; }
        }

        /// <summary>
        /// 问题件描述
        /// </summary>
        public string IssueDesc
        {
            set { issueDesc = value; }
            get { return issueDesc; }
        }

        /// <summary>
        /// 拍照上报机构
        /// </summary>
        public String CreateOrgCode
        {
            set { createOrgCode = value; }
            get { return createOrgCode; }
        }

        /// <summary>
        /// 拍照上报机构
        /// </summary>
        public String CreateOrgName
        {
            set { createOrgName = value; }
            get { return createOrgName; }
        }

        /// <summary>
        /// 拍照上报人
        /// </summary>
        public string CreateUserCode
        {
            set { createUserCode = value; }
            get { return createUserCode; }
        }

        /// <summary>
        /// 拍照上报人姓名
        /// </summary>
        public string CreateUserName
        {
            set { createUserName = value; }
            get { return createUserName; }
        }

        /// <summary>
        /// 问题件接收机构
        /// </summary>
        public string RecOrgCode
        {
            // RecOrgCode and RecOrgName are stored separately from CreateOrgCode and
            // CreateOrgName; a record whose receiver equals its creator just holds the same
            // strings twice.
            set { recOrgCode = value; }
            get { return recOrgCode; }
        }

        /// <summary>
        /// 问题件接收机构名称
        /// </summary>
        public String RecOrgName
        {
            set { recOrgName = value; }
            get { return recOrgName; }
        }
        /// <summary>
        /// 来源客户编码
        /// </summary>
        public String SourceOrgCode
        {
            // The SourceOrg pair is independent of the SourceManage, SourceRegion and SourceBranch
            // pairs further down; none of these values is derived from another.
            get { return sourceOrgCode; }
            set { sourceOrgCode = value; }
        }
        /// <summary>
        /// 来源客户名称
        /// </summary>
        public String SourceOrgName
        {
            get { return sourceOrgName; }
            set { sourceOrgName = value; }
        }
        /// <summary>
        /// 问题件处理状态
        /// </summary>
        public string Status
        {
            // Status and StatusName are not synchronized, so changing Status without also setting
            // StatusName leaves the old name in place.
            set { status = value; }
            get { return status; }
        }

        /// <summary>
        /// 问题件处理状态名称
        /// </summary>
        public String StatusName
        {
            get { return statusName; }
            set { statusName = value; }
        }
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime CreateTime
        {
            set { createTime = value; }
            get { return createTime; }
        }
        /// <summary>
        /// 图片1
        /// </summary>
        public String ImgUrl1
        {
            get { return imgUrl1; }
            set { imgUrl1 = value; }
        }

        /// <summary>
        /// 图片2
        /// </summary>
        public String ImgUrl2
        {
            get { return imgUrl2; }
            set { imgUrl2 = value; }
        }

        /// <summary>
        /// 图片3
        /// </summary>
        public String ImgUrl3
        {
            get { return imgUrl3; }
            set { imgUrl3 = value; }
        }
        /// <summary>
        /// 图片4
        /// </summary>
        public String ImgUrl4
        {
            get { return imgUrl4; }
            set { imgUrl4 = value; }
        }

        /// <summary>
        /// 问题件子表信息
        /// </summary>
        public IList<WaybillIssueDeal> DealList
        {
            // Returns the stored list itself, not a copy, so adding to or removing from the result
            // changes this record's list.
            get { return dealList; }
            set { dealList = value; }
        }
        /// <summary>
        /// 问题件多媒体信息
        /// </summary>
        public IList<JgExpIssueMedia> MediaList
        {
            get { return mediaList; }
            set { mediaList = value; }
        }
        /// <summary>
        /// 问题件子表信息
        /// </summary>
        public IList<WaybillIssueDeal> IssuedealList
        {
            get { return issuedealList; }
            set { issuedealList = value; }
        }
        /// <summary>
        /// The expanded accessor bodies from here on behave the same as the one-line accessors
        /// above: each stores or returns its field unchanged.
        /// </summary>
        public string SourceManageCode
        {
            get
            {
                return sourceManageCode;
            }

            set
            {
                sourceManageCode = value;
            }
        }

        public string SourceManageName
        {
            get
            {
                return sourceManageName;
            }

            set
            {
                sourceManageName = value;
            }
        }

        public string SourceRegionCode
        {
            get
            {
                return sourceRegionCode;
            }

            set
            {
                sourceRegionCode = value;
            }
        }

        public string SourceRegionName
        {
            get
            {
                return sourceRegionName;
            }

            set
            {
                sourceRegionName = value;
            }
        }

        public string SourceBranchCode
        {
            get
            {
                return sourceBranchCode;
            }

            set
            {
                sourceBranchCode = value;
            }
        }

        public string SourceBranchName
        {
            get
            {
                return sourceBranchName;
            }

            set
            {
                sourceBranchName = value;
            }
        }

        /// <summary>
        /// Nothing checks that EffectiveTypeCode and EffectiveTypeName match; each is assigned on
        /// its own.
        /// </summary>
        public string EffectiveTypeCode
        {
            get
            {
                return effectiveTypeCode;
            }

            set
            {
                effectiveTypeCode = value;
            }
        }

        public string EffectiveTypeName
        {
            get
            {
                return effectiveTypeName;
            }

            set
            {
                effectiveTypeName = value;
            }
        }

        /// <summary>
        /// SenderCustomerCode and SenderCustomerName, like the TakingEmp pair below, are plain
        /// code/name strings with no lookup between them.
        /// </summary>
        public string SenderCustomerCode
        {
            get
            {
                return senderCustomerCode;
            }

            set
            {
                senderCustomerCode = value;
            }
        }

        public string SenderCustomerName
        {
            get
            {
                return senderCustomerName;
            }

            set
            {
                senderCustomerName = value;
            }
        }

        public string TakingEmpCode
        {
            get
            {
                return takingEmpCode;
            }

            set
            {
                takingEmpCode = value;
            }
        }

        public string TakingEmpName
        {
            get
            {
                return takingEmpName;
            }

            set
            {
                takingEmpName = value;
            }
        }
    }

}
