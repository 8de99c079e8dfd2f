/*
 * Maps each bill return method to its route through a Description attribute, and ToDescription
 * reads that route back by reflection, falling back to the value's own text.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Midero.BLL
{
    /// <summary>
    /// 返还对账单接口（BillServer）的方法，Description 为拼在地址后的路径
    /// </summary>
    public enum BllBilApi_act
    {
        [Description("billReturn/findList")]
        FindList,
        [Description("billReturn/findAuditList")]
        FindAuditList,
        [Description("billReturn/findDetailByCode")]
        FindDetailByCode,
        [Description("billReturn/findDetailByBillNo")]
        FindDetailByBillNo,
        [Description("billReturn/findAllDetail")]
        FindAllDetail,
        [Description("billReturn/revokeBill")]
        RevokeBill,
        [Description("billReturn/auditBill")]
        AuditBill
    }

    public static class EnumDescriptionExtensions
    {
        /// <summary>
        /// 取枚举值的 Description，没有时返回枚举名
        /// </summary>
        public static string ToDescription(this Enum value)
        {
            // For an undefined value such as (BllBilApi_act)99, ToString returns "99", so no field
            // matches and field is null.
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            // E.g. FindList gives "billReturn/findList", while (BllBilApi_act)99 gives "99".
            return attribute == null ? value.ToString() : attribute.Description;
        }
    }
}
