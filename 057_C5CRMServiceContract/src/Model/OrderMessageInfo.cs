/*
 * Records one text message sent for an order: its key, order number, mobile phone, send time and
 * two spare string fields, plus whatever it inherits from CrmExtendInfo. Each property only stores
 * or returns its own private field.
 */
using System;
namespace C5.CRM.Service.Contract.Model
{
 /// <summary>
/// OrderMessageInfo 订单渠道对应的短信记录
/// </summary>
public class OrderMessageInfo : CrmExtendInfo
{
#region Model
private string id;
private string orderNo;
private string mobilePhone;
/// <summary>
/// Nullable, so a record with no send time holds null instead of DateTime.MinValue.
/// </summary>
private System.Nullable<System.DateTime>  createTime;
private string backup1;
private string backup2;
    /// <summary>
    /// 编号
    /// </summary>
    public  string Id{
        set{ id=value;}
        get{return id;}
    }
    /// <summary>
    /// 单号
    /// </summary>
    public  string OrderNo{
        set{ orderNo=value;}
        get{return orderNo;}
    }
    /// <summary>
    /// 手机号
    /// </summary>
    public  string MobilePhone{
        set{ mobilePhone=value;}
        get{return mobilePhone;}
    }
    /// <summary>
    /// 发送时间
    /// </summary>
    public  System.Nullable<System.DateTime>  CreateTime{
        set{ createTime=value;}
        get{return createTime;}
    }
    /// <summary>
    /// 备用字段1
    /// </summary>
    public  string Backup1{
        set{ backup1=value;}
        get{return backup1;}
    }
    /// <summary>
    /// 备用字段2
    /// </summary>
    public  string Backup2{
        set{ backup2=value;}
        get{return backup2;}
    }
#endregion Model

}
}
