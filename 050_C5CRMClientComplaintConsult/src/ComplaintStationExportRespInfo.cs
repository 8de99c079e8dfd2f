/*
 * Holds one row of a station-side complaint query result meant for spreadsheet export, with no
 * logic of its own. Members tagged with the Detail attribute carry a header text (AttrName), a
 * DefaultValue that is "0" on every tagged member, and a Sort key. Untagged members hold raw
 * codes, alternate formats or extra query data, and nothing here gives them a header or position.
 * Many values appear twice: an int or raw code without Detail, and a string companion, often
 * suffixed _format, that carries the tag. Every member is an auto-property except
 * jg_trace_complaint_op_code, which is a public field.
 */
using System;

namespace C5.CRM.Client.ComplaintConsult
{
    /*
    * 描述: 网点端，投诉查询，返回Excel信息
    */
    public class ComplaintStationExportRespInfo
    {
        /// <summary>
        /// 业务类型 0=整体 1=正向 2=退件 3拦截
        /// </summary>
        public int type_code { get; set; }
        /// <summary>
        /// The int type_code above has no Detail attribute; this string companion is the tagged
        /// member and takes Sort 0, the lowest key in the type.
        /// </summary>
        [Detail(AttrName = "业务类型", DefaultValue = "0", Sort = 0)]
        public string type_code_format { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        [Detail(AttrName = "运单号", DefaultValue = "0", Sort = 1)]
        public string waybill_no { get; set; }

        /// <summary>
        /// 问题大类
        /// </summary>
        public int big_problem_id { get; set; }
        /// <summary>
        /// big_problem_id stays untagged; only this name string gets a header, at Sort 2.
        /// </summary>
        [Detail(AttrName = "问题大类名称", DefaultValue = "0", Sort = 2)]
        public string big_problem_name { get; set; }

        /// <summary>
        /// 问题小类
        /// </summary>
        public int small_problem_id { get; set; }
        /// <summary>
        /// Same id/name split as the big category: small_problem_id has no Detail, and this name
        /// carries Sort 3.
        /// </summary>
        [Detail(AttrName = "问题小类", DefaultValue = "0", Sort = 3)]
        public string small_problem_name { get; set; }

        /// <summary>
        /// 投诉来源
        /// </summary>
        public int complaint_source_id { get; set; }
        /// <summary>
        /// complaint_source_id is untagged; the source name is the member with a header, at Sort 4.
        /// </summary>
        [Detail(AttrName = "投诉来源", DefaultValue = "0", Sort = 4)]
        public string complaint_source_name { get; set; }

        /// <summary>
        /// 投诉登记网点编码
        /// </summary>
        [Detail(AttrName = "登记网点编号", DefaultValue = "0", Sort = 5)]
        public string register_station_code { get; set; }

        /// <summary>
        /// Sort 6 is also used by register_user_name below, so the Sort value alone does not decide
        /// which of the two comes first.
        /// </summary>
        [Detail(AttrName = "登记网点名称", DefaultValue = "0", Sort = 6)]
        public string register_station_name { get; set; }
        /// <summary>
        /// Shares Sort 6 with register_station_name, so any order between these two cannot come
        /// from Sort.
        /// </summary>
        [Detail(AttrName = "登记人姓名", DefaultValue = "0", Sort = 6)]
        public string register_user_name { get; set; }

        /// <summary>
        /// Untagged string twin of complaint_time; only complaint_time below carries a header.
        /// </summary>
        public String complaint_time_f { get; set; }//投诉时间-String
        /// <summary>
        /// Sort 7 is the last single-digit key; the next tagged member jumps to 80.
        /// </summary>
        [Detail(AttrName = "投诉时间", DefaultValue = "0", Sort = 7)]
        public string complaint_time { get; set; }//投诉时间-转格式

        /// <summary>
        /// Sort values only set relative order; from here they mostly run 80, 90, 100 in steps of
        /// ten, with odd values such as 379 or 391 squeezed into the gaps.
        /// </summary>
        [Detail(AttrName = "责任网点首次回复时间", DefaultValue = "0", Sort = 80)]
        public string station_first_reply_time { get; set; }

        /// <summary>
        /// Kept as a string rather than a bool, like the other yes/no columns in this type.
        /// </summary>
        [Detail(AttrName = "是否超时", DefaultValue = "0", Sort = 90)]
        public string overtime { get; set; }

        /// <summary>
        /// The overtime length is stored as text, so this type defines no unit and does no parsing.
        /// </summary>
        [Detail(AttrName = "超时时长", DefaultValue = "0", Sort = 100)]
        public string overtime_value { get; set; }

        /// <summary>
        /// last_reply_time_f in the extension block is the untagged alternate form of this value.
        /// </summary>
        [Detail(AttrName = "最后回复时间", DefaultValue = "0", Sort = 110)]
        public string last_reply_time { get; set; }

        /// <summary>
        /// Another yes/no value kept as a string, with its header at Sort 120.
        /// </summary>
        [Detail(AttrName = "是否超期", DefaultValue = "0", Sort = 120)]
        public string timeout { get; set; }

        /// <summary>
        /// One of the few tagged members typed int rather than string; its DefaultValue is still
        /// the string "0".
        /// </summary>
        [Detail(AttrName = "客户催办次数", DefaultValue = "0", Sort = 130)]
        public int remindersTag { get; set; }

        /// <summary>
        /// 投诉类型
        /// </summary>
        public int complaint_type { get; set; }
        /// <summary>
        /// complaint_type above is the untagged int; this string is the tagged display value at
        /// Sort 140.
        /// </summary>
        [Detail(AttrName = "投诉类型", DefaultValue = "0", Sort = 140)]
        public string complaint_type_format { get; set; }//投诉类型-转格式


        /// <summary>
        /// 投诉内容
        /// </summary>
        [Detail(AttrName = "投诉内容", DefaultValue = "0", Sort = 150)]
        public string complaint_content { get; set; }

        /// <summary>
        /// 客户姓名
        /// </summary>
        [Detail(AttrName = "客户姓名", DefaultValue = "0", Sort = 160)]
        public string customer_name { get; set; }

        /// <summary>
        /// 客户类型
        /// </summary>
        public int complaint_user_type { get; set; }
        /// <summary>
        /// complaint_user_type stays untagged; this string form is the one with a header, at Sort
        /// 170.
        /// </summary>
        [Detail(AttrName = "客户类型", DefaultValue = "0", Sort = 170)]
        public string complaint_user_type_format { get; set; }//客户类型-转格式

        /// <summary>
        /// 客户电话
        /// </summary>
        public string customer_tel { get; set; }

        /// <summary>
        /// 发件地址
        /// </summary>
        [Detail(AttrName = "发件地址", DefaultValue = "0", Sort = 190)]
        public string send_address { get; set; }

        /// <summary>
        /// 优先级别
        /// </summary>
        public int prior_level { get; set; }
        /// <summary>
        /// prior_level is the raw int; only this string form is tagged, at Sort 200.
        /// </summary>
        [Detail(AttrName = "优先级别", DefaultValue = "0", Sort = 200)]
        public string prior_level_format { get; set; }//优先级别-转格式

        /// <summary>
        /// 完结时间
        /// </summary>
        [Detail(AttrName = "完结时间", DefaultValue = "0", Sort = 210)]
        public string complete_time { get; set; }

        /// <summary>
        /// The complaint count is an int with a header, unlike most tagged members, which are
        /// strings.
        /// </summary>
        [Detail(AttrName = "投诉次数", DefaultValue = "0", Sort = 220)]
        public int complaint_count { get; set; }

        /// <summary>
        /// 转总部时间
        /// </summary>
        [Detail(AttrName = "转总部时间", DefaultValue = "0", Sort = 230)]
        public string upgrade_to_norrarel_time { get; set; }
        /// <summary>
        /// Untagged alternate of upgrade_to_norrarel_time, which holds the header at Sort 230.
        /// </summary>
        public string upgrade_to_norrarel_time_f { get; set; }

        /// <summary>
        /// 受理局
        /// </summary>
        [Detail(AttrName = "受理局", DefaultValue = "0", Sort = 240)]
        public string office_name { get; set; }

        /// <summary>
        /// 投诉标量
        /// </summary>
        [Detail(AttrName = "投诉标量", DefaultValue = "0", Sort = 250)]
        public int complaint_scalar { get; set; }

        /// <summary>
        /// 接单人工号
        /// </summary>
        [Detail(AttrName = "接单人工号", DefaultValue = "0", Sort = 260)]
        public string accept_user_code { get; set; }

        /// <summary>
        /// 接单人姓名
        /// </summary>
        [Detail(AttrName = "接单人姓名", DefaultValue = "0", Sort = 270)]
        public string accept_user_name { get; set; }

        /// <summary>
        /// 处理状态
        /// </summary>
        public int state_id { get; set; }
        /// <summary>
        /// state_id is the untagged int; this string is the tagged display form at Sort 280.
        /// </summary>
        [Detail(AttrName = "处理状态", DefaultValue = "0", Sort = 280)]
        public string state_id_format { get; set; }//处理状态-转格式

        /// <summary>
        /// 责任投诉网点编码
        /// </summary>
        public string complaint_station_code { get; set; }
        /// <summary>
        /// Untagged, like complaint_station_code above; only org_complaint_station_code below
        /// carries a header, at Sort 290.
        /// </summary>
        public string org_complaint_com_station_code { get; set; }

        /// <summary>
        /// 被投诉网点编号
        /// </summary>
        [Detail(AttrName = "被投诉网点编号", DefaultValue = "0", Sort = 290)]
        public string org_complaint_station_code { get; set; }

        /// <summary>
        /// 被投诉网点名称
        /// </summary>
        public string complaint_station_name { get; set; }

        /// <summary>
        /// Untagged, like complaint_station_name above; the tagged name is
        /// org_complaint_station_name at Sort 300.
        /// </summary>
        public string org_complaint_com_station_name { get; set; }

        /// <summary>
        /// 被投诉网点名称
        /// </summary>
        [Detail(AttrName = "被投诉网点名称", DefaultValue = "0", Sort = 300)]
        public string org_complaint_station_name { get; set; }


        /// <summary>
        /// 被投诉网点所属省
        /// </summary>
        public string complaint_prov_name { get; set; }
        /// <summary>
        /// complaint_prov_name above is untagged; only this org_ prefixed province name is tagged,
        /// at Sort 310.
        /// </summary>
        [Detail(AttrName = "被投诉网点所属省", DefaultValue = "0", Sort = 310)]
        public string org_complaint_prov_name { get; set; }

        /// <summary>
        /// 被投诉网点所属管理区
        /// </summary>
        public string complaint_management_name { get; set; }

        /// <summary>
        /// 被投诉网点所属管理区
        /// </summary>
        [Detail(AttrName = "被投诉网点所属管理区", DefaultValue = "0", Sort = 320)]
        public string org_complaint_management_name { get; set; }


        /// <summary>
        /// Untagged, like the other *_com_* members; the tagged send station code follows at Sort
        /// 330.
        /// </summary>
        public string org_send_com_station_code { get; set; }
        /// <summary>
        /// 发件网点编号
        /// </summary>
        [Detail(AttrName = "发件网点编号", DefaultValue = "0", Sort = 330)]
        public string org_send_station_code { get; set; }

        /// <summary>
        /// Untagged partner of org_send_station_name, which carries Sort 340.
        /// </summary>
        public string org_send_com_station_name { get; set; }

        /// <summary>
        /// 发件网点名称
        /// </summary>
        [Detail(AttrName = "发件网点名称", DefaultValue = "0", Sort = 340)]
        public string org_send_station_name { get; set; }

        /// <summary>
        /// 发件网络所属省
        /// </summary>
        public string send_prov_name { get; set; }//发件网络所属省
        /// <summary>
        /// send_prov_name above is untagged; this org_ prefixed member is the tagged one, at Sort
        /// 350.
        /// </summary>
        [Detail(AttrName = "发件网点所属省", DefaultValue = "0", Sort = 350)]
        public string org_send_prov_name { get; set; }//发件网络所属省

        /// <summary>
        /// 发件网络所属管节区
        /// </summary>
        public string send_management_name { get; set; }
        /// <summary>
        /// send_management_name stays untagged; only this org_ prefixed member gets Sort 360.
        /// </summary>
        [Detail(AttrName = "发件网点所属管省区", DefaultValue = "0", Sort = 360)]
        public string org_send_management_name { get; set; }

        /// <summary>
        /// 是否申请协助
        /// </summary>
        public int is_apply_assist { get; set; }
        /// <summary>
        /// is_apply_assist is the untagged int; this string form carries the header at Sort 370.
        /// </summary>
        [Detail(AttrName = "申请协助状态", DefaultValue = "0", Sort = 370)]
        public string is_apply_assist_format { get; set; }//是否申请协助-转格式

        /// <summary>
        /// Sort 379 places the accept station code just before its name at 380.
        /// </summary>
        [Detail(AttrName = "接单网点编号", DefaultValue = "0", Sort = 379)]
        public string accept_station_code { get; set; }
        /// <summary>
        /// The next tagged member, claim_state_format, uses Sort 390, so this pair sits between 370
        /// and 390.
        /// </summary>
        [Detail(AttrName = "接单网点名称", DefaultValue = "0", Sort = 380)]
        public string accept_station_name { get; set; }

        /// <summary>
        /// 理赔状态
        /// </summary>
        [Detail(AttrName = "理赔状态", DefaultValue = "0", Sort = 390)]
        public string claim_state_format { get; set; }//理赔状态-转格式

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
        public string decision_result_format { get; set; }//判定结果-转格式

        /// <summary>
        /// These four code/name pairs carry no Detail attribute, so no header or Sort is declared
        /// for them.
        /// </summary>
        public string org_complaint_assist_code { get; set; }//受理局id
        public string org_complaint_assist_name { get; set; }//受理局name
        /// <summary>
        /// Send-side counterparts of the two members above, equally untagged.
        /// </summary>
        public string org_send_assist_code { get; set; }//发件网点所属受理局id
        public string org_send_assist_name { get; set; }//发件网络所属受理局name

        /// <summary>
        /// 内件品名
        /// </summary>
        [Detail(AttrName = "内件品名", DefaultValue = "0", Sort = 399)]
        public string goods_type_format { get; set; }//内件品名-转格式

        /// <summary>
        /// 内件价值
        /// </summary>
        [Detail(AttrName = "内件价值", DefaultValue = "0", Sort = 400)]
        public decimal goods_value { get; set; }

        /// <summary>
        /// 纠错类型
        /// </summary>
        [Detail(AttrName = "纠错类型", DefaultValue = "0", Sort = 401)]
        public string correct_type_format { get; set; }//纠错类型-转格式

        /// <summary>
        /// 备注
        /// </summary>
        [Detail(AttrName = "备注", DefaultValue = "0", Sort = 402)]
        public string remark { get; set; }

        /// <summary>
        /// 终端投诉标志
        /// </summary>
        [Detail(AttrName = "终端投诉标志", DefaultValue = "0", Sort = 403)]
        public string terminal_sign_type_format { get; set; }//终端投诉标志-转格式
        /// <summary>
        /// Raw terminal value without Detail; terminal_sign_type_format above is its tagged form at
        /// Sort 403.
        /// </summary>
        public string terminal_sign_type { get; set; }

        /// <summary>
        /// 是否行者打标
        /// </summary>
        [Detail(AttrName = "是否行者打标", DefaultValue = "0", Sort = 420)]
        public string courier_tag_id_format { get; set; }//是否行者打标-转格式
        /// <summary>
        /// Raw tag id without Detail; courier_tag_id_format above is its tagged form at Sort 420.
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
        public string return_resolved_status_f { get; set; }//回访状态-转格式

        /// <summary>
        /// From here the jg_trace_* members are tagged in steps of ten, starting at Sort 480.
        /// </summary>
        [Detail(AttrName = "派件业务员工号", DefaultValue = "0", Sort = 480)]
        public string jg_trace_delivery_emp_code { get; set; }

        /// <summary>
        /// Sort 490; the next tagged member skips 500 and resumes at 510.
        /// </summary>
        [Detail(AttrName = "派件业务员姓名", DefaultValue = "0", Sort = 490)]
        public string jg_trace_delivery_emp_name { get; set; }

        /// <summary>
        /// Untagged, so no position is declared for it between Sort 490 and 510.
        /// </summary>
        public string jg_trace_delivery_emp_mobile { get; set; }

        /// <summary>
        /// The scan, storage and sign times that follow are strings, not DateTime values, so no
        /// date format is enforced here.
        /// </summary>
        [Detail(AttrName = "揽收扫描时间", DefaultValue = "0", Sort = 510)]
        public string jg_trace_collect_time { get; set; }

        [Detail(AttrName = "派件扫描时间", DefaultValue = "0", Sort = 520)]
        public string jg_trace_delivery_time { get; set; }

        /// <summary>
        /// The delivery station code and name take the consecutive keys 530 and 540.
        /// </summary>
        [Detail(AttrName = "派件网点编号", DefaultValue = "0", Sort = 530)]
        public string jg_trace_delivery_station_code { get; set; }

        [Detail(AttrName = "派件网点名称", DefaultValue = "0", Sort = 540)]
        public string jg_trace_delivery_station_name { get; set; }

        [Detail(AttrName = "入库入柜时间", DefaultValue = "0", Sort = 550)]
        public string jg_trace_yizhan_time { get; set; }

        [Detail(AttrName = "签收时间", DefaultValue = "0", Sort = 560)]
        public string jg_trace_receive_time { get; set; }

        /// <summary>
        /// The four members describing the operation at complaint time take Sort 570 through 600.
        /// </summary>
        [Detail(AttrName = "投诉时操作时间", DefaultValue = "0", Sort = 570)]
        public string jg_trace_complaint_op_time { get; set; }

        [Detail(AttrName = "投诉时操作类型", DefaultValue = "0", Sort = 580)]
        public string jg_trace_complaint_op_name { get; set; }

        /// <summary>
        /// Sort 590; jg_trace_complaint_op_code below sits between this code and its name but has
        /// no Detail.
        /// </summary>
        [Detail(AttrName = "投诉时操作网点编号", DefaultValue = "0", Sort = 590)]
        public string jg_trace_complaint_station_code { get; set; }

        /// <summary>
        /// Declared as a public field, not a property, and untagged; code that reads only
        /// properties through reflection will not see it.
        /// </summary>
        public string jg_trace_complaint_op_code;

        /// <summary>
        /// Sort 600, the last of the jg_trace_* keys.
        /// </summary>
        [Detail(AttrName = "投诉时操作网点名称", DefaultValue = "0", Sort = 600)]
        public string jg_trace_complaint_station_name { get; set; }

        /// <summary>
        /// Sort 650 is repeated by the next two members, so Sort alone leaves the order of all
        /// three open.
        /// </summary>
        [Detail(AttrName = "加时", DefaultValue = "0", Sort = 650)]
        public string lh_receive_send_day { get; set; }

        /// <summary>
        /// Same Sort 650 as lh_receive_send_day and wl_customerName.
        /// </summary>
        [Detail(AttrName = "发放客户编码", DefaultValue = "0", Sort = 650)]
        public string wl_customerCode { get; set; }

        /// <summary>
        /// Third member at Sort 650.
        /// </summary>
        [Detail(AttrName = "发放客户名称", DefaultValue = "0", Sort = 650)]
        public string wl_customerName { get; set; }


        ///////////////////////////////////////////
        //满意度信息
        //二次投诉时间
        [Detail(AttrName = "二次投诉时间", DefaultValue = "0", Sort = 700)]
        public string second_complaint_time { get; set; }//投诉时间-String
        /// <summary>
        /// Untagged; in this pair the header sits on second_complaint_time above, at Sort 700, and
        /// the _f member is the other form.
        /// </summary>
        public string second_complaint_time_f { get; set; }//投诉时间-转格式

        //二次投诉内容
        [Detail(AttrName = "二次投诉内容", DefaultValue = "0", Sort = 900)]
        public string second_complaint_content { get; set; }

        ///////////////////////////////////////////





        //扩展参数
        public string complaint_id { get; set; }
        /// <summary>
        /// From complaint_id on, the extension members carry no Detail attribute, so they hold
        /// query data with no header or Sort declared.
        /// </summary>
        public string duty_first_reply_time { get; set; }
        /// <summary>
        /// The _f suffix again marks an alternate form of the member it follows, here
        /// duty_first_reply_time.
        /// </summary>
        public string duty_first_reply_time_f { get; set; }
        public string id { get; set; }
        /// <summary>
        /// Typed int, whereas the station codes elsewhere in this type are strings.
        /// </summary>
        public int last_reply_station { get; set; }
        /// <summary>
        /// Alternate form of the tagged last_reply_time at Sort 110.
        /// </summary>
        public string last_reply_time_f { get; set; }
        public string s_complaint_level { get; set; }
        /// <summary>
        /// Several station_* members from here are ints with no string companion in this type,
        /// unlike the *_format pairs above.
        /// </summary>
        public int station_appeal_status { get; set; }
        public int station_complaint_flag { get; set; }
        public string station_complaint_station_code { get; set; }
        public string station_father_level_id { get; set; }
        /// <summary>
        /// Alternate form of the tagged station_first_reply_time at Sort 80.
        /// </summary>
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
        public string station_process_time { get; set; }
        /// <summary>
        /// station_process_time_f follows station_process_time in the same way as the other _f
        /// pairs.
        /// </summary>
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
        /// <summary>
        /// Alternate form of station_update_time, following the same _f pattern.
        /// </summary>
        public string station_update_time_f { get; set; }
        /// <summary>
        /// 发货网点编码
        /// </summary>
        public string send_station_code { get; set; }

        /// <summary>
        /// 发货网点名称
        /// </summary>
        public string send_station_name { get; set; }





    }
}
