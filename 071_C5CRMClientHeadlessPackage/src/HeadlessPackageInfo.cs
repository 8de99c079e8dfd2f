/*
 * Holds one odd-shaped package record as a mutable set of nullable values: where and by whom it
 * was collected, claimed, updated and confirmed as returned, plus its pictures and supplementary
 * reports. Newtonsoft JsonProperty attributes fix the wire names, which often differ from the C#
 * names, so renaming a property leaves the JSON unchanged while editing an attribute string
 * changes the mapping. Three getters compute values instead of storing them: IsClaimedEsc from
 * IsClaimed, and IsSubjoin and subjoinTime from subjoinList. Pictures are carried in several
 * parallel forms (Images, PictureName, ImageShowPath, image, imageStream, picList) that this class
 * does not keep in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using C5.CRM.Service.Contract.Models;
using Newtonsoft.Json;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// 异形件信息
    /// </summary>
    [Serializable]
    public class HeadlessPackageInfo
    {
        /// <summary>
        /// Backing fields for the properties below; nothing validates them, so every nullable one
        /// may be null, whether it comes from JSON or from a caller.
        /// </summary>
        private string m_id;
        private string m_createStationCode;
        private string m_createStationName;
        private DateTime? m_createTime;
        private string m_spareCreatTime;
        private string m_headlessPackageTypeName;
        private string m_itemCharacter;
        private string m_remark;
        private double? m_weight;
        private int? m_qty;
        private IList<ImageInfo> m_images;
        private string m_claimStationCode;
        private string m_claimStationName;
        private DateTime? m_claimTime;
        private string m_originalJobNo;
        private string m_replaceJobNo;
        private string m_claimUserCode;
        private string m_claimUserName;
        private int? m_isClaimed;
        private string m_createUserCode;
        private string m_createUserName;
        private int? m_isDeleted;
        private string m_updateUserCode;
        private string m_updateUserName;
        private DateTime? m_updateTime;
        private string m_updateStationCode;
        private string m_updateStationName;
        private int? m_typeId;
        private DateTime? m_headlessPackageStartTime;
        private DateTime? m_headlessPackageEndTime;
        private string m_pictureName;
        private string m_imageShowPath;
        private Int32? m_isClaimedYW;
        private DateTime? m_confirmTime;
        private string m_confirmUserId;
        private string m_confirmStationCode;
        private string m_confirmStationName;
        private string m_claimUserPhone;
        private string m_confirmUserName;
        private string m_claimPhone;


      

        /// <summary>
        /// In-memory picture exposed through the image property; it sits beside the string-based
        /// picture fields and is not derived from them.
        /// </summary>
        private System.Drawing.Image m_image;
        /// <summary>
        /// 主键
        /// </summary>
        [JsonProperty("id")]
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 揽件网点编码
        /// </summary>
        [JsonProperty("createStationCode")]
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }

        /// <summary>
        /// 揽件网点名称
        /// </summary>
        [JsonProperty("createStationName")]
        public string CreateStationName
        {
            get { return m_createStationName; }
            set { m_createStationName = value; }
        }

        /// <summary>
        /// 揽件时间
        /// </summary>
        [JsonProperty("createTime")]
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        /// <summary>
        /// 揽件时间(无法序列化)
        /// </summary>
        public string SpareCreatTime
        {
            // A plain string copy of the collection time, kept apart from CreateTime as its
            // summary notes; nothing here converts between the two, so a caller setting one must
            // set the other itself.
            get { return m_spareCreatTime; }
            set { m_spareCreatTime = value; }
        }

        /// <summary>
        /// 异形件类型
        /// </summary>
        [JsonProperty("typeName")]
        public string HeadlessPackageTypeName
        {
            // Bound to the JSON key typeName rather than to the property name.
            get { return m_headlessPackageTypeName; }
            set { m_headlessPackageTypeName = value; }
        }

        /// <summary>
        /// 物品特征
        /// </summary>
        [JsonProperty("itemCharacter")]
        public string ItemCharacter
        {
            get { return m_itemCharacter; }
            set { m_itemCharacter = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// 重量
        /// </summary>
        [JsonProperty("weight")]
        public double? Weight
        {
            get { return m_weight; }
            set { m_weight = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty("qty")]
        public int? Qty
        {
            get { return m_qty; }
            set { m_qty = value; }
        }



        /// <summary>
        /// 异形件图片
        /// </summary>
        public IList<ImageInfo> Images
        {
            // Has no JsonProperty name; each ImageInfo entry describes one stored picture,
            // separate from the pics and picList string lists.
            get { return m_images; }
            set { m_images = value; }
        }
        /// <summary>
        /// 是否已认领(转换中文)
        /// </summary>
        public string IsClaimedEsc
        {
            get
            {
                // Only a status of exactly 1 yields 是; 0, 2 (expired) and null all yield 否, so an
                // expired record reads as unclaimed here. Example: IsClaimed = 2 gives 否.
                if (IsClaimed == 1)
                {
                    return "是";
                }
                else
                {
                    return "否";
                }
            }
            set
            {
                m_isClaimed = IsClaimed;
            }
        }
        /// <summary>
        /// 认领网点编码
        /// </summary>
        [JsonProperty("claimStationCode")]
        public string ClaimStationCode
        {
            get { return m_claimStationCode; }
            set { m_claimStationCode = value; }
        }

        /// <summary>
        /// 认领网点名称
        /// </summary>
        [JsonProperty("claimStationName")]
        public string ClaimStationName
        {
            get { return m_claimStationName; }
            set { m_claimStationName = value; }
        }

        /// <summary>
        /// 认领时间
        /// </summary>
        public DateTime? ClaimTime
        {
            // Unlike the other claim fields it carries no JsonProperty attribute, so it takes no
            // custom wire key.
            get { return m_claimTime; }
            set { m_claimTime = value; }
        }

        /// <summary>
        /// 原始面单号(非该类异形件时存值)
        /// </summary>
        [JsonProperty("originalJobNo")]
        public string OriginalJobNo
        {
            get { return m_originalJobNo; }
            set { m_originalJobNo = value; }
        }

        /// <summary>
        /// 替换面单号(马牌面单时存值)
        /// </summary>
        [JsonProperty("replaceJobNo")]
        public string ReplaceJobNo
        {
            get { return m_replaceJobNo; }
            set { m_replaceJobNo = value; }
        }
        /// <summary>
        /// 认领用户编码
        /// </summary>
        [JsonProperty("claimUserCode")]
        public string ClaimUserCode
        {
            get { return m_claimUserCode; }
            set { m_claimUserCode = value; }
        }

        /// <summary>
        /// 认领用户名称
        /// </summary>
        [JsonProperty("claimUserName")]
        public string ClaimUserName
        {
            get { return m_claimUserName; }
            set { m_claimUserName = value; }
        }

        /// <summary>
        /// 是否已认领(0:未认领;1:已认领;2:已过期)
        /// </summary>
        [JsonProperty("claimStatus")]
        public int? IsClaimed
        {
            // The wire key is claimStatus, not the property name; IsClaimedEsc turns this value
            // into its display text.
            get { return m_isClaimed; }
            set { m_isClaimed = value; }
        }

        /// <summary>
        /// 创建用户编码
        /// </summary>
        [JsonProperty("createUserCode")]
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }

        /// <summary>
        /// 创建用户名称
        /// </summary>
        [JsonProperty("createUserName")]
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }



        public int? IsDeleted
        {
            get { return m_isDeleted; }
            set { m_isDeleted = value; }
        }

        /// <summary>
        /// 更新用户编码
        /// </summary>
        [JsonProperty("updateUserCode")]
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }
        /// <summary>
        /// The JsonProperty attribute still applies to UpdateUserName even though the summary
        /// comment sits between them; the same layout repeats for the next three properties.
        /// </summary>
        [JsonProperty("updateUserName")]
        /// <summary>
        /// 更新用户名称
        /// </summary>
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }
        [JsonProperty("updateTime")]
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }
        [JsonProperty("updateStationCode")]
        /// <summary>
        /// 修改网点编码
        /// </summary>
        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }

        [JsonProperty("updateStationName")]
        /// <summary>
        /// 修改网点名称
        /// </summary>
        public string UpdateStationName
        {
            get { return m_updateStationName; }
            set { m_updateStationName = value; }
        }

        /// <summary>
        /// 基础类型ID
        /// </summary>
        [JsonProperty("typeId")]
        public int? TypeId
        {
            get { return m_typeId; }
            set { m_typeId = value; }
        }
        /// <summary>
        /// 异形件开始时间
        /// </summary>
        public DateTime? HeadlessPackageStartTime
        {
            // With HeadlessPackageEndTime this pair has no JSON mapping attribute, and nothing
            // here checks that start comes before end.
            get { return m_headlessPackageStartTime; }
            set { m_headlessPackageStartTime = value; }
        }

        /// <summary>
        /// 异形件结束时间
        /// </summary>
        public DateTime? HeadlessPackageEndTime
        {
            get { return m_headlessPackageEndTime; }
            set { m_headlessPackageEndTime = value; }
        }
        /// <summary>
        /// 图片名称
        /// </summary>
        [JsonProperty("pic")]
        public string PictureName
        {
            // The wire key is pic, a single name, while imageStream uses the plural key pics for a
            // list of strings.
            get { return m_pictureName; }
            set { m_pictureName = value; }
        }
        /// <summary>
        /// 图片显示路径
        /// </summary>
        public string ImageShowPath
        {
            get { return m_imageShowPath; }
            set { m_imageShowPath = value; }
        }
        /// <summary>
        /// 是否已认领(0:否 1：是)(原始数据)
        /// </summary>
        public Int32? IsClaimedYW
        {
            get
            {
                // Independent of IsClaimed: setting one never updates the other, and IsClaimedEsc
                // reads only IsClaimed.
                return m_isClaimedYW;
            }
            set
            {
                m_isClaimedYW = value;
            }
        }
        /// <summary>
        /// 确认返还时间
        /// </summary>
        [JsonProperty("confirm_time")]
        public DateTime? ConfirmTime
        {
            // The keys confirm_time and confirm_station_code use underscores while the other
            // confirmation keys are camelCase, so each must be matched exactly as written.
            get { return m_confirmTime; }
            set { m_confirmTime = value; }
        }

        /// <summary>
        /// 确认返还人id
        /// </summary>
        [JsonProperty("confirmUserCode")]
        public string ConfirmUserId
        {
            // Despite the Id name, the JSON key is confirmUserCode.
            get { return m_confirmUserId; }
            set { m_confirmUserId = value; }
        }

        /// <summary>
        /// 确认返还人账号
        /// </summary>
        [JsonProperty("confirm_station_code")]
        public string ConfirmStationCode
        {
            get { return m_confirmStationCode; }
            set { m_confirmStationCode = value; }
        }

        /// <summary>
        /// 确认返还人账号名称
        /// </summary>
        [JsonProperty("confirmStationName")]
        public string ConfirmStationName
        {
            get { return m_confirmStationName; }
            set { m_confirmStationName = value; }
        }

        /// <summary>
        /// 认领人电话
        /// </summary>
        [JsonProperty("claimTelephone")]
        public string ClaimUserPhone
        {
            // Maps to claimTelephone; ClaimPhone below maps to reportTelephone, so the two phone
            // properties carry different JSON fields.
            get { return m_claimUserPhone; }
            set { m_claimUserPhone = value; }
        }


        /// <summary>
        /// 确认返还人姓名
        /// </summary>
        [JsonProperty("confirmUserName")]
        public string ConfirmUserName
        {
            get { return m_confirmUserName; }
            set { m_confirmUserName = value; }
        }
        /// <summary>
        /// 认领电话
        /// </summary>
        [JsonProperty("reportTelephone")]
        public string ClaimPhone
        {
            get { return m_claimPhone; }
            set { m_claimPhone = value; }
        }

        /// <summary>
        /// 图片
        /// </summary>
        public System.Drawing.Image image
        {
            // Not tied to imageStream or picList; assigning a picture here fills neither list.
            get { return m_image; }
            set { m_image = value; }
        }

        /// <summary>
        /// 图片流集合
        /// </summary>
        [JsonProperty("pics")]
        public List<string> imageStream { get; set; }

        public string findTache
        {
            get;
            set;
        }

        public string tagNumber
        {
            get; set;
        }

        [JsonProperty("parentId")]
        public string parentId
        {
            get; set;
        }

        /// <summary>
        /// 是否有补录
        /// </summary>
        [JsonIgnore]
        public string IsSubjoin
        {
            get
            {
                // The null-conditional makes a null list compare as null > 0, which is false, so a
                // null list and an empty list both give 否; one or more entries give 是.
                if (subjoinList?.Count>0)
                {
                    return "是";
                }
                return "否";

            }
        }
        /// <summary>
        /// 补录时间
        /// </summary>
        [JsonIgnore]
        public DateTime? subjoinTime
        {
            get
            {
                // Picks the newest createTime among the supplementary reports by sorting in
                // descending order and taking the first; a null or empty list yields null.
                // Example: entries created at 09:00 and 14:30 give 14:30. JsonIgnore keeps it out
                // of JSON, and it is recomputed on each read.
                return subjoinList?.OrderByDescending(p => p.createTime)?.FirstOrDefault()?.createTime;
            }
        }
        /// <summary>
        /// 补录集合
        /// </summary>
        [JsonProperty("subjoinList")]
        public IList<SubjoinReportInfo> subjoinList;

        public string orderNumber { get; set;}

        /// <summary>
        /// 带托件外箱信息
        /// </summary>
        public IList<PackingInfo> hpSidePackageInfoEntities { get; set; }
        /// <summary>
        /// 单面异形件信息
        /// </summary>
        public SingleFaceInfo hpSingleSurfaceInfoEntity { get; set; }
        /// <summary>
        /// base64流图片
        /// </summary>
        public IList<string> picList { get; set; }
    }
}
