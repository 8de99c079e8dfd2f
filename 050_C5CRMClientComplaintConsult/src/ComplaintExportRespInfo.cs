/*
 * Holds one row of a complaint export as a flat set of public auto-properties, plus one public
 * field, that are filled through setters and read back through getters. Each column is declared by
 * a Detail attribute from the referenced CommonBusiness namespace, which carries a header text, a
 * DefaultValue of "0" and an integer Sort key. Members without that attribute still carry data but
 * are not tagged as columns. Many values come in pairs: a raw int code or id is left untagged next
 * to a tagged string name or _format label. Sort keys run from 0 to 900 with wide gaps.
 */
using System.ComponentModel;
using NORRAREL.WDGJ.Client.CommonBusiness;
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 导出字段信息
    /// </summary>
    public class ComplaintExportRespInfo
    {
        ///<summary>
        ///业务类型码
        ///<para>int</para>
        ///</summary>
        public int type_code { get; set; }
        /// <summary>
        /// The int type_code above has no Detail attribute, so this string is the tagged member for
        /// the business type. Its Sort of 0 is the lowest key in the class. If only type_code is
        /// set, this property stays null, because nothing here converts the code to text.
        /// </summary>
        [Detail(AttrName="业务类型", DefaultValue="0" ,Sort=0)]
        public string type_code_format { get; set; }
        ///<summary>
        ///运单号
        ///<para>string</para>
        ///</summary>
        [Detail(AttrName="运单号", DefaultValue="0", Sort=1)]
        public string waybill_no { get; set; }
        ///<summary>
        ///问题大类id
        ///<para>int</para>
        ///</summary>
        public int big_problem_id { get; set; }
        /// <summary>
        /// This follows the same id and name split as the business type. big_problem_id stays
        /// untagged and only this name carries the tag, so setting only the id leaves the tagged
        /// value null.
        /// </summary>
        [Detail(AttrName="问题大类名称", DefaultValue="0" ,Sort=2)]
        public string big_problem_name { get; set; }
        ///<summary>
        ///问题小类ID
        ///<para>int</para>
        ///</summary>
        public int small_problem_id { get; set; }
        /// <summary>
        /// small_problem_id is likewise untagged. The tagged name has Sort 3, directly after the
        /// big category's Sort 2.
        /// </summary>
        [Detail(AttrName="问题小类", DefaultValue="0" ,Sort=3)]
        public string small_problem_name { get; set; }
        ///<summary>
        ///投诉来源码
        ///<para>int</para>
        ///</summary>
        public int complaint_source_id { get; set; }
        /// <summary>
        /// The source id above is untagged, and this name is the tagged member at Sort 4.
        /// </summary>
        [Detail(AttrName="投诉来源", DefaultValue="0" ,Sort=4)]
        public string complaint_source_name { get; set; }
        ///<summary>
        ///登记网点编码
        ///<para>string</para>
        ///</summary>
        [Detail(AttrName="登记网点编号", DefaultValue="0",Sort=5)]
        public string register_station_code { get; set; }
        ///<summary>
        ///登记网点名称
        ///<para>string</para>
        ///</summary>
        [Detail(AttrName="登记网点名称", DefaultValue="0",Sort=6)]
        public string register_station_name { get; set; }
        /// <summary>
        /// This is the registering person's name, grouped with the registering station's code and
        /// name. It has no summary, so its AttrName is the only description it carries.
        /// </summary>
        [Detail(AttrName="登记人姓名", DefaultValue="0" ,Sort=6)]
        public string register_user_name { get; set; }
        /// <summary>
        /// 投诉时间
        /// <para>string</para>
        /// </summary>
        public string complaint_time_f { get; set; }
        /// <summary>
        /// Of the two complaint-time strings, only this one carries the Detail tag. Text placed
        /// only in complaint_time_f above is not attached to the 投诉时间 header.
        /// </summary>
        [Detail(AttrName="投诉时间", DefaultValue="0",Sort=7)]
        public string complaint_time { get; set; } 
        ///<summary>
        ///责任网点首次回复时间
        ///<para>string</para>
        ///</summary>
        [Detail(AttrName="责任网点首次回复时间" ,DefaultValue="0",Sort=80)]
        public string station_first_reply_time { get; set; }
        ///<summary>
        ///是否超时
        ///<para>string</para>
        ///</summary>
        [Detail(AttrName="是否超时" ,DefaultValue="0" , Sort = 90)]
        public string overtime { get; set; }
        ///<summary>
        ///超时时长
        ///<para>string</para>
        ///</summary>
        [Detail(AttrName="超时时长" ,DefaultValue="0",Sort=100)]
        public string overtime_value { get; set; }
        ///<summary>
        ///最后回复时间
        ///<para>string</para>
        ///</summary>
        [Detail(AttrName="最后回复时间" ,DefaultValue="0", Sort = 110)]
        public string last_reply_time { get; set; }
        ///<summary>
        ///是否超期(最晚回复时间-超时时长)
        ///<para>string</para>
        ///</summary>
        [Detail(AttrName="是否超期" ,DefaultValue="0",Sort=120)]
        public string timeout { get; set; }
        ///<summary>
        ///催办次数
        ///<para>int</para>
        ///</summary>
        [Detail(AttrName="催办次数" ,DefaultValue="0",Sort=130)]
        public int reminders { get; set; }
        /// <summary>
        /// Unlike the code and format pairs above, the tag here sits on the int reminders itself,
        /// and this string companion is untagged. The DefaultValue "0" therefore belongs to an
        /// int-valued column.
        /// </summary>
        public string reminders_format { get; set; }
        ///<summary>
        ///投诉类型  1 投诉件 2非投诉件
        ///<para>int</para>
        ///</summary>
        public int complaint_type { get; set; }
        /// <summary>
        /// This is the text form of complaint_type, whose summary gives 1 for complaint items and 2
        /// for non-complaint items. The int is untagged, so the label set here is the tagged value
        /// for this header.
        /// </summary>
        [Detail(AttrName="投诉类型", DefaultValue="0", Sort = 140 )]
        public string complaint_type_format { get; set; }
        ///<summary>
        ///投诉内容
        ///<para>string</para>
        ///</summary>
        [Detail(AttrName="投诉内容", DefaultValue="0", Sort= 150)]
        public string complaint_content { get; set; }
        ///<summary>
        ///客户姓名
        ///<para>string</para>
        ///</summary>
        [Detail(AttrName="客户姓名", DefaultValue="0", Sort = 160)]
        public string customer_name { get; set; }
        ///<summary>
        ///客户类型
        ///<para>int</para>
        ///</summary>
        public int complaint_user_type { get; set; }
        /// <summary>
        /// This is the tagged text for complaint_user_type. customer_tel just below has no Detail
        /// tag, so the phone number stays on the row without being marked as a column, and the Sort
        /// keys jump from 170 to 190 across it.
        /// </summary>
        [Detail(AttrName="客户类型", DefaultValue="0" ,Sort=170)]
        public string complaint_user_type_format { get; set; }
        ///<summary>
        ///客户电话
        ///<para>string</para>
        ///</summary>
        public string customer_tel { get; set; }
        ///<summary>
        ///发件地址
        ///<para>string</para>
        ///</summary>
        [Detail(AttrName="发件地址" ,DefaultValue="0" , Sort = 190)]
        public string send_address { get; set; }
        ///<summary>
        ///优先级别
        ///<para>int</para>
        ///</summary>
        public int prior_level { get; set; }
        /// <summary>
        /// prior_level stays an untagged int, and this string is the tagged priority member at Sort
        /// 200.
        /// </summary>
        [Detail(AttrName="优先级别", DefaultValue="0" ,Sort=200)]
        public string prior_level_format { get; set; }
        ///<summary>
        ///完结时间
        ///<para>string</para>
        ///</summary>
        [Detail(AttrName="完结时间" ,DefaultValue="0" ,Sort = 210)]
        public string complete_time { get; set; }
        ///<summary>
        ///投诉次数
        ///<para>int</para>
        ///</summary>
        [Detail(AttrName="投诉次数" ,DefaultValue="0" ,Sort=220)]
        public int complaint_count { get; set; }
        ///<summary>
        ///转圆通时间
        ///<para>string</para>
        ///</summary>
        [Detail(AttrName="转圆通时间" ,DefaultValue="0" ,Sort=230)]
        public string upgrade_to_norrarel_time { get; set; }
        /// <summary>
        /// This has no Detail attribute. The column "转圆通时间" is bound to upgrade_to_norrarel_time.
        /// </summary>
        public string upgrade_to_norrarel_time_f { get; set; }
        ///<summary>
        ///受理局
        ///<para>string</para>
        ///</summary>
        [Detail(AttrName="受理局" ,DefaultValue="0" ,Sort=240)]
        public string office_name { get; set; }
        ///<summary>
        ///投诉标量
        ///<para>int</para>
        ///</summary>
        [Detail(AttrName="投诉标量" ,DefaultValue="0" ,Sort=250)]
        public int complaint_scalar { get; set; }
        ///<summary>
        ///接单人工号
        ///<para>string</para>
        ///</summary>
        [Detail(AttrName="接单人工号" ,DefaultValue="0" ,Sort=260)]
        public string accept_user_code { get; set; }
        /// <summary>
        /// This name pairs with accept_user_code at Sort 260. It has no summary, so its AttrName is
        /// its only description.
        /// </summary>
        [Detail(AttrName="接单人姓名", DefaultValue="0" , Sort = 270)]
        public string accept_user_name { get; set; }
        ///<summary>
        ///状态 1 处理中 2 回访未通过 3 完成
        ///<para>int</para>
        ///</summary>
        public int state_id { get; set; }
        /// <summary>
        /// This is the text form of state_id, whose summary lists 1 for in progress, 2 for revisit
        /// not passed and 3 for complete. Only this string is tagged.
        /// </summary>
        [Detail(AttrName="处理状态" , DefaultValue="0" ,Sort=280)]
        public string state_id_format { get; set; }
        ///<summary>
        ///投诉网点编号
        ///<para>string</para>
        ///</summary>
        public string complaint_station_code { get; set; }
        /// <summary>
        /// Three members describe the code of the complained-about station: complaint_station_code,
        /// this org_complaint_com_station_code and org_complaint_station_code below. Only this one
        /// carries the Detail tag for the 被投诉网点编号 header.
        /// </summary>
        [Detail(AttrName = "被投诉网点编号", DefaultValue = "0", Sort = 290)]
        public string org_complaint_com_station_code { get; set; }
        /// <summary>
        /// This is the untagged sibling of the property above, so values set here are not tied to
        /// any header.
        /// </summary>
        public string org_complaint_station_code { get; set; }   
        ///<summary>
        ///投诉网点名称
        ///<para>string</para>
        ///</summary>
        public string complaint_station_name { get; set; }
        /// <summary>
        /// The station name has the same three-way split, and only the _com_ variant is tagged, at
        /// Sort 300.
        /// </summary>
        [Detail(AttrName = "被投诉网点名称", DefaultValue = "0", Sort = 300)]
        public string org_complaint_com_station_name { get; set; }
        /// <summary>
        /// This is untagged, like org_complaint_station_code.
        /// </summary>
        public string org_complaint_station_name { get; set; }
        ///<summary>
        ///投诉网点所属省
        ///<para>string</para>
        ///</summary>
        public string complaint_prov_name { get; set; }
        /// <summary>
        /// Province and management-area names use a two-way split: the complaint_ prefixed property
        /// is untagged and the org_ prefixed one carries the tag.
        /// </summary>
        [Detail(AttrName = "被投诉网点所属省", DefaultValue = "0", Sort = 310)]
        public string org_complaint_prov_name { get; set; }
        ///<summary>
        ///投诉网点所属管理区
        ///<para>string</para>
        ///</summary>
        public string complaint_management_name { get; set; }
        /// <summary>
        /// Sort 320 closes the complained-about station group, and the sending-station group starts
        /// at 330.
        /// </summary>
        [Detail(AttrName = "被投诉网点所属管理区", DefaultValue = "0", Sort = 320)]
        public string org_complaint_management_name { get; set; }
        /// <summary>
        /// 发件网点编号
        /// </summary>
        [Detail(AttrName = "发件网点编号", DefaultValue = "0", Sort = 330)]
        public string org_send_com_station_code { get; set; }
        /// <summary>
        /// This is the untagged counterpart of org_send_com_station_code. send_station_code, at the
        /// end of the class, is a third untagged code for the sending station.
        /// </summary>
        public string org_send_station_code { get; set; }
        /// <summary>
        /// 发件网点名称
        /// </summary>
        [Detail(AttrName = "发件网点名称", DefaultValue = "0", Sort = 340)]
        public string org_send_com_station_name { get; set; }
        /// <summary>
        /// This is the untagged counterpart of org_send_com_station_name, mirroring the code pair
        /// just above.
        /// </summary>
        public string org_send_station_name { get; set; }
        /// <summary>
        /// 发件网点省名称
        /// </summary>
        public string send_prov_name { get; set; }
        /// <summary>
        /// As with the complained-about station, send_prov_name is untagged and the org_ variant is
        /// the tagged one.
        /// </summary>
        [Detail(AttrName = "发件网点所属省", DefaultValue = "0", Sort = 350)]
        public string org_send_prov_name { get; set; }
        /// <summary>
        /// 发件网点管省区名称
        /// </summary>
        public string send_management_name { get; set; }
        /// <summary>
        /// The tagged management-area name at Sort 360 ends the sending-station group.
        /// send_management_name above stays untagged.
        /// </summary>
        [Detail(AttrName = "发件网点所属管省区", DefaultValue = "0", Sort = 360)]
        public string org_send_management_name { get; set; }
        ///<summary>
        ///是否申请协助 1 是 0 否
        ///<para>int</para>
        ///</summary>
        public int is_apply_assist { get; set; }
        /// <summary>
        /// Per its summary, is_apply_assist holds 1 or 0, and the tagged member is this text form.
        /// station_is_apply_assist, further down, is a separate untagged int.
        /// </summary>
        [Detail(AttrName="申请协助状态" ,DefaultValue="0" ,Sort=370)]
        public string is_apply_assist_format { get; set; }
        /// <summary>
        /// 接单网点编号
        /// </summary>
        [Detail(AttrName = "接单网点编号", DefaultValue = "0" ,Sort=379)]
        public string accept_station_code { get; set; }
        /// <summary>
        /// 接单网点名称
        /// </summary>
        [Detail(AttrName = "接单网点名称", DefaultValue = "0", Sort = 380)]
        public string accept_station_name { get; set; }
        /// <summary>
        /// 理赔状态
        /// </summary>
        [Detail(AttrName = "理赔状态", DefaultValue = "0", Sort = 390)]
        public string claim_state_format { get; set; }
        /// <summary>
        /// 申请完结时间   
        /// </summary>
        [Detail(AttrName = "申请完结时间", DefaultValue = "0", Sort = 391)]
        public string applyend_first_apply_time { get; set; }
        /// <summary>
        /// 二次申请完结时间   
        /// </summary>
        [Detail(AttrName = "二次申请完结时间", DefaultValue = "0", Sort = 392)]
        public string applyend_last_apply_time { get; set; }
        /// <summary>
        /// 登记编号
        /// </summary>
        [Detail(AttrName = "登记编号", DefaultValue = "0", Sort = 393)]
        public string register_code { get; set; }
        /// <summary>
        /// 判定结果
        /// </summary>
        [Detail(AttrName = "判定结果", DefaultValue = "0", Sort = 394)]
        public string decision_result_format { get; set; }
        /// <summary>
        /// 被介入责任网点   
        /// </summary>
        [Detail(AttrName = "被介入责任网点", DefaultValue = "0", Sort = 395)]
        public string org_complaint_assist_code { get; set; }
        /// <summary>
        /// 被介入责任网点名称   
        /// </summary>
        [Detail(AttrName = "被介入责任网点名称", DefaultValue = "0", Sort = 396)]
        public string org_complaint_assist_name { get; set; }
        /// <summary>
        /// 被介入始发网点_code 
        /// </summary>
        [Detail(AttrName = "被介入始发网点", DefaultValue = "0", Sort = 397)]
        public string org_send_assist_code { get; set; }
        /// <summary>
        /// 被介入始发网点名称
        /// </summary>
        [Detail(AttrName = "被介入始发网点名称", DefaultValue = "0", Sort = 398)]
        public string org_send_assist_name { get; set; }
        /// <summary>
        /// 内件品名
        /// </summary>
        [Detail(AttrName = "内件品名", DefaultValue = "0", Sort = 399)]
        public string goods_type_format { get; set; }
        /// <summary>
        /// 内件价值
        /// </summary>
        [Detail(AttrName = "内件价值", DefaultValue = "0", Sort = 400)]
        public decimal goods_value { get; set; }
        /// <summary>
        /// 纠错类型
        /// </summary>
        [Detail(AttrName = "纠错类型", DefaultValue = "0", Sort = 401)]
        public string correct_type_format { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [Detail(AttrName = "备注", DefaultValue = "0", Sort = 402)]
        public string remark { get; set; }
        /// <summary>
        /// 终端投诉标志
        /// </summary>
        [Detail(AttrName = "终端投诉标志", DefaultValue = "0", Sort = 403)]
        public string terminal_sign_type_format { get; set; }
        /// <summary>
        /// This is the raw companion of terminal_sign_type_format. Unlike most raw codes in the
        /// class it is a string rather than an int, and it is untagged.
        /// </summary>
        public string terminal_sign_type { get; set; }
        /// <summary>
        /// 是否行者打标
        /// </summary>
        [Detail(AttrName = "是否行者打标", DefaultValue = "0", Sort = 420)]
        public string courier_tag_id_format { get; set; }
        /// <summary>
        /// This is the untagged raw value behind courier_tag_id_format. Sort skips from 403 to 420
        /// around this pair.
        /// </summary>
        public string courier_tag_id { get; set; }
        /// <summary>
        /// 驿站编号
        /// </summary>
        [Detail(AttrName = "驿站编号", DefaultValue = "0", Sort = 430)]
        public string yizhan_code { get; set; }
        /// <summary>
        /// 驿站名称
        /// </summary>
        [Detail(AttrName = "驿站名称", DefaultValue = "0", Sort = 440)]
        public string yizhan_name { get; set; }
        /// <summary>
        /// 回访结果类型
        /// </summary>
        [Detail(AttrName = "回访结果类型", DefaultValue = "0", Sort = 450)]
        public string return_resolved_type { get; set; }
        /// <summary>
        /// 回访满意度
        /// </summary>
        [Detail(AttrName = "回访满意度", DefaultValue = "0", Sort = 460)]
        public string return_resolved_satisfaction { get; set; }
        /// <summary>
        /// 回访状态
        /// </summary>
        [Detail(AttrName = "回访状态", DefaultValue = "0", Sort = 470)]
        public string return_resolved_status_f { get; set; }
        /// <summary>
        /// 派件业务员工号
        /// </summary>
        [Detail(AttrName = "派件业务员工号", DefaultValue = "0", Sort = 480)]
        public string jg_trace_delivery_emp_code { get; set; }
        /// <summary>
        /// 派件业务员姓名
        /// </summary>
        [Detail(AttrName = "派件业务员姓名", DefaultValue = "0", Sort = 490)]
        public string jg_trace_delivery_emp_name { get; set; }
        /// <summary>
        /// The delivery courier's mobile number has no Detail tag. Between the employee name at 490
        /// and the collect scan time at 510, no tagged member uses Sort 500.
        /// </summary>
        public string jg_trace_delivery_emp_mobile { get; set; }
        /// <summary>
        /// 揽收扫描时间
        /// </summary>
        [Detail(AttrName = "揽收扫描时间", DefaultValue = "0", Sort = 510)]
        public string jg_trace_collect_time { get; set; }
        /// <summary>
        /// 派件扫描时间
        /// </summary>
        [Detail(AttrName = "派件扫描时间", DefaultValue = "0", Sort = 520)]
        public string jg_trace_delivery_time { get; set; }
        /// <summary>
        /// 派件网点编号
        /// </summary>
        [Detail(AttrName = "派件网点编号", DefaultValue = "0", Sort = 530)]
        public string jg_trace_delivery_station_code { get; set; }
        /// <summary>
        /// 派件网点名称
        /// </summary>
        [Detail(AttrName = "派件网点名称", DefaultValue = "0", Sort = 540)]
        public string jg_trace_delivery_station_name { get; set; }
        /// <summary>
        /// 入库入柜时间
        /// </summary>
        [Detail(AttrName = "入库入柜时间", DefaultValue = "0", Sort = 550)]
        public string jg_trace_yizhan_time { get; set; }
        /// <summary>
        /// 签收时间
        /// </summary>
        [Detail(AttrName = "签收时间", DefaultValue = "0", Sort = 560)]
        public string jg_trace_receive_time { get; set; }
        /// <summary>
        /// 投诉时操作时间
        /// </summary>
        [Detail(AttrName = "投诉时操作时间", DefaultValue = "0", Sort = 570)]
        public string jg_trace_complaint_op_time { get; set; }
        /// <summary>
        /// This is declared as a public field, not an auto-property, so lookups limited to
        /// properties, such as Type.GetProperties, do not return it. It also has no Detail tag.
        /// </summary>
        public string jg_trace_complaint_op_code;
        /// <summary>
        /// 投诉时操作类型
        /// </summary>
        [Detail(AttrName = "投诉时操作类型", DefaultValue = "0", Sort = 580)]
        public string jg_trace_complaint_op_name { get; set; }
        /// <summary>
        /// 投诉时操作网点编号
        /// </summary>
        [Detail(AttrName = "投诉时操作网点编号", DefaultValue = "0", Sort = 590)]
        public string jg_trace_complaint_station_code { get; set; }
        /// <summary>
        /// 投诉时操作网点名称
        /// </summary>
        [Detail(AttrName = "投诉时操作网点名称", DefaultValue = "0", Sort = 600)]
        public string jg_trace_complaint_station_name { get; set; }
        /// <summary>
        /// 加时
        /// </summary>
        [Detail(AttrName = "加时", DefaultValue = "0", Sort = 650)]
        public string lh_receive_send_day { get; set; }
 
        /// <summary>
        /// 二次投诉时间
        /// </summary>
        [Detail(AttrName = "二次投诉时间", DefaultValue = "0", Sort = 700)]
        public string second_complaint_time { get; set; }
        /// <summary>
        /// This is the untagged companion of second_complaint_time. Sort then jumps from 700 to 900
        /// for the second complaint content, the highest key in the class.
        /// </summary>
        public string second_complaint_time_f { get; set; }
        /// <summary>
        /// 二次投诉内容
        /// </summary>
        [Detail(AttrName = "二次投诉内容", DefaultValue = "0", Sort = 900)]
        public string second_complaint_content { get; set; }
        /// <summary>
        /// From here to the end of the class no member carries a Detail attribute. These values
        /// travel with the row without being tagged as columns.
        /// </summary>
        public string complaint_id { get; set; }
        public string duty_first_reply_time { get; set; }
        public string duty_first_reply_time_f { get; set; }
        public string id { get; set; }
        /// <summary>
        /// last_reply_station is typed int, while the station codes elsewhere in the class are
        /// strings.
        /// </summary>
        public int last_reply_station { get; set; }
        public string last_reply_time_f { get; set; }
        public string s_complaint_level { get; set; }
        /// <summary>
        /// The station_ prefixed members below mix int flags with string codes and times. Several
        /// sit beside tagged values above, for example station_reminders beside reminders.
        /// </summary>
        public int station_appeal_status { get; set; }
        public int station_complaint_flag { get; set; }
        public string station_complaint_station_code { get; set; }
        public string station_father_level_id { get; set; }
        public string station_first_reply_time_f { get; set; }
        public string station_id { get; set; }
        public int station_irresistible_reason { get; set; }
        public int station_is_apply_assist { get; set; }
        public int station_is_first_reply { get; set; }
        public int station_is_handle { get; set; }
        public string station_liablity_manage_code { get; set; }
        public string station_liablity_province_code { get; set; }
        public string station_liablity_station_code { get; set; }
        public string station_process_station_code { get; set; }
        /// <summary>
        /// Each of these station times has a matching _f string, the same pairing used for
        /// complaint_time and last_reply_time above.
        /// </summary>
        public string station_process_time { get; set; }
        public string station_process_time_f { get; set; }
        public string station_process_user_code { get; set; }
        public string station_process_user_name { get; set; }
        public int station_register_station_flag { get; set; }
        public int station_reminders { get; set; }
        public int station_send_station_flag { get; set; }
        public int station_set_up_flag { get; set; }
        public int station_transport_reason { get; set; }
        public int station_unclear_duty { get; set; }
        public string station_update_time { get; set; }
        public string station_update_time_f { get; set; }
        /// <summary>
        /// send_station_code and send_station_name are untagged, so the sending station's code and
        /// name headers are tied only to org_send_com_station_code and org_send_com_station_name.
        /// </summary>
        public string send_station_code { get; set; }
        public string send_station_name { get; set; }
    }
}
