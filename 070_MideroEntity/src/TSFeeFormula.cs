/*
 * Holds one fee-formula record as plain data, with no logic of its own. The record covers a route
 * from a start group code to an end group code, a weight band, base and minimum fees, first-weight
 * and follow-weight pricing, two overweight surcharge bands, and fixed and extra fees. It also
 * carries a validity period, audit fields, status, a delete flag and a version number. Every
 * property reads and writes its private backing field directly, with no validation, so callers
 * must keep values consistent. For example, nothing stops Start_weight from exceeding End_weight,
 * or Start_date from falling after End_date.
 */
using System;

namespace Midero.Entity
{
    /// <summary>
    /// Because of [Serializable], runtime serializers that honour the attribute write the private
    /// backing fields by name. Renaming or retyping a field can therefore break reading data saved
    /// earlier. Unset members keep their defaults: 0 for the decimals and ints, null for the
    /// strings, and DateTime.MinValue for the dates. Follow_fee_two and Follow_weight_two are
    /// strings, unlike their decimal counterparts, so any numeric use of them needs parsing by the
    /// caller. The two overweight bands each have their own start, end and fee, and nothing here
    /// links them to each other.
    /// </summary>
    [Serializable]
    public class TSFeeFormula
    {
        //id
        string _Id;
        //始发部门代码
        string _Start_group_code;
        //目的部门代码
        string _End_group_code;
        //计费类型
        int _calculateType;
        //开始重量
        decimal _Start_weight;
        //结束重量
        decimal _End_weight;
        //低价
        decimal _Low_fee;
        //标准重量价格
        decimal _Opt_weight_fee;
        //标准价格
        decimal _Opt_fee;
        //协助派送费
        decimal _Aid_delivery_fee;
        //首重价格
        decimal _First_fee;
        //续重价格
        decimal _Follow_fee;
        //续重价格二
        string _Follow_fee_two;
        //首重重量
        decimal _First_weight;
        //续重重量
        decimal _Follow_weight;
        //续重重量二
        string _Follow_weight_two;
        //重泡比
        decimal _Weight_fee;
        //超重开始变量
        decimal _Overweight_start;
        //超重结束变量
        decimal _Overweight_end;
        //超重加价
        decimal _Overweight_fee;
        //超重开始变量二
        decimal _Overweight_start_two;
        //超重结束变量二
        decimal _Overweight_end_two;
        //超重加价二
        decimal _Overweight_fee_two;
        //固定价格
        decimal _Fixed_fee;
        //额外价格
        decimal _Extra_fee;
        //启用日期
        DateTime _Start_date;
        //截至日期
        DateTime _End_date;
        //创建时间
        DateTime _Create_time;
        //创建人
        string _Create_user_code;
        //创建部门
        string _Create_org_code;
        //修改时间
        DateTime _Modify_time;
        //修改人
        string _Modify_user_code;
        //修改部门编码
        string _Modify_org_code;
        //生效方式编码
        string _Effective_type_code;
        //状态
        int _Status;
        //作废标志
        int _Delete_flag;
        //备注
        string _Remark;
        //版本号
        decimal _Version_no;
        //id
        public string Id { get { return _Id; } set { _Id = value; } }
        //始发部门代码
        public string Start_group_code { get { return _Start_group_code; } set { _Start_group_code = value; } }
        //目的部门代码
        public string End_group_code { get { return _End_group_code; } set { _End_group_code = value; } }
        //计费类型
        public int calculateType { get { return _calculateType; } set { _calculateType = value; } }
        //开始重量
        public decimal Start_weight { get { return _Start_weight; } set { _Start_weight = value; } }
        //结束重量
        public decimal End_weight { get { return _End_weight; } set { _End_weight = value; } }
        //低价
        public decimal Low_fee { get { return _Low_fee; } set { _Low_fee = value; } }
        //标准重量价格
        public decimal Opt_weight_fee { get { return _Opt_weight_fee; } set { _Opt_weight_fee = value; } }
        //标准价格
        public decimal Opt_fee { get { return _Opt_fee; } set { _Opt_fee = value; } }
        //协助派送费
        public decimal Aid_delivery_fee { get { return _Aid_delivery_fee; } set { _Aid_delivery_fee = value; } }
        //首重价格
        public decimal First_fee { get { return _First_fee; } set { _First_fee = value; } }
        //续重价格
        public decimal Follow_fee { get { return _Follow_fee; } set { _Follow_fee = value; } }
        //续重价格二
        public string Follow_fee_two { get { return _Follow_fee_two; } set { _Follow_fee_two = value; } }
        //首重重量
        public decimal First_weight { get { return _First_weight; } set { _First_weight = value; } }
        //续重重量
        public decimal Follow_weight { get { return _Follow_weight; } set { _Follow_weight = value; } }
        //续重重量二
        public string Follow_weight_two { get { return _Follow_weight_two; } set { _Follow_weight_two = value; } }
        //重泡比
        public decimal Weight_fee { get { return _Weight_fee; } set { _Weight_fee = value; } }
        //超重开始变量
        public decimal Overweight_start { get { return _Overweight_start; } set { _Overweight_start = value; } }
        //超重结束变量
        public decimal Overweight_end { get { return _Overweight_end; } set { _Overweight_end = value; } }
        //超重加价
        public decimal Overweight_fee { get { return _Overweight_fee; } set { _Overweight_fee = value; } }
        //超重开始变量二
        public decimal Overweight_start_two { get { return _Overweight_start_two; } set { _Overweight_start_two = value; } }
        //超重结束变量二
        public decimal Overweight_end_two { get { return _Overweight_end_two; } set { _Overweight_end_two = value; } }
        //超重加价二
        public decimal Overweight_fee_two { get { return _Overweight_fee_two; } set { _Overweight_fee_two = value; } }
        //固定价格
        public decimal Fixed_fee { get { return _Fixed_fee; } set { _Fixed_fee = value; } }
        //额外价格
        public decimal Extra_fee { get { return _Extra_fee; } set { _Extra_fee = value; } }
        //启用日期
        public DateTime Start_date { get { return _Start_date; } set { _Start_date = value; } }
        //截至日期
        public DateTime End_date { get { return _End_date; } set { _End_date = value; } }
        //创建时间
        public DateTime Create_time { get { return _Create_time; } set { _Create_time = value; } }
        //创建人
        public string Create_user_code { get { return _Create_user_code; } set { _Create_user_code = value; } }
        //创建部门
        public string Create_org_code { get { return _Create_org_code; } set { _Create_org_code = value; } }
        //修改时间
        public DateTime Modify_time { get { return _Modify_time; } set { _Modify_time = value; } }
        //修改人
        public string Modify_user_code { get { return _Modify_user_code; } set { _Modify_user_code = value; } }
        //修改部门编码
        public string Modify_org_code { get { return _Modify_org_code; } set { _Modify_org_code = value; } }
        //生效方式编码
        public string Effective_type_code { get { return _Effective_type_code; } set { _Effective_type_code = value; } }
        //状态
        public int Status { get { return _Status; } set { _Status = value; } }
        //作废标志
        public int Delete_flag { get { return _Delete_flag; } set { _Delete_flag = value; } }
        //备注
        public string Remark { get { return _Remark; } set { _Remark = value; } }
        //版本号
        public decimal Version_no { get { return _Version_no; } set { _Version_no = value; } }
    }
}
