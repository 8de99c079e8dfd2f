/*
 * Holds one row of station-monitoring settings, pairing a district code with an organization code
 * plus create and update audit values. Each of these values sits behind a wrapped property that
 * reads and writes one private field without checks. Every field is a string or a nullable value,
 * so any of them may be null, and nothing is required before the object is used.
 */
using System;
using NORRAREL.Framework.Data.Query;

namespace C5.CRM.Service.Contract.Model
{
    //"网点监控问题件权限表：存储网点监控人员需要监控问题件的网点名称及所属的公司"
     public class ComplaintStationMonitorCriterion : CrmExtendInfo
    {
        #region Model
      /// <summary>
      /// Backing fields; the create and update groups mirror each other and are set independently,
      /// so nothing here stamps CreateTime or UpdateTime automatically.
      /// </summary>
      private string m_id;
      /// <summary>
      /// DistrictCode and OrganizationCode are independent strings; nothing checks that one belongs
      /// to the other or that either is non-empty.
      /// </summary>
      private string m_districtCode;
      private string m_organizationCode;
      private string m_createUserCode;
      private string m_createUserName;
      private string m_createStationCode;
      private DateTime? m_createTime;
      private string m_updateUserCode;
      private string m_updateUserName;
      private string m_updateStationCode;
      private DateTime? m_updateTime;
      /// <summary>
      /// Nullable; a null DeleteTag is a state of its own, separate from any numeric value.
      /// </summary>
      private int? m_deleteTag;
      /// <summary>
      /// 主键
      /// </summary>
      public string Id
      {
          set{ m_id=value;}
          get{return m_id;}
      }
      /// <summary>
      /// 区部编码
      /// </summary>
      public string DistrictCode
      {
          set{ m_districtCode=value;}
          get{return m_districtCode;}
      }
      /// <summary>
      /// 转运中心(分公司)编码
      /// </summary>
      public string OrganizationCode
      {
          set{ m_organizationCode=value;}
          get{return m_organizationCode;}
      }
      /// <summary>
      /// 创建人工号
      /// </summary>
      public string CreateUserCode
      {
          set{ m_createUserCode=value;}
          get{return m_createUserCode;}
      }
      /// <summary>
      /// 创建人姓名
      /// </summary>
      public string CreateUserName
      {
          set{ m_createUserName=value;}
          get{return m_createUserName;}
      }
      /// <summary>
      /// 创建人网点编码
      /// </summary>
      public string CreateStationCode
      {
          set{ m_createStationCode=value;}
          get{return m_createStationCode;}
      }
      /// <summary>
      /// 创建时间
      /// </summary>
      public DateTime? CreateTime
      {
          set{ m_createTime=value;}
          get{return m_createTime;}
      }
      /// <summary>
      /// 修改人工号
      /// </summary>
      public string UpdateUserCode
      {
          set{ m_updateUserCode=value;}
          get{return m_updateUserCode;}
      }
      /// <summary>
      /// 修改人姓名
      /// </summary>
      public string UpdateUserName
      {
          set{ m_updateUserName=value;}
          get{return m_updateUserName;}
      }
      /// <summary>
      /// 修改网点编码
      /// </summary>
      public string UpdateStationCode
      {
          set{ m_updateStationCode=value;}
          get{return m_updateStationCode;}
      }
      /// <summary>
      /// 修改时间
      /// </summary>
      public DateTime? UpdateTime
      {
          set{ m_updateTime=value;}
          get{return m_updateTime;}
      }
      /// <summary>
      /// 删除标识
      /// </summary>
      public int? DeleteTag
      {
          set{ m_deleteTag=value;}
          get{return m_deleteTag;}
      }
        #endregion Model

    }
}
