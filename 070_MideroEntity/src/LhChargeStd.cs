/*
 * Holds one organization's charge settings. Each fee field is an integer flag, and a matching
 * read-only Name property turns that flag into display text. Every Name getter calls the private
 * GetName, which compares the flag with the two PushType members. It returns that member's text
 * from EnumDescription.GetFieldText, or an empty string for any other value. The Name properties
 * store nothing and are recomputed on each read, so they always follow the current flag values.
 */
using System;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// No member checks the values assigned to the fee flags; an out-of-range value is kept as is
    /// and only shows up as an empty Name.
    /// </summary>
    public class LhChargeStd:BaseRequestModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int autoId { get; set; }
        public string createOrgCode { get; set; }
        public string orgCode { get; set; }
        public string orgName { get; set; }
        /// <summary>
        /// 邮件转件费
        /// </summary>
        public int transferFee { get; set; }
        /// <summary>
        /// 送达服务费
        /// </summary>
        public int deliveryFee { get; set; }
        /// <summary>
        /// 到付送达服务费
        /// </summary>
        public int difDeliveryFee { get; set; }
        /// <summary>
        /// 收内件-补贴用户收费
        /// </summary>
        public int aidDeliveryFeeIn { get; set; }
        /// <summary>
        /// 发内件-补贴用户收费
        /// </summary>
        public int aidDeliveryFeeOut { get; set; }
        /// <summary>
        /// 收内件-操作服务费(不含转件费)
        /// </summary>
        public int opFeeIn { get; set; }
        /// <summary>
        /// 发内件-操作服务费(不含转件费)
        /// </summary>
        public int opFeeOut { get; set; }
        /// <summary>
        /// 补贴用户服务费
        /// </summary>
        public int aidCustomerFee { get; set; }
        /// <summary>
        /// 集装袋服务费（袋）
        /// </summary>
        public int buildPkgFee { get; set; }
        /// <summary>
        /// 通用-收内件运单打印-操作服务费(不含转件费)
        /// </summary>
        public int conOpFeeIn { get; set; }
        /// <summary>
        /// 通用-发内件运单打印-操作服务费(不含转件费)
        /// </summary>
        public int conOpFeeOut { get; set; }
        /// <summary>
        /// 退单费
        /// </summary>
        public int billRetFee { get; set; }
        /// <summary>
        /// COD货款汇款费
        /// </summary>
        public int codFee { get; set; }
        /// <summary>
        /// COD服务费
        /// </summary>
        public int codChargeFee { get; set; }
        /// <summary>
        /// 集货款汇款手续费
        /// </summary>
        public int fcFee { get; set; }
        /// <summary>
        /// 集货服务费
        /// </summary>
        public int fcChargeFee { get; set; }
        /// <summary>
        /// 补贴会员使用价
        /// </summary>
        public int aidMemberFee { get; set; }
        /// <summary>
        /// 计会员使用费
        /// </summary>
        public int debitMemberFee { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime modifyTime { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string modifyUser { get; set; }
        /// <summary>
        /// The nine extendFee fields are flags like the named fees above; each has an
        /// extendFeeNNName property further down that decodes it through GetName.
        /// </summary>
        public int extendFee01 { get; set; }
        public int extendFee02 { get; set; }
        public int extendFee03 { get; set; }
        public int extendFee04 { get; set; }
        public int extendFee05 { get; set; }
        public int extendFee06 { get; set; }
        public int extendFee07 { get; set; }
        public int extendFee08 { get; set; }
        public int extendFee09 { get; set; }
        /// <summary>
        /// Unlike extendFee01 to extendFee09, extend01 to extend04 have no Name property and are
        /// never passed to GetName, so extend02, though an int, is not decoded.
        /// </summary>
        public string extend01 { get; set; }
        public int extend02 { get; set; }
        public string extend03 { get; set; }
        public string extend04 { get; set; }

        /// <summary>
        /// 是否转件费
        /// </summary>
        public string transferFeeName
        {
            // Computed on every read from transferFee; there is no setter, so changing the flag is
            // the only way to change the shown name.
            get { return GetName(this.transferFee); }
        }
        /// <summary>
        /// 是否送达服务费
        /// </summary>
        public string deliveryFeeName
        {
            get { return GetName(this.deliveryFee); }
        }
        /// <summary>
        /// 是否到付送达服务费
        /// </summary>
        public string difDeliveryFeeName
        {
            get { return GetName(this.difDeliveryFee); }
        }
        /// <summary>
        /// 是否收内件-补贴用户收费
        /// </summary>
        public string aidDeliveryFeeInName
        {
            get { return GetName(this.aidDeliveryFeeIn); }
        }
        /// <summary>
        /// 是否发内件-补贴用户收费
        /// </summary>
        public string aidDeliveryFeeOutName
        {
            get { return GetName(this.aidDeliveryFeeOut); }
        }
        /// <summary>
        /// 是否收内件-操作服务费
        /// </summary>
        public string opFeeInName
        {
            get { return GetName(this.opFeeIn); }
        }
        /// <summary>
        /// 是否发内件-操作服务费
        /// </summary>
        public string opFeeOutName
        {
            get { return GetName(this.opFeeOut); }
        }
        /// <summary>
        /// 是否补贴用户服务费
        /// </summary>
        public string aidCustomerFeeName
        {
            get { return GetName(this.aidCustomerFee); }
        }
        /// <summary>
        /// 是否集装袋服务费
        /// </summary>
        public string buildPkgFeeName
        {
            get { return GetName(this.buildPkgFee); }
        }
        /// <summary>
        /// 是否通用-收内件运单打印-操作服务费
        /// </summary>
        public string conOpFeeInName
        {
            get { return GetName(this.conOpFeeIn); }
        }
        /// <summary>
        /// 是否通用-发内件运单打印-操作服务费
        /// </summary>
        public string conOpFeeOutName
        {
            get { return GetName(this.conOpFeeOut); }
        }

        /// <summary>
        /// 退单费
        /// </summary>
        public string billRetFeeName
        {
            // Decoded through GetName just like the other Name properties, even though its summary
            // lacks the 是否 prefix they carry.
            get { return GetName(this.billRetFee); }
        }
        /// <summary>
        /// 是否COD货款汇款费
        /// </summary>
        public string codFeeName
        {
            get { return GetName(this.codFee); }
        }
        /// <summary>
        /// 是否COD服务费
        /// </summary>
        public string codChargeFeeName
        {
            get { return GetName(this.codChargeFee); }
        }
        /// <summary>
        /// 是否集货款汇款手续费
        /// </summary>
        public string fcFeeName
        {
            get { return GetName(this.fcFee); }
        }
        /// <summary>
        /// 是否集货服务费
        /// </summary>
        public string fcChargeFeeName
        {
            get { return GetName(this.fcChargeFee); }
        }
        /// <summary>
        /// 是否补贴会员使用价
        /// </summary>
        public string aidMemberFeeName
        {
            get { return GetName(this.aidMemberFee); }
        }
        /// <summary>
        /// 是否计会员使用费
        /// </summary>
        public string debitMemberFeeName
        {
            get { return GetName(this.debitMemberFee); }
        }

        /// <summary>
        /// The extendFee Name properties have no summaries but follow the same pattern: each reads
        /// only its own field, so extendFee05Name reflects extendFee05 and nothing else.
        /// </summary>
        public string extendFee01Name
        {
            get { return GetName(this.extendFee01); }
        }
        public string extendFee02Name
        {
            get { return GetName(this.extendFee02); }
        }
        public string extendFee03Name
        {
            get { return GetName(this.extendFee03); }
        }
        public string extendFee04Name
        {
            get { return GetName(this.extendFee04); }
        }
        public string extendFee05Name
        {
            get { return GetName(this.extendFee05); }
        }
        public string extendFee06Name
        {
            get { return GetName(this.extendFee06); }
        }
        public string extendFee07Name
        {
            get { return GetName(this.extendFee07); }
        }
        public string extendFee08Name
        {
            get { return GetName(this.extendFee08); }
        }
        public string extendFee09Name
        {
            get { return GetName(this.extendFee09); }
        }

        /// <summary>
        /// 获取对应值的描述
        /// </summary>
        /// <param name="fee"></param>
        /// <returns></returns>
        private string GetName(int fee)
        {
            // Each case casts a PushType member to int, so the flag must hold exactly that
            // member's underlying value; for example, a flag equal to (int)PushType.Push returns
            // Push's text.
            switch (fee)
            {
                case (int)PushType.Push:
                    // GetFieldText receives the enum member itself, not the int, so the text comes
                    // from that member as EnumDescription maps it.
                    return EnumDescription.GetFieldText(PushType.Push);
                case (int)PushType.UnPush:
                    return EnumDescription.GetFieldText(PushType.UnPush);
            }
            // Reached for any value matching neither member, so unknown flags display as empty
            // text rather than raising an error; this also covers the default 0 of a new instance
            // unless a PushType member has the value 0.
            return "";
        }
    }
}
